using System.Collections.Generic;
using EZCommon;

namespace EZBrain.Reaturante_Seats
{
    /// <summary>The restaurant seat settings of an item, by seat id.</summary>
    public class CResturante_Seats
    {
        private BCDBInterface _DBInterface;

        public CResturante_Seats(BCDBInterface a_DBInterface)
        {
            _DBInterface = a_DBInterface;
        }

        /// <summary>
        /// The item's seat settings. No table or parameter of the local database holds seat
        /// settings, so an item has none here: the result is empty.
        /// </summary>
        public Dictionary<short, CResturante_Seat_Settings> Get_Seat_Settings(short iItemId)
        {
            return new Dictionary<short, CResturante_Seat_Settings>();
        }
    }
}
