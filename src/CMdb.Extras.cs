using System;
using System.Data;


using EZCommon;

using EZBrain;


namespace LanvoVio
{
    public partial class CMdb
    {
        /// <summary>
        /// Doubles each single quote so the value can sit between the quotes that the templates put
        /// around text placeholders, e.g. O'Hara becomes O''Hara. Null comes back as null, and
        /// String.Replace with a null replacement removes the placeholder, so a null field ends up
        /// written as an empty quoted text ''.
        /// </summary>
        private static string EscapeSqlText(string sValue)
        {
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Saves one activity row keyed by item, add-line and index, then stamps the start date on
        /// the matching Adds line. Returns 1 when both statements succeed and 0 when either
        /// ExecuteSQL call reports failure; if the activity statement fails, Adds is not touched.
        /// </summary>
        public int InsUpdActivity(short iItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark, string sGuestName)
        {
            int iRes = 0;
            string sInsLine = "insert into Activities (iItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, iStatus, iQty, dtStart, dtEnd, dtRepl, iTreatId, iWorkerId, sRemark, sGuestName) Values(@iItemId, @iAddsLineId, @iIndex, @iActivityItemId, @iActivityId, @iStatus, @iQty, '@dtStart', '@dtEnd', '@dtRepl', @iTreatId, @iWorkerId, '@sRemark', '@sGuestName')";
            string sUpdLine = "update Activities set iActivityItemId = @iActivityItemId, iActivityId = @iActivityId, iQty = @iQty, dtStart = '@dtStart', dtEnd = '@dtEnd', iStatus = @iStatus, dtRepl = '@dtRepl', iTreatId = @iTreatId, iWorkerId = @iWorkerId, sRemark = '@sRemark', sGuestName = '@sGuestName' WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId and iIndex = @iIndex";

            string sSql;
            // An index of -1 first sets iStatus to 0 on every activity of this item and add-line,
            // then carries on as index 0. For example, with rows at indexes 0, 1 and 2, all three
            // are zeroed, then row 0 is updated with the passed status while rows 1 and 2 stay at
            // 0.
            if(iIndex == -1)
            {
                sSql = "update Activities set iStatus = 0, dtRepl = '@dtRepl' WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId";

                sSql = sSql.Replace("@iItemId", iItemId.ToString());
                sSql = sSql.Replace("@iAddsLineId", iAddsLineId.ToString());
                sSql = sSql.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm"));
                ExecuteSQL(sSql);
                iIndex = 0;
            }

            // Existence check on the same three key columns used by both templates: a count above
            // zero chooses the update text, otherwise the insert text, so a key that is already
            // stored goes to update rather than to a second insert.
            sSql = "select count(iItemId) from Activities where iItemId = @iItemId and iAddsLineId = @iAddsLineId and iIndex = @iIndex";
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iAddsLineId", iAddsLineId.ToString());
            sSql = sSql.Replace("@iIndex", iIndex.ToString());

            if(ExecuteIntScalar(sSql) > 0)
            {
                sSql = sUpdLine;
            }
            else
            {
                sSql = sInsLine;
            }


            // Both templates use the same placeholder set, so one run of replacements fills
            // whichever was chosen. Start and end are formatted to the minute, so any seconds in
            // the passed values are dropped.
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iAddsLineId", iAddsLineId.ToString());
            sSql = sSql.Replace("@iActivityItemId", iActivityItemId.ToString());
            sSql = sSql.Replace("@iActivityId", iActivityId.ToString());
            sSql = sSql.Replace("@iIndex", iIndex.ToString());
            sSql = sSql.Replace("@iStatus", iStatus.ToString());
            sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd HH:mm"));
            sSql = sSql.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd HH:mm"));
            sSql = sSql.Replace("@iQty", iQty.ToString());
            sSql = sSql.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm"));
            sSql = sSql.Replace("@iTreatId", iTreatId.ToString());
            sSql = sSql.Replace("@iWorkerId", iWorkerId.ToString());
            sSql = sSql.Replace("@sRemark", EscapeSqlText(sRemark));
            sSql = sSql.Replace("@sGuestName", EscapeSqlText(sGuestName));

            iRes = ExecuteSQL(sSql) ? 1 : 0;
            if(iRes > 0)
            {
                // Adds.dtValue receives only the date part of dtStart while the activity keeps
                // hours and minutes; the Adds line is matched on its iLineId equal to the
                // activity's iAddsLineId.
                sSql = "update Adds set dtValue = '@dtStart', dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iAddsLineId";
                sSql = sSql.Replace("@iItemId", iItemId.ToString());
                sSql = sSql.Replace("@iAddsLineId", iAddsLineId.ToString());
                sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                sSql = sSql.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm"));
                iRes = ExecuteSQL(sSql) ? 1 : 0;
            }
            return iRes;
        }
        /// <summary>
        /// Saves an item extra in ItemExtrasPriceList and returns its iExtraId on success or 0 on
        /// failure. An inactive extra with an id is soft-deactivated; an active extra with an id
        /// gets a partial update of only the fields whose bSet_ flag is on; an active extra with id
        /// 0 is inserted under the next id for its item. An inactive extra with id 0 returns 0
        /// without running any SQL.
        /// </summary>
        public short InsUpdExtra(BCExtra Extra)
        {
            string sSql;
            short i = 0;
            if(!Extra.bActive)
            {
                // Deactivation keeps the row and only sets bActive to 0 and refreshes dtRepl, here
                // with seconds precision.
                if(Extra.iExtraId > 0)
                {
                    sSql = "UPDATE ItemExtrasPriceList SET bActive = 0, dtRepl = '@dtNow' WHERE iItemId = @iItemId and iExtraId = @iExtraId";
                    sSql = sSql.Replace("@iItemId", Extra.iItemId.ToString());
                    sSql = sSql.Replace("@iExtraId", Extra.iExtraId.ToString());
                    sSql = sSql.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    if(ExecuteSQL(sSql)) i = Extra.iExtraId;
                }
            }
            else
            {
                if(Extra.iExtraId > 0)
                {
                    // The SET list is assembled from the bSet_ flags, putting a comma before every
                    // entry after the first; columns whose flag is off keep their stored values.
                    // sDesc is included only when flagged and non-empty, so a blank description
                    // never overwrites the stored one. Some flags write differently named columns,
                    // e.g. bSet_eDebitType writes iDebitType and bSet_sBonCookOptions writes
                    // sCookOptions.
                    sSql = "";
                    if(Extra.bSet_bActive) sSql += (sSql.Length > 0 ? "," : "")  +"bActive = @bActive";
                    if(Extra.bSet_bByCouponOnly) sSql += (sSql.Length > 0 ? "," : "")  +"bByCouponOnly = @bByCouponOnly";
                    if(Extra.bSet_bCostOnly) sSql += (sSql.Length > 0 ? "," : "")  +"bCostOnly = @bCostOnly";
                    if(Extra.bSet_bCPI) sSql += (sSql.Length > 0 ? "," : "")  +"bCPI = @bCPI";
                    if(Extra.bSet_bFixedMenu) sSql += (sSql.Length > 0 ? "," : "")  +"bFixedMenu = @bFixedMenu";
                    if(Extra.bSet_bIsActivity) sSql += (sSql.Length > 0 ? "," : "")  +"bIsActivity = @bIsActivity";
                    if(Extra.bSet_bNoCommissionToClerk) sSql += (sSql.Length > 0 ? "," : "")  +"bNoCommissionToClerk = @bNoCommissionToClerk";
                    if(Extra.bSet_bPackageWithRoom) sSql += (sSql.Length > 0 ? "," : "")  +"bPackageWithRoom = @bPackageWithRoom";
                    if(Extra.bSet_bProfitCenters) sSql += (sSql.Length > 0 ? "," : "")  +"bProfitCenters = @bProfitCenters";
                    if(Extra.bSet_bTiming) sSql += (sSql.Length > 0 ? "," : "")  +"bTiming = @bTiming";
                    if(Extra.bSet_bTuristNoVat) sSql += (sSql.Length > 0 ? "," : "")  +"bTuristNoVat = @bTuristNoVat";
                    if(Extra.bSet_cChildPrice) sSql += (sSql.Length > 0 ? "," : "")  +"cChildPrice = @cChildPrice";
                    if(Extra.bSet_cCost) sSql += (sSql.Length > 0 ? "," : "")  +"cCost = @cCost";
                    if(Extra.bSet_cWeekendDiff) sSql += (sSql.Length > 0 ? "," : "")  +"cWeekendDiff = @cWeekendDiff";
                    if(Extra.bSet_cPrice) sSql += (sSql.Length > 0 ? "," : "")  +"cPrice = @cPrice";
                    if(Extra.bSet_cPrice_PackageLines) sSql += (sSql.Length > 0 ? "," : "")  +"cPrice_PackageLines = @cPrice_PackageLines";
                    if(Extra.bSet_cPropertyOwnerPercent) sSql += (sSql.Length > 0 ? "," : "")  +"cPropertyOwnerPercent = @cPropertyOwnerPercent";
                    if(Extra.bSet_eDebitType) sSql += (sSql.Length > 0 ? "," : "")  +"iDebitType = @iDebitType";
                    if(Extra.bSet_eExtraType) sSql += (sSql.Length > 0 ? "," : "")  +"iExtraType = @iExtraType";
                    if(Extra.bSet_iActivityDefaultDuiration) sSql += (sSql.Length > 0 ? "," : "")  +"iActivityDefaultDuiration = @iActivityDefaultDuiration";
                    if(Extra.bSet_iBonType) sSql += (sSql.Length > 0 ? "," : "")  +"iBonType = @iBonType";
                    if(Extra.bSet_iDefaultQty) sSql += (sSql.Length > 0 ? "," : "")  +"iDefaultQty = @iDefaultQty";
                    if(Extra.bSet_iDeptId) sSql += (sSql.Length > 0 ? "," : "")  +"iDeptId = @iDeptId";
                    if(Extra.bSet_iFlag) sSql += (sSql.Length > 0 ? "," : "")  +"iFlag = @iFlag";
                    if(Extra.bSet_iPackageId) sSql += (sSql.Length > 0 ? "," : "")  +"iPackageId = @iPackageId";
                    if(Extra.bSet_iSort) sSql += (sSql.Length > 0 ? "," : "")  +"iSort = @iSort";
                    if(Extra.bSet_iSubDeptId) sSql += (sSql.Length > 0 ? "," : "")  +"iSubDeptId = @iSubDeptId";
                    if(Extra.bSet_sBarcode) sSql += (sSql.Length > 0 ? "," : "")  +"sBarcode = '@sBarcode'";
                    if(Extra.bSet_sBonCookOptions) sSql += (sSql.Length > 0 ? "," : "")  +"sCookOptions = '@sBonCookOptions'";
                    if(Extra.bSet_sDesc && Extra.sDesc != null && Extra.sDesc.Length > 0) sSql += (sSql.Length > 0 ? "," : "")  +"sDesc = '@sDesc'";
                    if(Extra.bSet_sRemark) sSql += (sSql.Length > 0 ? "," : "")  +"sRemark = '@sRemark'";
                    if(Extra.bSet_sSubDeptDesc) sSql += (sSql.Length > 0 ? "," : "")  +"sSubDeptDesc = '@sSubDeptDesc'";
                    if(Extra.bSet_iPack_ExtraId) sSql += (sSql.Length > 0 ? "," : "")  +"iPack_ExtraId = @iPack_ExtraId";
                    if(Extra.bSet_iPack_Qty) sSql += (sSql.Length > 0 ? "," : "")  +"iPack_Qty = @iPack_Qty";
                    // dtRepl is appended after the flagged columns, and the row is matched on both
                    // item and extra id.
                    sSql = "UPDATE ItemExtrasPriceList SET " + sSql + ", dtRepl = '@dtNow' WHERE iItemId = @iItemId and iExtraId = @iExtraId";
                }
                else
                {
                    // New ids are allocated per item as the current maximum plus one, e.g. a max
                    // of 4 gives 5. Any exception from the lookup or the Int16 conversion leaves
                    // 0, which then becomes id 1. The new id is stored on Extra itself and stays
                    // there even if the insert later fails.
                    sSql = "SELECT max(iExtraId) FROM ItemExtrasPriceList where iItemId = @iItemId";
                    sSql = sSql.Replace("@iItemId", Extra.iItemId.ToString());
                    try
                    {
                        Extra.iExtraId = Convert.ToInt16(ExecuteScaler(sSql));
                    }
                    catch
                    {
                        Extra.iExtraId = 0;
                    }
                    Extra.iExtraId++;


                    sSql = "INSERT INTO ItemExtrasPriceList (iItemId, iExtraId, iExtraType, sDesc, iDebitType, cPrice, cChildPrice, bActive, dtRepl, cCost, bCostOnly, cPropertyOwnerPercent, iActivityDefaultDuiration, bCPI, bTuristNoVat, iSubDeptId, sBarcode, iSort, cWeekendDiff, sCookOptions, bFixedMenu, bNoCommissionToClerk, iFlag, iDefaultQty, iPack_ExtraId, iPack_Qty) VALUES (@iItemId, @iExtraId, @iExtraType, '@sDesc', @iDebitType, @cPrice, @cChildPrice, @bActive, '@dtNow', @cCost, @bCostOnly, @cPropertyOwnerPercent, @iActivityDefaultDuiration, @bCPI, @bTuristNoVat, @iSubDeptId, '@sBarcode', @iSort, @cWeekendDiff, '@sCookOptions', @bFixedMenu, @bNoCommissionToClerk, @iFlag, @iDefaultQty, @iPack_ExtraId, @iPack_Qty)";
                    sSql = sSql.Replace("@iItemId", Extra.iItemId.ToString());
                }


                // One shared set of replacements fills either the insert or the update text;
                // placeholders absent from the chosen statement are simply not found. The insert
                // writes every listed column from Extra, while the update touches only the flagged
                // ones.
                sSql = sSql.Replace("@iItemId", Extra.iItemId.ToString());
                sSql = sSql.Replace("@iExtraId", Extra.iExtraId.ToString());
                // Enum values are written as their numeric Int16 form.
                sSql = sSql.Replace("@iExtraType", Convert.ToInt16(Extra.eExtraType).ToString());
                // Undoing doubled quotes before doubling them again keeps the escaping idempotent:
                // "O''Hara" and "O'Hara" both end up as "O''Hara". The extra's own sDesc is
                // changed in place, and a null sDesc is left as it is.
                if(Extra.sDesc != null)
                {
                    Extra.sDesc = Extra.sDesc.Replace("''", "'");
                    Extra.sDesc = Extra.sDesc.Replace("'", "''");
                }
                sSql = sSql.Replace("@sDesc", Extra.sDesc);
                sSql = sSql.Replace("@iDebitType", Convert.ToInt16(Extra.eDebitType).ToString());
                // Prices come from cBasePrice and cBaseChildPrice and the weekend difference from
                // the _cWeekendDiff field, each turned into text through EZMisc.CMisc.ToString.
                sSql = sSql.Replace("@cWeekendDiff", EZMisc.CMisc.ToString(Extra._cWeekendDiff));
                sSql = sSql.Replace("@cPrice", EZMisc.CMisc.ToString(Extra.cBasePrice));
                sSql = sSql.Replace("@cChildPrice", EZMisc.CMisc.ToString(Extra.cBaseChildPrice));
                sSql = sSql.Replace("@bActive", Extra.bActive ? "1" : "0");
                sSql = sSql.Replace("@cCost", EZMisc.CMisc.ToString(Extra.cCost));
                sSql = sSql.Replace("@bCostOnly", Extra.bCostOnly ? "1" : "0");
                sSql = sSql.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                sSql = sSql.Replace("@cPropertyOwnerPercent", EZMisc.CMisc.ToString(Extra.cPropertyOwnerPercent));
                sSql = sSql.Replace("@iActivityDefaultDuiration", Extra.iActivityDefaultDuiration.ToString());
                sSql = sSql.Replace("@bCPI", Extra.bCPI ? "1" : "0");
                sSql = sSql.Replace("@bTuristNoVat", Extra.bTuristNoVat ? "1" : "0");
                sSql = sSql.Replace("@iSubDeptId", Extra.iSubDeptId.ToString());
                sSql = sSql.Replace("@sBarcode", EscapeSqlText(Extra.sBarcode));
                sSql = sSql.Replace("@iSort", Extra.iSort.ToString());
                // The insert template names this placeholder @sCookOptions while the update uses
                // @sBonCookOptions; both are filled from sBonCookOptions.
                sSql = sSql.Replace("@sCookOptions", EscapeSqlText(Extra.sBonCookOptions));
                sSql = sSql.Replace("@bFixedMenu", Extra.bFixedMenu ? "1" : "0");
                sSql = sSql.Replace("@bNoCommissionToClerk", Extra.bNoCommissionToClerk ? "1" : "0");
                sSql = sSql.Replace("@bTiming", Extra.bTiming ? "1" : "0");
                sSql = sSql.Replace("@iFlag", Extra.iFlag.ToString());
                sSql = sSql.Replace("@iDefaultQty", Extra.iDefaultQty.ToString());
                sSql = sSql.Replace("@iPack_ExtraId", Extra.iPack_ExtraId.ToString());
                sSql = sSql.Replace("@iPack_Qty", Extra.iPack_Qty.ToString());
                sSql = sSql.Replace("@bByCouponOnly", Extra.bByCouponOnly ? "1" : "0");
                sSql = sSql.Replace("@iDeptId", Extra.iDeptId.ToString());
                sSql = sSql.Replace("@sRemark", EscapeSqlText(Extra.sRemark));
                sSql = sSql.Replace("@sBonCookOptions", EscapeSqlText(Extra.sBonCookOptions));
                // Returns the extra id when ExecuteSQL reports success, otherwise 0.
                i = ExecuteSQL(sSql) ? Extra.iExtraId : Convert.ToInt16(0);
            }
            return i;
        }

        /// <summary>
        /// Saves a worker schedule line and returns its iLineId on success or 0 on failure. A line
        /// id of 0 means a new line: its id becomes the item's current max iLineId plus one and is
        /// written back to Line before the insert, e.g. a max of 7 gives 8.
        /// </summary>
        public int InsUpdWorkersScheduler(BCWorkerSchudelerLine Line)
        {
            string sSql;
            if(Line.iLineId == 0)
            {
                sSql = "select max(iLineId) from WorkersScheduler where iItemId = @iItemId";
                sSql = sSql.Replace("@iItemId", Line.iItemId.ToString());
                Line.iLineId = ExecuteIntScalar(sSql);
                Line.iLineId++;
                sSql = "insert into WorkersScheduler (iItemId, iLineId, iWorkerId, bActive, dtStart, dtEnd, dtRepl)";
                sSql += " Values(@iItemId, @iLineId, @iWorkerId, @bActive, '@dtStart', '@dtEnd', '@dtRepl')";
            }
            else
            {
                // For existing lines, an active line rewrites its start, end and flag, while an
                // inactive one only clears bActive and refreshes dtRepl, leaving its dates as
                // stored. iWorkerId is written only on insert.
                if(Line.bActive)
                {
                    sSql = "update WorkersScheduler set dtStart = '@dtStart', dtEnd = '@dtEnd', bActive = @bActive, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";
                }
                else
                {
                    sSql = "update WorkersScheduler set bActive = @bActive, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";

                }
            }

            sSql = sSql.Replace("@iItemId", Line.iItemId.ToString());
            sSql = sSql.Replace("@iLineId", Line.iLineId.ToString());
            sSql = sSql.Replace("@iWorkerId", Line.iWorkerId.ToString());
            sSql = sSql.Replace("@dtStart", Line.dtStart.ToString("yyyy-MM-dd HH:mm"));
            sSql = sSql.Replace("@dtEnd", Line.dtEnd.ToString("yyyy-MM-dd HH:mm"));
            sSql = sSql.Replace("@bActive", Line.bActive ? "1" : "0");
            // dtRepl is taken from System.DateTime.Now with seconds, while the schedule times keep
            // only minutes.
            sSql = sSql.Replace("@dtRepl", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            
            if(ExecuteSQL(sSql)) return Line.iLineId;
            return 0;
            
        }

        /// <summary>
        /// Inserts a coupon type when iCouponId is 0, and otherwise updates it. Returns
        /// CouponType.iCouponId, which is set to 0 when the statement fails. Any exception is
        /// swallowed.
        /// </summary>
        public int InsUpd_CouponType(CCouponType CouponType)
        {
            string sSql;
            try
            {
                const string sInsert = "INSERT INTO CouponTypes (iItemId, iCouponId, iCouponCompanyId, sDesc, cCouponValue, bMyCoupon, bActive, iCouponType, iFlag, dtStart, dtEnd, sCouponCode, sBenefitId) VALUES(@iItemId, @iCouponId, @iCouponCompanyId, '@sDesc', @cCouponValue, @bMyCoupon, @bActive, @iCouponType, @iFlag, '@dtStart', '@dtEnd', '@sCouponCode', '@sBenefitId')";
                const string sUpdate = "UPDATE CouponTypes SET iCouponCompanyId = @iCouponCompanyId, sDesc = '@sDesc', cCouponValue = @cCouponValue, bActive = @bActive, iCouponType = @iCouponType, iFlag = @iFlag, dtStart = '@dtStart', dtEnd = '@dtEnd', sCouponCode = '@sCouponCode', sBenefitId = '@sBenefitId' WHERE iItemId = @iItemId and iCouponId = @iCouponId";
                // The next id is taken from the max among coupon types of this item. A NULL max
                // falls into the catch below and yields id 1.
                const string sSqlMaxId = "SELECT MAX(T.iCouponId) FROM CouponTypes as T WHERE T.iItemId = @iItemId";
                if(CouponType.iCouponId == 0)
                {
                    sSql = sSqlMaxId;
                    sSql = sSql.Replace("@iItemId", CouponType.iItemId.ToString());
                    try
                    {
                        // The max is converted to Int16 and then incremented, e.g. a max of 12
                        // gives the new coupon id 13, which is written back to CouponType before
                        // the insert runs.
                        CouponType.iCouponId = Convert.ToInt16(ExecuteIntScalar(sSql));
                    }
                    catch
                    {
                        CouponType.iCouponId = 0;
                    }
                    CouponType.iCouponId++;
                    sSql = sInsert;
                }
                else
                {
                    sSql = sUpdate;
                }
                sSql = sSql.Replace("@iItemId", CouponType.iItemId.ToString());

                sSql = sSql.Replace("@iCouponId", CouponType.iCouponId.ToString());
                sSql = sSql.Replace("@iCouponCompanyId", CouponType.iCouponCompanyId.ToString());
                sSql = sSql.Replace("@sDesc", EscapeSqlText(CouponType.sDesc));
                sSql = sSql.Replace("@cCouponValue", EZMisc.CMisc.ToString(CouponType.cCouponValue));
                // bMyCoupon is filled from the bMyCoupons property and appears only in the insert
                // template, so it is set when the coupon type is created and updates leave it as
                // stored.
                sSql = sSql.Replace("@bMyCoupon", CouponType.bMyCoupons ? "1" : "0");
                sSql = sSql.Replace("@bActive", CouponType.bActive ? "1" : "0");
                sSql = sSql.Replace("@iCouponType", CouponType.iCouponType.ToString());
                sSql = sSql.Replace("@iFlag", CouponType.iFlag.ToString());
                // Validity dates are written as dates only, without a time part.
                sSql = sSql.Replace("@dtStart", CouponType.dtStart.ToString("yyyy-MM-dd"));
                sSql = sSql.Replace("@dtEnd", CouponType.dtEnd.ToString("yyyy-MM-dd"));
                sSql = sSql.Replace("@sCouponCode", EscapeSqlText(CouponType.sCouponCode));
                sSql = sSql.Replace("@sBenefitId", EscapeSqlText(CouponType.sBenefitId));
                // A failed statement resets the id to 0 for the caller. An exception thrown after
                // a new id was assigned skips this reset and is swallowed by the outer catch, so
                // the incremented id is returned.
                if(!ExecuteSQL(sSql))
                {
                    CouponType.iCouponId = 0;
                }
            }
            catch
            {

            }
            return CouponType.iCouponId;
        }
        /// <summary>
        /// Stores the array as one text parameter named aExchangeRates by calling ToString on each
        /// element and joining with ';', e.g. {3.5, 4.1, 1, 0.9} is saved as 3.5;4.1;1;0.9. An
        /// empty array stores an empty text.
        /// </summary>
        public void SaveExchangeRates(System.Array aExchangeRates)
        {
            string s = "";
            for(int i=0;i<aExchangeRates.Length;i++)
            {
                if(i > 0) s += ";";
                s += aExchangeRates.GetValue(i).ToString();
            }

            SetParam("aExchangeRates", s);
            
        }
        /// <summary>
        /// Returns a data set with one table of a date column and four rate columns, holding at
        /// most one row dated today, built from the first four ';'-separated parts of the
        /// aExchangeRates parameter; further parts are ignored. If there are fewer than four parts,
        /// a part does not convert to decimal, or reading the parameter throws, the catch leaves
        /// the table empty, because the row is added only after all four values convert.
        /// </summary>
        public DataSet dsExchangeRates()
        {
            string sRes;
            string[] sSplit;
            System.Data.DataSet dsRes = new DataSet();
            System.Data.DataTable dtExchangeRates = new DataTable();

            dsRes.Tables.Add(dtExchangeRates);

            dtExchangeRates.Columns.Add("dtDate", typeof(System.DateTime));
            dtExchangeRates.Columns.Add("cExchangeRate_0", typeof(decimal));
            dtExchangeRates.Columns.Add("cExchangeRate_1", typeof(decimal));
            dtExchangeRates.Columns.Add("cExchangeRate_2", typeof(decimal));
            dtExchangeRates.Columns.Add("cExchangeRate_3", typeof(decimal));

            try
            {
                sRes = GetParam("aExchangeRates");
                sSplit = sRes.Split(Convert.ToChar(";"));

                System.Data.DataRow dr = dtExchangeRates.NewRow();
                dr["dtDate"] = System.DateTime.Today;
                dr["cExchangeRate_0"] = Convert.ToDecimal(sSplit[0]);
                dr["cExchangeRate_1"] = Convert.ToDecimal(sSplit[1]);
                dr["cExchangeRate_2"] = Convert.ToDecimal(sSplit[2]);
                dr["cExchangeRate_3"] = Convert.ToDecimal(sSplit[3]);

                dtExchangeRates.Rows.Add(dr);

            }
            catch
            {
            }

            return dsRes;

        }
        /// <summary>
        /// Builds an income report from the stored query CStat3: fills the common placeholders,
        /// enables optional sections, then splits the text on '~' and runs only the segment chosen
        /// by the first argument. All substitution happens on the whole text before the split, so
        /// every segment is prepared the same way.
        /// </summary>
        public DataSet dsRptIncome_Lina(int iIndex_0Line0_1RoomExtras1_2ResExtras2, short iItemId, bool bHeadOffice, cStat2_ReportType_e eReportType, System.DateTime dtStart, System.DateTime dtEnd, bool bByPackages, bool bIncludeCancelaed, bool bIgnoreProfitCenters, short iExtraId, int iOrderId, System.DateTime dtTimePoint)
        {
            string sSql = SQLQuery("CStat3");
            sSql = sSql.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@bByPackages", bByPackages?"1":"0");
            sSql = sSql.Replace("@iExtraId", iExtraId.ToString());
            
            // Including cancelled orders rewrites the status filter into a comparison that holds
            // for every non-null status.
            if(bIncludeCancelaed) sSql = sSql.Replace("O.iStatus = 1", "O.iStatus = O.iStatus");
            // Each report type uncomments its own block by deleting its opening and closing
            // markers; any other value leaves all three blocks commented out.
            switch(eReportType)
            {
                case cStat2_ReportType_e.eByDtRange:
                    sSql = sSql.Replace("/*ByDtRange", "");
                    sSql = sSql.Replace("ByDtRange*/", "");
                    break;
                case cStat2_ReportType_e.eByDtDreated:
                    sSql = sSql.Replace("/*ByDtDreated", "");
                    sSql = sSql.Replace("ByDtDreated*/", "");
                    break;
                case cStat2_ReportType_e.eByDtStart:
                    sSql = sSql.Replace("/*ByDtStart", "");
                    sSql = sSql.Replace("ByDtStart*/", "");
                    break;
            }

            // Profit-center sections are enabled unless bIgnoreProfitCenters is set.
            if(!bIgnoreProfitCenters)
            {
                sSql = sSql.Replace("/*ProfitCenter", "");
                sSql = sSql.Replace("ProfitCenter*/", "");
            }

            // The time-point block is enabled only when dtTimePoint is later than the fixed early
            // date in the code; that date itself or DateTime.MinValue leaves the block commented
            // out.
            if(dtTimePoint > Convert.ToDateTime("2001-01-01"))
            {
                sSql = sSql.Replace("/*ByTimePoint", "");
                sSql = sSql.Replace("ByTimePoint*/", "");
            }

            sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            // AddDays(0) leaves dtEnd unchanged; both bounds are passed as dates only.
            sSql = sSql.Replace("@dtEnd", (dtEnd.AddDays(0)).ToString("yyyy-MM-dd"));
            string[] saSqls = sSql.Split(Convert.ToChar("~"));

            CStat3 r = new CStat3();
            sSql = saSqls[iIndex_0Line0_1RoomExtras1_2ResExtras2];
            // A positive order id rewrites every WHERE in the chosen segment, so each of them gets
            // the O.iOrderId condition placed ahead of its existing conditions.
            if(iOrderId > 0) sSql = sSql.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
            return ds(sSql);
        }
        /// <summary>
        /// Deposits by id range: both dates are set to the same fixed early date, and the private
        /// overload fills them into the first segment of Misc_2 together with the id bounds.
        /// </summary>
        public DataSet dsDeposits(short iItemId, int iMinDepositId, int iMaxDepositId)
        {
            System.DateTime dtStart = Convert.ToDateTime("2001-01-01");
            System.DateTime dtEnd = Convert.ToDateTime("2001-01-01");
            return dsDeposits(iItemId, dtStart, dtEnd, iMinDepositId, iMaxDepositId);
        }
        /// <summary>
        /// Deposits by date range: both id bounds are passed as 0.
        /// </summary>
        public DataSet dsDeposits(int iItemId, System.DateTime dtStart, System.DateTime dtEnd)
        {
            int iMinDepositId = 0;
            int iMaxDepositId = 0;
            return dsDeposits(iItemId, dtStart, dtEnd, iMinDepositId, iMaxDepositId);
        }
        /// <summary>
        /// Takes segment 0 of the stored Misc_2 query and fills item, dates and id bounds. All five
        /// placeholders are always filled, with the public overloads supplying fixed values for the
        /// criteria they do not take.
        /// </summary>
        private DataSet dsDeposits(int iItemId, System.DateTime dtStart, System.DateTime dtEnd, int iMinDepositId, int iMaxDepositId)
        {


            string sSql = SQLQuery("Misc_2");
            sSql = sSql.Split(Convert.ToChar("~"))[0];
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@iMinDepositId", iMinDepositId.ToString());
            sSql = sSql.Replace("@iMaxDepositId", iMaxDepositId.ToString());
            return ds(sSql);
        }
        /// <summary>
        /// Deposit lines by id range, using the same fixed early date for both bounds as
        /// dsDeposits.
        /// </summary>
        public DataSet dsDepositsLines(short iItemId, int iMinDepositId, int iMaxDepositId)
        {
            System.DateTime dtStart = Convert.ToDateTime("2001-01-01");
            System.DateTime dtEnd = Convert.ToDateTime("2001-01-01");
            return dsDepositsLines(iItemId, dtStart, dtEnd, iMinDepositId, iMaxDepositId);
        }
        /// <summary>
        /// Deposit lines by date range, with both id bounds passed as 0.
        /// </summary>
        public DataSet dsDepositsLines(short iItemId, System.DateTime dtStart, System.DateTime dtEnd)
        {
            int iMinDepositId = 0;
            int iMaxDepositId = 0;
            return dsDepositsLines(iItemId, dtStart, dtEnd, iMinDepositId, iMaxDepositId);
        }
        /// <summary>
        /// Same filling as the private dsDeposits, but from segment 1 of Misc_2, so deposits and
        /// their lines come from one stored text.
        /// </summary>
        private DataSet dsDepositsLines(int iItemId, System.DateTime dtStart, System.DateTime dtEnd, int iMinDepositId, int iMaxDepositId)
        {

            string sSql = SQLQuery("Misc_2");
            sSql = sSql.Split(Convert.ToChar("~"))[1];
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@iMinDepositId", iMinDepositId.ToString());
            sSql = sSql.Replace("@iMaxDepositId", iMaxDepositId.ToString());

            return ds(sSql);
        }
        /// <summary>
        /// Uses segment 6 of the stored AttractionsBoard query; dsAttractionsBoard_RoomExtras uses
        /// segment 5 of the same text, and both fill the item id and dates without time.
        /// </summary>
        public DataSet dsAttractionsBoard_ResExtras(short iItemId, System.DateTime dtStart, System.DateTime dtEnd)
        {
            string sSql = SQLQuery("AttractionsBoard");
            sSql = sSql.Split(Convert.ToChar("~"))[6];
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));


            return ds(sSql);
        }
        public DataSet dsAttractionsBoard_RoomExtras(short iItemId, System.DateTime dtStart, System.DateTime dtEnd)
        {
            string sSql = SQLQuery("AttractionsBoard");
            sSql = sSql.Split(Convert.ToChar("~"))[5];

            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

            return ds(sSql);
        }
        /// <summary>
        /// Branch id 0 returns every branch of the item, any other value only that branch, e.g. (3,
        /// 0) lists all branches of item 3 and (3, 2) only branch 2. A NULL iItemBranchId comes
        /// back as smallint 0.
        /// </summary>
        public DataSet dsItemBranches(short iItemId, short iItemBranchId)
        {
            return ds(string.Format("SELECT iItemId, convert(smallint, case when iItemBranchId is null then 0 else iItemBranchId end) as iItemBranchId, sName,sCityName,sTel1,sTel2,sFax, iFlag FROM ItemBranches where iItemId = {0} and ({1} = 0 or iItemBranchId = {1})", iItemId, iItemBranchId));
        }

        /// <summary>
        /// Reports a first run when no Items row has a positive id, or when no SubItems row has a
        /// positive id and ActivitiesTypes is empty. Any exception is logged under mdb.IsFirstRun
        /// and the result is false, so a database error is not counted as a first run.
        /// </summary>
        public bool IsFirstRun()
        {
            try
            {
                if(Convert.ToInt32(ExecuteScaler("SELECT COUNT(iItemId) FROM Items WHERE iItemId > 0")) == 0) return true;
                int itemCount = Convert.ToInt32(ExecuteScaler("SELECT COUNT(iSubItemId) FROM SubItems WHERE iSubItemId > 0"));
                // SubItems usage was replaced with ActivityTypes. If there are no ActivityTypes => Server is considered to be new (First Run) 
                int activityTypeCount = Convert.ToInt32(ExecuteScaler("SELECT COUNT(*) FROM ActivitiesTypes"));
                if(itemCount == 0 && activityTypeCount == 0) return true;
            }
            catch(System.Exception ex)
            {
                CLogger.LogErr("mdb.IsFirstRun", ex);
            }
            return false;
        }
        /// <summary>
        /// An item id of 0 lists sale prices of every item with a positive id; any other value
        /// lists only that item's rows.
        /// </summary>
        public System.Data.DataSet dsSales(short iItemId){
            string sSql;
            if(iItemId == 0)
            {
                sSql = string.Format("select * from ItemSalePrice where iItemId > 0", new object[0]);
            }
            else
            {
                sSql = string.Format("select * from ItemSalePrice where iItemId = {0}", iItemId);
            }
            return ds(sSql);
        }


        /// <summary>
        /// Sums invoice and receipt amounts for one client and order within the item; with no
        /// matching rows, SQL SUM still yields one row, with NULL in both columns.
        /// </summary>
        public System.Data.DataSet dsOpeningCredits(short iItemId, int iClientId, int iOrderId)
        {
            String sSql = string.Format("select sum(cInvoice) as cInvoice, sum(cReciept) as cReciept from ClientOpeningCredits where iItemId = {0} and iClientId = {1} and iOrderId = {2}", iItemId, iClientId, iOrderId);
            return ds(sSql);
        }

        public System.Data.DataSet dsMealsPlan(short iItemId, int iReservationsLineId)
        {
            String sSql = string.Format("select * from MealsPlan where iItemId = {0} and iReservationsLineId = {1}", iItemId, iReservationsLineId);
            return ds(sSql);
        }
        /// <summary>
        /// A positive line id selects that single price line; 0 or a negative value returns all
        /// lines of the item. iItemId and iLineId are listed ahead of *, which returns them again
        /// among the other columns.
        /// </summary>
        public System.Data.DataSet dsItemPrice(short iItemId, int iLineId)
        {
            string sSql;
            if(iLineId > 0)
            {
                sSql = string.Format("select iItemId, iLineId, * from ItemPrice where iItemId = {0} and iLineId = {1}", iItemId, iLineId);
            }
            else
            {
                sSql = string.Format("select iItemId, iLineId, * from ItemPrice where iItemId = {0}", iItemId);
            }
            return ds(sSql);
        }
        /// <summary>
        /// Returns maintenance entries whose start-to-end range contains dtDate, both ends
        /// inclusive under SQL BETWEEN, with a NULL cost reported as 0.
        /// </summary>
        public System.Data.DataSet dsRoomMaintenance(short iItemId, System.DateTime dtDate)
        {
            String sSql = string.Format("select iItemId, iLineId, iRoomId, sDesc, iOrderId, dtStart, dtEnd, bStatus, dtCreated, bDeleted, case when cCost is null then 0 else cCost end as cCost from RoomMaintenance where iItemId = {0} and '{1}' between dtStart and dtEnd", iItemId, dtDate.ToString("yyyy-MM-dd"));

            return ds(sSql);
        }

        public System.Data.DataSet dsRptOrdersDebits_Res(bool bMonthly, short iItemId, System.DateTime dtStart, System.DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
        {
            string sSql;
            sSql = SQLQuery("RptOrdersDebits_2");


            string[] sSplit = sSql.Split(Convert.ToChar("~"));

            sSql = bMonthly ? sSplit[7] : sSplit[0];

            sSql = sSql.Replace("@bHeadOffice", "0");
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@dtDate", dtStart.ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            // For a single order, the end bound becomes a fixed far-future date and @dtNow becomes
            // today plus one year, widening the date window past dtEnd; without an order, dtEnd
            // and the value from dt.Now() are used.
            sSql = sSql.Replace("@dtEnd", iOrderId > 0 ? "2101-01-01" : dtEnd.ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtNow", (iOrderId > 0 ? System.DateTime.Today.AddYears(1) : dt.Now()).ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@bPayOnCheckOut", bPayOnCheckIn ? "0" : "1");
            sSql = sSql.Replace("@bPayOnCheckIn", bPayOnCheckIn ? "1" : "0");

            // As in dsRptIncome_Lina, every WHERE in the chosen segment gets the order condition
            // placed ahead of its own conditions.
            if(iOrderId > 0) sSql = sSql.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
            DataSet dsRes;
            dsRes = ds(sSql);
            return dsRes;
        }
    }

}
