using System;
using System.Collections.Generic;
using System.Data;

namespace EZCommon
{
    /// <summary>
    /// Data interface the client talks to. Its abstract members (BCDBInterface.Abstract.cs) are
    /// implemented by LanvoVio.CDBInterface; the members here are built on top of them.
    /// </summary>
    public abstract partial class BCDBInterface
    {
        protected BCCache _Cache = new BCCache();

        public BCCache Cache
        {
            get { return _Cache; }
        }

        #region Translate / Msg

        public string Translate(string sKey, short iLang)
        {
            return _Translate(sKey, iLang);
        }

        public string Msg(int iMsgId, short iLang)
        {
            return _Msg(iMsgId, iLang);
        }

        #endregion

        #region Params

        /// <summary>The item's parameter value, or null when the item has no such parameter.</summary>
        public string GetParam(short iItemId, string sParamName)
        {
            DataSet ds = dsParams(iItemId, sParamName);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0].IsNull("sValue"))
                return null;
            return ds.Tables[0].Rows[0]["sValue"].ToString();
        }

        #endregion

        /// <summary>
        /// All currencies (iCurrency = 0) or one currency. The base interface knows no item, and
        /// replication keeps the currencies under the station's invoice item, so when item 0 has
        /// none they are read under the invoice item (WhoAmI) of the items that have room types.
        /// </summary>
        public DataSet dsCurrency(short iCurrency)
        {
            DataSet ds = dsCurrency(0, iCurrency);
            if (ds.Tables[0].Rows.Count > 0)
                return ds;
            foreach (DataRow dr in dsSubItems(0, 0, 0).Tables[0].DefaultView.ToTable(true, "iItemId").Rows)
            {
                ds = dsCurrency(dsWhoAmI(Convert.ToInt16(dr["iItemId"])).iInvoiceItemId, iCurrency);
                if (ds.Tables[0].Rows.Count > 0)
                    break;
            }
            return ds;
        }

        /// <summary>The room names of all the item's rooms.</summary>
        public DataSet dstblSIRoomsNames(short iItemId)
        {
            return dstblSIRoomsNames(iItemId, 0);
        }

        /// <summary>The join lines of one left id (tblJoins rows), as objects.</summary>
        public List<CtblJoinLine> TblJoins(short iItemId, eJoinType_t eJoinType, int iLeftId)
        {
            List<CtblJoinLine> lst = new List<CtblJoinLine>();
            DataSet ds = dsTblJoin_ByLeftId(iItemId, eJoinType, iLeftId);
            if (ds == null || ds.Tables.Count == 0)
                return lst;
            DataTable tbl = ds.Tables[0];
            foreach (DataRow dr in tbl.Rows)
            {
                CtblJoinLine Line = new CtblJoinLine(this);
                Line.iItemId = iItemId;
                Line.eJoinType = eJoinType;
                Line.iLeftId = Convert.ToInt32(dr["iLeftId"]);
                Line.iRightId = Convert.ToInt32(dr["iRightId"]);
                if (tbl.Columns.Contains("sText") && !dr.IsNull("sText"))
                    Line.sText = dr["sText"].ToString();
                if (tbl.Columns.Contains("bActive") && !dr.IsNull("bActive"))
                    Line.bActive = Convert.ToBoolean(dr["bActive"]);
                lst.Add(Line);
            }
            return lst;
        }

        /// <summary>
        /// One coupon type (CouponTypes row) as an object; an empty CCouponType when the coupon
        /// type does not exist.
        /// </summary>
        public CCouponType CouponType(short iItemId, short iCouponId)
        {
            DataSet ds = dsCouponTypes(iItemId, iCouponId);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return new CCouponType();
            DataRow dr = ds.Tables[0].Rows[0];
            CCouponType ct = CCouponType.FromRow(dr);
            // The validity dates and codes are taken when the query returns them.
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("dtStart") && !dr.IsNull("dtStart")) ct.dtStart = Convert.ToDateTime(dr["dtStart"]);
            if (cols.Contains("dtEnd") && !dr.IsNull("dtEnd")) ct.dtEnd = Convert.ToDateTime(dr["dtEnd"]);
            if (cols.Contains("sCouponCode")) ct.sCouponCode = Convert.ToString(dr["sCouponCode"]);
            if (cols.Contains("sBenefitId")) ct.sBenefitId = Convert.ToString(dr["sBenefitId"]);
            return ct;
        }
    }
}
