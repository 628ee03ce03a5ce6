using System;

namespace EZCommon.Cache
{
    /// <summary>A reservation line (Reservations row) as the ResLines table cache keeps it.</summary>
    public class bxReservations
    {
        public int iLineId;
        public short iLineStatus;
        public DateTime dtStart;
        public DateTime dtEnd;
    }
}
