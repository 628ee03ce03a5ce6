/*
 * Builds and caches per-item data for cash handling. CCashRipo keeps one CItemCashRepo per item
 * id, creates it on first access through its indexer, and keeps it for the object's lifetime. Each
 * CItemCashRepo loads its item's row from the database once, in its constructor. It then builds an
 * extras list and a departments list scoped to that item and its parent. Cleaning types are loaded
 * lazily on the first read of lstCleanings. RefreshExtrasList walks every cached item and clears
 * or refreshes those lists without rebuilding the items themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EZCommon;
using EZMisc;
using System.Data;

namespace LanvoVio
{
    public class CItemCashRepo : BC_ItemCashRipo
    {
        /// <summary>
        /// Filled once by the constructor. Its iItemId and iParentItemId scope the extras,
        /// departments and cleaning queries.
        /// </summary>
        private CItem _Item;

        public EZBrain.CDeptsRelations DeptsRelations;
        public CDeptsList DeptsList;
        public EZBrain.CExtrasList ExtrasList;

        private CMdb _mdb;
        private BCDBInterface _DBInterface;
        protected Dictionary<short, CClean> _lstCleanings;

        EZMisc.CInfoToken _Token;

        eLang_t _eLang = eLang_t.ENGLISH;

        /// <summary>
        /// _mdb must be assigned before FillUpItemDetails, which queries through it. _Item must be
        /// filled before the extras and departments lists are built from its ids. In cloud mode the
        /// database interface also gets a web service built from the token; otherwise it uses the
        /// database alone.
        /// </summary>
        public CItemCashRepo(EZMisc.CInfoToken Token, short a_iItemId, CMdb a_mdb, eLang_t eLang)
        {
            _mdb = a_mdb;
            _eLang = eLang;

            _Item = FillUpItemDetails(a_iItemId);

            _Token = Token;

            if (_Token.eAppMode == AppMode.CLOUD)
                _DBInterface = new CDBInterface(_mdb, new CWebService(_Token));
            else
                _DBInterface = new CDBInterface(_mdb);

            ExtrasList = new EZBrain.CExtrasList(_DBInterface, this._Item.iItemId, this._Item.iParentItemId,
                this._eLang);

            DeptsList = new CDeptsList(_mdb, this._Item.iItemId, this._Item.iParentItemId,
                this._eLang, Token);
        }
        /// <summary>
        /// Takes segment 5 of the '~'-separated Misc query text and filters it by item id. The
        /// first row is required, so an item id with no row throws. Every later column is optional:
        /// a missing or unconvertible value falls to a default. For example, a null
        /// iRealParentItemId makes the item its own parent, so item 5 gets parent 5.
        /// </summary>
        private EZCommon.CItem FillUpItemDetails(short iItemId)
        {
            CItem tmpItem = new CItem();

            DataSet dsR;

            string sSQL = "";

            sSQL = _mdb.SQLQuery("Misc");
            sSQL = sSQL.Split('~')[5]; //bur the response can change so its order can change!!! #monitor for error(s)

            dsR = _mdb.ds(sSQL + " where I.iItemId = " + iItemId.ToString() + " Order by I.iItemId");

            tmpItem.iItemId = Convert.ToInt16(dsR.Tables[0].Rows[0]["iItemId"]);
            tmpItem.sName = dsR.Tables[0].Rows[0]["sName"].ToString();

            try
            {
                tmpItem.iParentItemId = Convert.ToInt16(dsR.Tables[0].Rows[0]["iRealParentItemId"]);
            }
            catch
            {
                tmpItem.iParentItemId = tmpItem.iItemId;
            }

            // Stays 0 unless the low bit of iChainStatus is set, in which case it holds the item's
            // own id. For example, iChainStatus 3 gives iCC = iItemId, while 2 gives 0.
            short iCC = 0; //Call Cnt as Item

            try
            {
                tmpItem.iChainStatus = Convert.ToInt32(dsR.Tables[0].Rows[0]["iChainStatus"]);
                if ((tmpItem.iChainStatus & 1) > 0) //hotel that is Operated by Call Centr
                {
                    iCC = tmpItem.iItemId;
                }
            }
            catch
            {
                tmpItem.iChainStatus = 0;
            }


            try
            {
                tmpItem.iLicenseType = Convert.ToInt32(dsR.Tables[0].Rows[0]["iLicenseType"]);
            }
            catch
            {
            }

            try
            {
                tmpItem.eItemType = (eItemType_t)Convert.ToInt32(dsR.Tables[0].Rows[0]["iItemType"]);
            }
            catch
            {
                tmpItem.eItemType = 0;
            }

            try
            {
                tmpItem.iInvoiceItemId = Convert.ToInt16(dsR.Tables[0].Rows[0]["iInvoiceItemId"]);
            }
            catch
            {
                tmpItem.iInvoiceItemId = 0;
            }

            try
            {
                tmpItem.iPropertyOwnerId = Convert.ToInt32(dsR.Tables[0].Rows[0]["iItem_PropertyOwnerId"]);
            }
            catch
            {
                tmpItem.iPropertyOwnerId = 0;
            }

            // Only items where bForeignItem is true get a call centre id, and that id is 0 when
            // the chain-status bit was clear.
            if (tmpItem.bForeignItem)
                tmpItem.iCallCntrItemId = iCC;

            // The commission is read from the call centre item's parameter keyed by this item's
            // id, then written to Items. If the read or conversion throws, the commission stays 0.
            // If only the update throws, the value already read is still kept.
            decimal cCallCntr_Commission = 0;
            try
            {
                if (tmpItem.bForeignItem)
                {
                    cCallCntr_Commission = Convert.ToDecimal(_mdb.GetParam(tmpItem.iCallCntrItemId, "cCallCntr_Commission;" + tmpItem.iItemId.ToString()));

                    //needed for the pre order - who gets the primary income 
                    sSQL = "update Items set cCallCntr_Commission = @cCallCntr_Commission where iItemId = @iItemId";
                    sSQL = sSQL.Replace("@iItemId", tmpItem.iItemId.ToString());
                    sSQL = sSQL.Replace("@cCallCntr_Commission", EZMisc.CMisc.ToString(cCallCntr_Commission));

                    _mdb.ExecuteSQL(sSQL);
                }
            }
            catch
            {
            }
            tmpItem.cCallCntr_Commission = cCallCntr_Commission;

            // The parameter is compared with the exact text "True", so any other text, including
            // "true", gives false.
            tmpItem.bVatFreeArea = _mdb.GetParam(tmpItem.iItemId, "bVatFreeArea") == "True";

            return tmpItem;
        }


        /// <summary>
        /// Loaded once on first read and then cached; a null DataSet yields an empty dictionary.
        /// Keys are iCleanId, so a duplicate id in CleanTypes would make Add throw.
        /// </summary>
        public Dictionary<short, CClean> lstCleanings
        {
            get
            {
                if (_lstCleanings == null)
                {
                    _lstCleanings = new Dictionary<short, CClean>();

                    DataSet ds;
                    CClean tmpClean;

                    string sSQL = "select iCleanId, sDesc, sShortDesc from CleanTypes where iItemId = @iItemId Order by iCleanId";

                    sSQL = sSQL.Replace("@iItemId", this._Item.iItemId.ToString());

                    ds = _mdb.ds(sSQL);

                    for (int iRow = 0; ds != null && iRow < ds.Tables[0].Rows.Count; iRow++)
                    {
                        tmpClean = new CClean();
                        tmpClean.iCleanId = Convert.ToInt16(ds.Tables[0].Rows[iRow]["iCleanId"]);
                        tmpClean.sDesc = Convert.ToString(ds.Tables[0].Rows[iRow]["sDesc"]);
                        tmpClean.sShortDesc = Convert.ToString(ds.Tables[0].Rows[iRow]["sShortDesc"]);

                        _lstCleanings.Add(tmpClean.iCleanId, tmpClean);

                    }
                }

                return _lstCleanings;
            }
        }
    }

    /// <summary>
    /// Holds the database, language and token that are passed to every CItemCashRepo it creates.
    /// </summary>
    public class CCashRipo : BC_CashRipo
    {
        private CMdb _mdb;
        private eLang_t _eLang;
        private EZMisc.CInfoToken _Token;

        Dictionary<short, CItemCashRepo> _lstItemsCashRipo = new Dictionary<short, CItemCashRepo>();

        public CCashRipo(EZMisc.CInfoToken Token, CMdb a_mdb, eLang_t eLang)
        {
            _mdb = a_mdb;
            _eLang = eLang;
            _Token = Token;
        }

        /// <summary>
        /// Builds the item repo on the first request for an id and returns that same instance on
        /// later requests. Entries are never removed.
        /// </summary>
        public override BC_ItemCashRipo this[short iItemId]
        {
            get
            {
                if (_lstItemsCashRipo.ContainsKey(iItemId) == false)
                {
                    CItemCashRepo tmpItemCashRipo = new CItemCashRepo(_Token, iItemId, _mdb, _eLang);
                    _lstItemsCashRipo.Add(iItemId, tmpItemCashRipo);
                }

                return _lstItemsCashRipo[iItemId];
            }
        }

        /// <summary>
        /// Only items already fetched through the indexer are touched. Each list is null-checked;
        /// DeptsRelations in particular is a public field the constructor does not set.
        /// </summary>
        public override void RefreshExtrasList()
        {
            foreach(var iit in _lstItemsCashRipo.Values)
            {
                if (iit.DeptsList != null)
                    iit.DeptsList.Clear();

                if (iit.DeptsRelations != null)
                    iit.DeptsRelations.Clear();

                if (iit.ExtrasList != null)
                    iit.ExtrasList.Refresh();
            }
        }
    }
}
