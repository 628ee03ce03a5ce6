using System;
using System.Collections.Generic;
using EZCommon.Cache;

namespace EZCommon
{
    /// <summary>
    /// The client's in-memory table caches (CInfoToken.Cache, BCDBInterface.Cache). The library
    /// itself only asks whether a table cache can be trusted and marks entries dirty when
    /// replication or a local write changes the table; a dirty table is no longer trusted until
    /// the host fills it again.
    /// </summary>
    public class BCCache
    {
        public BCache_Tbl Activities = new BCache_Tbl();
        public BCache_Tbl ActivitiesJoinExtras = new BCache_Tbl();
        public BCache_Tbl ActivitiesTypes = new BCache_Tbl();
        public BCache_Tbl ActvTreatTypes = new BCache_Tbl();
        public BCache_Tbl Adds = new BCache_Tbl();
        public BCache_KeyKey2ValueTbls<int, DateTime, bxAddsMealsTiming> AddsMealsTiming = new BCache_KeyKey2ValueTbls<int, DateTime, bxAddsMealsTiming>();
        public BCache_AddsMnged AddsMnged = new BCache_AddsMnged();
        public BCache_Tbl Agents = new BCache_Tbl();
        public BCache_Tbl CleanTypes = new BCache_Tbl();
        public BCache_Tbl CleaningsLines = new BCache_Tbl();
        public BCache_Tbl Clients = new BCache_Tbl();
        public BCache_Tbl CouponTypes = new BCache_Tbl();
        public BCache_Tbl Currencies = new BCache_Tbl();
        public BCache_Tbl Dictionary = new BCache_Tbl();
        public BCache_Tbl ExtrasDepartments = new BCache_Tbl();
        public BCCache_ItemExtrasPriceList ItemExtrasPriceList = new BCCache_ItemExtrasPriceList();
        public BCache_Tbl ItemOverBooking = new BCache_Tbl();
        public BCache_Tbl ItemPrice = new BCache_Tbl();
        public BCache_Tbl Items = new BCache_Tbl();
        public BCache_KeyKey2ValueTbls<int, short, bxMealsPlan> MealsPlan = new BCache_KeyKey2ValueTbls<int, short, bxMealsPlan>();
        public BCache_Tbl Orders = new BCache_Tbl();
        public BCache_Tbl PackageHeader = new BCache_Tbl();
        public BCache_Tbl Params = new BCache_Tbl();
        public BCache_Tbl PriceLevels = new BCache_Tbl();
        public BCache_ResLines ResLines = new BCache_ResLines();
        public BCache_Tbl ResLinesLines = new BCache_Tbl();
        public BCache_KeyKey2ValueTbls<int, short, bxResNightPrice> ResNightPrice = new BCache_KeyKey2ValueTbls<int, short, bxResNightPrice>();
        public BCache_Tbl RoomReceptionInfo = new BCache_Tbl();
        public BCache_Tbl RoomsCleanTime = new BCache_Tbl();
        public BCache_Tbl ServiceWorkers = new BCache_Tbl();
        public BCache_Tbl SubItems = new BCache_Tbl();
        public BCache_Tbl Users = new BCache_Tbl();
        public BCache_Tbl WorkersScheduler = new BCache_Tbl();
        public BCache_Tbl tblJoins = new BCache_Tbl();
        public BCache_KeyKey2ValueTbls<short, int, bxtblRemarks> tblRemarks = new BCache_KeyKey2ValueTbls<short, int, bxtblRemarks>();
        public BCache_Tbl tblSIRoomsNames = new BCache_Tbl();
        public BCache_KeyKey2ValueTbls<string, short, bxtblStatus> tblStatus = new BCache_KeyKey2ValueTbls<string, short, bxtblStatus>();
    }

    /// <summary>One table cache.</summary>
    public class BCache_Tbl
    {
        public bool bTrustCache;

        /// <summary>The row with these keys changed: the cached table must be read again.</summary>
        public void MarkDirty(params object[] aKeys)
        {
            bTrustCache = false;
        }
    }

    /// <summary>Table cache with a two-part key under the item id.</summary>
    public class BCache_KeyKey2ValueTbls<T1, T2, T3> : BCache_Tbl
    {
        public void MarkDirty(short iItemId, T1 Key1, T2 Key2)
        {
            bTrustCache = false;
        }
    }

    /// <summary>Cache of reservation lines by item and line id.</summary>
    public class BCache_ResLines : BCache_Tbl
    {
        private readonly Dictionary<Tuple<short, int>, bxReservations> _dic = new Dictionary<Tuple<short, int>, bxReservations>();

        public void Add(short iItemId, int iLineId, bxReservations Line)
        {
            lock (_dic) _dic[Tuple.Create(iItemId, iLineId)] = Line;
        }

        /// <summary>
        /// The cached line; for a line not in the cache, a new entry of that line, and the cache is
        /// no longer trusted, so the next read goes to the database.
        /// </summary>
        public bxReservations Get(short iItemId, int iLineId)
        {
            bxReservations Line;
            lock (_dic) _dic.TryGetValue(Tuple.Create(iItemId, iLineId), out Line);
            if (Line == null)
            {
                Line = new bxReservations { iLineId = iLineId };
                bTrustCache = false;
            }
            return Line;
        }
    }

    /// <summary>Cache over Adds, Orders and reservation lines together.</summary>
    public class BCache_AddsMnged : BCache_Tbl
    {
        public void MarkDirty_Adds(params object[] aKeys)
        {
            bTrustCache = false;
        }

        public void MarkDirty_Orders(params object[] aKeys)
        {
            bTrustCache = false;
        }

        public void MarkDirty_ResLines(params object[] aKeys)
        {
            bTrustCache = false;
        }
    }

    /// <summary>Cache of an item's extras price list (ItemExtrasPriceList rows) by item and extra id.</summary>
    public class BCCache_ItemExtrasPriceList : BCache_Tbl
    {
        private readonly Dictionary<Tuple<short, short>, bxItemExtrasPriceList> _dic = new Dictionary<Tuple<short, short>, bxItemExtrasPriceList>();

        public void Add(short iItemId, short iExtraId, bxItemExtrasPriceList Extra)
        {
            lock (_dic) _dic[Tuple.Create(iItemId, iExtraId)] = Extra;
        }

        /// <summary>The cached extra, or null when it is not in the cache.</summary>
        public bxItemExtrasPriceList Get(short iItemId, short iExtraId)
        {
            bxItemExtrasPriceList Extra;
            lock (_dic) _dic.TryGetValue(Tuple.Create(iItemId, iExtraId), out Extra);
            return Extra;
        }
    }

    #region Cached rows

    public class bxItemExtrasPriceList
    {
        public short iItemId;
        public short iExtraId;
        public short iExtraType;
    }

    public class bxResNightPrice
    {
    }

    public class bxMealsPlan
    {
    }

    public class bxAddsMealsTiming
    {
    }

    public class bxtblStatus
    {
    }

    public class bxtblRemarks
    {
    }

    #endregion
}
