/*
 * Supplies the lookups an order upsert needs, as a database interface subclass: item, client,
 * rooms, extras, packages, seats, inventory and coupons. Most values are loaded on first read and
 * kept in private fields for the life of the instance. None of them is ever reset, so later
 * database changes are not seen. The caller must set Request, Order, Token and ItemExtras before
 * using the members that read them. Some lookups key off Request.Order.ItemId and others off
 * Order, so both must describe the same order.
 */
using EZCommon;
using EZCommon.Cache;
using EZMisc;
using EzModel.Data.Entity;
using EzModel.Data.Request;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace LanvoVio
{
    public class PreUpsertModel : CDBInterface, EzApi.Iface.IPreUpsertModel
    {
        #region Structure
        public UpsertOrderRequest Request { get; set; }
        public EzModel.Data.Entity.Order Order { get; set; }
        /// <summary>
        /// Public, and filled by RoomNames on first read.
        /// </summary>
        public DataSet _RoomNames;
        private DataSet _Client;
        private Dictionary<string, string> _StrignTranslate = new Dictionary<string, string>();
        private Dictionary<int, string> _IntTranslate = new Dictionary<int, string>();
        private string _ID;
        /// <summary>
        /// -1 marks a value not yet loaded; a real value of -1 would be reloaded on every read.
        /// </summary>
        private short _ParentItmId = -1, _ClientsItemId = -1, _Country = -1;
        private int _ClientId = -1;
        /// <summary>
        /// Nullable so that a false result is cached as well as a true one.
        /// </summary>
        private bool? _MandatoryCustField_0, _MandatoryCustField_1, _MandatoryCustField_2;
        private Dictionary<int, OrderRoom> _Rooms;
        private Dictionary<int, Extra> _Extras;
        private Dictionary<int, Dictionary<int, int>> _PackageRooms;
        private Dictionary<short, CResturante_Seat_Settings> _SeatSettings;
        private bool? _HasRomingList;
        private Dictionary<int, Dictionary<int, int>> _Inventory;

        public EZMisc.CInfoToken Token { get; set; }
        public BCCache_ItemExtrasPriceList ItemExtras { get; set; }
        #endregion
        #region C

        public PreUpsertModel(CMdb a_mdb) : base(a_mdb) { }
        public PreUpsertModel(CMdb a_mdb, CWebService a_Service)
            : base(a_mdb, a_Service) { }
        public PreUpsertModel(CMdb a_mdb, CWebService a_Service, BCCache a_Cache)
            : base(a_mdb, a_Service, a_Cache) { }
        #endregion

        #region Object methods
        public DataSet RoomNames
        {
            get
            {
                if (_RoomNames == null)
                    _RoomNames = this.dstblSIRoomsNames(Request.Order.ItemId);
                return _RoomNames;
            }
        }
        /// <summary>
        /// A cache miss throws KeyNotFoundException, which is caught so the text can be loaded from
        /// Msg and stored. Lang is not part of the key, so a later call for the same id in another
        /// language gets the first cached text.
        /// </summary>
        public string Translate(int What, short Lang)
        {
            try
            {
                return _IntTranslate[What];
            }
            catch
            {
                _IntTranslate[What] = this.Msg(What, Lang);
            }
            return _IntTranslate[What];
        }
        /// <summary>
        /// Same caching as the int overload, keyed by the text only.
        /// </summary>
        public string Translate(string What, short Lang)
        {
            try
            {
                return _StrignTranslate[What];
            }
            catch
            {
                // The base Translate overload: this class's own (string, short) overload would call itself.
                _StrignTranslate[What] = base.Translate(What, Lang);
            }
            return _StrignTranslate[What];
        }
        public string GetItemParam(short ItemId, string Param)
        {
            return this.GetParam(ItemId, Param);
        }
        /// <summary>
        /// Finds the agent type through the item's parent by joining Items to Agents on
        /// iParentItemId; the ids are formatted directly into the SQL.
        /// </summary>
        public Int16 AgentType(Int16 ItemId, Int16 AgentId)
        {
            return Convert.ToInt16(_mdb.ExecuteScaler(string.Format("select iAgentType from Items as I inner join Agents as T on I.iParentItemId = T.iItemId where I.iItemId = {0} and iAgentId = {1}", ItemId, AgentId)));
        }
        #endregion

        #region Props
        /// <summary>
        /// ParentItmId and ClientsItemId both come from dsWhoAmI for the request's item, and each
        /// property calls it separately on its first read.
        /// </summary>
        public short ParentItmId
        {
            get
            {
                if (_ParentItmId == -1)
                    this._ParentItmId = this.dsWhoAmI(Request.Order.ItemId).iParentItemId;
                return _ParentItmId;
            }
        }
        public short ClientsItemId
        {
            get
            {
                if (_ClientsItemId == -1)
                    this._ClientsItemId = this.dsWhoAmI(Request.Order.ItemId).iClientsItemId;
                return this._ClientsItemId;
            }
        }
        /// <summary>
        /// EMail, Tel, Tel2 and Address read the first client row without checking Client for null,
        /// so they need an order with a non-zero ClientId. Tel2 and Address return null for a
        /// database null.
        /// </summary>
        public string EMail
        {
            get
            {
                return Client.Tables[0].Rows[0]["sEmailAdd"].ToString();
            }
        }
        public string Tel
        {
            get
            {
                return Client.Tables[0].Rows[0]["sTel1"].ToString();
            }
        }
        public string Tel2
        {
            get
            {
                return Client.Tables[0].Rows[0].IsNull("sTel2") ? null : Client.Tables[0].Rows[0]["sTel2"].ToString();
            }
        }
        public string Address
        {
            get
            {
                return Client.Tables[0].Rows[0].IsNull("sAddress") ? null : Client.Tables[0].Rows[0]["sAddress"].ToString();
            }
        }
        /// <summary>
        /// Returns null, without caching, when there is no order or its ClientId is missing or 0,
        /// so a later call can still load the client once it is set. The client is looked up under
        /// ClientsItemId, not under the order's item.
        /// </summary>
        public DataSet Client
        {
            get
            {
                if (this.Order == null || !this.Order.ClientId.HasValue || this.Order.ClientId.Value == 0)
                    return null;
                if (_Client == null)
                    _Client = this.dsClientDetails(this.ClientsItemId, this.Order.ClientId.Value);
                return _Client;
            }
        }
        public short Country
        {
            get
            {
                if (this._Country == -1)
                    _Country = Convert.ToInt16(Client.Tables[0].Rows[0]["iCountryId"]);
                return _Country;
            }
        }
        public string ID
        {
            get
            {
                if (this._ID == null)
                    _ID = Client.Tables[0].Rows[0]["sID"].ToString();
                return _ID;
            }
        }
        public bool MandatoryCustField_0
        {
            get
            {
                if (!_MandatoryCustField_0.HasValue)
                    _MandatoryCustField_0 = MandatoryCustField(0);
                return _MandatoryCustField_0.Value;
            }
        }
        public bool MandatoryCustField_1
        {
            get
            {
                if (!_MandatoryCustField_1.HasValue)
                    _MandatoryCustField_1 = MandatoryCustField(1);
                return _MandatoryCustField_1.Value;
            }
        }
        public bool MandatoryCustField_2
        {
            get
            {
                if (!_MandatoryCustField_2.HasValue)
                    _MandatoryCustField_2 = MandatoryCustField(2);
                return _MandatoryCustField_2.Value;
            }
        }
        /// <summary>
        /// Reads the CustField_bMandatory_{Index} parameter. Convert.ToBoolean gives false for null
        /// and throws for any text other than true or false in some letter case.
        /// </summary>
        private bool MandatoryCustField(byte Index)
        {
            return Convert.ToBoolean(GetItemParam(Request.Order.ItemId, string.Format("CustField_bMandatory_{0}", Index)));

        }
        /// <summary>
        /// Keyed by LineId; if two rooms share a LineId, the later one wins.
        /// </summary>
        public Dictionary<int, OrderRoom> Rooms
        {
            get
            {
                if (_Rooms == null)
                {
                    this._Rooms = new Dictionary<int, OrderRoom>();
                    if (this.Order.Rooms != null)
                        foreach (var Room in this.Order.Rooms)
                            this._Rooms[Room.LineId] = Room;
                }
                return _Rooms;
            }
        }
        public List<OrderRoom> RoomList
        {
            get
            {
                return Order.Rooms;
            }
        }
        /// <summary>
        /// Room-level extras are added first and order-level extras after, so an order extra with
        /// the same LineId replaces the room's entry.
        /// </summary>
        public Dictionary<int, Extra> Extras
        {
            get
            {
                if (this._Extras == null)
                {
                    this._Extras = new Dictionary<int, Extra>();
                    if (this.Order.Rooms != null)
                        foreach (var Room in this.Order.Rooms)
                            if (Room.Extras != null)
                                foreach (var Ext in Room.Extras)
                                    _Extras[Ext.LineId] = Ext;
                    if (this.Order.Extras != null)
                        foreach (var Extra in this.Order.Extras)
                            _Extras[Extra.LineId] = Extra;
                }
                return _Extras;
            }
        }
        /// <summary>
        /// Maps each package id to the set of its sub-item ids, stored as keys equal to their
        /// values. For example, rows (7,12) and (7,14) give {7: {12:12, 14:14}}. The query is
        /// segment 7 of the '~'-separated Packages text.
        /// </summary>
        public Dictionary<int, Dictionary<int, int>> PackageRooms
        {
            get
            {
                if (_PackageRooms == null)
                {
                    this._PackageRooms = new Dictionary<int, Dictionary<int, int>>();
                    string sSQL = this._mdb.SQLQuery("Packages").Split('~')[7];
                    sSQL = sSQL.Replace("@iItemId", Request.Order.ItemId.ToString());
                    foreach (DataRow Line in this._mdb.ds(sSQL).Tables[0].Rows)
                    {
                        int iPackageId = Convert.ToInt32(Line["iPackageId"]);
                        int iSubItemId = Convert.ToInt32(Line["iSubItemId"]);
                        if (!this._PackageRooms.ContainsKey(iPackageId))
                            this._PackageRooms[iPackageId] = new Dictionary<int, int>();
                        this._PackageRooms[iPackageId][iSubItemId] = iSubItemId;
                    }
                }
                return _PackageRooms;
            }
        }
        public Dictionary<short, CResturante_Seat_Settings> SeatSettings
        {
            get
            {
                // Built through a new database interface over the same _mdb and cached for later
                // reads.
                if (this._SeatSettings == null)
                {
                    this._SeatSettings = new Dictionary<short, CResturante_Seat_Settings>();
                    EZBrain.Reaturante_Seats.CResturante_Seats cSeats = new EZBrain.Reaturante_Seats.CResturante_Seats(new CDBInterface(this._mdb));
                    this._SeatSettings = cSeats.Get_Seat_Settings(Request.Order.ItemId);
                }
                return this._SeatSettings;
            }
        }
        /// <summary>
        /// Not cached: it is read from Token on each call, so Token must be set.
        /// </summary>
        public short CountryCurrency { get { return Token.iCountryCurrency; } }
        public int ClientId
        {
            get
            {
                if (this._ClientId == -1)
                    _ClientId = Convert.ToInt32(Client.Tables[0].Rows[0]["iClientId"]);
                return _ClientId;
            }
        }
        /// <summary>
        /// The result is true when any rooming-list row joins this order's reservations. The field
        /// is set to false before the query, so if the query throws, later reads return false
        /// without retrying.
        /// </summary>
        public bool HasRomingList 
        {
            get
            {
                if (!_HasRomingList.HasValue)
                {
                    _HasRomingList = false;
                    _HasRomingList = (_mdb.ExecuteIntScalar($@"select
                            count(RL.iItemId)
                        from
                            Reservations as R
                            inner join RoomingList as RL on R.iItemId = RL.iItemId and R.iLineId = RL.iReservationsLineId and R.iItemId={Order.ItemId} and R.iOrderId={Order.OrderId} and R.iLineType={Order.LineType}")) > 0;
                }
                return _HasRomingList.Value;
            }
        }
        /// <summary>
        /// ItemExtras must be set. The type is the cached extra's iExtraType cast to a byte.
        /// </summary>
        public ExtraPrice Extra(short ItemId, short ExtraId)
        {
            return new ExtraPrice() { ExtraId = ExtraId, Type = (byte)ItemExtras.Get(ItemId, ExtraId).iExtraType };
        }

        /// <summary>
        /// Caches inventory per extra and day count, taken from the EXTRAS_AVAILABILITY joins whose
        /// iRightId equals Days and using the first match's sText; empty text gives 0. When nothing
        /// matches, null is returned and nothing is stored, so the lookup runs again on the next
        /// call.
        /// </summary>
        public int? Inventory(int ExtraId, int Days)
        {
            if (this._Inventory == null)
                this._Inventory = new Dictionary<int, Dictionary<int, int>>();
            if (!_Inventory.ContainsKey(ExtraId))
            {
                this._Inventory[ExtraId] = new Dictionary<int, int>();
            }
            if (!this._Inventory[ExtraId].ContainsKey(Days))
            {
                var Range = base.TblJoins(this.Request.ItemId, eJoinType_t.EXTRAS_AVAILABILITY, ExtraId).Where(J => J.iRightId == Days).ToList();
                if (Range.Count == 0)
                    return null;
                int Inventory = 0;
                if (Range.Count > 0 && !string.IsNullOrEmpty(Range[0].sText))
                    Inventory = int.Parse(Range[0].sText);
                this._Inventory[ExtraId][Days] = Inventory;
            }
            return this._Inventory[ExtraId][Days];
        }
        /// <summary>
        /// base. selects the inherited coupon lookup, whose result carries iCouponCompanyId, rather
        /// than this class's DataSet-returning CouponType.
        /// </summary>
        public int CouponCompany(short CouponId)
        {
            return base.CouponType(this.Order.ItemId, CouponId).iCouponCompanyId;
        }
        /// <summary>
        /// Calls the inherited method explicitly; without base., this call would resolve to this
        /// method itself.
        /// </summary>
        public int CouponUsed(short ItemId, int OrderId, short CouponId, string CouponNo)
        {
            return base.CouponUsed(ItemId, OrderId, CouponId, CouponNo);
        }
        public DataSet CouponExtras(short ItemId, short CouponId, string CoupnNo)
        {
            return this.dsAddsFormCoupon(ItemId, CouponId, CoupnNo);
        }
        public DataSet CouponType(short ItemId, short CouponId)
        {
            return this.dsCouponTypes(ItemId, CouponId);
        }
        public DataSet CouponLines(short ItemId, short CouponId, string CouponNo)
        {
            return this.dsCouponLines(ItemId, CouponId, CouponNo);
        }
        public DataSet CouponHeader(short ItemId, short CouponId)
        {
            return this.dsCouponHeader(ItemId, CouponId);
        }
        #endregion

    }
}
