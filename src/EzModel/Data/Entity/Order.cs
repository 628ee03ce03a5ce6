using System.Collections.Generic;
using EZCommon;

namespace EzModel.Data.Entity
{
    /// <summary>The order of a booking request (UpsertOrderRequest.Order).</summary>
    public class Order
    {
        public short ItemId { get; set; }
        public int OrderId { get; set; }
        public short LineType { get; set; }
        /// <summary>null or 0 when the order has no client.</summary>
        public int? ClientId { get; set; }
        public List<OrderRoom> Rooms { get; set; }
        /// <summary>The order-level extras (room extras are on each room).</summary>
        public List<Extra> Extras { get; set; }
    }
}
