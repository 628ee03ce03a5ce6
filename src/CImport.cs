/*
 * Pairs a database handle and a web service reference with an Import entry point that takes a file
 * name and returns a bool.
 */
using System;
using System.Xml.Serialization;
using EZMisc;

namespace LanvoVio
{
    public class CImport
    {
        public CMdb _mdb;
        public CWebService _Service;

        public bool Import(String sFileName)
        {
            return true;
        }        
    }
}
