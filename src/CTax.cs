/*
 * Plain holder for a tax description, a percentage and two boolean flags, with no logic.
 */
using System;

namespace LanvoVio
{
    public class CTax
    {
        public string sDesc;
        public Boolean bRoomRate;
        public Boolean bServicies;
        public decimal cPercent;
    }
}
