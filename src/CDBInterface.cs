/*
 * Implements the data-access interface on top of a local CMdb database, with an optional
 * CWebService for online work. Reads mostly go straight to _mdb. They either call its helper
 * methods or build SQL text here, by string formatting or by filling @-placeholders in templates
 * fetched with _mdb.SQLQuery and split on '~'. Writes follow two patterns, chosen by whether
 * _Service is set. Some call only the service when it exists and only the local database
 * otherwise. Others call the service first and repeat the change in _mdb only when the service
 * reports success. Text embedded in SQL literals goes through SqlText first.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EZCommon;
using EZCommon.Plus;
using EZCommon.Cache;
using EZMisc;
using Ez.Data.Extensions;
using EzModel.Data.Types;
using EzModel.Data.Response;
using EzModel.Data.Request;
using EzApi.Structs;

namespace LanvoVio
{
   /// <summary>
   /// Reports itself as an Mdb-backed interface with the External user type. The three constructors
   /// differ only in which optional references they fill. A null _Service is what sends write
   /// methods down their local-only branches.
   /// </summary>
   public class CDBInterface : BCDBInterface
   {
      /// <summary>
      /// Dereferenced by most members, and no constructor checks it for null. A null argument
      /// therefore surfaces as a NullReferenceException on the first call that uses it.
      /// </summary>
      protected CMdb _mdb;
      /// <summary>
      /// Null means offline: write methods test it to choose between local SQL and service calls.
      /// Methods whose names end in _OnLine call it without a null check, so they need one of the
      /// constructors that supply a service.
      /// </summary>
      private CWebService _Service;

      /// <summary>
      /// Offline-only instance, because _Service stays null and every write branch goes to _mdb
      /// alone. InsUpdResLine builds one of these for the meals plan, so that plan always writes
      /// locally.
      /// </summary>
      public CDBInterface(CMdb a_mdb)
      {
         _mdb = a_mdb;
         _Service = null;
      }

      /// <summary>
      /// Online instance without a cache. Writes that consult _Service go to the service, and some
      /// also mirror the change into _mdb.
      /// </summary>
      public CDBInterface(CMdb a_mdb, CWebService a_Service)
      {
         _mdb = a_mdb;
         _Service = a_Service;
      }

      /// <summary>
      /// The only constructor that also fills the inherited _Cache field. InsUpdRoomingListLine
      /// marks cache entries through the Cache property in its offline branch, and the other
      /// constructors do not assign _Cache here.
      /// </summary>
      public CDBInterface(CMdb a_mdb, CWebService a_Service, BCCache a_Cache)
      {
         _mdb = a_mdb;
         _Service = a_Service;
         _Cache = a_Cache;
      }

      public override EZCommon.eWhichDB_t eWhichDB()
      {
         return eWhichDB_t.Mdb;
      }

      public override eDBInterface_UserType_t eUserType
      {
         get { return eDBInterface_UserType_t.External; }
      }
      #region Items
      public override CWhoAmI dsWhoAmI(short iItemId)
      {
         return _mdb.WhoAmI(iItemId);
      }

      public override DataSet dsItem(short iItemId)
      {
         return _mdb.dsItem(iItemId);
      }

      /// <summary>
      /// Builds a query for one of two named cases and runs it. For "ResTerms", Args is read as
      /// name/value pairs appended with AND. With iItemId 3 and Args
      /// {"iSubItemId","5","bActive","1"}, the query becomes "select * from ResTerms WHERE iItemId
      /// = 3 AND iSubItemId=5 AND bActive=1". Args therefore needs an even length, or the last pair
      /// reads past the end and throws.
      /// </summary>
      public override DataSet dsSwitch(short iItemId, string sSwitch, string[] Args)
      {
         string sQuery = "";
         int i;

         switch (sSwitch)
         {
            case "ResTerms":
               sQuery = string.Format("select * from ResTerms WHERE iItemId = {0}", iItemId);

               // A null Args keeps only the item filter. The pairs are inserted as raw text, so
               // values must already be valid SQL literals (quote string values yourself).
               if (Args != null)
               {
                  sQuery += " AND ";

                  // Steps two at a time. The first pair follows the " AND " added above, and each
                  // later pair gets its own " AND " prefix.
                  for (i = 0; i < Args.Length; i += 2)
                     sQuery = sQuery + (i > 0 ? " AND " : "") + Args[i] + "=" + Args[i + 1];
               }

               break;

            // Sums the active package lines' prices for one package of the item.
            case "Sum_PackageLines":
               // Only Args[1] is used, as the package id; Args[0] is ignored. Args must hold at
               // least two entries, and the value must fit a short or Convert.ToInt16 throws.
               short iPackageId = Convert.ToInt16(Args[1]);
               sQuery = string.Format("select sum(cPrice) from PackageLines where iItemId = {0} and iPackageId = {1} and bActive = 1", iItemId, iPackageId);
               break;
         }

         // Any sSwitch other than the two cases leaves sQuery as the empty string, and that empty
         // text is still passed to _mdb.ds.
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// dtDate is not forwarded; _mdb.dsExchangeRates is called without arguments whatever date is
      /// asked for.
      /// </summary>
      public override DataSet dsExchangeRates(DateTime dtDate)
      {
         return _mdb.dsExchangeRates();
      }

      /// <summary>
      /// Runs the local update first. The service is called only after a local success, and then
      /// its result is returned. So true means both sides saved, or the local side saved with no
      /// service configured.
      /// </summary>
      public override bool UpdateOrder_ExchangeRate(short iResItemId, int iOrderId, short iCurrency, decimal cExchangeRate)
      {
         bool bSaved = _mdb.UpdateOrder_ExchangeRate(iResItemId, iOrderId, iCurrency, cExchangeRate);
         if (bSaved && _Service != null)
            return _Service.UpdReservation_cExchangeRate(iResItemId, iOrderId, iCurrency, cExchangeRate);
         return bSaved;
      }

      /// <summary>
      /// Reads the extras query for one item from the "Misc" template and can narrow it by extra id
      /// and replication time. Filters are added by rewriting the word "WHERE" into "WHERE
      /// &lt;condition&gt; and". Each filter is thus placed in front of the existing conditions,
      /// and every "WHERE" in the section is rewritten.
      /// </summary>
      public override DataSet dsExtraInfo(short iItemId, short iExtraId, DateTime dtRepl)
      {
         string sQuery = _mdb.SQLQuery("Misc");
         // Keeps only index 7 of the '~'-separated template. The @iItemId replacement comes after
         // the split, so only this section needs the placeholder.
         sQuery = sQuery.Split('~')[7];
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());

         // An iExtraId of zero or below means no extra filter.
         if (iExtraId > 0)
         {
            sQuery = sQuery.Replace("WHERE", "WHERE EX.iExtraId = @iExtraId and");
            // The condition is inserted with a placeholder and filled in the next step, so the id
            // appears only after the rewrite.
            sQuery = sQuery.Replace("@iExtraId", iExtraId.ToString());
         }

         // Dates up to the fixed cutoff in this condition act as "no date filter". When both
         // filters apply, the date condition is rewritten last and so comes first: "WHERE
         // EX.dtRepl >= '…' and EX.iExtraId = 5 and <original conditions>".
         if (dtRepl > Convert.ToDateTime("2000-01-01"))
         {
            sQuery = sQuery.Replace("WHERE", "WHERE EX.dtRepl >= '@dtRepl' and");
            // Minute precision only; seconds in dtRepl are dropped before the >= comparison.
            sQuery = sQuery.Replace("@dtRepl", dtRepl.ToString("yyyy-MM-dd HH:mm"));
         }
         return _mdb.ds(sQuery);
      }

      public override DataSet dsItemExtrasPriceList(short iItemId, int iExtraId)
      {
         return _mdb.dsItemExtrasPriceList(iItemId, iExtraId);
      }

      /// <summary>
      /// Same as the two-argument overload with an extra id of 0.
      /// </summary>
      public override DataSet dsItemExtrasPriceList(short iItemId)
      {
         return _mdb.dsItemExtrasPriceList(iItemId, 0);
      }

      /// <summary>
      /// Offline writes the extra locally. Online sends it only to the service and keeps nothing
      /// local. The service's int result is narrowed to short, so values outside the short range
      /// wrap.
      /// </summary>
      public override short InsUpdExtra(BCExtra Extra)
      {
         if (_Service == null)
            return _mdb.InsUpdExtra(Extra);
         else
            return (short)_Service.InsUpdExtrasPriceList(Extra.iItemId, Extra);
      }

      /// <summary>
      /// Offline passes the whole line to _mdb. Online sends only the item, line, worker, active
      /// flag and the two times to the service, and nothing is written locally.
      /// </summary>
      public override int InsUpdWorkersScheduler(BCWorkerSchudelerLine Line)
      {
         if (_Service == null)
            return _mdb.InsUpdWorkersScheduler(Line);
         else
            return _Service.InsUpdWorkersScheduler(Line.iItemId, Line.iLineId, Line.iWorkerId, Line.bActive, Line.dtStart, Line.dtEnd);
      }

      /// <summary>
      /// Returns the saved coupon type's id from whichever side handled it. Any exception is logged
      /// under a distinct tag for each branch, and the method then returns 0, the same value as an
      /// unsuccessful save.
      /// </summary>
      public override int InsUpd_CouponType(CCouponType CouponType)
      {
         int i = 0;

         if (_Service == null)
         {
            try
            {
               // The offline result is not copied back into CouponType.iCouponId; only the online
               // branch does that.
               i = _mdb.InsUpd_CouponType(CouponType);
            }
            catch (Exception ex)
            {
               CLogger.LogErr("InsUpd_CouponType", ex);
            }
         }
         else
         {
            try
            {
               // Form type BCoupon sends the full coupon definition to InsUpdCouponTypes. Every
               // other form type goes to InsUpdVoucherTypes with only item, id, company,
               // description, value and the active flag.
               if (CouponType.eFrmType == eFormCouponTypes_t.BCoupon)
               {
                  // Convert.ToInt16 throws OverflowException when iCouponId is outside the short
                  // range. The catch below logs it, and 0 is returned.
                  i = _Service.InsUpdCouponTypes(CouponType.iItemId, Convert.ToInt16(CouponType.iCouponId), CouponType.iCouponCompanyId, CouponType.sDesc,
                                                       CouponType.cCouponValue, CouponType.bMyCoupons, CouponType.bActive, CouponType.iCouponType,
                                                       CouponType.iFlag, CouponType.sCouponCode, CouponType.dtStart, CouponType.dtEnd,
                                                       CouponType.sBenefitId);
               }
               else
               {
                  i = _Service.InsUpdVoucherTypes(CouponType.iItemId, Convert.ToInt16(CouponType.iCouponId), CouponType.iCouponCompanyId, CouponType.sDesc,
                                                       CouponType.cCouponValue, CouponType.bActive);
               }

               // Writes the id returned by the service back into the caller's object, so the
               // caller sees the id the service assigned or confirmed.
               CouponType.iCouponId = i;
            }
            catch (Exception ex)
            {
               CLogger.LogErr("InsUpd_CouponType2", ex);
            }
         }

         return i;
      }

      #endregion

      #region Translate
      /// <summary>
      /// Returns every key/translation pair for one language, with no key filter.
      /// </summary>
      public override DataSet dsTranslate(short iLang)
      {
         string sQuery = string.Format("SELECT sKey, sTranslation FROM Dictionary WHERE iLang = {0}", iLang);
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Looks up one translation and falls back to the key itself. With no Dictionary row for
      /// "Save" in that language, the result is "Save". The same fallback applies when the query
      /// throws or the stored translation is empty.
      /// </summary>
      public override string _Translate(string sKey, short iLang)
      {
         string sRes = sKey;
         try
         {
            // The key is quote-escaped because it sits inside a string literal. The language is
            // numeric and formatted directly.
            string sQuery = string.Format("SELECT sTranslation FROM Dictionary WHERE sKey = '{0}' AND iLang = {1}", SqlText(sKey), iLang);
            DataSet ds = _mdb.ds(sQuery);
            // Only the first row's first column is used; any further matching rows are ignored.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
               // A DBNull translation turns into an empty string here, which the check below
               // replaces with the key.
               sRes = ds.Tables[0].Rows[0][0].ToString();
            }
         }
         catch { }

         // Covers the case where the row exists but holds an empty or null translation.
         if (!string.IsNullOrEmpty(sRes))
            return sRes;
         return sKey;
      }

      public override string _Msg(int iMsgId, short iLang)
      {
         // Converts the short language code straight to eLang_t with no range check.
         return _mdb.Msg(iMsgId, (eLang_t)iLang);
      }

      #endregion

      #region Params
      public override DataSet dsParams(short iItemId, string sParamName)
      {
         return _mdb.dsParams(iItemId, sParamName);
      }

      /// <summary>
      /// Always reads the parameter stored under item 0, whatever item the caller works with.
      /// </summary>
      public override string GetParam(string sParamName)
      {
         return _mdb.GetParam((short)0, sParamName);
      }

      public override string GetParamLong(short iItemId, string sParamName)
      {
         return _mdb.GetParamLong(iItemId, sParamName);
      }

      /// <summary>
      /// Reorders the arguments: _mdb.GetParamLong takes the language last.
      /// </summary>
      public override string GetParamLong(short iItemId, short iLang, string sParamName)
      {
         return _mdb.GetParamLong(iItemId, sParamName, iLang);
      }

      #endregion

      #region ReservationForm

      /// <summary>
      /// Changes paid flags on reservation lines, and usually the order header, according to
      /// sWhatToDo. Each case first asks the service, when present, to do the same and counts a
      /// result above 0 as success. Only then does it update Reservations and Orders locally, and
      /// the Orders update runs only if the Reservations update succeeded. An unknown sWhatToDo
      /// changes nothing and returns true. Any exception returns false.
      /// </summary>
      override public bool Res_Mark_Paid(short iItemId, string sWhatToDo, int iOrderId, int iReservationsLineId, int[] aPaid_ReservationsLineIds)
      {
         bool bSaved = true;
         string sSQL = "";
         // One timestamp, set two minutes ahead of DateTime.Now, is shared by every row this call
         // touches, so all of them get the same dtRepl.
         DateTime dtNow = DateTime.Now.AddMinutes(2);

         try
         {
            switch (sWhatToDo)
            {
               // Clears bPaid on one room line (iLineType 0, iLineId = iReservationsLineId) and
               // then on the order header.
               case "Zero_ROOM":
                  if (_Service != null)
                     bSaved = _Service.Res_Mark_Paid(iItemId, "Zero_ROOM", iOrderId, iReservationsLineId, aPaid_ReservationsLineIds) > 0;

                  if (bSaved)
                  {
                     sSQL = string.Format("UPDATE Reservations SET bPaid = 0, dtRepl = '{3}' Where iItemId = {0} and iOrderId = {1} and iLineType = 0 and iLineId = {2}", iItemId, iOrderId, iReservationsLineId, dtNow.ToString("yyyy-MM-dd HH:mm:ss"));
                     bSaved = _mdb.ExecuteSQL(sSQL);

                     sSQL = string.Format("UPDATE Orders set bPaid = 0, dtRepl = '{2}' WHERE iItemId = {0} and iOrderId = {1} and iLineType = 0", iItemId, iOrderId, dtNow.ToString("yyyy-MM-dd HH:mm:ss"));
                     if (bSaved)
                        bSaved = _mdb.ExecuteSQL(sSQL);
                  }
                  break;

               // Clears bPaid on every room line of the order, whatever its line id, and then on
               // the header.
               case "Zero_ALL_ROOMS":
                  if (_Service != null)
                     bSaved = _Service.Res_Mark_Paid(iItemId, "Zero_ALL_ROOMS", iOrderId, iReservationsLineId, aPaid_ReservationsLineIds) > 0;

                  if (bSaved)
                  {
                     sSQL = string.Format("UPDATE Reservations SET bPaid = 0, dtRepl = '{2}' Where iItemId = {0} and iOrderId = {1} and iLineType = 0", iItemId, iOrderId, dtNow.ToString("yyyy-MM-dd HH:mm:ss"));
                     bSaved = _mdb.ExecuteSQL(sSQL);

                     sSQL = string.Format("UPDATE Orders set bPaid = 0, dtRepl = '{2}' WHERE iItemId = {0} and iOrderId = {1} and iLineType = 0", iItemId, iOrderId, dtNow.ToString("yyyy-MM-dd HH:mm:ss"));
                     if (bSaved)
                        bSaved = _mdb.ExecuteSQL(sSQL);
                  }
                  break;

               // Clears bPaid only on the order's room lines whose iResLineId is 0, and then on
               // the header.
               case "Zero_RES":
                  if (_Service != null)
                     bSaved = _Service.Res_Mark_Paid(iItemId, "Zero_RES", iOrderId, iReservationsLineId, aPaid_ReservationsLineIds) > 0;

                  if (bSaved)
                  {
                     sSQL = string.Format("UPDATE Reservations SET bPaid = 0, dtRepl = '{2}' Where iItemId = {0} and iOrderId = {1} and iLineType = 0 and iResLineId = 0", iItemId, iOrderId, dtNow.ToString("yyyy-MM-dd HH:mm:ss"));
                     bSaved = _mdb.ExecuteSQL(sSQL);

                     sSQL = string.Format("UPDATE Orders set bPaid = 0, dtRepl = '{2}' WHERE iItemId = {0} and iOrderId = {1} and iLineType = 0", iItemId, iOrderId, dtNow.ToString("yyyy-MM-dd HH:mm:ss"));
                     if (bSaved)
                        bSaved = _mdb.ExecuteSQL(sSQL);
                  }
                  break;

               // Sets bPaid = 1 on each listed reservation line that is not already paid. This
               // case has no line-type filter and no Orders update.
               case "BY_ARRAY":
                  if (_Service != null)
                     bSaved = _Service.Res_Mark_Paid(iItemId, "BY_ARRAY", iOrderId, iReservationsLineId, aPaid_ReservationsLineIds) > 0;

                  // bSaved in the loop condition stops at the first failed update, and it also
                  // skips the loop entirely when the service call failed. A null array throws
                  // inside the try and gives false. An empty array leaves bSaved as it was.
                  for (int i = 0; bSaved && i < aPaid_ReservationsLineIds.Length; i++)
                  {
                     sSQL = string.Format("UPDATE Reservations SET bPaid = 1, dtRepl = '{3}' Where iItemId = {0} and iOrderId = {1} and iLineId = {2} and (bPaid is null or bPaid = 0)", iItemId, iOrderId, aPaid_ReservationsLineIds.GetValue(i), dtNow.ToString("yyyy-MM-dd HH:mm:ss"));

                     bSaved = _mdb.ExecuteSQL(sSQL);
                  }
                  break;

               // Marks every active room line (iLineStatus 1) and the order header as paid. Only
               // rows whose bPaid is null or different are touched, so rows already paid keep
               // their earlier dtRepl.
               case "SET_PAID_RES":
                  if (_Service != null)
                     bSaved = _Service.Res_Mark_Paid(iItemId, "SET_PAID_RES", iOrderId, iReservationsLineId, aPaid_ReservationsLineIds) > 0;

                  if (bSaved)
                  {
                     // Fixed to true, so both statements below write 1 and compare against 1.
                     bool bPaid = true;

                     sSQL = string.Format("UPDATE Reservations SET bPaid = {2}, dtRepl = '{3}' Where iItemId = {0} and iOrderId = {1} and iLineType = 0 and iLineStatus = 1 and (bPaid is null or bPaid <> {2})", iItemId, iOrderId, bPaid ? 1 : 0, dtNow.ToString("yyyy-MM-dd HH:mm:ss"));

                     bSaved = _mdb.ExecuteSQL(sSQL);

                     sSQL = string.Format("UPDATE Orders set bPaid = {2}, dtRepl = '{3}' WHERE iItemId = {0} and iOrderId = {1} and iLineType = 0 and (bPaid is null or bPaid <> {2})", iItemId, iOrderId, bPaid ? 1 : 0, dtNow.ToString("yyyy-MM-dd HH:mm:ss"));

                     if (bSaved)
                        bSaved = _mdb.ExecuteSQL(sSQL);
                  }
                  break;


            }
         }
         catch (Exception)
         {
            bSaved = false;
         }
         return bSaved;
      }

      /// <summary>
      /// Reads the reservation-form item info for one language. Index 9 of the "ReservationForm"
      /// template is used when a branch is given (iItemBranchId &gt; 0), and index 8 otherwise.
      /// </summary>
      public override DataSet dsResItemInfo(short iItemId, short iItemBranchId, short iLang)
      {
         string sQuery = _mdb.SQLQuery("ReservationForm");
         // The split happens before the placeholders are filled, so only the chosen section is
         // filled in.
         sQuery = sQuery.Split('~')[iItemBranchId > 0 ? 9 : 8];

         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Replace("@iLang", iLang.ToString());
         sQuery = sQuery.Replace("@iItemBranchId", iItemBranchId.ToString());
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Loads one order header by item, order id and line type.
      /// </summary>
      public override DataSet dsResHeader(short iItemId, int iOrderId, short iLineType)
      {
         string sQuery = string.Format("select * from Orders where iItemId = {0} and iOrderId = {1} and iLineType = {2}", iItemId, iOrderId, iLineType);
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Matches orders whose start equals dtStart's calendar date. The time of day in dtStart is
      /// dropped by the "yyyy-MM-dd" format.
      /// </summary>
      public override DataSet dsResHeader(short iItemId, DateTime dtStart)
      {
         string sQuery = string.Format("select * from Orders where iItemId = {0} and dtStart = '{1}'", iItemId, dtStart.ToString("yyyy-MM-dd"));
         return _mdb.ds(sQuery);
      }

      public override DataSet dsResHeader(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         // Both bounds use the same date-only format and inclusive comparisons.
         string sQuery = string.Format("select * from Orders where iItemId = {0} and dtStart >= '{1}' and dtStart <= '{2}'", iItemId, dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd"));
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Runs one of the queries in the "ResLines_paid" template, chosen by name. All placeholders
      /// are filled in the whole template first, then it is split on '~' and one section is picked;
      /// "dsRes", for example, selects index 6.
      /// </summary>
      public override DataSet dsResLines_Paid(string sSwitch, short iItemId, int iOrderId, short iCountryCurrency, decimal cResDiscountPercent)
      {
         string sQuery = "";
         sQuery = _mdb.SQLQuery("ResLines_paid");
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Replace("@iOrderId", iOrderId.ToString());
         sQuery = sQuery.Replace("@iCountryCurrency", iCountryCurrency.ToString());
         // The discount is formatted with CMisc.ToString rather than decimal.ToString before it
         // goes into the SQL text.
         sQuery = sQuery.Replace("@cResDiscount", EZMisc.CMisc.ToString(cResDiscountPercent));
         string[] saQuery = sQuery.Split('~');

         // An sSwitch that matches no case leaves sQuery as the whole filled template, '~'
         // separators included, and that text is what gets run.
         switch (sSwitch)
         {
            case "Order_iResLineId_List":
               sQuery = saQuery[0];
               break;

            case "Paid_Per_Order":
               sQuery = saQuery[1];
               break;

            case "Need_Per_Order_Rooms":
               sQuery = saQuery[2];
               break;

            case "Need_Per_Order_Adds":
               sQuery = saQuery[3];
               break;

            case "dsInvRes":
               sQuery = saQuery[4];
               break;

            case "dsInvAdds":
               sQuery = saQuery[5];
               break;

            case "dsRes":
               sQuery = saQuery[6];
               break;

            case "dsAdds":
               sQuery = saQuery[7];
               break;

            case "Paid_Per_Order_Group_by_Currency":
               sQuery = saQuery[8];
               break;

            case "Need_Per_Order_Group_by_Currency":
               sQuery = saQuery[9];
               break;

            case "Adds_Group_by_Currency":
               sQuery = saQuery[10];
               break;

            case "Paid_Per_Order_by_Reciepts":
               sQuery = saQuery[11];
               break;

            case "PaidPerRoom_by_Reciepts":
               sQuery = saQuery[12];
               break;

            case "Paid_Per_Adds_by_Reciepts":
               sQuery = saQuery[13];
               break;
         }
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Joins each active reservation line of the order with its ResLinesLines rows of type
      /// iRLLLineType that have a positive iValue. Results are ordered by the ResLinesLines line
      /// id, returned as iPaymentIndex.
      /// </summary>
      public override DataSet dsResLinesLines(short iItemId, int iOrderId, eOrderLineType_t eLineType, short iRLLLineType)
      {
         string sQuery = string.Format("select R.dtStart, RLL.iLineId as iPaymentIndex, RLL.sValue from Reservations as R inner join ResLinesLines as RLL on R.iItemId = RLL.iItemId and R.iLineId = RLL.iReservationLineId where RLL.iLineType = {3} and RLL.iValue > 0 and R.iItemId={0} and R.iOrderId = {1} and R.iLineType = {2} and R.iLineStatus = 1 ORDER BY RLL.iLineId", iItemId, iOrderId, (int)eLineType, iRLLLineType);
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// All ResLinesLines rows of one reservation line for a single line type; the next overload
      /// drops the type filter.
      /// </summary>
      public override DataSet dsResLinesLines(short iItemId, int iReservationsLineId, short iRLLLineType)
      {
         string sQuery = string.Format("select * from ResLinesLines where iItemId = {0} and iReservationLineId = {1} and iLineType = {2}", iItemId, iReservationsLineId, iRLLLineType);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsResLinesLines(short iItemId, int iReservationsLineId)
      {
         string sQuery = string.Format("select * from ResLinesLines where iItemId = {0} and iReservationLineId = {1}", iItemId, iReservationsLineId);
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Stores an invoice key on a coupon row. iCouponType 1 targets a ResLinesLines row by
      /// reservation line and index. Any other value targets an Adds row by line id alone, and
      /// iTblIndex is then unused. Offline runs the SQL. Online calls the matching service method,
      /// counts a result above 0 as success, and writes nothing locally.
      /// </summary>
      public override bool UpdResLinesLines_iCouponInvoiceId(short ItemId, short iCouponType, int iTblLineId, short iTblIndex, int iInvoiceInternalKey)
      {
         if (_Service == null)
         {
            string sSQL;
            if (iCouponType == 1)
            {
               // Placeholders are filled by plain text replacement. @iReservationLineId is
               // replaced before @iLineId, and neither name is part of the other, so each replaces
               // only its own spot.
               sSQL = "update ResLinesLines set iCouponInvoiceId = @iInvoiceInternalKey where iItemId = @iItemId and iReservationLineId = @iReservationLineId and iLineId = @iLineId";
               sSQL = sSQL.Replace("@iItemId", ItemId.ToString());
               sSQL = sSQL.Replace("@iReservationLineId", iTblLineId.ToString());
               sSQL = sSQL.Replace("@iLineId", iTblIndex.ToString());
               sSQL = sSQL.Replace("@iInvoiceInternalKey", iInvoiceInternalKey.ToString());
            }
            else
            {
               sSQL = "update Adds set iCouponInvoiceId = @iInvoiceInternalKey where iItemId = @iItemId and iLineId = @iLineId";
               sSQL = sSQL.Replace("@iItemId", ItemId.ToString());
               sSQL = sSQL.Replace("@iLineId", iTblLineId.ToString());
               sSQL = sSQL.Replace("@iInvoiceInternalKey", iInvoiceInternalKey.ToString());
            }

            return _mdb.ExecuteSQL(sSQL);
         }
         else
         {
            if (iCouponType == 1)
               return _Service.UpdResLinesLines_iCouponInvoiceId(ItemId, iTblLineId, iTblIndex, iInvoiceInternalKey) > 0;
            else
               return _Service.UpdAdds_iCouponInvoiceId(ItemId, iTblLineId, iInvoiceInternalKey) > 0;
         }
      }

      /// <summary>
      /// One reservation line by its item-wide line id, any line type.
      /// </summary>
      public override DataSet dsResLine(short iItemId, int iLineId)
      {
         string sQuery = string.Format("select * from Reservations where iItemId = {0} and iLineId = {1}", iItemId, iLineId);
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// All reservation lines of one order and line type, active or not.
      /// </summary>
      public override DataSet dsResLines(short iItemId, int iOrderId, short iLineType)
      {
         string sQuery = string.Format("select * from Reservations where iItemId = {0} and iOrderId = {1} and iLineType = {2}", iItemId, iOrderId, iLineType);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsResLines(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsResLines(iItemId, dtStart, dtEnd);
      }

      /// <summary>
      /// Always returns null for any input, so callers must handle a null DataSet.
      /// </summary>
      public override DataSet dsResHeaderLines(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return null;
      }

      public override DataSet dsResLines(short iItemId, int iSubItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsResLines(iItemId, iSubItemId, dtStart, dtEnd);
      }

      public override DataSet dsAdds(short iItemId, int iLineId)
      {
         return _mdb.dsAdds(iItemId, iLineId);
      }

      public override DataSet dsAdds(short iItemId, int iOrderId, short iLineType)
      {
         return _mdb.dsAdds(iItemId, iOrderId, iLineType);
      }

      public override DataSet dsAdds(short iItemId, DateTime dtValue)
      {
         return _mdb.dsAdds(iItemId, dtValue);
      }

      public override DataSet dsAdds(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsAdds(iItemId, dtStart, dtEnd);
      }

      #endregion

      #region SubItems

      public override DataSet dsOrder_SubInfo(string sInfoType, short iItemId, int iOrderId, short iLineType)
      {
         return _mdb.dsOrderSubInfo(sInfoType, iItemId, iOrderId, iLineType);
      }

      public override DataSet dsItems(short iItemId)
      {
         return _mdb.dsItems(iItemId);
      }

      /// <summary>
      /// Always returns null, like the other null-returning members here.
      /// </summary>
      public override DataSet dsCntrRooms(short iItemId)
      {
         return null;
      }

      public override DataSet dsSubItems(short iItemId, short iItemBranchId, int iSubItemId)
      {
         return _mdb.dsSubItems(iItemId, iItemBranchId, iSubItemId);
      }

      /// <summary>
      /// iItemId is not forwarded; the name is looked up by sub-item id and language only.
      /// </summary>
      public override string SubItemName(short iItemId, int iSubItemId, eLang_t eLang)
      {
         return _mdb.SubItemName(iSubItemId, eLang);
      }

      /// <summary>
      /// Saves a sub-item's details and returns 1 or the service result on success, and 0
      /// otherwise. Offline it only updates an existing SubItems row; nothing is inserted, so a
      /// missing row changes nothing even if ExecuteSQL reports success. Online it needs positive
      /// item and sub-item ids. Exceptions, such as a null sName_1, sResFormName or sColor reaching
      /// ToString, are swallowed and return 0.
      /// </summary>
      public override int Upsert_SubItem(CSubItemDetails SI)
      {
         try
         {
            if (_Service == null)
            {
               // The offline statement has no columns for sDesc, bMngByBed or iFlag; those fields
               // are sent only in the online branch.
               string sSQL = "UPDATE SubItems set sName_1 = '@sName_1', sResFormName = '@sResFormName', iStandardPersons = @iStandardPersons, iMaxPersons = @iMaxPersons, " +
                             "iMaxAdults = @iMaxAdults, iMaxChilds = @iMaxChilds, iMaxInfants = @iMaxInfants, iResFormDefaultAdults = @iResFormDefaultAdults, iSort = @iSort, " +
                             "bAllowOverBooking = @bAllowOverBooking, cPropertyOwnerPercent = @cPropertyOwnerPercent, bHide = @bHide, bDorm = @bDorm, " +
                             "sColor = '@sColor', bExcStat = '@bExcStat', iItemBranchId = @iItemBranchId WHERE iItemId = @iItemId and iSubItemId = @iSubItemId";
               sSQL = sSQL.Replace("@iItemId", SI.iItemId.ToString());
               sSQL = sSQL.Replace("@iSubItemId", SI.iSubItemId.ToString());
               sSQL = sSQL.Replace("@sName_1", SqlText(SI.sName_1.ToString()));
               sSQL = sSQL.Replace("@sResFormName", SqlText(SI.sResFormName.ToString()));
               sSQL = sSQL.Replace("@iStandardPersons", SI.iStandardPersons.ToString());
               sSQL = sSQL.Replace("@iMaxPersons", SI.iMaxPersons.ToString());
               sSQL = sSQL.Replace("@iMaxAdults", SI.iMaxAdults.ToString());
               sSQL = sSQL.Replace("@iMaxChilds", SI.iMaxChilds.ToString());
               sSQL = sSQL.Replace("@iMaxInfants", SI.iMaxInfants.ToString());
               sSQL = sSQL.Replace("@iResFormDefaultAdults", SI.iResFormDefaultAdults.ToString());
               sSQL = sSQL.Replace("@iSort", SI.iSort.ToString());
               // Booleans become the literals 1 and 0. bExcStat is quoted in the template, so it
               // is stored as '1' or '0'.
               sSQL = sSQL.Replace("@bAllowOverBooking", SI.bAllowOverBooking ? "1" : "0");
               // The percentage is formatted with CMisc.ToString, as other decimals in this class
               // are.
               sSQL = sSQL.Replace("@cPropertyOwnerPercent", EZMisc.CMisc.ToString(SI.cPropertyOwnerPercent));
               sSQL = sSQL.Replace("@bHide", SI.bHide ? "1" : "0");
               sSQL = sSQL.Replace("@bDorm", SI.bDorm ? "1" : "0");
               sSQL = sSQL.Replace("@sColor", SqlText(SI.sColor.ToString()));
               sSQL = sSQL.Replace("@bExcStat", SI.bExcStat ? "1" : "0");
               sSQL = sSQL.Replace("@iItemBranchId", SI.iItemBranchId.ToString());

               // A failed ExecuteSQL falls through to the final return 0 without logging.
               if (_mdb.ExecuteSQL(sSQL))
                  return 1;
            }
            else if (SI.iItemId > 0 && SI.iSubItemId > 0)
            {
               return _Service.InsUpd_SubItems_Details(SI.iItemId, SI.iSubItemId, SI.sName_1, SI.sDesc, SI.sResFormName, SI.iStandardPersons, SI.iMaxPersons,
                                                       SI.iMaxAdults, SI.iMaxChilds, SI.iMaxInfants, SI.iResFormDefaultAdults, SI.iSort, SI.bAllowOverBooking,
                                                       SI.cPropertyOwnerPercent, SI.bHide, SI.bDorm, SI.sColor, SI.bMngByBed, SI.bExcStat, SI.iItemBranchId, SI.iFlag);
            }
         }
         catch (Exception) { }
         return 0;
      }

      public override DataSet dsRooms(short iItemId, short iItemBranchId, int iSubItemId, short iRoomId)
      {
         // Passes false as the first argument of _mdb.dsRoomsList together with the filters.
         return _mdb.dsRoomsList(false, iItemId, iItemBranchId, iSubItemId, iRoomId);
      }

      /// <summary>
      /// Sets a reservation line's room status. The service, when present, goes first, and the
      /// local update runs only if it returned more than 0. eLineType is not used: both calls pass
      /// line type 0. iResLineId is narrowed to short.
      /// </summary>
      public override bool UpdReservation_iRoomStatus(short iItemId, int iReservationsLineId, eOrderLineType_t eLineType, int iOrderId, int iResLineId, short iRoomStatus, bool bHistory, short iUpdateBy)
      {
         bool bOK = true;

         if (_Service != null)
         {
            bOK = _Service.UpdReservation_iRoomStatus(iItemId, iReservationsLineId, iOrderId, 0, (short)iResLineId, iRoomStatus, iUpdateBy, bHistory) > 0;
         }
         if (bOK)
            bOK = _mdb.UpdReservation_iRoomStatus(iItemId, iReservationsLineId, 0, iOrderId, (short)iResLineId, iRoomStatus);

         return bOK;
      }

      /// <summary>
      /// Same order as UpdReservation_iRoomStatus: the service first when present, then the local
      /// update through SetRoomReceptionStatus_OffLine only after success. With no service, only
      /// the local write happens.
      /// </summary>
      public override bool SetRoomReceptionStatus(short iItemId, int iReservationsLineId, short iRoomId, eRoomReceptionStatus_t eRoomReceptionStatus, DateTime dtNow)
      {
         bool bOK = true;
         if (_Service != null)
         {
            bOK = _Service.SetRoomReceptionStatus(iItemId, iReservationsLineId, iRoomId, eRoomReceptionStatus, dtNow);
         }
         if (bOK)
            bOK = _mdb.SetRoomReceptionStatus_OffLine(iItemId, iReservationsLineId, iRoomId, eRoomReceptionStatus, dtNow);

         return bOK;
      }

      #endregion

      #region Payments
      /// <summary>
      /// Always returns null for any switch or ids.
      /// </summary>
      public override DataSet dsPaidPerOrderByLine(string sSwitch, short iInvoiceItemId, short iItemId, int iOrderId)
      {
         return null;
      }

      /// <summary>
      /// Delegates to _mdb, which computes the amount paid so far for the given line.
      /// </summary>
      public override decimal cPaidSoFar(short iItemId, int iOrderId, int iReservationLineId)
      {
         return _mdb.cPaidSoFar(iItemId, iOrderId, iReservationLineId);
      }

      public override DataSet dsRoomsPaid(short iInvoiceItemId, short iItemId, int iOrderId)
      {
         return _mdb.dsRoomsPaid(iInvoiceItemId, iItemId, iOrderId);
      }

      public override DataSet dsOrder_InvoiceLines(short iInvoiceItemId, short iItemId, int iOrderId, int iAttribution, short iRefType, int iRefId)
      {
         return _mdb.dsOrder_InvoiceLines(iInvoiceItemId, iItemId, iOrderId, iAttribution, iRefType, iRefId);
      }

      #endregion

      #region MealPlan
      /// <summary>
      /// Saves one meals-plan entry and returns 1 for success or 0 for failure. Offline it upserts
      /// the row keyed by item, reservation line and index: if count &gt; 0 it updates, otherwise
      /// it inserts. The iItemId parameter is not used; the key comes from MealPlanLine.iItemId.
      /// </summary>
      public override short InsUpdMealsPlan(short iItemId, CMealPlanLine MealPlanLine)
      {
         bool bOK = true;
         if (_Service == null)
         {
            string sQuery;
            CMealPlanLine Line = MealPlanLine;
            // A negative iMeals skips the write entirely and still returns 1, because bOK keeps
            // its initial true.
            if (Line.iMeals >= 0)
            {
               sQuery = string.Format("select count(iItemId) from MealsPlan where iItemId = {0} and iReservationsLineId = {1} and iIndex = {2}", Line.iItemId, Line.iReservationsLineId, Line.iIndex);
               if (_mdb.ExecuteIntScalar(sQuery) > 0)
               {
                  sQuery = string.Format("update MealsPlan set iMeals = {3}, bActive = {4} where iItemId = {0} and iReservationsLineId = {1} and iIndex = {2}", Line.iItemId, Line.iReservationsLineId, Line.iIndex, Line.iMeals, Line.bActive ? 1 : 0);
                  bOK = _mdb.ExecuteSQL(sQuery);
               }
               else
               {
                  sQuery = string.Format("insert into MealsPlan (iItemId, iReservationsLineId, iIndex, iMeals, bActive) Values ({0}, {1}, {2}, {3}, {4})", Line.iItemId, Line.iReservationsLineId, Line.iIndex, Line.iMeals, Line.bActive ? 1 : 0);
                  bOK = _mdb.ExecuteSQL(sQuery);
               }
            }
         }
         else
         {
            // Online sends only to the service, with no local copy, and counts a result above 0 as
            // success.
            bOK = _Service.InsUpdMealsPlan(MealPlanLine.iItemId, MealPlanLine.iReservationsLineId, MealPlanLine.iIndex, MealPlanLine.iMeals, MealPlanLine.bActive) > 0;
         }
         return (short)(bOK ? 1 : 0);

      }


      #endregion
      #region ResNightPrice
      /// <summary>
      /// Reads the first table of dsResNightPrice; a DataSet with no tables throws here.
      /// </summary>
      public override DataView dvResNightPrice(short iItemId, int iReservationsLineId)
      {
         return dsResNightPrice(iItemId, iReservationsLineId).Tables[0].DefaultView;
      }

      public override DataSet dsResNightPrice(short iItemId, int iReservationsLineId)
      {
         return _mdb.dsResNightPrice(iItemId, iReservationsLineId);
      }

      public override DataSet dsResNightPrice_FirstTime(short iItemId)
      {
         return _mdb.dsResNightPrice_FirstTime(iItemId);
      }

      /// <summary>
      /// Saves the night prices of one reservation line. Each entry in the list is stamped with the
      /// item, reservation line, order and res-line ids before use, which changes the caller's
      /// objects. Online, the list goes to the service in one call, and local upserts follow only
      /// if that call returned more than 0. Offline, only the local upserts run.
      /// </summary>
      public override bool InsUpd_ResNightPrice(short iItemId, int iReservationsLineId, int iOrderId, short iResLineId, ArrayList aNightPriceList)
      {
         bool bOK = true;
         ArrayList NightPriceList = aNightPriceList;

         if (_Service != null)
         {
            string sNightPriceList = "";
            // Builds one string by joining each entry's ToString output with '~'. With three
            // entries A, B and C, the result is "A~B~C".
            if (NightPriceList != null && NightPriceList.Count > 0)
            {
               Array aNightPrices = Array.CreateInstance(typeof(CResNightPrice), NightPriceList.Count);
               for (int i = 0; bOK && NightPriceList != null && i < NightPriceList.Count; i++)
               {
                  CResNightPrice NightPrice = (CResNightPrice)NightPriceList[i];
                  NightPrice.iItemId = iItemId;
                  NightPrice.iReservationsLineId = iReservationsLineId;
                  NightPrice.iOrderId = iOrderId;
                  NightPrice.iResLineId = iResLineId;
                  sNightPriceList += (i > 0 ? "~" : "") + NightPrice.ToString();
               }
            }
            else
            {
               CResNightPrice NightPrice = new CResNightPrice();
               NightPrice.bActive = false;
               NightPrice.iItemId = iItemId;
               NightPrice.iReservationsLineId = iReservationsLineId;
               NightPrice.iOrderId = iOrderId;
               NightPrice.iResLineId = 0;
               NightPrice.iIndex = 0;
               sNightPriceList = NightPrice.ToString();
            }

            bOK = _Service.InsUpd_ResNightPrice(iItemId, sNightPriceList) > 0;
         }

         // Runs in both modes, each entry upserted with its list position. It stops at the first
         // failure. With a null or empty list nothing is written locally, although online a
         // placeholder was sent.
         for (int i = 0; bOK && (NightPriceList != null && i < NightPriceList.Count); i++)
         {
            CResNightPrice NightPrice = (CResNightPrice)NightPriceList[i];
            NightPrice.iItemId = iItemId;
            NightPrice.iReservationsLineId = iReservationsLineId;
            NightPrice.iOrderId = iOrderId;
            NightPrice.iResLineId = iResLineId;

            bOK = _mdb.UpsertResNightPrice(NightPrice, i);
         }

         return bOK;
      }

      #endregion
      #region Reports

      public override DataSet dsReservationFormCoupons(short iItemId, int iReservationsLineId)
      {
         return _mdb.dsReservationFormCoupons(iItemId, iReservationsLineId);
      }

      public override DataSet dsReservationFormHeader(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang)
      {
         return _mdb.dsReservationFormHeader(iItemId, eLineType, iOrderId, iLang);
      }

      public override DataSet dsReservationFormLines(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang, int iReservationsLineId, bool bWithCPaid, eInvoiceType_t eInvoiceType, bool bWithRoomingListDetails)
      {
         return _mdb.dsReservationFormLines(iItemId, eLineType, iOrderId, iLang, iReservationsLineId, bWithCPaid, eInvoiceType, bWithRoomingListDetails);
      }

      public override DataSet dsReservationFormLines_GroupBy(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang, bool bCycleRes, eResFill_t eResFillType)
      {
         return _mdb.dsReservationFormLines_GroupBy(iItemId, eLineType, iOrderId, iLang, bCycleRes, eResFillType);
      }

      /// <summary>
      /// Returns the default view of the first table, so a DataSet with no tables throws.
      /// </summary>
      public override DataView dvReservationFormAdds(short iItemId, eOrderLineType_t eLineType, int iOrderId, int iReservationLineId, bool bIsConfirmation, bool bWithCPaid, eInvoiceType_t eInvoiceType)
      {
         return _mdb.dsReservationFormAdds(iItemId, eLineType, iOrderId, iReservationLineId, bIsConfirmation, bWithCPaid, eInvoiceType).Tables[0].DefaultView;
      }

      public override DataSet dsReservationFormAddsTiming(short iItemId, int iAddsLineId)
      {
         return _mdb.dsReservationFormAddsTiming(iItemId, iAddsLineId);
      }

      public override DataSet dsRoomCleanings(short iItemId, int iOrderId, short iRoomId, int iRefLineId)
      {
         return _mdb.dsRoomCleanings(iItemId, iOrderId, iRoomId, iRefLineId);
      }

      #endregion

      #region tblJoin
      public override DataView dvTblJoin_ByLeftId(short iItemId, eJoinType_t eJoinType, int iLeftId)
      {
         // The DataView form of the left-id lookup. The DataSet overload just below calls
         // _mdb.dsTblJoin_ByLeftId_2 instead.
         return _mdb.dvTblJoin_ByLeftId(iItemId, eJoinType, iLeftId);
      }
      public override DataSet dsTblJoin_ByLeftId(short iItemId, eJoinType_t eJoinType, int iLeftId)
      {
         return _mdb.dsTblJoin_ByLeftId_2(iItemId, eJoinType, iLeftId);
      }

      public override DataView dvTblJoin_ByLeftId(short iItemId, eJoinType_t eJoinType, int iLeftId, DateTime dtRepl)
      {
         return _mdb.dvTblJoin_ByLeftId(iItemId, eJoinType, iLeftId, dtRepl);
      }

      public override DataView dvTblJoin_ByRightId(short iItemId, eJoinType_t eJoinType, int iRightId)
      {
         return _mdb.dvTblJoin_ByRightId(iItemId, eJoinType, iRightId);
      }
      public override DataSet dsTblJoin_ByRightId(short iItemId, eJoinType_t eJoinType, int iRightId)
      {
         return _mdb.dsTblJoin_ByRightId(iItemId, eJoinType, iRightId);
      }

      public override DataView dvTblJoin_ByLeftId_n_RightId(short iItemId, eJoinType_t eJoinType, int iLeftId, int iRightId)
      {
         return _mdb.dvTblJoin_ByLeftId_n_RightId(iItemId, eJoinType, iLeftId, iRightId);
      }
      public override DataSet dsTblJoin_ByLeftId_n_RightId(short iItemId, eJoinType_t eJoinType, int iLeftId, int iRightId)
      {
         return _mdb.dsTblJoin_ByLeftId_n_RightId(iItemId, eJoinType, iLeftId, iRightId);
      }

      #endregion

      #region Orders - Movements

      public override DataSet dsOrderBills(short iItemId, int iOrderId, short iRoomId)
      {
         return _mdb.dsOrderBills(iItemId, iOrderId, iRoomId);
      }

      #endregion

      #region Payments - Reservation Movements

      public override DataSet dsRoomMealsPlan(short iItemId, int iReservationsLineId)
      {
         return _mdb.dsRoomMealsPlan(iItemId, iReservationsLineId);
      }

      public override DataSet dsRoomMonthlyPayments(short iItemId, int iReservationsLineId, eInvoiceType_t eInvoiceType)
      {
         return _mdb.dsRoomMonthlyPayments(iItemId, iReservationsLineId, eInvoiceType);
      }

      #endregion

      #region Activities

      /// <summary>
      /// Delegates to _mdb, which returns the activity quantity for this activity item and
      /// activity.
      /// </summary>
      public override int iActvQty(short iActivityItemId, short iActivityId)
      {
         return _mdb.iActvQty(iActivityItemId, iActivityId);
      }

      public override int iActvVacancyCheck(short iItemId, short iActivityItemId, short iActivityId, int iAddsLineId, int iIgnore_AddsLineId, DateTime dtDate)
      {
         // Same check as the overload with iIgnore_Index, passing -1 for it.
         return _mdb.iActvVacancyCheck(iItemId, iActivityItemId, iActivityId, iAddsLineId, iIgnore_AddsLineId, -1, dtDate);
      }

      public override int iActvVacancyCheck(short iItemId, short iActivityItemId, short iActivityId, int iAddsLineId, int iIgnore_AddsLineId, short iIgnore_Index, DateTime dtDate)
      {
          return _mdb.iActvVacancyCheck(iItemId, iActivityItemId, iActivityId, iAddsLineId, iIgnore_AddsLineId, iIgnore_Index, dtDate);
      }      

      public override int iServiceWorkersCount_ByTreat(short iActivityItemId, short iWorkerId, int iTreatId)
      {
         return _mdb.iServiceWorkersCount_ByTreat(iActivityItemId, iWorkerId, iTreatId);
      }

      public override DataSet dsActivityTiming_WorkerVacancy(short iActivityItemId, int iAddsLineId, int iIgnore_AddsLineId, short iIndex, short iWorkerId, DateTime dtDate)
      {
         // Passes -1 for iIgnore_Index, in the position before iIndex, when the caller has no
         // index to ignore.
         return _mdb.dsActivityTiming_WorkerVacancy(iActivityItemId, iAddsLineId, iIgnore_AddsLineId, -1, iIndex, iWorkerId, dtDate);
      }
      public override DataSet dsActivityTiming_WorkerVacancy(short iActivityItemId, int iAddsLineId, int iIgnore_AddsLineId, short iIgnore_Index, short iIndex, short iWorkerId, DateTime dtDate)
      {
         return _mdb.dsActivityTiming_WorkerVacancy(iActivityItemId, iAddsLineId, iIgnore_AddsLineId, iIgnore_Index, iIndex, iWorkerId, dtDate);
      }

      public override DataSet dsActivityTiming_GuideVacancy(short iActivityItemId, short iActivityId, int iAddsLineId, int iIgnore_AddsLineId, short iIgnore_Index, short iIndex, short iWorkerId, DateTime dtDate)
      {
         return _mdb.dsActivityTiming_GuideVacancy(iActivityItemId, iActivityId, iAddsLineId, iIgnore_AddsLineId, iIgnore_Index, iIndex, iWorkerId, dtDate);
      }

      public override DataSet dsWorkersScheduler_byRange(short iActivityItemId, short iWorkerId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsWorkersScheduler_byRange(iActivityItemId, iWorkerId, dtStart, dtEnd);
      }

      public override DataSet dsActivities_ByAddsLine(short iItemId, int iAddsLineId, short iIndex)
      {
         return _mdb.dsActivities_ByAddsLine(iItemId, iAddsLineId, iIndex);
      }

      public override DataSet dsActivities(short iItemId, DateTime dtDate)
      {
         return _mdb.dsActivities(iItemId, dtDate);
      }

      public override DataSet dsActivities(short iItemId, short iWorkerId, DateTime dtDate)
      {
         return _mdb.dsActivities(iItemId, iWorkerId, dtDate);
      }

      public override DataSet dsActivities(short iItemId, short iWorkerId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsActivities(iItemId, iWorkerId, dtStart, dtEnd);
      }

      public override DataSet dsActivities(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsActivities(iItemId, dtStart, dtEnd);
      }

      public override DataSet dsActivities(short iItemId, int iAddsLineId, short iIndex)
      {
         return _mdb.dsActivities(iItemId, iAddsLineId, iIndex);
      }

      public override DataSet dsWorkersScheduler(short iItemId, DateTime dtDate)
      {
         return _mdb.dsWorkersScheduler(iItemId, dtDate);
      }

      public override DataSet dsWorkersScheduler(short iItemId, int iLineId)
      {
         return _mdb.dsWorkersScheduler(iItemId, iLineId);
      }

      /// <summary>
      /// A worker id of 0 is forwarded to the range query that also serves the four-argument
      /// overload.
      /// </summary>
      public override DataSet dsWorkersScheduler(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         short iWorkerId = 0;
         return dsWorkersScheduler(iItemId, iWorkerId, dtStart, dtEnd);
      }

      public override DataSet dsWorkersScheduler(short iItemId, short iWorkerId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsWorkersScheduler_byRange(iItemId, iWorkerId, dtStart, dtEnd);
      }

      public override DataSet dsRoomMonthlyPayments_ResExtras(short iItemId, int iAddsLineId, eInvoiceType_t eInvoiceType)
      {
         // Passes 2 as the first argument of _mdb.dsRoomMonthlyPayments_Extras; the room-extras
         // variant below passes 1.
         return _mdb.dsRoomMonthlyPayments_Extras(2, iItemId, iAddsLineId, eInvoiceType);
      }

      public override DataSet dsRoomMonthlyPayments_RoomExtras(short iItemId, int iAddsLineId, eInvoiceType_t eInvoiceType)
      {
         return _mdb.dsRoomMonthlyPayments_Extras(1, iItemId, iAddsLineId, eInvoiceType);
      }

      /// <summary>
      /// Saves one activity booking and returns the service's or _mdb's integer result. iHasT is 0
      /// when the booking has no time span (start equals end), no quantity, or no activity id, and
      /// 1 otherwise. For example, dtStart 10:00, dtEnd 11:00, iQty 2 and iActivityId 7 give 1.
      /// </summary>
      public override int InsUpdActivity(short iItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, DateTime dtStart, DateTime dtEnd, short iQty, long iTreatId, short iWorkerId, string sRemark, string sGuestName, byte iGender)
      {
         int iResult = 0;
         short iHasT;

         if (dtStart == dtEnd || iQty == 0 || iActivityId == 0)
            iHasT = 0;
         else
            iHasT = 1;

         // Online writes only through the service. iGender is sent only there; the local call has
         // no matching argument.
         if (_Service != null)
            iResult = _Service.InsUpdActivity(iItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iHasT, iTreatId, iWorkerId, sRemark, sGuestName, iGender);
         else
            iResult = _mdb.InsUpdActivity(iItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iHasT, iTreatId, iWorkerId, sRemark, sGuestName);

         return iResult;
      }

      /// <summary>
      /// Sets the room status of an activity. An iIndex of -1 or below updates every index of the
      /// adds line; otherwise only that index. Online, the service goes first and the same SQL
      /// mirrors the change locally only on success. Exceptions return false.
      /// </summary>
      public override bool UpdActivity_RoomStatus(short iItemId, int iAddsLineId, short iIndex, short iRoomStatus)
      {
         bool bOK = true;
         string sSQL;

         try
         {
            if (_Service == null)
            {
               // @iIndex is still replaced in the no-index template below, but that template has
               // no such placeholder, so the replacement changes nothing.
               if (iIndex > -1)
                  sSQL = "update Activities set iRoomStatus = @iRoomStatus, dtRepl = '@dtRepl' WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId and iIndex = @iIndex";
               else
                  sSQL = "update Activities set iRoomStatus = @iRoomStatus, dtRepl = '@dtRepl' WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId";

               sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
               sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());
               sSQL = sSQL.Replace("@iIndex", iIndex.ToString());
               sSQL = sSQL.Replace("@iRoomStatus", iRoomStatus.ToString());
               sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm"));
               bOK = _mdb.ExecuteSQL(sSQL);
            }
            else
            {
               // A false result from the service skips the local mirror, and false is returned.
               bOK = _Service.UpdActivity_RoomStatus(iItemId, iAddsLineId, iIndex, iRoomStatus);
               if (bOK)
               {
                  if (iIndex > -1)
                     sSQL = "update Activities set iRoomStatus = @iRoomStatus, dtRepl = '@dtRepl' WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId and iIndex = @iIndex";
                  else
                     sSQL = "update Activities set iRoomStatus = @iRoomStatus, dtRepl = '@dtRepl' WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId";

                  sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                  sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());
                  sSQL = sSQL.Replace("@iIndex", iIndex.ToString());
                  sSQL = sSQL.Replace("@iRoomStatus", iRoomStatus.ToString());
                  sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm"));
                  bOK = _mdb.ExecuteSQL(sSQL);
               }
            }
         }
         catch (Exception) { bOK = false; }
         return bOK;
      }


      #endregion

      #region Remarks IC
      public override DataSet dstblRemarks(short iItemId, etblTextRefType_t etblTextRefType, int iRefId)
      {
         return _mdb.dstblRemarks(iItemId, etblTextRefType, iRefId);
      }

      /// <summary>
      /// Saves a remark of at most 400 characters, locally when offline and through the service
      /// otherwise. Online, the enum is cast to short and a result above 0 counts as success.
      /// </summary>
      public override bool InsUpdtblRemarks(short iItemId, etblTextRefType_t etblTextRefType, int iRefId, string sRemark)
      {
         bool bOK = false;

         // Truncates before either path. A 450-character remark keeps its first 400 characters,
         // and a null remark is passed on unchanged.
         if (sRemark != null && sRemark.Length > 400)
         {
            sRemark = sRemark.Substring(0, 400);
         }

         if (_Service == null)
         {
            bOK = _mdb.InsUpdtblRemarks(iItemId, etblTextRefType, iRefId, sRemark);
         }
         else
         {
            bOK = _Service.InsUpdtblRemarks(iItemId, (short)etblTextRefType, iRefId, sRemark) > 0;
         }
         return bOK;
      }
      public override DataSet dstblTexts(short iItemId, etblTextRefType_t etblTextRefType, int iRefId)
      {
         return _mdb.dstblTexts(iItemId, etblTextRefType, iRefId);
      }

      /// <summary>
      /// Unlike InsUpdtblRemarks, this does not shorten the text before saving.
      /// </summary>
      public override bool InsUpdtblTexts(short iItemId, etblTextRefType_t etblTextRefType, int iRefId, string sText)
      {
         bool bOK = false;
         if (_Service == null)
         {
            bOK = _mdb.InsUpdtblTexts(iItemId, etblTextRefType, iRefId, sText);
         }
         else
         {
            bOK = _Service.InsUpdtblTexts(iItemId, (short)etblTextRefType, iRefId, sText) > 0;
         }
         return bOK;
      }

      #endregion

      #region Client
      public override DataSet dsClientDetails(short iItemId, int iClientId)
      {
         return _mdb.dsClientDetails(iItemId, iClientId);
      }

      public override DataSet dsClientLight(short iItemId, int iClientId)
      {
         return _mdb.dsClientLight(iItemId, iClientId);
      }

      public override DataSet dsClientLight_FirstTime(short iItemId)
      {
         return _mdb.dsClientLight_FirstTime(iItemId);
      }

      public override DataSet dsClientStatistics(short iItemId, int iClientId)
      {
         return _mdb.dsClientStatistics(iItemId, iClientId);
      }

      #endregion

      #region Items
      public override DataView dvItemBranches(short iItemId, short iItemBranchId)
      {
         return _mdb.dvItemBranches(iItemId, iItemBranchId);
      }

      public override DataSet dsAgents(short iParentItemId, short iAgentId)
      {
         // The "({1} = 0 OR ({1} > 0 and iAgentId = {1}))" pattern returns every agent of the item
         // for id 0 and only that agent for a positive id. A negative id matches nothing, because
         // both branches are false.
         string sQuery = string.Format("select * from Agents where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iAgentId = {1}))", iParentItemId, iAgentId);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsAdvertisers(short iParentItemId, short iAdvertiserId)
      {
         string sQuery = string.Format("select * from Advertisers where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iAdvertiserId = {1}))", iParentItemId, iAdvertiserId);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsUsers(short iParentItemId, int iClerkId)
      {
         // Converts iUserId to smallint and maps null e-mail and branch values to '' and 0, so
         // readers of these two columns never see DBNull. The same 0-means-all id filter as
         // dsAgents applies.
         string sQuery = string.Format("select iItemId, convert(smallint, iUserId) as iUserId, sFullName, sUserName, bActive, iPermission, case when sEMailAdd is null then '' else sEMailAdd end as sEMailAdd, case when iBranchItemId is null then 0 else iBranchItemId end as iBranchItemId, bMidaliaNewsLetter, sTel1, sUserPwd from Users where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iUserId = {1}))", iParentItemId, iClerkId);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsCountries(short iLang, short iCountryId)
      {
         // Countries are filtered by language; country id 0 returns all of them.
         string sQuery = string.Format("select * from Countries where iLang = {0} and ({1} = 0 OR ({1} > 0 and iCountryId = {1}))", iLang, iCountryId);
         return _mdb.ds(sQuery);
      }

      public override DataSet dstblStatus(short iItemId, string sTblName, int iStatusId)
      {
         // sLongDesc falls back to sDesc when it is null or empty. The table name is quote-escaped
         // because it is a string literal, and status id 0 means all statuses.
         string sQuery = string.Format("SELECT iItemId, sTblName, iStatusId, sDesc, case when sLongDesc is null or len(sLongDesc) = 0 then sDesc else sLongDesc end as sLongDesc FROM tblStatus where iItemId = {0} and sTblName = '{1}' and ({2} = 0 OR ({2} > 0 and iStatusId = {2}))", iItemId, SqlText(sTblName), iStatusId);

         return _mdb.ds(sQuery);
      }

      public override DataView MarketingHeader(short iItemId, int iMarketingLineId)
      {
         string sQuery = string.Format("select * from MarketingHeader where iItemId = {0} and iLineId = {1}", iItemId, iMarketingLineId);
         // Returns the first table's default view, so a DataSet with no tables throws here.
         return _mdb.ds(sQuery).Tables[0].DefaultView;
      }

      public override DataSet dsCurrency(short iItemId, short iCurrency)
      {
         // Currency id 0 returns every currency of the item; a positive id returns that one.
         string sQuery = string.Format("select * from Currencies where iItemId = {0} and ({1} = 0 or ({1} > 0 and iCurrencyId = {1}))", iItemId, iCurrency);
         return _mdb.ds(sQuery);
      }

      #endregion

      #region CouponTypes
      public override DataSet dsCouponTypes(short iCouponItemId, short iCouponId)
      {
         // Passes false as the first argument of _mdb.dsCouponTypes, with the item id widened to
         // int.
         return _mdb.dsCouponTypes(false, (int)iCouponItemId, iCouponId);
      }

      public override DataSet dsCouponTypes(short iItemId)
      {
         return _mdb.dsCouponTypes(false, (int)iItemId);
      }

      /// <summary>
      /// Builds the query here instead of calling _mdb. A coupon id of zero or below returns every
      /// coupon type of the item.
      /// </summary>
      public override DataSet dsCouponTypes_2(short iCouponItemId, short iCouponId)
      {
         string sQuery = string.Format("select * from CouponTypes where iItemId = {0}", iCouponItemId);
         if (iCouponId > 0)
         {
            sQuery += " AND iCouponId = " + iCouponId.ToString();
         }
         return _mdb.ds(sQuery);
      }
      #endregion

      #region PriceLevels
      public override DataSet dsPriceLevels(short iParentItemId)
      {
         return _mdb.dsPriceLevels(iParentItemId);
      }

      public override DataSet dsPriceLevels(short iParentItemId, short iPriceLevel)
      {
         return _mdb.dsPriceLevels(iParentItemId, iPriceLevel);
      }

      #endregion

      #region TaxSettings
      public override DataSet dsTaxSettings(short iItemId, int iLineId)
      {
         string sQuery = string.Format("select sDesc from TaxSettings where iItemId={0} and iLineId = {1}", iItemId, iLineId);
         return _mdb.ds(sQuery);
      }

      #endregion

      #region Package
      public override DataSet dsPackageHeader(short iItemId, short iPackageId)
      {
         return _mdb.dsPackageHeader(iItemId, iPackageId);
      }

      public override DataSet dsPackageLines(short iItemId, short iPackageId)
      {
         return _mdb.dsPackageLines(iItemId, iPackageId);
      }

      #endregion

      public override DataSet dsReceptionStatus(short iItemId, short iRoomId)
      {
         // Room id 0 returns every room's reception info for the item.
         string sQuery = string.Format("select * from RoomReceptionInfo where iItemId = {0} and ({1} = 0 or ({1} > 0 and iRoomId = {1}))", iItemId, iRoomId);
         return _mdb.ds(sQuery);
      }

      #region Meals
      /// <summary>
      /// Saves one date's meal counts for an adds line. Offline it upserts by item, adds line and
      /// date. Online it passes the list index to the service and counts a result above 0 as
      /// success.
      /// </summary>
      public override bool InsUpdAddsMealsTiming(BCMealTimingLine MealTimingLine, int iIndexOnList)
      {
         bool bOK = false;
         if (_Service == null)
         {
            string sqlCheckExists = "SELECT count(iAddsLineId) from AddsMealsTiming WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId and dtDate = '@dtDate'";
            string sqlInsert = "INSERT INTO AddsMealsTiming (iItemId, iAddsLineId, dtDate, iAdults, iChilds, iSeat) VALUES(@iItemId, @iAddsLineId, '@dtDate', @iAdults, @iChilds, @iSeat)";
            string sqlUpdate = "UPDATE AddsMealsTiming SET dtDate = '@dtDate', iAdults = @iAdults, iChilds = @iChilds, iSeat = @iSeat WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId and dtDate = '@dtDate'";
            string sqlZero = "UPDATE AddsMealsTiming SET iAdults = 0, iChilds = 0 WHERE iItemId = @iItemId and iAddsLineId = @iAddsLineId";
            string sSQL;
            // When iIndexOnList is 0, every date of this adds line is first set to zero adults and
            // children. Dates not sent again in later calls therefore keep their rows, but with
            // zero counts. The result of this step is overwritten by the upsert below.
            if (iIndexOnList == 0)
            {
               sSQL = sqlZero;
               sSQL = sSQL.Replace("@iItemId", MealTimingLine.iItemId.ToString());
               sSQL = sSQL.Replace("@iAddsLineId", MealTimingLine.iAddsLineId.ToString());
               bOK = _mdb.ExecuteSQL(sSQL);
            }

            sSQL = sqlCheckExists;
            sSQL = sSQL.Replace("@iItemId", MealTimingLine.iItemId.ToString());
            sSQL = sSQL.Replace("@iAddsLineId", MealTimingLine.iAddsLineId.ToString());
            sSQL = sSQL.Replace("@dtDate", MealTimingLine.dtDate.ToString("yyyy-MM-dd"));

            // ExecuteScaler's result is converted to int; more than zero rows for the date means
            // update, otherwise insert.
            if (Convert.ToInt32(_mdb.ExecuteScaler(sSQL)) > 0)
            {
               sSQL = sqlUpdate;
               sSQL = sSQL.Replace("@iItemId", MealTimingLine.iItemId.ToString());
               sSQL = sSQL.Replace("@iAddsLineId", MealTimingLine.iAddsLineId.ToString());
               sSQL = sSQL.Replace("@dtDate", MealTimingLine.dtDate.ToString("yyyy-MM-dd"));
               // The update also rewrites dtDate with the same date it matches on, so the key does
               // not change.
               sSQL = sSQL.Replace("@iAdults", MealTimingLine.iAdults.ToString());
               sSQL = sSQL.Replace("@iChilds", MealTimingLine.iChilds.ToString());
               sSQL = sSQL.Replace("@iSeat", MealTimingLine.iSeat.ToString());
            }
            else
            {
               sSQL = sqlInsert;
               sSQL = sSQL.Replace("@iItemId", MealTimingLine.iItemId.ToString());
               sSQL = sSQL.Replace("@iAddsLineId", MealTimingLine.iAddsLineId.ToString());
               sSQL = sSQL.Replace("@dtDate", MealTimingLine.dtDate.ToString("yyyy-MM-dd"));
               sSQL = sSQL.Replace("@iAdults", MealTimingLine.iAdults.ToString());
               sSQL = sSQL.Replace("@iChilds", MealTimingLine.iChilds.ToString());
               sSQL = sSQL.Replace("@iSeat", MealTimingLine.iSeat.ToString());
            }

            bOK = _mdb.ExecuteSQL(sSQL);
         }
         else
         {
            bOK = _Service.InsUpdAddsMealsTiming(MealTimingLine.iItemId, MealTimingLine.iAddsLineId, MealTimingLine.dtDate, MealTimingLine.iAdults, MealTimingLine.iChilds, Convert.ToInt16(iIndexOnList), MealTimingLine.iSeat) > 0;
         }
         return bOK;
      }

      #endregion

      #region ActivitiesType
      public override DataSet dsActivitiesTypes(short iItemId, short iActivityId)
      {
         return _mdb.dsActivitiesTypes(iItemId, iActivityId);
      }

      #endregion

      #region ActvTreatType
      public override DataSet dsActvTreatTypes(short iItemId, long iTreatId)
      {
         return _mdb.dsActvTreatTypes(iItemId, iTreatId);
      }

      #endregion

      #region CleanTypes
      public override DataSet dsCleanTypes(short iItemId)
      {
         return _mdb.dsCleanTypes(iItemId);
      }

      public override DataSet dsCleanTypes(short iItemId, short iCleanId)
      {
         return _mdb.dsCleanTypes(iItemId, iCleanId);
      }

      #endregion

      #region RoomsCleanTime
      public override DataSet dsRoomsCleanTime(short iItemId)
      {
         return _mdb.dsRoomsCleanTime(iItemId);
      }

      public override DataSet dsRoomsCleanTime(short iItemId, int iLineId)
      {
         return _mdb.dsRoomsCleanTime(iItemId, iLineId);
      }

      public override DataSet dsRoomReceptionInfo(short iItemId)
      {
         string sQuery;

         // Same columns for every room of the item; the overload below narrows to one room.
         sQuery = string.Format("SELECT iItemId, iRoomId, iReservationsLineId, dtCheckIn, dtCheckOut, dtMarkClean, iLastAction, dtMarkReception from RoomReceptionInfo where iItemId = {0}", iItemId);

         return _mdb.ds(sQuery);

      }
      public override DataSet dsRoomReceptionInfo(short iItemId, short iRoomId)
      {
         string sQuery;
         sQuery = string.Format("SELECT iItemId, iRoomId, iReservationsLineId, dtCheckIn, dtCheckOut, dtMarkClean, iLastAction, dtMarkReception from RoomReceptionInfo where iItemId = {0} and iRoomId = {1}", iItemId, iRoomId);
         return _mdb.ds(sQuery);
      }

      #endregion

      #region CleaningsLines
      public override DataSet dsCleaningsLines(short iItemId)
      {
         bool bHeadOffice = false;

         string sQuery = _mdb.SQLQuery("CheckIn_SelectRoom");
         sQuery = sQuery.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Split('~')[10];
         sQuery = sQuery.Replace("@dtNow", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

         return _mdb.ds(sQuery);
      }

      public override DataSet dsCleaningsLines(short iItemId, DateTime dtDate)
      {
         // Exact match on the calendar date; the time of day in dtDate is dropped.
         string sQuery = string.Format("SELECT iItemId, iLineId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus FROM CleaningsLines as CL WHERE CL.iItemId = {0} and CL.dtDate = '{1}'", iItemId, dtDate.ToString("yyyy-MM-dd"));
         return _mdb.ds(sQuery);
      }

      #endregion

      #region Reservations

      #region NightPrice
      public override DataSet dsNightPrice(short iItemId, DateTime dtDate)
      {
         return _mdb.dsNightPrice(iItemId, dtDate);
      }

      #endregion

      public override DataSet dsReservations(bool bHeadOffice, short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsReservations(bHeadOffice, iItemId, dtStart, dtEnd);
      }

      public override DataSet dsReservations_2(short iItemId, short iItemBranchId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsReservations_2(iItemId, iItemBranchId, dtStart, dtEnd);
      }

      public override DataSet dsReservations_3(bool bHeadOffice, short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         // Calls the same _mdb.dsReservations as dsReservations, so both give the same result for
         // the same arguments.
         return _mdb.dsReservations(bHeadOffice, iItemId, dtStart, dtEnd);
      }

      #region Auto Cleanings

      public override DataSet dsActvAutoCleanings(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsActvAutoCleanings(iItemId, dtStart, dtEnd);
      }

      public override DataSet dsRoomsAutoCleanings(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsRoomsAutoCleanings(iItemId, dtStart, dtEnd);
      }

      #endregion

      #region Manual Cleanigs

      public override DataSet dsRoomsManualCleanings(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsRoomsManualCleanings(iItemId, dtStart, dtEnd);
      }
      #endregion

      #endregion

      #region Holidays
      public override DataSet dsHolidays(short iParentItemId, DateTime dtStart, DateTime dtEnd)
      {
         // Uses index 5 of the "Misc_2" template, with date-only bounds.
         string sQuery = _mdb.SQLQuery("Misc_2").Split('~')[5];
         sQuery = sQuery.Replace("@iItemId", iParentItemId.ToString());
         sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
         sQuery = sQuery.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

         return _mdb.ds(sQuery);
      }

      public override DataSet dsHolidays(short iParentItemId, DateTime dtDate)
      {
         // Rows with iItemId 0 apply to every item and are returned with the parent's own. A
         // holiday matches when dtDate falls between its start and end, both ends included.
         string sQuery = string.Format("select * from Holidays Where (iItemId = 0 or iItemId = {0}) and dtStart <= '{1}' and '{1}' <= dtEnd", iParentItemId, dtDate.ToString("yyyy-MM-dd"));
         return _mdb.ds(sQuery);
      }

      #endregion

      public override DataSet dsRoomNames(short iItemId, short iItemBranchId)
      {
         // A union of two row kinds. The first is every named room of the item's non-dorm
         // sub-items. The second is one placeholder row per dorm sub-item, with room id 999, an
         // empty name, sort 255 and bClean 0. Sort 255 is the largest tinyint, so dorm rows come
         // after all named rooms. Branch 0 means any branch for the dorm part.
         string sQuery = string.Format("select SI.iSubItemId, iRoomId, sRoomName, CONVERT(tinyint, RN.iSort) as iSort, CONVERT(bit, 1) as bClean from SubItems as SI inner join tblSIRoomsNames as RN on SI.iItemId = RN.iItemId and SI.iSubItemId = RN.iSubItemId where SI.iItemId = {0} and bDorm = 0 UNION select SI.iSubItemId, CONVERT(smallint, 999) as iRoomId, '' as sRoomName, CONVERT(tinyint, 255), CONVERT(bit, 0) as bClean from Items as I inner join SubItems as SI ON I.iItemId = SI.iItemId where (I.iItemId = {0} or I.iParentItemId = {0})  and({1} = 0 or({1} > 0 and SI.iItemBranchId = {1})) and SI.iItemId = {0} and SI.bDorm = 1 order by iSort", iItemId, iItemBranchId);
         return _mdb.ds(sQuery);
      }

      public override DataSet dstblSIRoomsNames(short iItemId, short iRoomId)
      {
         string sQuery = string.Format("select * from tblSIRoomsNames where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iRoomId = {1}))", iItemId, iRoomId);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsCleaningRooms(short iItemId, short iItemBranchId)
      {
         // Uses index 14 of the "Cleanings" template. The item and branch are filled in after the
         // split.
         string sQuery = _mdb.SQLQuery("Cleanings").Split('~')[14];
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Replace("@iItemBranchId", iItemBranchId.ToString());
         return _mdb.ds(sQuery);
      }

      public override DataSet dsReservationsToday(short iItemId, DateTime dtDate)
      {
         // Active room lines of active reservations whose stay includes dtDate. "between" includes
         // both dtStart and dtEnd. iSubItemId is returned as smallint.
         string sQuery = string.Format("select iItemId, iLineStatus, iOrderId, iRoomId, iStatus, CONVERT(smallint, iSubItemId) as iSubItemId from Reservations where iItemId = {0} and '{1}' between dtStart and dtEnd and iLineType = 0 and iStatus = 1 and iLineStatus = 1", iItemId, dtDate.ToString("yyyy-MM-dd"));
         return _mdb.ds(sQuery);
      }

      public override DataSet dsServiceWorkers(short iItemId, int iWorkerType, int iActive)
      {
         return _mdb.dsServiceWorkers(iItemId, iWorkerType, iActive);
      }

      public override DataSet dsServiceWorkers(short iItemId)
      {
         // Uses index 12 of the "Cleanings" template.
         string sQuery = _mdb.SQLQuery("Cleanings").Split('~')[12];
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         return _mdb.ds(sQuery);
      }

      public override DataSet dsServiceWorkers(short iItemId, short iWorkerId)
      {
         string sQuery;
         // Worker id 0 returns all of the item's service workers.
         if (iWorkerId == 0)
         {
            sQuery = string.Format("select * from ServiceWorkers where iItemId = {0}", iItemId);
         }
         else
         {
            sQuery = string.Format("select * from ServiceWorkers where iItemId = {0} and iWorkerId = {1}", iItemId, iWorkerId);
         }
         return _mdb.ds(sQuery);
      }

      public override DataSet dsActivities(short iItemId)
      {
         // Uses index 5 of the "Cleanings" template with only the item filled in.
         string sQuery = _mdb.SQLQuery("Cleanings").Split('~')[5];
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         return _mdb.ds(sQuery);
      }

      public override DataSet dsCleaningsReservations(short iItemId, DateTime Start)
      {
         // Index 1 of the "Cleanings" template, with date-only @dtDate. dsCheckouts below uses
         // index 2 with the same placeholders.
         string sQuery = _mdb.SQLQuery("Cleanings").Split('~')[1];
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Replace("@dtDate", Start.ToString("yyyy-MM-dd"));
         return _mdb.ds(sQuery);
      }

      public override DataSet dsCheckouts(short iItemId, DateTime Date)
      {
         string sQuery = _mdb.SQLQuery("Cleanings").Split('~')[2];
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Replace("@dtDate", Date.ToString("yyyy-MM-dd"));

         return _mdb.ds(sQuery);
      }

      public override DataSet dsMeals_InPrice(short iItemId)
      {
         // Counts the price levels of the item that include each meal. Only levels including at
         // least one meal are read, so an item with none gives a single row of null sums.
         string sQuery = "select " +
                            "   sum(case when bBreakFastInclude = 1 then 1 else 0 end) as iBreakFastInclude, " +
                            "   sum(case when bLunchInclude = 1 then 1 else 0 end) as iLunchInclude, " +
                            "   sum(case when bDinnerInclude = 1 then 1 else 0 end) as iDinnerInclude " +
                            "from " +
                            "   PriceLevels " +
                            "where" +
                            "   (bBreakFastInclude = 1 " +
                            "   or bLunchInclude = 1 " +
                            "   or bDinnerInclude = 1) " +
                            "   and iItemId = @iItemId";
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());

         return _mdb.ds(sQuery);
      }

      public override DataSet dsMeals_NotInPrice(short iItemId)
      {
         // Extras with an iExtraType from 1 to 4, ordered by iSort and then by id.
         string sQuery = "SELECT iExtraType, iExtraId, sDesc from ItemExtrasPriceList where iItemId = @iItemId and iExtraType > 0 and iExtraType < 5 Order By iSort, iExtraId";
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         return _mdb.ds(sQuery);
      }

      public override DataSet dsMealsCode(short iItemId)
      {
         return _mdb.dsMealsCode(iItemId);
      }

      #region tblJoin
      /// <summary>
      /// Deactivates one link between a left and a right id. Offline, it sets bActive = 0 and
      /// stamps dtRepl instead of deleting the row. Online, it sends the link to the service with
      /// bActive false and counts a result above 0 as success. An exception in the offline path
      /// returns false.
      /// </summary>
      public override bool tblJoinLine_Del(short iItemId, eJoinType_t eJoinType, int iLeftId, int iRightId, string sText)
      {
         string sSQL;
         bool bOK;

         if (_Service == null)
         {
            try
            {
               sSQL = "update tblJoins set bActive = 0, dtRepl = '@dtRepl' where iItemId = @iItemId and iJoinType = @iJoinType and iLeftId = @iLeftId and iRightId = @iRightId";
               sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
               sSQL = sSQL.Replace("@iJoinType", ((int)eJoinType).ToString());
               sSQL = sSQL.Replace("@iLeftId", iLeftId.ToString());
               sSQL = sSQL.Replace("@iRightId", iRightId.ToString());
               sSQL = sSQL.Replace("@sText", sText);
               sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
               bOK = _mdb.ExecuteSQL(sSQL);
            }
            catch
            {
               bOK = false;
            }

         }
         else
         {
            return _Service.InsUpdtblJoins(iItemId, (short)eJoinType, iLeftId, iRightId, false, sText) > 0;
         }

         return bOK;
      }

      /// <summary>
      /// Creates or updates one link. Offline, it counts existing rows with the same item, join
      /// type and both ids, updates when one exists, and inserts otherwise. Online, only the
      /// service is called, and a result above 0 counts as success.
      /// </summary>
      public override bool tblJoinLine_InsUpd(short iItemId, eJoinType_t eJoinType, int iLeftId, int iRightId, string sText, bool bActive)
      {
         bool bOK = false;
         bool bInsert = false;

         if (_Service == null)
         {
            string sQuery = "select count(iItemId) from tblJoins where iItemId = @iItemId and iJoinType = @iJoinType and iLeftId = @iLeftId and iRightId = @iRightId";
            sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
            sQuery = sQuery.Replace("@iJoinType", ((int)eJoinType).ToString());
            sQuery = sQuery.Replace("@iLeftId", iLeftId.ToString());
            sQuery = sQuery.Replace("@iRightId", iRightId.ToString());

            if (_mdb.ExecuteIntScalar(sQuery) > 0)
            {
               sQuery = "update tblJoins set bActive = @bActive, dtRepl = '@dtRepl', sText = '@sText'  where iItemId = @iItemId and iJoinType = @iJoinType and iLeftId = @iLeftId and iRightId = @iRightId";
            }
            else
            {
               sQuery = "insert into tblJoins (iItemId, iJoinType, iLeftId, iRightId, bActive, dtRepl, sText)";
               sQuery += " Values (@iItemId, @iJoinType, @iLeftId, @iRightId, @bActive, '@dtRepl','@sText')";
               bInsert = true;
            }

            // An inactive link that does not exist yet is not inserted, and true is returned,
            // since there is nothing to deactivate.
            if ((!bInsert) || bActive)
            {
               // Links where either id is zero or negative are never written, yet still report
               // success.
               if (iLeftId > 0 && iRightId > 0)
               {
                  sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
                  sQuery = sQuery.Replace("@iJoinType", ((int)eJoinType).ToString());
                  sQuery = sQuery.Replace("@iLeftId", iLeftId.ToString());
                  sQuery = sQuery.Replace("@iRightId", iRightId.ToString());
                  sQuery = sQuery.Replace("@bActive", bActive ? "1" : "0");
                  sQuery = sQuery.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                  // sText is quote-escaped here because it sits inside quotes in both templates.
                  sQuery = sQuery.Replace("@sText", SqlText(sText));
                  bOK = _mdb.ExecuteSQL(sQuery);
               }
               else
               {
                  bOK = true;
               }
            }
            else
            {
               bOK = true;
            }
         }
         else
         {
            bOK = _Service.InsUpdtblJoins(iItemId, (short)eJoinType, iLeftId, iRightId, bActive, sText) > 0;
         }

         return bOK;
      }

      #endregion

      #region Kitchen
      public override DataSet dsMealsRpt_Step(short iItemId, eMealsRpt_Fill_t eMealsRpt_Fill, DateTime dtDate, int iOrderId, int iReservationsLineId)
      {
         return _mdb.dsMealsRpt_Step(iItemId, eMealsRpt_Fill, dtDate, iOrderId, iReservationsLineId);
      }

      public override DataSet dsKitchenRpt_Step(short iItemId, eMealsRpt_Fill_t eMealsRpt_Fill, DateTime dtDate, bool bBreakFastOfTommorow, int iOrderId, int iReservationsLineId, string sCaller)
      {
         return _mdb.dsKitchenRpt_Step(iItemId, eMealsRpt_Fill, dtDate, bBreakFastOfTommorow, iOrderId, iReservationsLineId, sCaller);
      }

      public override DataSet dsKitchenRemarks(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsKitchenRemarks(iItemId, dtStart, dtEnd);
      }

      #endregion

      #region Orders
      public override DataSet dsRptIncome_Lina(short iItemId, bool bHeadOffice, cStat2_ReportType_e eReportType, DateTime dtStart, DateTime dtEnd, DateTime dtTimePoint, bool bByPackages, bool bIncludeCancelaed, bool bIgnoreProfitCenters, short iExtraId, int iOrderId)
      {
         // Passes 0 as the first _mdb.dsRptIncome_Lina argument. The room-extras and res-extras
         // variants below pass 1 and 2. dtTimePoint moves to the last position.
         return _mdb.dsRptIncome_Lina(0, iItemId, bHeadOffice, eReportType, dtStart, dtEnd, bByPackages, bIncludeCancelaed, bIgnoreProfitCenters, iExtraId, iOrderId, dtTimePoint);
      }

      public override DataSet dsRptIncome_RoomExtras(short iItemId, bool bHeadOffice, cStat2_ReportType_e eReportType, DateTime dtStart, DateTime dtEnd, DateTime dtTimePoint, bool bByPackages, bool bIncludeCancelaed, bool bIgnoreProfitCenters, short iExtraId, int iOrderId)
      {
         return _mdb.dsRptIncome_Lina(1, iItemId, bHeadOffice, eReportType, dtStart, dtEnd, bByPackages, bIncludeCancelaed, bIgnoreProfitCenters, iExtraId, iOrderId, dtTimePoint);
      }

      public override DataSet dsRptIncome_ResExtras(short iItemId, bool bHeadOffice, cStat2_ReportType_e eReportType, DateTime dtStart, DateTime dtEnd, DateTime dtTimePoint, bool bByPackages, bool bIncludeCancelaed, bool bIgnoreProfitCenters, short iExtraId, int iOrderId)
      {
         return _mdb.dsRptIncome_Lina(2, iItemId, bHeadOffice, eReportType, dtStart, dtEnd, bByPackages, bIncludeCancelaed, bIgnoreProfitCenters, iExtraId, iOrderId, dtTimePoint);
      }



      #endregion

      #region Invoices

      public override DataSet dsInvoiceHeaderLines(short iItemId, DateTime dtStart, DateTime dtEnd, short iResItemId, short iExtraId)
      {
         // Selects the dtValue-based date filter in _mdb when true. This overload and its
         // _BydtValue twin differ only in this flag.
         bool bByDtValue = false;
         return _mdb.dsInvoiceHeaderLines((int)iItemId, dtStart, dtEnd, bByDtValue, iResItemId, iExtraId);
      }

      public override DataSet dsInvoiceHeaderLines_BydtValue(short iItemId, DateTime dtStart, DateTime dtEnd, short iResItemId, short iExtraId)
      {
         bool bByDtValue = true;
         return _mdb.dsInvoiceHeaderLines((int)iItemId, dtStart, dtEnd, bByDtValue, iResItemId, iExtraId);
      }

      public override DataSet dsInvoiceHeaderLines(short iItemId, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey, short iResItemId, short iExtraId)
      {
         return _mdb.dsInvoiceHeaderLines(iItemId, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iResItemId, iExtraId);
      }

      public override DataSet dsInvoiceHeaderLines(short iItemId, short iResItemId, int iOrderId)
      {
         return _mdb.dsInvoiceHeaderLines((int)iItemId, iResItemId, iOrderId);
      }

      public override DataSet dsInvoiceHeaderLines_ByRefTypeId(short iItemId, short iResItemId, short iRefType, int iRefId)
      {
         return _mdb.dsInvoiceHeaderLines_ByRefTypeId(iItemId, iResItemId, iRefType, iRefId);
      }

      public override DataSet dsInvoiceHeaderTender(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         bool bByDtValue = false;
         return _mdb.dsInvoiceHeaderTender((int)iItemId, dtStart, dtEnd, bByDtValue);
      }

      public override DataSet dsInvoiceHeaderTender_BydtValue(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         bool bByDtValue = true;
         return _mdb.dsInvoiceHeaderTender((int)iItemId, dtStart, dtEnd, bByDtValue);
      }

      public override DataSet dsInvoiceHeaderTender(short iItemId, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey)
      {
         return _mdb.dsInvoiceHeaderTender(iItemId, iMinInvoiceInternalKey, iMaxInvoiceInternalKey);
      }

      public override DataSet dsInvoiceHeaderTender(short iItemId, int iTenderLineId)
      {
         return _mdb.dsInvoiceHeaderTender((int)iItemId, iTenderLineId);
      }

      public override DataSet dsInvoiceHeaderTender(short iItemId, short iResItemId, int iOrderId)
      {
         return _mdb.dsInvoiceHeaderTender(iItemId, iResItemId, iOrderId);
      }

      public override DataSet dsInvoiceHeader(short iItemId, DateTime dtStart, DateTime dtEnd, short iResItemId)
      {
         bool bByDtValue = false;
         return _mdb.dsInvoiceHeader((int)iItemId, dtStart, dtEnd, bByDtValue, iResItemId);
      }

      public override DataSet dsInvoiceHeader_BydtValue(short iItemId, DateTime dtStart, DateTime dtEnd, short iResItemId)
      {
         bool bByDtValue = true;
         return _mdb.dsInvoiceHeader((int)iItemId, dtStart, dtEnd, bByDtValue, iResItemId);
      }

      public override DataSet dsInvoiceHeader(short iItemId, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey, short iResItemId)
      {
         return _mdb.dsInvoiceHeader(iItemId, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iResItemId);
      }

      public override DataSet dsInvoiceHeader(short iItemId, int iInvoiceInternalKey)
      {
         // Reads the InvoiceHeader row with a direct query instead of the _mdb overload used with
         // bTempInvoice.
         string sQuery = string.Format("select * from InvoiceHeader where iItemId = {0} and iInvoiceInternalKey = {1}", iItemId, iInvoiceInternalKey);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsInvoiceHeader(short iItemId, int iInvoiceInternalKey, bool bTempInvoice)
      {
         return _mdb.dsInvoiceHeader(iItemId, iInvoiceInternalKey, bTempInvoice);
      }

      public override DataSet dsInvoiceHeaderStatus(short iItemId, short iResItemId, DateTime dtStart, DateTime dtEnd, short iHPIndex, int iClientId, int iOrderId, short iInvoiceType)
      {
         return _mdb.dsInvoiceHeaderStatus(iItemId, iResItemId, dtStart, dtEnd, iHPIndex, iClientId, iOrderId, iInvoiceType);
      }

      public override DataSet dsInvoiceHeaderLinesRpt(short iItemId, short iResItemId, DateTime dtStart, DateTime dtEnd, short iHPIndex, int iClientId, int iOrderId, short iInvoiceType)
      {
         return _mdb.dsInvoiceHeaderLinesRpt(iItemId, iResItemId, dtStart, dtEnd, iHPIndex, iClientId, iOrderId, iInvoiceType);
      }

      public override DataSet dsInvoicesRpt_ExchangeRates(short iItemId, short iResItemId, DateTime dtStart, DateTime dtEnd, short iHPIndex, int iClientId, int iOrderId)
      {
         return _mdb.dsInvoicesRpt_ExchangeRates(iItemId, iResItemId, dtStart, dtEnd, iHPIndex, iClientId, iOrderId);
      }

      /// <summary>
      /// Sets bPrint locally first. The service is notified only after local success, and its
      /// result is ignored, so the return value reflects only the local update.
      /// </summary>
      public override bool Upd_InvoiceHeader_bPrint(short iItemId, int iInvoiceInternalKey)
      {
         string sSQL = "UPDATE InvoiceHeader SET bPrint = 1 WHERE iItemId = " + iItemId.ToString() + " and iInvoiceInternalKey = " + iInvoiceInternalKey.ToString();
         bool bOK = _mdb.ExecuteSQL(sSQL);
         if (bOK && _Service != null)
            _Service.InvoiceSetPrint(iItemId, iInvoiceInternalKey);
         return bOK;
      }

      public override DataSet dsInvoiceLines(short iItemId, int iInvoiceInternalKey)
      {
         string sQuery = string.Format("select * from InvoiceLines where iItemId = {0} and iInvoiceInternalKey = {1}", iItemId, iInvoiceInternalKey);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsInvoiceLines(short iItemId, int iInvoiceInternalKey, bool bTempInvoice)
      {
         return _mdb.dsInvoiceLines(iItemId, iInvoiceInternalKey, bTempInvoice);
      }

      #endregion

      #region InvoiceJoin

      public override DataSet dsInvoiceJoin(short iItemId, int iBaseInvInternalKey, short iLineStatus)
      {
         // iLineStatus -1 returns every status. Zero or above returns only rows with that status;
         // below -1 matches nothing.
         string sQuery = string.Format("select * from InvoiceJoin where iItemId = {0} and iBaseInvInternalKey = {1} and ({2} = -1 or ({3} > -1 and iLineStatus = {4}))", iItemId, iBaseInvInternalKey, iLineStatus, iLineStatus, iLineStatus);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsInvoiceJoin_2(short iItemId, int iInvInternalKey)
      {
         // Only active joins (iLineStatus 1) where the key is the joined invoice rather than the
         // base invoice.
         string sQuery = string.Format("select * from InvoiceJoin where iItemId = {0} and iInvInternalKey = {1} and iLineStatus = 1", iItemId, iInvInternalKey);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsInvoiceJoin(short iItemId)
      {
         string sQuery = "select * from InvoiceJoin where iItemId = @iItemId";
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         return _mdb.ds(sQuery);
      }

      public override DataSet dsInvoiceJoin(short iItemId, int iMinBaseInvInternalKey, int iMaxBaseInvInternalKey)
      {
         // Both key bounds are inclusive.
         string sQuery = string.Format("select * from InvoiceJoin where iItemId = {0} and {1} <= iBaseInvInternalKey and iBaseInvInternalKey <= {2}", iItemId, iMinBaseInvInternalKey, iMaxBaseInvInternalKey);
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Records that one invoice is joined to a base invoice for an amount. Offline inserts a new
      /// active row with the caller's line id. Online passes 0 as the line id, so iLineId is
      /// ignored.
      /// </summary>
      public override bool InvoiceJoin_InsUpdLine(short iItemId, int iLineId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount)
      {
         if (_Service == null)
         {
            string sQuery = "insert into InvoiceJoin (iLineId, iItemId, iLineStatus, iBaseInvInternalKey, iInvInternalKey, cInvAmount, dtRepl) Values (@iLineId, @iItemId, 1, @iBaseInvInternalKey, @iInvInternalKey, @cAmount, '@dtNow')";
            sQuery = sQuery.Replace("@iLineId", iLineId.ToString());
            sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
            sQuery = sQuery.Replace("@iBaseInvInternalKey", iBaseInvInternalKey.ToString());
            sQuery = sQuery.Replace("@iInvInternalKey", iInvInternalKey.ToString());
            sQuery = sQuery.Replace("@cAmount", EZMisc.CMisc.ToString(cAmount));
            sQuery = sQuery.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
            return _mdb.ExecuteSQL(sQuery);
         }
         else
         {
            return _Service.InvoiceJoin_InsUpdLine(iItemId, 0, iBaseInvInternalKey, iInvInternalKey, cAmount);
         }
      }

      /// <summary>
      /// Offline this always returns false; only the service performs the update.
      /// </summary>
      public override bool UpdAfterInvoiceCanceled(short iItemId, int iBaseInvInternalKey)
      {
         return (_Service != null && _Service.InvoiceJoin_UpdAfterInvoiceCanceled(iItemId, iBaseInvInternalKey));
      }

      public override bool UpdAfterRecieptCanceled(short iItemId, int iInvInternalKey)
      {
         return (_Service != null && _Service.InvoiceJoin_UpdAfterRecieptCanceled(iItemId, iInvInternalKey));
      }

      #endregion

      #region Deposits     
      public override DataSet dsDeposits(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsDeposits((int)iItemId, dtStart, dtEnd);
      }

      public override DataSet dsDeposits(short iItemId, int iMinDepositId, int iMaxDepositId)
      {
         return _mdb.dsDeposits(iItemId, iMinDepositId, iMaxDepositId);
      }

      /// <summary>
      /// Takes the highest deposit id of the item through ExecuteIntScalar.
      /// </summary>
      public override int dsDeposits_MaxDepositId(short iItemId)
      {
         string sQuery = string.Format("select max(iDepositId) from Deposits where iItemId = {0}", iItemId);
         return _mdb.ExecuteIntScalar(sQuery);
      }

      public override DataSet dsDepositsLines(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsDepositsLines(iItemId, dtStart, dtEnd);
      }

      public override DataSet dsDepositsLines(short iItemId, int iMinDepositId, int iMaxDepositId)
      {
         return _mdb.dsDepositsLines(iItemId, iMinDepositId, iMaxDepositId);
      }

      #endregion

      #region tblBarcodes
      public override DataSet dstblBarcodes(short iItemId)
      {
         string sQuery = string.Format("select * from tblBarcodes where iItemId = {0}", iItemId);
         return _mdb.ds(sQuery);
      }

      #endregion

      #region IC_Activities : Attractions_Status_Board
      public override DataSet dsAttractionsBoard_ResExtras(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsAttractionsBoard_ResExtras(iItemId, dtStart, dtEnd);
      }

      public override DataSet dsAttractionsBoard_RoomExtras(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsAttractionsBoard_RoomExtras(iItemId, dtStart, dtEnd);
      }
      #endregion

      public override DataSet dsItemBranches(short iItemId, short iItemBranchId)
      {
         return _mdb.dsItemBranches(iItemId, iItemBranchId);
      }

      public override DataSet dsActivitiesJoinExtras(short iItemId, short iExtraId)
      {
         return _mdb.dsActivitiesJoinExtras(iItemId, iExtraId);
      }

      #region ExtrasDepartments

      public override DataSet dsExtrasDepartments(short iItemId, short iDeptId)
      {
         return _mdb.dsExtrasDepartments(iItemId, iDeptId);
      }

      public override DataSet dsExtrasDepartments_2(short iItemId)
      {
         // The columns after sColor are constants ('' and 0), so the rows have the same shape as
         // ExtrasDepartments results that carry those fields, without reading them.
         string sQuery = string.Format("select iItemId, iDeptId, bActive, iBonType, iFireType, iParentDeptId, sDesc, iFlag, sColor, '' as sDesc_1, 0 as iSort, '' as sDeptDesc, '' as sDeptDesc_1, '' as sPic from ExtrasDepartments where iItemId = {0}", iItemId);
         return _mdb.ds(sQuery);
      }

      #endregion

      #region Item Over Booking

      /// <summary>
      /// For a dtDate later than yesterday at midnight, returns only that exact date. For older
      /// dates it returns every row after the day before dtDate. If dtDate is three days ago, for
      /// example, rows from three days ago onward are returned.
      /// </summary>
      public override DataSet dsItemOverBooking(short iItemId, DateTime dtDate)
      {
         string sQuery = string.Format("select * from ItemOverBooking where iItemId = {0}", iItemId);

         if (dtDate > DateTime.Today.AddDays(-1))
         {
            sQuery += string.Format(" AND dtDate = '{0}'", dtDate.Date.ToString("yyyy-MM-dd"));
         }
         else
         {
            sQuery += string.Format(" AND dtDate > '{0}'", dtDate.AddDays(-1).Date.ToString("yyyy-MM-dd"));
         }
         return _mdb.ds(sQuery);
      }

      public override DataSet dsItemOverBooking(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         // The upper bound is exclusive on dtEnd plus one day, so rows on dtEnd's date are
         // included.
         string sQuery = string.Format("select * from ItemOverBooking where iItemId = {0} and '{1}' <= dtDate and dtDate < '{2}' ", iItemId, dtStart.ToString("yyyy-MM-dd"), dtEnd.AddDays(1).ToString("yyyy-MM-dd"));
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Sets the overbooking status of one item date. Offline it inserts when no row exists for
      /// the date and updates otherwise. Online it calls only the service and counts a result above
      /// 0 as success.
      /// </summary>
      public override bool InsUpdItemOverBooking(short iResItemId, DateTime dtDate, short iStatus)
      {
         bool bOK = true;

         if (_Service == null)
         {
            string sInsert = "insert into ItemOverBooking (iItemId, dtDate, iStatus, dtRepl) Values (@iItemId, '@dtDate', @iStatus, '@dtRepl')";
            string sUpdate = "update ItemOverBooking set iStatus = @iStatus, dtRepl = '@dtRepl' where iItemId = @iItemId and dtDate = '@dtDate'";
            string sSQL;
            string sqlCheckExists = "select count(iItemId) from ItemOverBooking where iItemId = @iItemId and dtDate = '@dtDate'";


            if (_mdb.ExecuteIntScalar(sqlCheckExists.Replace("@iItemId", iResItemId.ToString()).Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"))) == 0)
               sSQL = sInsert;
            else
               sSQL = sUpdate;

            sSQL = sSQL.Replace("@iItemId", iResItemId.ToString());
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@iStatus", iStatus.ToString());
            sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm"));

            bOK = _mdb.ExecuteSQL(sSQL);
         }
         else
         {
            bOK = _Service.InsUpdItemOverBooking(iResItemId, dtDate, iStatus) > 0;
         }

         return bOK;
      }

      #endregion

      #region Misc...
      /// <summary>
      /// Returns the symbol for a currency code. Codes 0 to 3 come from the fixed switch. Any other
      /// code is looked up through the one-argument dsCurrency, and the last row whose iCurrencyId
      /// matches wins. No match or any exception returns "".
      /// </summary>
      public override string GetCurrencySymbol(short iCurrency)
      {
         string sSymbol = "";

         try
         {
            switch (iCurrency)
            {
               case 0: sSymbol = "₪"; break;
               case 1: sSymbol = "$"; break;
               case 2: sSymbol = "€"; break;
               case 3: sSymbol = "£"; break;
               default:
                  DataSet ds = dsCurrency(iCurrency);
                  for (int i = 0; ds != null && ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
                  {
                     if (iCurrency == Convert.ToInt16(ds.Tables[0].Rows[i]["iCurrencyId"]))
                        sSymbol = ds.Tables[0].Rows[i]["sCurrencySymbol"].ToString();
                  }
                  break;

            }

         }
         catch { }

         return sSymbol;
      }

      public override DataSet dsSurveyHeader(short iItemId, short iSurveyId)
      {
         // Survey id 0 returns all survey headers of the item; a positive id returns that one.
         return _mdb.ds(string.Format("select iItemId, iSurveyId, sDesc from SurveyHeader where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iSurveyId = {1}))", iItemId, iSurveyId));
      }

      public override DataSet dsAddsMealsTiming_PlusExtraType(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsAddsMealsTiming_PlusExtraType(iItemId, dtStart, dtEnd);
      }

      public override DataSet dsAddsMealsTiming(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsAddsMealsTiming(iItemId, dtStart, dtEnd);
      }

      public override DataSet dsAddsMealsTiming(short iItemId, int iAddsLineId)
      {
         return _mdb.dsAddsMealsTiming(iItemId, iAddsLineId);
      }

      /// <summary>
      /// Calls the service first, when present, and ignores its result. The local write then always
      /// runs, so the local copy is updated even if the service failed.
      /// </summary>
      public override void SetParam(short iItemId, string sParamName, string sValue)
      {
         if (_Service != null)
            _Service.InsUpdItemParam(iItemId, sParamName, sValue);

         _mdb.SetParam(iItemId, sParamName, sValue);
      }

      /// <summary>
      /// Same order as SetParam. The language moves to the end of the _mdb.SetParamLong arguments.
      /// </summary>
      public override void SetParamLong(short iItemId, short iLang, string sParamName, string sValue)
      {
         if (_Service != null)
            _Service.InsUpdItemParamLong(iItemId, iLang, sParamName, sValue);

         _mdb.SetParamLong(iItemId, sParamName, sValue, iLang);
      }

      #endregion

      #region Move Room

      /// <summary>
      /// Offline room move handled entirely by _mdb.MoveRoom; the returned int is passed through
      /// unchanged.
      /// </summary>
      public override int MoveRoom_OffLine(short iItemId, int iReservationsLineId, int iOrderId, int iSubItemId_Source, int iResLineId_Source, DateTime dtStart_Source, int iSubItemId_New, short iRoomId_New, DateTime dtStart_New, short iNights, bool bSaveHistory)
      {
         return _mdb.MoveRoom(iItemId, iReservationsLineId, iOrderId, iSubItemId_Source, iResLineId_Source, dtStart_Source, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory);
      }

      public override int MoveRoom_OnLine(short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, DateTime dtStart_New, short iNights, bool bSaveHistory)
      {
         // Uses _Service with no null check. On an instance built without a service this throws
         // NullReferenceException. The same holds for the other _OnLine methods.
         return _Service.MoveRoom_ByLineId(iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory);
      }


      #endregion

      public override DataSet dsSales(short iItemId)
      {
         return _mdb.dsSales(iItemId);
      }

      public override DataSet dsOpeningCredits(short iItemId, int iClientId, int iOrderId)
      {
         return _mdb.dsOpeningCredits(iItemId, iClientId, iOrderId);
      }

      #region Meals Plan
      public override DataSet dsMealsPlan(short iItemId, int iReservationsLineId)
      {
         return _mdb.dsMealsPlan(iItemId, iReservationsLineId);
      }

      #endregion

      public override DataSet dsItemPrice(short iItemId, int iLineId)
      {
         return _mdb.dsItemPrice(iItemId, iLineId);
      }


      /// <summary>
      /// Offline it returns (0, ""). Online it fills a zeroed array of iNights day prices for the
      /// ref argument, but only the total and the error text are returned. A zero or negative
      /// iNights gives an empty array.
      /// </summary>
      public override Tuple<decimal, string> GetSIInternetPrice(int iItemId, int iSubItemId, short iAdults, short iChilds,
                                                             short iInfants, short iBoardBase, DateTime dtStart, int iNights,
                                                             short iCurrency)
      {
         decimal price;
         price = 0;

         string errorDesc = "";

         if (_Service != null)
         {
            List<decimal> lstDayPrices = new List<decimal>();
            for (int i = 0; i < iNights; i++)
               lstDayPrices.Add(0);
            decimal[] dayPrices = lstDayPrices.ToArray();
            // iItemId is narrowed to short for the service call.
            _Service.GetSIInternetPrice((short)iItemId, iSubItemId, iAdults, iChilds, iInfants, iBoardBase, dtStart, 
                  iNights, iCurrency, ref price, ref errorDesc, ref dayPrices);
         }

         return new Tuple<decimal, string>(price, errorDesc);
      }

      /// <summary>
      /// Like GetSIInternetPrice, but also returns the per-day prices. Offline, the response is
      /// returned with only its constructor's defaults.
      /// </summary>
      public override wsSIPrice_Response GetSIInternetPrice_2(int iItemId, int iSubItemId, short iAdults, short iChilds,
                                                             short iInfants, short iBoardBase, DateTime dtStart, int iNights,
                                                             short iCurrency)
      {
         decimal cPrice;
         cPrice = 0;

         string sErrDesc = "";

         wsSIPrice_Response Response = new wsSIPrice_Response();

         if (_Service != null)
         {
            List<decimal> lstDayPrices = new List<decimal>();
            for (int i = 0; i < iNights; i++)
               lstDayPrices.Add(0);
            decimal[] dayPrices = lstDayPrices.ToArray();
            _Service.GetSIInternetPrice((short)iItemId, iSubItemId, iAdults, iChilds, iInfants, iBoardBase, dtStart,
                  iNights, iCurrency, ref cPrice, ref sErrDesc, ref dayPrices);

            Response.cPrice = cPrice;
            Response.sErrDesc = sErrDesc;
            Response.acDayPrice = dayPrices;
         }
         return Response;
      }

      public override DataSet dsRoomMaintenance(short iItemId, DateTime dtDate)
      {
         return _mdb.dsRoomMaintenance(iItemId, dtDate);
      }

      #region "Orders-Debits"
      public override DataSet dsRptOrdersDebits_Res(bool bMonthly, short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
      {
         return _mdb.dsRptOrdersDebits_Res(bMonthly, iItemId, dtStart, dtEnd, bPayOnCheckIn, iOrderId);
      }

      public override DataSet dsRptOrdersDebits_Adds(bool bMonthly, short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
      {
         return _mdb.dsRptOrdersDebits_Adds(bMonthly, iItemId, dtStart, dtEnd, bPayOnCheckIn, iOrderId);
      }

      public override DataSet dsRptOrdersDebits_Inv(bool bMonthly, bool bRecieptsOnly, short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
      {
         return _mdb.dsRptOrdersDebits_Inv(bMonthly, bRecieptsOnly, iItemId, dtStart, dtEnd, bPayOnCheckIn, iOrderId);
      }

      public override DataSet dsRptOrdersDebits_InvMerakez(short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
      {
         return _mdb.dsRptOrdersDebits_InvMerakez(iItemId, dtStart, dtEnd, bPayOnCheckIn, iOrderId);
      }

      public override DataSet dsRptOrdersDebits_OneInvMerakez(short iItemId, short iResItemId, int iInvoiceInternalKey, int iOrderId)
      {
         return _mdb.dsRptOrdersDebits_OneInvMerakez(iItemId, iResItemId, iInvoiceInternalKey, iOrderId);
      }

      public override DataSet dsRptOrdersDebits_Coupons(short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
      {
         return _mdb.dsRptOrdersDebits_Coupons(iItemId, dtStart, dtEnd, bPayOnCheckIn, iOrderId);
      }

      public override Tuple<DataSet, DataSet> dsRptOrdersDebits_Coupons_2(short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
      {
         return _mdb.dsRptOrdersDebits_Coupons_2(iItemId, dtStart, dtEnd, bPayOnCheckIn, iOrderId);
      }

      public override DataSet dsRptOrdersDebits_OpeningCredits(bool bRecieptsOnly, short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
      {
         return _mdb.dsRptOrdersDebits_OpeningCredits(bRecieptsOnly, iItemId, dtStart, dtEnd, bPayOnCheckIn, iOrderId);
      }

      public override DataSet dsRptOrdersDebits_CouponCompany(short iItemId, DateTime dtStart, DateTime dtEnd)
      {
         return _mdb.dsRptOrdersDebits_CouponCompany(iItemId, dtStart, dtEnd);
      }

      public override string ItemName(short iItemId, eLang_t eLang)
      {
         return _mdb.ItemName(iItemId, eLang);
      }

      /// <summary>
      /// Returns a branch's name in a language. A branch id of zero or below falls back to the
      /// item's name. Hebrew reads sName from the branch row. Other languages first try a parameter
      /// named like "ItemBranchName_BR.3_LG.1" for branch 3 and language 1, and fall back to the
      /// branch row's sName when that is empty. A missing branch row throws.
      /// </summary>
      public override string ItemBranchName(short iItemId, short iItemBranchId, eLang_t eLang)
      {
         string sRes = "";

         if (iItemBranchId > 0)
         {
            if (eLang == eLang_t.Hebrew)
            {
               return (dsItemBranches(iItemId, iItemBranchId).Tables[0].Rows[0]["sName"]).ToString();
            }
            else
            {
               sRes = GetParam(iItemId, string.Format("ItemBranchName_BR.{0}_LG.{1}", iItemBranchId, (short)eLang));
               if (string.IsNullOrEmpty(sRes))
               {
                  return (dsItemBranches(iItemId, iItemBranchId).Tables[0].Rows[0]["sName"]).ToString();
               }
               return sRes;
            }

         }
         return ItemName(iItemId, eLang);
      }

      /// <summary>
      /// Same lookup as ItemBranchName for the sCityName column. A branch id of zero or below
      /// returns "" rather than an item-level value.
      /// </summary>
      public override string ItemBranchCityName(short iItemId, short iItemBranchId, eLang_t eLang)
      {
         string sRes = "";

         if (iItemBranchId > 0)
         {
            if (eLang == eLang_t.Hebrew)
            {
               return (dsItemBranches(iItemId, iItemBranchId).Tables[0].Rows[0]["sCityName"]).ToString();
            }
            else
            {
               sRes = GetParam(iItemId, string.Format("ItemBranchCityName_BR.{0}_LG.{1}", iItemBranchId, (short)eLang));
               if (string.IsNullOrEmpty(sRes))
               {
                  return (dsItemBranches(iItemId, iItemBranchId).Tables[0].Rows[0]["sCityName"]).ToString();
               }
               return sRes;
            }
         }
         return sRes;
      }

      public override DataSet dsUnPaidOrders(short iItemId, int iClientId, DateTime dtMinInvoiceCreated)
      {
         return _mdb.dsUnPaidOrders(iItemId, iClientId, dtMinInvoiceCreated);
      }

      #endregion

      #region Cash Register

      /// <summary>
      /// Records one cash-register event. Offline it only inserts, and only when iLineId is 0. The
      /// new id is the item's highest line id plus one, so a highest id of 41 gives 42. A nonzero
      /// iLineId offline writes nothing and returns false. Online the service handles both cases.
      /// </summary>
      public override bool InsUpd_CashRegisterHistory(short iResItemId, int iLineId, short iCashRegisterNo, short iActionType, int iUpdateBy, DateTime dtCreated, string sValue)
      {
         bool bOK = false;
         if (_Service == null)
         {
            string sSQL;
            sSQL = string.Format("select max(iLineId) from CashRegisterHistory where iItemId = {0}", iResItemId);
            if (iLineId == 0)
            {
               iLineId = _mdb.ExecuteIntScalar(sSQL);
               iLineId++;

               sSQL = "INSERT INTO CashRegisterHistory (iItemId, iLineId, iCashRegisterNo, iActionType, iUpdateBy, dtCreated, sValue)";
               sSQL += " Values(@iItemId, @iLineId, @iCashRegisterNo, @iActionType, @iUpdateBy, '@dtCreated', '@sValue')";
               sSQL = sSQL.Replace("@iItemId", iResItemId.ToString());
               sSQL = sSQL.Replace("@iLineId", iLineId.ToString());
               sSQL = sSQL.Replace("@iCashRegisterNo", iCashRegisterNo.ToString());
               sSQL = sSQL.Replace("@iActionType", iActionType.ToString());
               sSQL = sSQL.Replace("@iUpdateBy", iUpdateBy.ToString());
               sSQL = sSQL.Replace("@dtCreated", dtCreated.ToString("yyyy-MM-dd HH:mm:ss"));
               // sValue is quote-escaped because it sits inside quotes in the template; dtCreated
               // keeps seconds.
               sSQL = sSQL.Replace("@sValue", SqlText(sValue));

               bOK = _mdb.ExecuteSQL(sSQL);
            }
         }
         else
         {
            bOK = _Service.InsUpd_CashRegisterHistory(iResItemId, iLineId, iCashRegisterNo, iActionType, iUpdateBy, dtCreated, sValue) > 0;
         }

         return bOK;
      }

      public override DataSet dsRegActions(short iItemId, short iCashRegNo, int iActionType) // HistoryByType
      {
         // Every history row for one register and action type.
         string sQuery = string.Format("select * from CashRegisterHistory where iItemId = {0} and iCashRegisterNo = {1} and iActionType = {2}", iItemId, iCashRegNo, iActionType);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsRegAction(short iItemId, int iLineId) // HistoryRecord
      {
         string sQuery = string.Format("select * from CashRegisterHistory where iItemId = {0} and iLineId = {1}", iItemId, iLineId);
         return _mdb.ds(sQuery);
      }

      public override DataSet dsRegActions(short iItemId, short iCashRegNo) // History
      {
         string sQuery = string.Format("select * from CashRegisterHistory where iItemId = {0} and iCashRegisterNo = {1}", iItemId, iCashRegNo);
         return _mdb.ds(sQuery);
      }

      #endregion

      public override wsSearchHorels_Response AgencyChannels_SearchHotels(wsSearchHorels_Request Request)
      {
         return null;
      }

      public override DataSet ResEngine(short iItemId, short iItemBranchId, string sAction, DateTime dtStart, short iNights, short iCurrency)
      {
         return null;
      }

      public override DataSet dsIIExt(short iItemId, short iItemBranchId)
      {
         return null;
      }

      /// <summary>
      /// Online this does nothing and returns false. Offline it sets iLineStatus to 0 on one join
      /// line instead of deleting it.
      /// </summary>
      public override bool InvoiceJoin_UpdLine(short iItemId, int iLineId)
      {
         if (_Service != null)
            return false;

         string sSQL = "update InvoiceJoin set iLineStatus = 0 where iItemId = @iItemId and iLineId = @iLineId";
         sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
         sSQL = sSQL.Replace("@iLineId", iLineId.ToString());
         return _mdb.ExecuteSQL(sSQL);
      }

      /// <summary>
      /// Same as InvoiceJoin_UpdLine, but deactivates every join line that points to one invoice
      /// key.
      /// </summary>
      public override bool InvoiceJoin_UpdKey(short iItemId, int iInvInternalKey)
      {
         if (_Service != null)
            return false;

         string sSQL = "update InvoiceJoin set iLineStatus = 0 where iItemId = @iItemId and iInvInternalKey = @iInvInternalKey";
         sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
         sSQL = sSQL.Replace("@iInvInternalKey", iInvInternalKey.ToString());
         return _mdb.ExecuteSQL(sSQL);
      }

      public override DataSet dsInvoiceTender(short iItemId, int iInvoiceInternalKey)
      {
         // Returns all columns; the inline comment in the SQL text only hides a column name.
         string sSQL = "select */*iInvoiceInternalKey*/ from InvoiceTender where iItemId = @iItemId and iInvoiceInternalKey = @iInvoiceInternalKey";
         sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
         sSQL = sSQL.Replace("@iInvoiceInternalKey", iInvoiceInternalKey.ToString());
         return _mdb.ds(sSQL);
      }

      public override DataSet dsInvoiceTender(short iItemId, int iInvoiceInternalKey, bool bTempInvoice)
      {
         return _mdb.dsInvoiceTender(iItemId, iInvoiceInternalKey, bTempInvoice);
      }

      #region Rooming List

      /// <summary>
      /// Saves up to three parts of a rooming-list line, each gated by its own flag: the
      /// reservation line (bResNeedUpdate), the rooming-list details (bRoomingListNeedUpdate) and
      /// the night prices (bNightPrice). A reservation id of -99 marks a new line, and the id
      /// assigned by the save is written back into Line so later parts use it. Later results are
      /// ANDed into bOK, so one failure makes the call false without skipping the remaining parts.
      /// </summary>
      public override bool InsUpdRoomingListLine(CRoomingListLine Line, int LicenseType, eOrderLineType_t eLineType, int iOrderId, int CurrUserId, IRoomingListLine User)
      {
         bool bOK = true;
         int iReturnId = 0;
         if (_Service == null)
         {
            if (Line.bResNeedUpdate)
            {
               // -----
               // Update Reservation Table
               int LicenseType2 = Convert.ToInt32(eLicenseType_t.HasOverBooking);
               // The "UpdReservation" template is filled with order, line type, timestamps and
               // user, split on '~', and handed to InsUpdResLine, which picks its sections 2, 7, 8
               // and 9.
               string sReservationQuery = _mdb.SQLQuery("UpdReservation");
               sReservationQuery = _mdb.RemoveRemarks(sReservationQuery);
               sReservationQuery = sReservationQuery.Replace("@iLineType", ((int)eLineType).ToString());
               sReservationQuery = sReservationQuery.Replace("@iItemId", Line.iItemId.ToString());
               sReservationQuery = sReservationQuery.Replace("@iOrderId", iOrderId.ToString());
               sReservationQuery = sReservationQuery.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
               sReservationQuery = sReservationQuery.Replace("@dtCreated", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
               sReservationQuery = sReservationQuery.Replace("@dtUpdate", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
               sReservationQuery = sReservationQuery.Replace("@iCreatedBy", CurrUserId.ToString());
               sReservationQuery = sReservationQuery.Replace("@iUpdateBy", CurrUserId.ToString());
               string[] saQuery2 = sReservationQuery.Split('~');

               CSubItem Line2 = new CSubItem();
               // -99 becomes 0 because InsUpdResLine treats a line id of 0 as "insert a new line".
               Line2.iLineId = (Line.iReservationsLineId == -99 ? 0 : Line.iReservationsLineId);
               Line2.iResLineId = Line.iResLineId;
               Line2.iItemId = Line.iItemId;
               Line2.iSubItemId = Line.iSubItemId;
               Line2.iLineStatus = Line.iLineStatus;
               Line2.iRoomId = Line.iRoomId;
               Line2.bCoupon = Line.bCoupon;
               Line2.bBlock = Line.bBlock;
               Line2.dtStart = Line.dtStart;
               Line2.dtEnd = Line.dtEnd;
               Line2.cUnitPrice = Line.cUnitPrice;
               Line2.cDiscount = Line.cDiscount;
               Line2.cPrice = Line.cPrice;
               Line2.iAdults = Line.iAdults;
               Line2.iChilds = Line.iChilds;
               Line2.iInfants = Line.iInfants;
               Line2.iClientId = Line.iClientId;
               Line2.iRoomStatus = Line.iRoomStatus;
               Line2.iChangeLevel = 1;
               Line2.sRemark = Line.sRemark;
               Line2.sOperationRemark = Line.sOperationRemark;
               Line2.eBoardBase = Line.eBoardBase;
               Line2.sCheckInTime = Line.sCheckInTime;
               Line2.sCheckOutTime = Line.sCheckOutTime;
               Line2.sSeats = Line.sSeats;
               bOK = InsUpdResLine(Line2, Line.iItemId, iOrderId, saQuery2, ((LicenseType & Convert.ToInt32(eLicenseType_t.HasOverBooking)) > 0), User);
               // Reads the id InsUpdResLine stored in Line2 after the insert.
               if (Line.iReservationsLineId == -99)
                  Line.iReservationsLineId = Line2.iLineId;

               // Runs whether or not the save succeeded, using the status and dates just copied
               // into Line2.
               Cache.ResLines.MarkDirty(Line2.iItemId, Line2.iLineId, Line2.iLineStatus, Line2.dtStart, Line2.dtEnd);
            }
            // ------------------------------
            // Update Rooming List Details ..
            if (Line.bRoomingListNeedUpdate)
            {
               // Upserts RoomingList by item and reservation line. This uses
               // Line.iReservationsLineId after any -99 replacement above. If the reservation part
               // was skipped and the id is still -99, the row is keyed on -99.
               string sQuery = string.Format("select count(iItemId) from RoomingList where iItemId = {0} and iReservationsLineId = {1}", Line.iItemId, Line.iReservationsLineId);
               if (_mdb.ExecuteIntScalar(sQuery) == 0)
               {
                  sQuery = string.Format("insert into RoomingList (iItemId, iReservationsLineId, sClientName, bStaff, iNoVat, dtRepl) values({0}, {1}, '{2}', {3}, {4}, '{5}')", Line.iItemId, Line.iReservationsLineId, SqlText(Line.sClientName), Line.bStaff ? 1 : 0, (short)Line.eNoVat, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
               }
               else
               {
                  sQuery = string.Format("update RoomingList set sClientName = '{2}', bStaff = {3}, iNoVat = {4}, dtRepl = '{5}' where iItemId = {0} and iReservationsLineId = {1}", Line.iItemId, Line.iReservationsLineId, SqlText(Line.sClientName), Line.bStaff ? 1 : 0, (short)Line.eNoVat, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
               }
               bOK &= _mdb.ExecuteSQL(sQuery);
            }
         }
         else
         {
            if (Line.bResNeedUpdate)
            {
               // -----
               // Update Reservation Table
               CSubItem Line2 = new CSubItem();
               // Unlike the offline path, -99 is passed to the service as is.
               Line2.iLineId = Line.iReservationsLineId;
               Line2.iResLineId = Line.iResLineId;
               Line2.iItemId = Line.iItemId;
               Line2.iSubItemId = Line.iSubItemId;
               Line2.iLineStatus = Line.iLineStatus;
               Line2.iRoomId = Line.iRoomId;
               Line2.bCoupon = Line.bCoupon;
               Line2.bBlock = Line.bBlock;
               Line2.dtStart = Line.dtStart;
               Line2.dtEnd = Line.dtEnd;
               Line2.cUnitPrice = Line.cUnitPrice;
               Line2.cDiscount = Line.cDiscount;
               Line2.cPrice = Line.cPrice;
               Line2.iAdults = Line.iAdults;
               Line2.iChilds = Line.iChilds;
               Line2.iInfants = Line.iInfants;
               Line2.iClientId = Line.iClientId;
               Line2.iRoomStatus = Line.iRoomStatus;
               Line2.iChangeLevel = 1;
               Line2.sRemark = Line.sRemark;
               Line2.sOperationRemark = Line.sOperationRemark;
               Line2.eBoardBase = Line.eBoardBase;
               Line2.sSeats = Line.sSeats;
               Line2.sCheckInTime = Line.sCheckInTime;
               Line2.sCheckOutTime = Line.sCheckOutTime;
               bool bCheckOverBooking = (LicenseType & Convert.ToInt32(eLicenseType_t.HasOverBooking)) > 0;
               if (Line2.iChangeLevel > 0)
               {
                  bool bUpdateOnSpot = true;

                  // bUpdateOnSpot is always true here; the service's returned id must be positive
                  // for the save to count.
                  iReturnId = _Service.UpdResLine(CurrUserId, Line.iItemId, Line2.iChangeLevel, bCheckOverBooking, iOrderId, eLineType,
                                                Line.iLineStatus, Line2.iSubItemId, Line2.iLineId, Line2.dtStart, Line2.dtEnd, Line2.iAdults,
                                                Line2.iChilds, Line2.iInfants, Line2.cPrice, Line2.cMidaliaCommission, Line2.bCoupon, Line2.iResLineId,
                                                Line2.iClientId, Line2.cUnitPrice, Line2.cDiscount, Line2.sRemark, Line2.iRoomId, Line2.iRoomStatus,
                                                Line2.sCheckInTime, Line2.sCheckOutTime, bUpdateOnSpot, Line2.sOperationRemark);
                  bOK = iReturnId > 0;

                  if (bOK)
                  {
                     // For a new line, the returned id is copied into both Line2 and Line before
                     // the extension update below.
                     if (Line.iReservationsLineId == -99)
                        Line.iReservationsLineId = (Line2.iLineId = iReturnId);

                     // The extension values (package, block, board base, seats) go in a second
                     // service call, whose result is not checked.
                     _Service.UpdReservationLinesExt(Line.iItemId, Line2.iLineId, iOrderId, (short)eLineType, Line2.iResLineId, Line2.iPackageId, Line2.bBlock, (short)Line2.eBoardBase, Line2.sSeats);
                  }
               }
            }

            // ------------------------------
            // Update Rooming List Details ..
            if (Line.bRoomingListNeedUpdate)
            {
               // iReturnId is reused here. Only this call's result is ANDed into bOK.
               iReturnId = _Service.InsUpdRoomingList(Line.iItemId, Line.iReservationsLineId, Line.sClientName,
                                                        Line.bStaff, (short)Line.eNoVat);
               bOK &= iReturnId > 0;
            }
         }

         // ----------------------------
         // Update NightPrice List ..
         if (Line.bNightPrice)
         {
            // Read Night Price From Screen..
            CResNightPriceList lst = new CResNightPriceList(this);
            // An empty sNightPrice leaves the list as constructed, and UpdateDB is still called
            // for it.
            if (Line.sNightPrice.Length > 0)
               lst.FromString(Line.sNightPrice);

            bOK &= lst.UpdateDB(Line.iItemId, Line.iReservationsLineId, iOrderId, Line.iResLineId);
         }
         return bOK;
      }

      /// <summary>
      /// Saves one reservation line through the template sections in sSQLs. An iChangeLevel of 0
      /// means nothing to save and returns true at once. A line id of 0 inserts a new line. Any
      /// other id updates it, optionally moving it to a new id, writing history, and saving night
      /// prices and the meals plan.
      /// </summary>
      public override bool InsUpdResLine(CSubItem SI, short iItemId, int iOrderId, string[] sSQLs, bool bSaveHistory, IRoomingListLine User)
      {
         string sQuery;
         bool bOK = true;
         int iId = 0;

         if (SI.iChangeLevel == 0)
            return true;

         // The parameter must equal true.ToString(), which is "True" with that exact case. Any
         // other value, including "true" or "1", leaves the line online and keeps history on.
         bool bOffLine = (_mdb.GetParam("bForceOffLine") == true.ToString());
         if (bOffLine)
            bSaveHistory = false;

         if (SI.iLineId == 0)
         {
            // Section 7 is run as a scalar to get the base for the new id. Any failure yields 0,
            // so the new id becomes 1.
            sQuery = sSQLs[7];
            try
            {
               iId = Convert.ToInt32(_mdb.ExecuteScaler(sQuery));
            }
            catch
            {
               iId = 0;
            }
            // The query and its result are written through CLogger.LogErr whether or not anything
            // failed.
            CLogger.LogErr("InsUpdResLine.Query:" + sQuery + "Result:" + iId.ToString());

            iId++;


            // Stored back into SI so callers, and the update step below, see the new id.
            SI.iLineId = iId;

            sQuery = sSQLs[8];
            sQuery = sQuery.Replace("@iLineId", iId.ToString());
            sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
            sQuery = sQuery.Replace("@iSubItemId", SI.iSubItemId.ToString());
            sQuery = sQuery.Replace("@dtStart", SI.dtStart.ToString("yyyy-MM-dd"));
            sQuery = sQuery.Replace("@dtEnd", SI.dtEnd.ToString("yyyy-MM-dd"));
            sQuery = sQuery.Replace("@sCheckInTime", SqlText(SI.sCheckInTime));
            sQuery = sQuery.Replace("@sCheckOutTime", SqlText(SI.sCheckOutTime));
            sQuery = sQuery.Replace("@iOrderId", iOrderId.ToString());
            sQuery = sQuery.Replace("@iAdults", SI.iAdults.ToString());
            sQuery = sQuery.Replace("@iChilds", SI.iChilds.ToString());
            sQuery = sQuery.Replace("@iInfants", SI.iInfants.ToString());
            sQuery = sQuery.Replace("@cLinePrice", CMisc.ToString(SI.cPrice));
            sQuery = sQuery.Replace("@bCoupon", SI.bCoupon ? "1" : "0");
            sQuery = sQuery.Replace("@iResLineId", SI.iResLineId.ToString());
            sQuery = sQuery.Replace("@iClientId", SI.iClientId.ToString());
            // The insert keeps at most 30 characters of each remark; a 45-character remark keeps
            // its first 30. The update from section 9 below writes the full text.
            if (SI.sRemark.Length < 30)
               sQuery = sQuery.Replace("@sRemark", SqlText(SI.sRemark));
            else
               sQuery = sQuery.Replace("@sRemark", SqlText(SI.sRemark.Substring(0, 30)));
            sQuery = sQuery.Replace("@cUnitPrice", CMisc.ToString(SI.cUnitPrice));
            sQuery = sQuery.Replace("@cDiscount", CMisc.ToString(SI.cDiscount));
            sQuery = sQuery.Replace("@iRoomId", SI.iRoomId.ToString());
            sQuery = sQuery.Replace("@iRoomStatus", SI.iRoomStatus.ToString());
            sQuery = sQuery.Replace("@iPackageId", SI.iPackageId.ToString());
            sQuery = sQuery.Replace("@bBlock", SI.bBlock ? "1" : "0");
            sQuery = sQuery.Replace("@iBoardBase", ((int)SI.eBoardBase).ToString());
            sQuery = sQuery.Replace("@iLineStatus", SI.iLineStatus.ToString());
            sQuery = sQuery.Replace("@bForceOffLine", bOffLine ? "1" : "0");
            if (SI.sOperationRemark.Length < 30)
               sQuery = sQuery.Replace("@sOperationRemark", SqlText(SI.sOperationRemark));
            else
               sQuery = sQuery.Replace("@sOperationRemark", SqlText(SI.sOperationRemark.Substring(0, 30)));

            try
            {
               CLogger.LogErr("InsUpdResLine.Query:" + sQuery);
               bOK = _mdb.ExecuteSQL(sQuery);
            }
            catch
            {
               bOK = false;
            }
            if (!bOK) CLogger.LogErr("InsUpdResLine.Ins New Line, sSQL: " + sQuery);

            if (bOK)
            {
               // The insert counts as good only if exactly one row with the new id exists; zero
               // rows or a duplicate both fail.
               sQuery = "select count(iLineId) from Reservations where iLineId = " + iId.ToString();
               CLogger.LogErr("InsUpdResLine.Query:" + sQuery + " Result: " + _mdb.ExecuteScaler(sQuery));
               bOK = (Convert.ToInt32(_mdb.ExecuteScaler(sQuery)) == 1);
            }

            if (bOK)
            {
               sQuery = "SELECT count(iLineId) FROM Reservations WHERE iLineId = " + SI.iLineId.ToString();
               // Checks that the stored dates span the same number of nights. A line from the 10th
               // to the 13th gives dtDiff.Days 3, so the row must satisfy dateadd(d, 3, dtStart) =
               // dtEnd. ExecuteScaler's text must be exactly "1".
               TimeSpan dtDiff = SI.dtEnd - SI.dtStart;
               sQuery += " AND dateadd(d, " + dtDiff.Days.ToString() + ", dtStart) = dtEnd";
               CLogger.LogErr("InsUpdResLine.Query:" + sQuery + " Result: " + _mdb.ExecuteScaler(sQuery));
               bOK = _mdb.ExecuteScaler(sQuery) == "1";
               if (!bOK)
               {
                  EZCommon.CLogger.LogErr("VndMakeGroupReservation, Fatal Error - Problem with dates, dtStart, dtEnd: " + SI.dtStart.ToShortDateString() + ", " + SI.dtEnd.ToShortDateString());
                  // A date mismatch is reported through the caller-supplied User and returns
                  // false; the line is not rolled back here.
                  User.ShowFatalError();
               }
            }

            if (bOK)
            {
               // After a verified insert, section 9 is applied to the same line so the stored row
               // gets the update template's fields, including seats and full-length remarks.
               sQuery = sSQLs[9];
               sQuery = sQuery.Replace("@iLineId", SI.iLineId.ToString());
               sQuery = sQuery.Replace("@iSubItemId", SI.iSubItemId.ToString());
               sQuery = sQuery.Replace("@dtStart", SI.dtStart.ToString("yyyy-MM-dd"));
               sQuery = sQuery.Replace("@dtEnd", SI.dtEnd.ToString("yyyy-MM-dd"));
               sQuery = sQuery.Replace("@sCheckInTime", SqlText(SI.sCheckInTime));
               sQuery = sQuery.Replace("@sCheckOutTime", SqlText(SI.sCheckOutTime));
               sQuery = sQuery.Replace("@iAdults", SI.iAdults.ToString());
               sQuery = sQuery.Replace("@iChilds", SI.iChilds.ToString());
               sQuery = sQuery.Replace("@iInfants", SI.iInfants.ToString());
               sQuery = sQuery.Replace("@cLinePrice", CMisc.ToString(SI.cPrice));
               sQuery = sQuery.Replace("@bCoupon", SI.bCoupon ? "1" : "0");
               sQuery = sQuery.Replace("@iResLineId", SI.iResLineId.ToString());
               sQuery = sQuery.Replace("@iRoomId", SI.iRoomId.ToString());
               sQuery = sQuery.Replace("@iClientId", SI.iClientId.ToString());
               sQuery = sQuery.Replace("@sRemark", SqlText(SI.sRemark.ToString()));
               sQuery = sQuery.Replace("@sOperationRemark", SqlText(SI.sOperationRemark.ToString()));
               sQuery = sQuery.Replace("@cUnitPrice", CMisc.ToString(SI.cUnitPrice));
               sQuery = sQuery.Replace("@cDiscount", CMisc.ToString(SI.cDiscount));
               sQuery = sQuery.Replace("@iRoomStatus", SI.iRoomStatus.ToString());
               sQuery = sQuery.Replace("@iPackageId", SI.iPackageId.ToString());
               sQuery = sQuery.Replace("@bBlock", SI.bBlock ? "1" : "0");
               sQuery = sQuery.Replace("@iBoardBase", ((int)SI.eBoardBase).ToString());
               sQuery = sQuery.Replace("@iLineStatus", SI.iLineStatus.ToString());
               sQuery = sQuery.Replace("@sOperationRemark", SqlText(SI.sOperationRemark.ToString()));
               sQuery = sQuery.Replace("@sSeats", SqlText(SI.sSeats));

               try
               {
                  bOK = _mdb.ExecuteSQL(sQuery);
               }
               catch
               {
                  bOK = false;
               }
               if (!bOK)
                  CLogger.LogErr("InsUpdResLine.Update On Spot, sSQL: " + sQuery);
            }
         }

         else
         {
            // Update path: loads the stored row to compare against. If the row is missing,
            // iEditType stays 0 and bSomeChange stays false, so no move or history happens and
            // only the update runs.
            sQuery = string.Format("select * from Reservations where iItemId = {0} and iLineId = {1}", iItemId, SI.iLineId);
            CSubItem OldSI = new CSubItem();

            DataSet LineDS = _mdb.ds(sQuery);
            bool bSomeChange = false;
            int iEditType = 0;
            DataRow dr = null;
            if (LineDS.Tables.Count > 0 && LineDS.Tables[0].Rows.Count > 0)
            {
               dr = LineDS.Tables[0].Rows[0];

               // Each column is converted with Convert; a DBNull in any of them throws, and that
               // exception is not caught in this method.
               OldSI.iSubItemId = Convert.ToInt32(dr["iSubItemId"]);
               OldSI.dtStart = Convert.ToDateTime(dr["dtStart"]);
               OldSI.dtEnd = Convert.ToDateTime(dr["dtEnd"]);
               OldSI.cPrice = Convert.ToDecimal(dr["cPrice"]);
               OldSI.cUnitPrice = Convert.ToDecimal(dr["cUnitPrice"]);
               OldSI.cDiscount = Convert.ToDecimal(dr["cDiscount"]);
               OldSI.iAdults = Convert.ToInt16(dr["iAdults"]);
               OldSI.iChilds = Convert.ToInt16(dr["iChilds"]);
               OldSI.iInfants = Convert.ToInt16(dr["iInfants"]);
               OldSI.bCoupon = Convert.ToBoolean(dr["bCoupon"]);
               OldSI.iClientId = Convert.ToInt32(dr["iClientId"]);
               OldSI.iRoomId = Convert.ToInt16(dr["iRoomId"]);
               OldSI.iRoomStatus = Convert.ToInt16(dr["iRoomStatus"]);
               //---
               if (SI.iSubItemId != OldSI.iSubItemId)
               {
                  // Each changed field adds 2 raised to its eResLineChanges value, building a
                  // bitmask. Two fields with values 1 and 3 give 2 + 8 = 10. The mask selects
                  // history logging and is passed to ResLine_ToString.
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.eiSubItemId));
               }

               if (SI.dtStart != OldSI.dtStart)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.edtStart));
               }

               if (SI.dtEnd != OldSI.dtEnd)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.edtEnd));
               }

               if (SI.cPrice != OldSI.cPrice)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.ecPrice));
               }
               if (SI.cUnitPrice != OldSI.cUnitPrice)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.ecUnitPrice));
               }
               if (SI.cDiscount != OldSI.cDiscount)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.ecDiscount));
               }
               if (SI.iAdults != OldSI.iAdults)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.eiAdults));
               }

               if (SI.iChilds != OldSI.iChilds)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.eiChilds));
               }

               if (SI.iInfants != OldSI.iInfants)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.eiInfants));
               }

               if (SI.bCoupon != OldSI.bCoupon)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.ebCoupon));
               }
               if (SI.iRoomId != OldSI.iRoomId)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.eiRoomId));
               }
               if (SI.iRoomStatus != OldSI.iRoomStatus)
               {
                  iEditType += Convert.ToInt32(Math.Pow(2, (int)eResLineChanges.eiRoomStatus));
               }

               // Only price or date changes count here, unlike the wider change mask above.
               bSomeChange = (SI.cPrice != OldSI.cPrice) || (SI.dtStart != OldSI.dtStart) || (SI.dtEnd != OldSI.dtEnd);
            }

            // -----------------------------------------------
            // Move Last Line, And We Still Have A Conflict...
            if ((!bOffLine) && bSomeChange && SI.iLineStatus > 0)
            {
               // The new id is the item's highest iLineId plus one; a highest id of 120 gives 121.
               // Section 2 receives both the new and the current id.
               sQuery = "SELECT MAX(iLineId) from Reservations where iItemId = " + iItemId.ToString();
               int iNewId = Convert.ToInt32(_mdb.ExecuteScaler(sQuery));
               iNewId++;
               sQuery = sSQLs[2];
               sQuery = sQuery.Replace("@iNewLineId", iNewId.ToString());
               sQuery = sQuery.Replace("@iLineId", SI.iLineId.ToString());

               try
               {
                  bOK = _mdb.ExecuteSQL(sQuery);
               }
               catch
               {
                  bOK = false;
               }

               if (bOK)
               {
                  // -------------
                  // Confirm !!!!!
                  sQuery = "select count(iLineId) from Reservations where iItemId = " + iItemId.ToString() + " and iLineId = " + iNewId.ToString();
                  // Like the insert path, the move counts only if exactly one row with the new id
                  // exists for the item.
                  bOK = Convert.ToInt32(_mdb.ExecuteScaler(sQuery)) == 1;
                  // -------------
               }
            }

            // --------------------
            // Update On Spot....
            if (bOK)
            {
               // Before the update, a base history line is stored when online, history is on and
               // at least one tracked field changed. The row logged after the update can then be
               // compared with it.
               if (((!bOffLine) & bSaveHistory) && bOK && iEditType > 0)
               {
                  bOK = User.ResLinesHistory_InsertBaseLine(iItemId, SI.iLineId);
               }

               // Same placeholders as the insert path's section-9 step, but remarks are not
               // shortened here.
               sQuery = sSQLs[9];
               sQuery = sQuery.Replace("@iLineId", SI.iLineId.ToString());
               sQuery = sQuery.Replace("@iSubItemId", SI.iSubItemId.ToString());
               sQuery = sQuery.Replace("@dtStart", SI.dtStart.ToString("yyyy-MM-dd"));
               sQuery = sQuery.Replace("@dtEnd", SI.dtEnd.ToString("yyyy-MM-dd"));
               sQuery = sQuery.Replace("@sCheckInTime", SqlText(SI.sCheckInTime));
               sQuery = sQuery.Replace("@sCheckOutTime", SqlText(SI.sCheckOutTime));
               sQuery = sQuery.Replace("@iAdults", SI.iAdults.ToString());
               sQuery = sQuery.Replace("@iChilds", SI.iChilds.ToString());
               sQuery = sQuery.Replace("@iInfants", SI.iInfants.ToString());
               sQuery = sQuery.Replace("@cLinePrice", CMisc.ToString(SI.cPrice));
               sQuery = sQuery.Replace("@bCoupon", SI.bCoupon ? "1" : "0");
               sQuery = sQuery.Replace("@iResLineId", SI.iResLineId.ToString());
               sQuery = sQuery.Replace("@iRoomId", SI.iRoomId.ToString());
               sQuery = sQuery.Replace("@iClientId", SI.iClientId.ToString());
               sQuery = sQuery.Replace("@sRemark", SqlText(SI.sRemark.ToString()));
               sQuery = sQuery.Replace("@sOperationRemark", SqlText(SI.sOperationRemark.ToString()));
               sQuery = sQuery.Replace("@cUnitPrice", CMisc.ToString(SI.cUnitPrice));
               sQuery = sQuery.Replace("@cDiscount", CMisc.ToString(SI.cDiscount));
               sQuery = sQuery.Replace("@iRoomStatus", SI.iRoomStatus.ToString());
               sQuery = sQuery.Replace("@iPackageId", SI.iPackageId.ToString());
               sQuery = sQuery.Replace("@bBlock", SI.bBlock ? "1" : "0");
               sQuery = sQuery.Replace("@iBoardBase", ((int)SI.eBoardBase).ToString());
               sQuery = sQuery.Replace("@iLineStatus", SI.iLineStatus.ToString());
               sQuery = sQuery.Replace("@sSeats", SqlText(SI.sSeats));

               try
               {
                  bOK = _mdb.ExecuteSQL(sQuery);
               }
               catch
               {
                  bOK = false;
               }

               // A failed update is logged but does not stop the steps below; bOK is false, so
               // they are skipped.
               if (!bOK)
                  CLogger.LogErr("InsUpdResLine.Update On Spot, sSQL: " + sQuery);

               // ---
               // Log
               if (((!bOffLine) && (bSaveHistory)) && bOK && iEditType > 0)
               {
                  // Reloads the row after the update so the history text reflects what was stored.
                  sQuery = string.Format("select * from Reservations where iItemId = {0} and iLineId = {1}", iItemId, SI.iLineId);
                  LineDS = _mdb.ds(sQuery);
                  dr = LineDS.Tables[0].Rows[0];

                  string sResLineText = _mdb.ResLine_ToString(dr, iEditType);

                  bOK = User.ResLinesHistory_Log(iItemId, SI.iLineId, iEditType, sResLineText);
               }
            }

            if (bOK)
            {
               //
               // Update NightPrice List ..
               //
               ArrayList aNightPrice = null;
               // Stamps each night price with the item and the final line id. They are collected
               // into an ArrayList and saved through InsUpd_ResNightPrice only if at least one
               // exists.
               for (int i = 0; SI.ResNightPriceList != null && SI.ResNightPriceList.lst != null && i < SI.ResNightPriceList.lst.Count; i++)
               {
                  CResNightPrice NP = (CResNightPrice)SI.ResNightPriceList.lst[i];
                  NP.iItemId = iItemId;
                  NP.iReservationsLineId = SI.iLineId;

                  if (aNightPrice == null)
                     aNightPrice = new ArrayList();
                  aNightPrice.Add(NP);
               }

               if (aNightPrice != null)
                  bOK = InsUpd_ResNightPrice(iItemId, SI.iLineId, iOrderId, SI.iResLineId, aNightPrice);

               // With no night-price list at all, a single inactive index-0 entry is saved
               // instead. This call's result is not checked.
               if (SI.ResNightPriceList == null || SI.ResNightPriceList.lst == null)
               {
                  CResNightPrice NightPrice = new CResNightPrice();
                  NightPrice.iItemId = iItemId;
                  NightPrice.iReservationsLineId = SI.iLineId;
                  NightPrice.iIndex = 0;
                  NightPrice.bActive = false;

                  aNightPrice = new ArrayList();
                  aNightPrice.Add(NightPrice);
                  InsUpd_ResNightPrice(iItemId, SI.iLineId, iOrderId, 0, aNightPrice);
               }

               //
               // Insert MealPlan
               //
               if (SI.MealsPlan != null)
               {
                  // The meals plan gets a new offline CDBInterface over the same _mdb, so its
                  // writes go local even when this instance has a service.
                  SI.MealsPlan.DBInterface = new CDBInterface(_mdb);
                  SI.MealsPlan.iItemId = iItemId;
                  SI.MealsPlan.iReservationsLineId = SI.iLineId;
                  SI.MealsPlan.InsUpd();
               }
            }
         }
         return bOK;
      }

      public override DataSet dsRoomingListHeader(short iItemId, int iOrderId, eOrderLineType_t eLineType)
      {
         string sSQL = _mdb.SQLQuery("RoomingList");
         sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
         sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
         sSQL = sSQL.Replace("@iLineType", ((short)eLineType).ToString());
         // The placeholders are filled in the whole "RoomingList" template first; index 1 is the
         // header section and index 2, used below, the lines.
         sSQL = sSQL.Split('~')[1];
         return _mdb.ds(sSQL);
      }

      public override DataSet dsRoomingList(short iItemId, int iOrderId, eOrderLineType_t eLineType)
      {
         string sSQL = _mdb.SQLQuery("RoomingList");
         sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
         sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
         sSQL = sSQL.Replace("@iLineType", ((short)eLineType).ToString());
         sSQL = sSQL.Split('~')[2];
         return _mdb.ds(sSQL);
      }

      #endregion

      #region Locker

      /// <summary>
      /// Reserves a locker until a checkout date and returns its number, or 0 when none is
      /// available or on error. Offline, with no locker given (iLeftId 0), it picks the first free
      /// number in RangeDesc. With a locker given, it refuses when an active link for that locker
      /// has a checkout at or after now. The link is then saved with sText "X,Y,&lt;dd/MM/yyyy
      /// checkout&gt;".
      /// </summary>
      public override int Locker_Hold(string RangeDesc, DateTime dtCheckout, CtblJoinLine Line)
      {
         string sQuery;

         try
         {
            if (_Service == null)
            {
               if (Line.iLeftId == 0)
               {

                  // iLocker is the left id when both ids are positive, and the right id otherwise.
                  // The ascending order matters, because the list built from these rows is
                  // searched with BinarySearch, which needs sorted input.
                  sQuery = "SELECT sText, case when iLeftId > 0 AND iRightId > 0 then iLeftId else iRightId end as iLocker FROM tblJoins WHERE iItemId = @iItemId AND bActive = 1 AND iJoinType = @iJoinType ORDER BY iLocker ASC";
                  List<EzSqlParam> paramList = new List<EzSqlParam>()
                  {
                     new EzSqlParam(SqlDbType.SmallInt, Line.iItemId, "@iItemId"), 
                     new EzSqlParam(SqlDbType.Int, (int)Line.eJoinType, "@iJoinType")
                  };

                  DataSet ds = _mdb.Fill(sQuery, paramList.ToArray());
                  List<int> lstExistsLockers = new List<int>();

                  foreach (DataRow dr in ds.Tables[0].Rows)
                  {
                     try
                     {
                        // The checkout date is the third comma-separated field of sText in
                        // dd/MM/yyyy form, matching the text this method and Locker_Assign write.
                        DateTime dtRowCheckout = DateTime.ParseExact(dr["sText"].ToString().Split(',')[2], "dd/MM/yyyy", null);
                        // A checkout counts as ending at 20:00 on its date, so a locker due out
                        // today is still held until 20:00.
                        dtRowCheckout = new DateTime(dtRowCheckout.Year, dtRowCheckout.Month, dtRowCheckout.Day, 20, 0, 0);
                        if (dtRowCheckout < DateTime.Now) // Check OUT
                        {
                           continue;
                        }
                        lstExistsLockers.Add(Convert.ToInt32(dr["iLocker"]));
                     }
                     catch { }
                  }

                  // RangeDesc is a comma list of single numbers and "from-to" ranges. With "1-3,7"
                  // and lockers 1, 2 and 3 held, the first range finds nothing, and 7 is chosen.
                  string[] saRange = RangeDesc.Split(',');
                  for (int rng = 0; rng < saRange.Length; rng++)
                  {
                     string[] sa = saRange[rng].Split('-');
                     if (sa.Length == 1)
                     {
                        if (lstExistsLockers.BinarySearch(Convert.ToInt32(sa[0])) < 0)
                        {
                           Line.iLeftId = Convert.ToInt32(sa[0]);
                           break;
                        }
                        continue;
                     }
                     int iStart = Convert.ToInt32(sa[0]);
                     int iEnd = Convert.ToInt32(sa[1]);
                     for (int i = iStart; i <= iEnd; i++)
                     {
                        if (lstExistsLockers.BinarySearch(i) < 0)
                        {
                           Line.iLeftId = i;
                           break;
                        }
                     }

                     // Stops scanning further ranges once a range produced a locker.
                     if (Line.iLeftId > 0)
                        break;
                  }

                  // No free locker in any range returns 0 without writing anything.
                  if (Line.iLeftId == 0)
                     return 0;
               }
               else
               {
                  sQuery = "SELECT sText FROM tblJoins WHERE iItemId = @iItemId AND bActive = 1 AND iJoinType = @iJoinType AND iLeftId = @iLeftId";
                  List<EzSqlParam> paramList = new List<EzSqlParam>()
                  {
                     new EzSqlParam(SqlDbType.SmallInt, Line.iItemId, "@iItemId"), 
                     new EzSqlParam(SqlDbType.Int, (int)Line.eJoinType, "@iJoinType"), 
                     new EzSqlParam(SqlDbType.Int, Line.iLeftId, "@iLeftId")
                  };
                  DataSet ds = _mdb.Fill(sQuery, paramList.ToArray());
                  foreach (DataRow dr in ds.Tables[0].Rows)
                  {
                     DateTime dtRowCheckout = DateTime.ParseExact(dr["sText"].ToString().Split(',')[2], "dd/MM/yyyy", null);
                     dtRowCheckout = new DateTime(dtRowCheckout.Year, dtRowCheckout.Month, dtRowCheckout.Day, 20, 0, 0);
                     // Any active link for this locker whose checkout has not yet passed blocks
                     // the hold.
                     if (dtRowCheckout >= DateTime.Now) // Check OUT
                     {
                        return 0;
                     }
                  }
               }

               Line.sText = string.Format("X,Y,{0}", dtCheckout.ToString("dd/MM/yyyy"));
               // Only a successful InsUpd returns the locker number; a failed save falls through
               // to 0.
               if (Line.InsUpd())
               {
                  return Line.iLeftId;
               }
            }
            else
            {
               // Online, the service chooses and holds the locker with the same inputs.
               return _Service.Locker_Hold(Line.iItemId, Line.iLeftId, RangeDesc, dtCheckout);
            }
         }
         catch (Exception ex)
         {
            CLogger.LogErr("CtblJoins.Locker_Hold", ex);
         }
         return 0;
      }

      /// <summary>
      /// Ties a held locker to an order or reservation line and returns the locker number, or 0.
      /// Offline it saves twice. First it records "O,&lt;order&gt;,&lt;date&gt;" when
      /// iReservationsLineId is 0, or "R,&lt;line&gt;,&lt;date&gt;" otherwise. Then it moves the
      /// locker number from the left id to the right id, clears sText, marks the link inactive and
      /// saves again.
      /// </summary>
      public override int Locker_Assign(int iOrderId, int iReservationsLineId, DateTime dtCheckout, CtblJoinLine Line)
      {
         try
         {
            if (_Service == null)
            {
               Line.sText = (iReservationsLineId == 0 ? string.Format("O,{0},{1}", iOrderId, dtCheckout.ToString("dd/MM/yyyy")) : string.Format("R,{0},{1}", iReservationsLineId, dtCheckout.ToString("dd/MM/yyyy")));
               if (Line.InsUpd())
               {
                  Line.iRightId = Line.iLeftId;
                  Line.iLeftId = 0;
                  Line.bActive = false;
                  Line.sText = string.Empty;
                  // The locker number is returned only if both saves succeed.
                  if (Line.InsUpd())
                  {
                     return Line.iRightId;
                  }
               }
            }
            else
            {
               return _Service.Locker_Assign(Line.iItemId, Line.iLeftId, Line.iRightId, iOrderId, iReservationsLineId, dtCheckout);
            }
         }
         catch (Exception ex)
         {
            CLogger.LogErr("CtblJoins.Locker_Assign", ex);
         }
         return 0;
      }

      /// <summary>
      /// Offline, saves the link as the caller prepared it and returns 1 on success. Online, the
      /// service releases by item, left id and right id. Errors are logged and return 0.
      /// </summary>
      public override int Locker_Release(CtblJoinLine Line)
      {
         try
         {
            if (_Service == null)
            {
               if (Line.InsUpd())
               {
                  return 1;
               }
            }
            else
            {
               return _Service.Locker_Release(Line.iItemId, Line.iLeftId, Line.iRightId);
            }
         }
         catch (Exception ex)
         {
            CLogger.LogErr("CtblJoins.Locker_Release", ex);
         }
         return 0;
      }

      #endregion

      #region "tblJoins_Lst"

      public override DataSet dsRptPropOwner(short iItemId, DateTime dtStart, DateTime dtEnd, int iPropertyOwnerId, short iCountryCurrency, decimal cVat, decimal cExchangeRate_1, decimal cExchangeRate_2)
      {
         return _mdb.dsRptPropOwner(iItemId, dtStart, dtEnd, iPropertyOwnerId, iCountryCurrency, cVat, cExchangeRate_1, cExchangeRate_2);
      }

      #endregion

      public override DataSet dstblJoins_BydtRepl(short iItemId, eJoinType_t eJoinType, DateTime dtRepl)
      {
         return _mdb.dstblJoins_BydtRepl(iItemId, eJoinType, dtRepl);
      }

      public override DataSet dstblRemarks_BydtRepl(short iItemId, etblTextRefType_t etblTextRefType, DateTime dtRepl)
      {
         return _mdb.dstblRemarks_BydtRepl(iItemId, etblTextRefType, dtRepl);
      }

      #region Agents
      public override DataSet dsRptAgents(short iItemId, DateTime dtStart, DateTime dtEnd, short bByCheckOut, int iIndex)
      {
         return _mdb.dsRptAgents(iItemId, dtStart, dtEnd, bByCheckOut, iIndex);
      }

      #endregion

      #region Move / Split Room

      public override int SplitRoom_OffLine(short iItemId, int iOrderId, int iSubItemId, int iResLineId, DateTime dtStart, short iNights, short iRoomId, DateTime dtSplit)
      {
         // Offline room split handled entirely by _mdb.SplitRoom.
         return _mdb.SplitRoom(iItemId, iOrderId, iSubItemId, iResLineId, dtStart, iNights, iRoomId, dtSplit);
      }

      public override int SplitRoom_OnLine(short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId,
                                                  short iResLineId, DateTime dtStart, short iRoomId, short iNights, DateTime dtSplit)
      {
         // Passes 0 as the line type, so the iLineType parameter is not used.
         return _Service.UpdReservation_SplitRoom(iResItemId, iReservationsLineId, iUserId, 0, iOrderId, iSubItemId, iResLineId, dtStart, iRoomId, iNights, dtSplit);
      }

      public override int MoveDayUseRoom_OffLine(short iItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New)
      {
         return _mdb.MoveDayUseRoom(iItemId, iReservationLineId, iSubItemId_New, iRoomId_New);
      }

      public override int MoveDayUseRoom_RoomOnly_OnLine(short iResItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New, bool bSaveHistory, int iUserId)
      {
         return _Service.MoveDayUseRoom_RoomOnly(iResItemId, iReservationLineId, iSubItemId_New, iRoomId_New, bSaveHistory, iUserId);
      }

      public override int RemRoomBlock_OnLine(short iResItemId, int iUserId, int iLineId, bool bSaveHistory)
      {
         return _Service.RemRoomBlock(iResItemId, iUserId, iLineId, bSaveHistory);
      }

      public override int MoveRoom_ByLineId2_OnLine(short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, DateTime dtCheckIn_New, DateTime dtCheckOut_New, bool bSaveHistory)
      {
         return _Service.MoveRoom_ByLineId2(iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtCheckIn_New, dtCheckOut_New, bSaveHistory);
      }

      public override int UpdReservation_TryMergeRoom_OnLine(short iResItemId, int iUserId, short iLineType, int iLineId)
      {
         return _Service.UpdReservation_TryMergeRoom(iResItemId, iUserId, iLineType, iLineId);
      }
      #endregion

      public override DataSet dsRptOrders(short iItemId, short iItemBranchId, EZCommon.RptOrders_ByWhat_e eByWhat, eOrderLineType_t eOrderLineType, DateTime dtStart, DateTime dtEnd, short iOrderStatus, int iClientId, int iOrderId, List<int> lstOrderIds)
      {
         return _mdb.dsRptOrders(iItemId, iItemBranchId, eByWhat, eOrderLineType, dtStart, dtEnd, iOrderStatus, iClientId, iOrderId, lstOrderIds);
      }

      public override DataSet dsRoomStatus(short iItemId)
      {
         string sQuery = string.Format("select iStatusId, case when sDesc is null then '' else sDesc end as sDesc from RoomStatus where iItemId = {0} order by iStatusId", iItemId);
         return _mdb.ds(sQuery);
      }      

      public override bool SchedAutoRoomCleanings_OffLine(short iItemId, int a_iRefLineId)
      {
         string sSQL;
         DataSet ds;
         DataRow dr;
         bool bOK = false;
         short iCleanId, iTimingType, iCleanIdInCheckIn = 0, iCleanIdInCheckOut = 0, iCleanIdInDaily = 0;
         int iTimingTypeValue;
         bool bCheckInYes = false, bCheckOutYes = false, bDailyYes = false, bOthers = false;
         short iRoomId = 0;
         DateTime dtStart, dtEnd;                       // Reservations.dtStart, Reservations.dtEnd

         try
         {
            sSQL = "select iCleanId, bCheckIn, bCheckOut, bDaily from CleanTypes where iItemId = @iItemId";
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            ds = _mdb.ds(sSQL);

            // Each clean type falls into the first matching group, checked in the order check-in,
            // check-out, daily. For each of these groups the last matching row's id wins. A type
            // with none of the three flags sends the "others" branch to the Cleanings rows.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
               dr = ds.Tables[0].Rows[i];
               if (Convert.ToBoolean(dr["bCheckIn"]))
               {
                  // Testime Case bCheckIn
                  bCheckInYes = true;
                  iCleanIdInCheckIn = Convert.ToInt16(dr["iCleanId"]);
               }
               else
               if (Convert.ToBoolean(dr["bCheckOut"]))
               {
                  // Testime Case bCheckOut
                  bCheckOutYes = true;
                  iCleanIdInCheckOut = Convert.ToInt16(dr["iCleanId"]);
               }
               else
               if (Convert.ToBoolean(dr["bDaily"]))
               {
                  // Testime Case bDaily
                  bDailyYes = true;
                  iCleanIdInDaily = Convert.ToInt16(dr["iCleanId"]);
               }
               else
                  bOthers = true;
            }

            if (bCheckInYes | bCheckOutYes | bDailyYes | bOthers)
            {
               sSQL = "select dtStart, dtEnd, iRoomId from Reservations where iItemId = @iItemId and iLineId = @iLineId";
               sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
               sSQL = sSQL.Replace("@iLineId", a_iRefLineId.ToString());
               ds = _mdb.ds(sSQL);

               // A missing reservation line throws here, and the method returns false.
               dtStart = Convert.ToDateTime(ds.Tables[0].Rows[0]["dtStart"]);
               dtEnd = Convert.ToDateTime(ds.Tables[0].Rows[0]["dtEnd"]);
               iRoomId = Convert.ToInt16(ds.Tables[0].Rows[0]["iRoomId"]);

               // Only automatic lines (bManualSched 0) that are active are deactivated. The
               // lookups below accept iLineStatus < 2, so these deactivated rows are found and
               // reactivated instead of duplicated.
               sSQL = "update CleaningsLines set iLineStatus = 0, dtRepl = '@dtRepl' where iItemId = @iItemId and iRefLineId = @iRefLineId and bManualSched = 0 and iLineStatus = 1 and dtDate >= '@dtToday'";
               sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
               sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
               sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
               sSQL = sSQL.Replace("@dtToday", dt.Now().ToString("yyyy-MM-dd"));
               _mdb.ExecuteSQL(sSQL);

               if (bCheckInYes)
               {
                  // Schedules the check-in cleaning on dtStart, but only when dtStart is not
                  // before the date built from dt.Now().
                  if (dtStart >= Convert.ToDateTime(dt.Now().ToShortDateString()))
                  {
                     int iId = 0;
                     sSQL = "select iLineId from CleaningsLines where iItemId = @iItemId and iRefLineId = @iRefLineId and dtDate = '@dtDate' and bManualSched = 0 and iLineStatus < 2";
                     sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                     sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                     sSQL = sSQL.Replace("@dtDate", dtStart.ToString("yyyy-MM-dd"));
                     try
                     {
                        iId = _mdb.ExecuteIntScalar(sSQL);
                     }
                     catch
                     {
                        iId = 0;
                     }

                     // An existing automatic line for the date is reused. Otherwise a new id is
                     // the item's highest CleaningsLines id plus one, or 1 when that query throws.
                     if (iId > 0)
                     {
                        sSQL = "update CleaningsLines set iCleanId = @iCleanId, iLineStatus = 1, dtRepl = '@dtRepl'  where iItemId = @iItemId and iLineId = @iLineId";
                     }
                     else
                     {
                        sSQL = "select max(iLineId) from CleaningsLines where iItemId = @iItemId";
                        sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                        try
                        {
                           iId = _mdb.ExecuteIntScalar(sSQL);
                        }
                        catch
                        {
                           iId = 0;
                        }
                        iId++;

                        sSQL = "insert into CleaningsLines (iLineId, iItemId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, dtRepl)";
                        sSQL += " Values(@iLineId, @iItemId, 0, 0, @iRoomId, @iRefLineId, '@dtDate', @iCleanId, 0, 1, '@dtRepl')";
                     }

                     sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                     sSQL = sSQL.Replace("@iLineId", iId.ToString());
                     sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                     sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                     sSQL = sSQL.Replace("@iCleanId", iCleanIdInCheckIn.ToString());
                     sSQL = sSQL.Replace("@dtDate", dtStart.ToString("yyyy-MM-dd"));
                     sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                     bOK = _mdb.ExecuteSQL(sSQL);
                  }
               }

               if (bCheckOutYes)
               {
                  // The check-out cleaning falls on the day after dtEnd; a stay ending on the 13th
                  // is cleaned on the 14th.
                  if (dtEnd.AddDays(1) >= Convert.ToDateTime(dt.Now().ToShortDateString()))
                  {
                     int iId = 0;

                     sSQL = "select iLineId from CleaningsLines where iItemId = @iItemId and iRefLineId = @iRefLineId and dtDate = '@dtDate' and bManualSched = 0 and iLineStatus < 2";
                     sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                     sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                     sSQL = sSQL.Replace("@dtDate", dtEnd.AddDays(1).ToString("yyyy-MM-dd"));
                     try
                     {
                        iId = _mdb.ExecuteIntScalar(sSQL);
                     }
                     catch
                     {
                        iId = 0;
                     }

                     if (iId > 0)
                     {
                        // Only the check-out update also rewrites iRoomId; the other updates keep
                        // the stored room.
                        sSQL = "update CleaningsLines set iCleanId = @iCleanId, iRoomId = @iRoomId, iLineStatus = 1, dtRepl = '@dtRepl'  where iItemId = @iItemId and iLineId = @iLineId";
                     }
                     else
                     {
                        sSQL = "select max(iLineId) from CleaningsLines where iItemId = @iItemId";
                        sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                        try
                        {
                           iId = _mdb.ExecuteIntScalar(sSQL);
                        }
                        catch
                        {
                           iId = 0;
                        }
                        iId++;

                        sSQL = "insert into CleaningsLines (iLineId, iItemId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, dtRepl)";
                        sSQL += " Values(@iLineId, @iItemId, 0, 0, @iRoomId, @iRefLineId, '@dtDate', @iCleanId, 0, 1, '@dtRepl')";
                     }

                     sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                     sSQL = sSQL.Replace("@iLineId", iId.ToString());
                     sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                     sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                     sSQL = sSQL.Replace("@iCleanId", iCleanIdInCheckOut.ToString());
                     sSQL = sSQL.Replace("@dtDate", dtEnd.AddDays(1).ToString("yyyy-MM-dd"));
                     sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                     bOK = _mdb.ExecuteSQL(sSQL);
                  }
               }

               if (bDailyYes)
               {
                  int iId = 0;

                  // Daily cleanings run from the day after dtStart, or from the reference date
                  // when dtStart is earlier, through dtEnd inclusive. A future stay from the 10th
                  // to the 13th gets the 11th, 12th and 13th.
                  for (DateTime dtCleaningDate = (dtStart >= Convert.ToDateTime(dt.Now().ToShortDateString()) ? dtStart.AddDays(1) : Convert.ToDateTime(dt.Now().ToShortDateString())); dtCleaningDate <= dtEnd; dtCleaningDate = dtCleaningDate.AddDays(1))
                  {
                     sSQL = "select iLineId from CleaningsLines where iItemId = @iItemId and iRefLineId = @iRefLineId and dtDate = '@dtDate' and bManualSched = 0 and iLineStatus < 2";
                     sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                     sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                     sSQL = sSQL.Replace("@dtDate", dtCleaningDate.ToString("yyyy-MM-dd"));
                     try
                     {
                        iId = _mdb.ExecuteIntScalar(sSQL);
                     }
                     catch
                     {
                        iId = 0;
                     }

                     if (iId > 0)
                     {
                        sSQL = "update CleaningsLines set iCleanId = @iCleanId, iLineStatus = 1, dtRepl = '@dtRepl'  where iItemId = @iItemId and iLineId = @iLineId";
                     }
                     else
                     {
                        sSQL = "select max(iLineId) from CleaningsLines where iItemId = @iItemId";
                        sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                        try
                        {
                           iId = _mdb.ExecuteIntScalar(sSQL);
                        }
                        catch
                        {
                           iId = 0;
                        }
                        iId++;

                        sSQL = "insert into CleaningsLines (iLineId, iItemId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, dtRepl)";
                        sSQL += " Values(@iLineId, @iItemId, 0, 0, @iRoomId, @iRefLineId, '@dtDate', @iCleanId, 0, 1, '@dtRepl')";
                     }

                     sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                     sSQL = sSQL.Replace("@iLineId", iId.ToString());
                     sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                     sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                     sSQL = sSQL.Replace("@iCleanId", iCleanIdInDaily.ToString());
                     sSQL = sSQL.Replace("@dtDate", dtCleaningDate.ToString("yyyy-MM-dd"));
                     sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                     bOK = _mdb.ExecuteSQL(sSQL);
                  }
               }

               if (bOthers)
               {
                  // Other clean types are driven by this reservation's active Cleanings rows, each
                  // with its own timing type, value and clean id.
                  sSQL = "select * from Cleanings where iItemId = @iItemId and iRefLineId = @iRefLineId and iLineStatus = 1";
                  sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                  sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                  ds = _mdb.ds(sSQL);

                  int iId;
                  DateTime dtUpcomingDate;

                  // -------------------------------------------------------
                  // Testime Other CleanTypes That Aren't checkin bCheckOut
                  // --------------------------------------------------------
                  for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                  {
                     dr = ds.Tables[0].Rows[i];
                     iCleanId = Convert.ToInt16(dr["iCleanId"]);
                     iTimingType = Convert.ToInt16(dr["iTimingType"]);
                     iTimingTypeValue = Convert.ToInt32(dr["iTimingTypeValue"]);

                     if (iTimingType == (int)eCleanTimingType.eDays)
                     {
                        // Same date range as the daily loop, filtered by weekday below.
                        for (DateTime dtCleaningDate = (dtStart >= Convert.ToDateTime(dt.Now().ToShortDateString()) ? dtStart.AddDays(1) : Convert.ToDateTime(dt.Now().ToShortDateString())); dtCleaningDate <= dtEnd ; dtCleaningDate = dtCleaningDate.AddDays(1))
                        {
                           // iTimingTypeValue is a weekday bitmask with bit (int)DayOfWeek, so
                           // Sunday is 1, Monday 2 and Saturday 64. A value of 34 (2 + 32) cleans
                           // on Mondays and Fridays.
                           if (((int)Math.Pow(2, (int)dtCleaningDate.DayOfWeek) & iTimingTypeValue) > 0)
                           {
                              sSQL = "select iLineId from CleaningsLines where iItemId = @iItemId and iRefLineId = @iRefLineId and dtDate = '@dtDate' and bManualSched = 0 and iLineStatus < 2";
                              sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                              sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                              sSQL = sSQL.Replace("@dtDate", dtCleaningDate.ToString("yyyy-MM-dd"));
                              try
                              {
                                 iId = _mdb.ExecuteIntScalar(sSQL);
                              }
                              catch
                              {
                                 iId = 0;
                              }

                              if (iId > 0)
                              {
                                 sSQL = "update CleaningsLines set iCleanId = @iCleanId, iLineStatus = 1, dtRepl = '@dtRepl'  where iItemId = @iItemId and iLineId = @iLineId";
                              }
                              else
                              {
                                 sSQL = "select max(iLineId) from CleaningsLines where iItemId = @iItemId";
                                 sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                                 try
                                 {
                                    iId = _mdb.ExecuteIntScalar(sSQL);
                                 }
                                 catch
                                 {
                                    iId = 0;
                                 }
                                 iId++;

                                 sSQL = "insert into CleaningsLines (iLineId, iItemId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, dtRepl)";
                                 sSQL += " Values(@iLineId, @iItemId, 0, 0, @iRoomId, @iRefLineId, '@dtDate', @iCleanId, 0, 1, '@dtRepl')";
                              }

                              sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                              sSQL = sSQL.Replace("@iLineId", iId.ToString());
                              sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                              sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                              sSQL = sSQL.Replace("@iCleanId", iCleanId.ToString());
                              sSQL = sSQL.Replace("@dtDate", dtCleaningDate.ToString("yyyy-MM-dd"));
                              sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                              bOK = _mdb.ExecuteSQL(sSQL);
                           }
                        }
                     }
                     else if (iTimingType == (int)eCleanTimingType.eNextDate)
                     {
                        // A next-date timing schedules exactly one cleaning on the row's dtDate,
                        // with no check against the stay's dates.
                        dtUpcomingDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["dtDate"]);

                        sSQL = "select iLineId from CleaningsLines where iItemId = @iItemId and iRefLineId = @iRefLineId and dtDate = '@dtDate' and bManualSched = 0 and iLineStatus < 2";
                        sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                        sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                        sSQL = sSQL.Replace("@dtDate", dtUpcomingDate.ToString("yyyy-MM-dd"));
                        try
                        {
                           iId = _mdb.ExecuteIntScalar(sSQL);
                        }
                        catch
                        {
                           iId = 0;
                        }

                        if (iId > 0)
                        {
                           sSQL = "update CleaningsLines set iCleanId = @iCleanId, iLineStatus = 1, dtRepl = '@dtRepl'  where iItemId = @iItemId and iLineId = @iLineId";
                        }
                        else
                        {
                           sSQL = "select max(iLineId) from CleaningsLines where iItemId = @iItemId";
                           sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                           try
                           {
                              iId = _mdb.ExecuteIntScalar(sSQL);
                           }
                           catch
                           {
                              iId = 0;
                           }
                           iId++;

                           sSQL = "insert into CleaningsLines (iLineId, iItemId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, dtRepl)";
                           sSQL += " Values(@iLineId, @iItemId, 0, 0, @iRoomId, @iRefLineId, '@dtDate', @iCleanId, 0, 1, '@dtRepl')";
                        }

                        sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                        sSQL = sSQL.Replace("@iLineId", iId.ToString());
                        sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                        sSQL = sSQL.Replace("@iRefLineId", a_iRefLineId.ToString());
                        sSQL = sSQL.Replace("@iCleanId", iCleanId.ToString());
                        sSQL = sSQL.Replace("@dtDate", dtUpcomingDate.ToString("yyyy-MM-dd"));
                        sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                        bOK = _mdb.ExecuteSQL(sSQL);
                     }
                  }
               }
            }
            else
               bOK = true;
         }
         catch
         {
            bOK = false;
         }
         return bOK;
      }

      public override int TryMergeRoom_OffLine(short iItemId, int iLineId)
      {
         return _mdb.TryMergeRoom(iItemId, iLineId);
      }

      #region RptCoupons

      public override DataSet dsRptCoupons_Rooms(short iItemId, short iInvoiceItemId, DateTime dtStart, DateTime dtEnd)
      {
         // Runs index 2 of the "RptCoupons" template. Adds and cash-register reports below use
         // indexes 3 and 4 with the same placeholders.
         string sQuery = _mdb.SQLQuery("RptCoupons");
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Replace("@iInvoiceItemId", iInvoiceItemId.ToString());
         sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
         sQuery = sQuery.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
         // The item parameter must read exactly "True" to set @bValByRes to 1; any other value
         // gives 0.
         bool bValByRes = _mdb.GetParam(iItemId, "RptCoupons_bValByRes") == true.ToString();
         sQuery = sQuery.Replace("@bValByRes", ((bValByRes) ? 1 : 0).ToString());

         sQuery = sQuery.Split('~')[2];
         return _mdb.ds(sQuery);
      }

      public override DataSet dsRptCoupons_Adds(short iItemId, short iInvoiceItemId, DateTime dtStart, DateTime dtEnd)
      {
         string sQuery = _mdb.SQLQuery("RptCoupons");
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Replace("@iInvoiceItemId", iInvoiceItemId.ToString());
         sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
         sQuery = sQuery.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
         bool bValByRes = _mdb.GetParam(iItemId, "RptCoupons_bValByRes") == true.ToString();
         sQuery = sQuery.Replace("@bValByRes", ((bValByRes) ? 1 : 0).ToString());
         sQuery = sQuery.Split('~')[3];
         return _mdb.ds(sQuery);
      }

      public override DataSet dsRptCoupons_CashRegistr(short iItemId, short iInvoiceItemId, DateTime dtStart, DateTime dtEnd)
      {
         string sQuery = _mdb.SQLQuery("RptCoupons");
         sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
         sQuery = sQuery.Replace("@iInvoiceItemId", iInvoiceItemId.ToString());
         sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
         sQuery = sQuery.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
         bool bValByRes = _mdb.GetParam(iItemId, "RptCoupons_bValByRes") == true.ToString();
         sQuery = sQuery.Replace("@bValByRes", ((bValByRes) ? 1 : 0).ToString());
         sQuery = sQuery.Split('~')[4];
         return _mdb.ds(sQuery);
      }

      #endregion
      #region Coupons

      public override DataSet dsCouponLines(short iItemId, int iCouponInternalKey)
      {
         return _mdb.dsCouponLines(iItemId, iCouponInternalKey);
      }

      public override DataSet dsCouponLinesLines(short iItemId, int iCouponInternalKey)
      {
         return _mdb.dsCouponLinesLines(iItemId, iCouponInternalKey);
      }

      public override DataSet dsCouponLines(short iItemId, short iCouponId, string sCouponNo)
      {
         return _mdb.dsCouponLines(iItemId, iCouponId, sCouponNo);
      }

      public override DataSet dsCouponLines(short iItemId, string sCouponNo)
      {
         return _mdb.dsCouponLines(iItemId, sCouponNo);
      }

      public override DataSet dsCouponLines_By_AddsLineId(short iItemId, int iAddsLineId)
      {
         return _mdb.dsCouponLines_By_AddsLineId(iItemId, iAddsLineId);
      }

      #endregion

      public override DataSet dsInvoiceLines_By_iBaseDocType_dtCreated(short iInvoiceItemId, short iBaseDocType, DateTime dtCreated)
      {
         string sQuery = _mdb.SQLQuery("RptCoupons");
         // Unlike the other RptCoupons readers, this one splits first, taking index 5, and fills
         // only that section.
         sQuery = sQuery.Split('~')[5];
         sQuery = sQuery.Replace("@iItemId", iInvoiceItemId.ToString());
         sQuery = sQuery.Replace("@iBaseDocType", iBaseDocType.ToString());
         sQuery = sQuery.Replace("@dtCreated", dtCreated.ToString("yyyy-MM-dd"));
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Returns the highest other order id that used the same coupon number with this coupon id.
      /// It considers only active coupon room lines (RL.iLineType 1) of active orders. Coupon lines
      /// with no coupon item id count as belonging to ItemId. Both item placeholders receive
      /// ItemId, so a line matches when its coupon item id is empty or equals ItemId.
      /// </summary>
      public int CouponUsed(short ItemId, int OrderId, short CouponId, string CouponNo)
      {
         string sQuery = "select max(R.iOrderId) from Reservations as R inner join ResLinesLines as RL on R.iItemId = RL.iItemId and R.iLineId = RL.iReservationLineId inner join Orders as O on R.iItemId = O.iItemId and O.iOrderId = R.iOrderId and O.iLineType = R.iLineType where O.iLineType = 0 and O.iStatus = 1 and R.iLineStatus = 1 and R.bCoupon = 1 and RL.iLineType = 1 and case when RL.iCouponItemId is null or RL.iCouponItemId = 0 then @iParentItemId else RL.iCouponItemId end = @iCouponItemId and RL.iValue = @iCouponId and RL.sValue = '@sCouponNo' and O.iOrderId <> @iOrderId";
         sQuery = sQuery.Replace("@iOrderId", OrderId.ToString());
         sQuery = sQuery.Replace("@iCouponId", CouponId.ToString());
         sQuery = sQuery.Replace("@sCouponNo", SqlText(CouponNo));
         sQuery = sQuery.Replace("@iParentItemId", ItemId.ToString());
         sQuery = sQuery.Replace("@iCouponItemId", ItemId.ToString());
         return _mdb.ExecuteIntScalar(sQuery);
      }

      public override DataSet dsAddsFormCoupon(short ItemId, short CouponId, string CouponNo)
      {
         // Coupon id 0 means any coupon, and an empty coupon number means any number. The number
         // is inserted already wrapped in quotes, so every @sCouponNo becomes a string literal:
         // "AB1" yields LEN('AB1') = 3 and A.sCouponNo = 'AB1'.
         string sQuery = "SELECT iOrderId FROM Adds as A WHERE A.iItemId = @iItemId and A.iLineType = 0 and isnull(A.iStatus, 1) = 1 and A.iLineStatus = 1 and (@iCouponId = 0 or(A.iCouponId = @iCouponId)) and (LEN(@sCouponNo) = 0 or(LEN(@sCouponNo) > 0 and A.sCouponNo = @sCouponNo))";
         sQuery = sQuery.Replace("@iItemId", ItemId.ToString());
         sQuery = sQuery.Replace("@iCouponId", CouponId.ToString());
         sQuery = sQuery.Replace("@sCouponNo", "'" + SqlText(CouponNo) + "'");
         return _mdb.ds(sQuery);
      }

      public override DataSet dsCouponHeader(short ItemId, short CouponId)
      {
         string sQuery = "select * from CouponHeader where iItemId=@iItemId and iCouponId=@iCouponId";
         sQuery = sQuery.Replace("@iItemId", ItemId.ToString());
         sQuery = sQuery.Replace("@iCouponId", CouponId.ToString());
         return _mdb.ds(sQuery);
      }

      /// <summary>
      /// Doubles each single quote so the value can sit inside '…' in SQL text: it's becomes it''s.
      /// Null becomes "". No other characters are changed.
      /// </summary>
      private static string SqlText(string sValue)
      {
         return sValue == null ? "" : sValue.Replace("'", "''");
      }
   }

}
