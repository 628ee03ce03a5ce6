/*
 * Date node for CLinkedList_dtMark; bIsdtStart decides whether a merged duplicate raises iIns or
 * iOuts.
 */
using System;
namespace LanvoVio
{
    public class CdtPlus
    {
        public CdtPlus()
        {
        }

        public System.DateTime dt;
        public Boolean bIsdtStart;
        public int iIns = 0;
        public int iOuts = 0;
        public CdtPlus Next;
    }
}
