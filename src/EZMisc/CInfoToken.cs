using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using EZCommon;

namespace EZMisc
{
    /// <summary>
    /// What the desktop client builds at login and hands to every class of the library: the
    /// logged-in item and user, the application and station mode, the local folders, the item list,
    /// the licence bits, the replication state and the shared caches. It is a plain holder: the
    /// library reads it and writes back only the replication state (bReplEnabled, ReplThread,
    /// dtLastRepl...), dsCurrency and the item list.
    /// </summary>
    public class CInfoToken
    {
        #region Login
        /// <summary>The item (property) the user works on.</summary>
        public short iItemId;
        /// <summary>The item the user logged in to.</summary>
        public short iLoginItemId;
        public short iParentItemId;
        public short iRealParentItemId;
        public short iInvoiceItemId;
        public short iMailItemId;
        public short iItemBranchId;
        public short iCountryCurrency;
        public int iUserId;
        /// <summary>The user stamped as iCreatedBy/iUpdateBy on local writes.</summary>
        public int iCurrUserId;
        public string sUsrName;
        public string sPwd;
        public eLang_t eLang;
        public AppMode eAppMode;
        public eStationMode_t eStationMode;
        public bool bHeadOffice;
        public bool bHeadOfficeStation;
        public bool bIsCallCenter;
        /// <summary>The client's version, sent with every replication call.</summary>
        public int iVer;
        /// <summary>null when the client goes out without a proxy.</summary>
        public CProxyDetails ProxyDetails;
        #endregion

        #region Folders
        /// <summary>The local database file (…\EZData.sdf).</summary>
        public string sMdbPath;
        /// <summary>The folder of the query files (X.sql), ending with a separator.</summary>
        public string sQueriesDir;
        /// <summary>The data folder, ending with a separator (backups go to its "backup\" folder).</summary>
        public string sDataDir;
        /// <summary>The folder downloaded documents are saved under.</summary>
        public string DocsDir;
        public string sLogFilePath;
        #endregion

        #region Licence
        /// <summary>
        /// The licence bits of the logged-in item (eLicenseType_t), as the server reports them.
        /// 0 = no licence; nothing in the library sets it.
        /// </summary>
        public int iLicenseType;
        #endregion

        #region Items
        /// <summary>The items the user may work on (CMdb.RefreshTokenItemsList fills it).</summary>
        public List<CItem> lstItems = new List<CItem>();
        /// <summary>Index in lstItems of the current item.</summary>
        public int iCurrItem_Index;

        /// <summary>The current item: lstItems[iCurrItem_Index], or null when there is none.</summary>
        public CItem Item
        {
            get
            {
                if (iCurrItem_Index < 0 || iCurrItem_Index >= lstItems.Count)
                    return null;
                return lstItems[iCurrItem_Index];
            }
        }

        /// <summary>The item with this id from lstItems, or null when it is not in the list.</summary>
        public CItem GetItem(short iItemId)
        {
            foreach (CItem oItem in lstItems)
            {
                if (oItem.iItemId == iItemId)
                    return oItem;
            }
            return null;
        }

        public void AddItem(CItem oItem)
        {
            lstItems.Add(oItem);
        }
        #endregion

        #region Replication
        /// <summary>false while a replication runs (CDoRepl clears it and sets it back).</summary>
        public bool bReplEnabled = true;
        /// <summary>The last replication thread; CDoRepl waits for it before starting another.</summary>
        public Thread ReplThread;
        /// <summary>The server time of the last replication.</summary>
        public DateTime dtLastRepl;
        public DateTime dtLastRepl_LocalTime;
        /// <summary>Raised while a replication talks to the server, for the client's indicator.</summary>
        public CDisplayConnectToServer_Event DisplayConnectToServer_Event = new CDisplayConnectToServer_Event();
        #endregion

        #region Shared data
        /// <summary>The client's table caches; replication marks the changed tables dirty.</summary>
        public BCCache Cache = new BCCache();
        /// <summary>Translations in eLang.</summary>
        public CDictionary Dictionary = new CDictionary();
        /// <summary>The client's per-item caches.</summary>
        public BC_CashRipo CashRipo;
        /// <summary>The currencies of the invoice item (iCurrencyId, sShortDesc, sCurrencySymbol).</summary>
        public DataSet dsCurrency;
        /// <summary>Exchange rates, indexed by currency id.</summary>
        public decimal[] aExchangeRates;
        #endregion
    }
}
