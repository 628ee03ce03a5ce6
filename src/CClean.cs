/*
 * Plain data holders for a clean record with two descriptions, a time value and an auto flag;
 * CClean_Room adds a room id.
 */
using System;
namespace LanvoVio
{
    public class CClean
    {
        public CClean()
        {
        }

        public short iCleanId;
        public string sDesc = "";
        public string sShortDesc = "";
        public double dTime = 0;
        public Boolean bAutoClean = true;
    }

    public class CClean_Room : CClean
    {
        public short iRoomId;
      
    }
}
