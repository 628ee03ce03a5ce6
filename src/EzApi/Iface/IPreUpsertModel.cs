/*
 * Declares what an upsert validator can read. Two settable members carry the request and its
 * order. Every other member is either get-only or a query method keyed by item, agent, extra or
 * coupon ids. The interface holds no state and requires no order of calls; implementations supply
 * all the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EZCommon;

namespace EzApi.Iface
{
    /// <summary>
    /// What the upsert validator reads while it checks a booking request: the request and its
    /// order, and the lookups the model loads lazily from the local database (LanvoVio.PreUpsertModel).
    /// The host's wiring (Token, ItemExtras) stays on the model.
    /// </summary>
    public interface IPreUpsertModel
    {
        #region Structure
        /// <summary>
        /// Request and Order are the only members with setters, so they are the inputs an
        /// implementation receives.
        /// </summary>
        UpsertOrderRequest Request { get; set; }
        EzModel.Data.Entity.Order Order { get; set; }
        #endregion

        #region Object methods
        DataSet RoomNames { get; }
        /// <summary>
        /// The two overloads take the key as an int or as a string; both take the language as a
        /// short.
        /// </summary>
        string Translate(int What, short Lang);
        string Translate(string What, short Lang);
        string GetItemParam(short ItemId, string Param);
        Int16 AgentType(Int16 ItemId, Int16 AgentId);
        #endregion

        #region Props
        short ParentItmId { get; }
        short ClientsItemId { get; }
        string EMail { get; }
        string Tel { get; }
        string Tel2 { get; }
        string Address { get; }
        DataSet Client { get; }
        short Country { get; }
        string ID { get; }
        bool MandatoryCustField_0 { get; }
        bool MandatoryCustField_1 { get; }
        bool MandatoryCustField_2 { get; }
        /// <summary>
        /// Rooms is keyed by an int, while RoomList is a plain list of the same element type.
        /// </summary>
        Dictionary<int, OrderRoom> Rooms { get; }
        List<OrderRoom> RoomList { get; }
        Dictionary<int, Extra> Extras { get; }
        Dictionary<int, Dictionary<int, int>> PackageRooms { get; }
        Dictionary<short, CResturante_Seat_Settings> SeatSettings { get; }
        short CountryCurrency { get; }
        int ClientId { get; }
        bool HasRomingList { get; }
        ExtraPrice Extra(short ItemId, short ExtraId);
        /// <summary>
        /// Returns int?, so a caller must handle a null result as well as a number.
        /// </summary>
        int? Inventory(int ExtraId, int Days);
        int CouponCompany(short CouponId);
        int CouponUsed(short ItemId, int OrderId, short CouponId, string CouponNo);
        DataSet CouponExtras(short ItemId, short CouponId, string CoupnNo);
        DataSet CouponType(short ItemId, short CouponId);
        DataSet CouponLines(short ItemId, short CouponId, string CouponNo);
        DataSet CouponHeader(short ItemId, short CouponId);
        #endregion
    }
}
