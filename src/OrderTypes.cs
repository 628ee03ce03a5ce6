/*
 * Holds the data classes for invoice lines, tender lines, coupon lines and rate settings, plus a
 * keyed collection of activity types. CInvoiceLine works out prices and a discount percentage from
 * its quantity, unit price and discount fields. CCouponInvoiceLine and CRateConfig save themselves
 * to delimited strings and read them back, so each ToString must keep the field order its
 * FromString expects. CCouponInvoiceLine.Upd writes the invoice key back by direct SQL through
 * CMdb in desktop mode, or through CWebService in any other mode, so the object passed in for that
 * mode must be set before calling it. CRateConfig.LoadFromDB reads the parameter string of a
 * virtual price level and parses it with FromString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EZCommon;
using EZMisc;
using System.Web.Services;
using System.Linq;

namespace LanvoVio
{
    /// <summary>
    /// One payment (tender) entry of an invoice, with its amount, currency and exchange rate.
    /// </summary>
    public class CInvoiceTenderLine
    {
        public short iTenderId;
        public decimal cAmount;
        public string sDetails;
        public short iCurrency;
        /// <summary>
        /// Starts at 1, the neutral rate, unless a caller sets another value.
        /// </summary>
        public decimal cExchangeRate = 1; 
        public bool ClearedByEmv;
        public string sSlipXml = "";


        /// <summary>
        /// Builds a space-separated name:value trace. It leaves out ClearedByEmv and sSlipXml, and
        /// sDetails must be non-null because its ToString is called.
        /// </summary>
        public override string ToString()
        {
            string sValue = "";
            sValue = sValue + " iTenderId:" + iTenderId.ToString();
            sValue = sValue + " cAmount:" + cAmount.ToString();
            sValue = sValue + " sDetails:" + sDetails.ToString();
            sValue = sValue + " iCurrency:" + iCurrency.ToString();
            sValue = sValue + " cExchangeRate:" + cExchangeRate.ToString();

            return sValue;

        }

        /// <summary>
        /// Copies all seven fields of B into this instance, one by one.
        /// </summary>
        public void Dup(CInvoiceTenderLine B )
        {
            cAmount = B.cAmount;
            cExchangeRate = B.cExchangeRate;
            ClearedByEmv=B.ClearedByEmv ;
            iCurrency = B.iCurrency;
            iTenderId = B.iTenderId;
            sDetails = B.sDetails;
            sSlipXml = B.sSlipXml ;

        }
    }


    /// <summary>
    /// One invoice line with pricing, tax, reference and currency data. Its computed properties
    /// derive amounts from iQty, cUnitPrice, cDiscount and cResDiscount.
    /// </summary>
    public class CInvoiceLine
    {
        public short iResItemId;
        public decimal cPrice;
        public bool bIsReservationLine;
        public int iLineId;
        public bool bInclude;
        public string sDesc;
        public eTaxDealType_t eTaxDealType = eTaxDealType_t.NotSet;
        public eTaxBaseDocType_t eTaxBaseDocType;
        public int iBaseDocId;

        public eRefType_t eRefType;
        /// <summary>
        /// Exposes eRefType as its underlying short, casting in both directions, so code can read
        /// and write the enum as a number.
        /// </summary>
        public short iRefType { set { eRefType =(eRefType_t) value; } get { return (short)eRefType; } }

        public int iRefId;
        public int iRefId2;
        public short iRefRoomId;

        public int iItemInternalKey;
        /// <summary>
        /// Defaults to 1. cDiscountPercent and cCalaculatedUnitPrice divide by it, so it must not
        /// be zero when they are read.
        /// </summary>
        public short iQty = 1;
        public decimal cUnitPrice;
        public decimal cVat;

        public decimal cResDiscount;

        public decimal cDiscount;

        public short iCurrency;
        public decimal cExchangeRate = 1;

        /// <summary>
        /// Gives the percentage by which cPrice falls below the list total. For example, cUnitPrice
        /// 50, iQty 2 and cPrice 80 give (1 - 80/100) * 100 = 20. Throws DivideByZeroException when
        /// cUnitPrice or iQty is zero.
        /// </summary>
        public decimal cDiscountPercent
        {
            get
            {
                return (1 - cPrice / (cUnitPrice * iQty)) * 100;
            }
        }

        /// <summary>
        /// Joins item, internal key, currency, unit price, VAT and description with '~', so lines
        /// that agree on all six give the same string. Quantity, cPrice and the discounts are not
        /// part of it.
        /// </summary>
        public string sReductiuonKey
        {
            get
            {
                return String.Format("{0}~{1}~{2}~{3}~{4}~{5}"
                                                , iResItemId
                                                , iItemInternalKey 
                                                , iCurrency 
                                                , cUnitPrice 
                                                , cVat
                                                , sDesc);
            }
        }

        /// <summary>
        /// Takes the gross amount less the line discount, then subtracts the reservation discount
        /// percentage of that remainder. For example, iQty 2, cUnitPrice 50, cDiscount 10 and
        /// cResDiscount 10 give 90 - 9 = 81.
        /// </summary>
        public decimal cCalaculatedPrice
        {
            get
            {
                return iQty * cUnitPrice - cDiscount - (iQty * cUnitPrice - cDiscount) * cResDiscount / 100;
            }
        }

        /// <summary>
        /// Reverses cCalaculatedPrice starting from cPrice: it removes the reservation discount
        /// percentage, adds back cDiscount and divides by iQty. With cPrice 81, cResDiscount 10,
        /// cDiscount 10 and iQty 2 it returns (90 + 10) / 2 = 50. A cResDiscount of 100 divides by
        /// zero.
        /// </summary>
        public decimal cCalaculatedUnitPrice
        {
            get
            {
                return (cPrice / (1 - (cResDiscount / 100)) + cDiscount) / iQty;
            }
            
        }




        public bool bMonthlyPayment;
        public short iPaymentIndex;
        public short iPriceLevel;

        public bool bLineNoVat;
        public bool bIsExtra;


        /// <summary>
        /// Builds a name:value trace of most fields. It leaves out iRefId2, cResDiscount and the
        /// payment, price-level, no-VAT and extra fields, and sDesc must be non-null.
        /// </summary>
        public override string ToString()
        {
            string sValue = "";

            sValue = sValue + " iResItemId:" + iResItemId.ToString();
            sValue = sValue + " cPrice:" + cPrice.ToString();
            sValue = sValue + " bIsReservationLine:" + bIsReservationLine.ToString();
            sValue = sValue + " iLineId:" + iLineId.ToString();
            sValue = sValue + " bInclude:" + bInclude.ToString();
            sValue = sValue + " sDesc:" + sDesc.ToString();
            sValue = sValue + " eTaxDealType:" + eTaxDealType.ToString();
            sValue = sValue + " eTaxBaseDocType:" + eTaxBaseDocType.ToString();
            sValue = sValue + " iBaseDocId:" + iBaseDocId.ToString();
            sValue = sValue + " iRefType:" + ((int)eRefType).ToString();
            sValue = sValue + " iRefId:" + iRefId.ToString();
            sValue = sValue + " iRefRoomId:" + iRefRoomId.ToString();
            sValue = sValue + " iItemInternalKey:" + iItemInternalKey.ToString();
            sValue = sValue + " iQty:" + iQty.ToString();
            sValue = sValue + " cUnitPrice:" + cUnitPrice.ToString();
            sValue = sValue + " cVat:" + cVat.ToString();
            sValue = sValue + " cDiscount:" + cDiscount.ToString();
            sValue = sValue + " iCurrency:" + iCurrency.ToString();
            sValue = sValue + " cExchangeRate:" + cExchangeRate.ToString();

            return sValue;
        }

    }

    /// <summary>
    /// Links a coupon use to a reservation line or an add row. It keeps the token, CMdb and
    /// CWebService that Upd needs to save iInvoiceInternalKey.
    /// </summary>
    public class CCouponInvoiceLine 
    {
        EZMisc.CInfoToken _Token;
        CMdb _mdb;
        CWebService _Service;

        public short iItemId;
        public short iCouponItemId;
        public short iCouponId;
        public short iCouponType;

        public int iTblLineId;

        public short iTblIndex;
        public int iInvoiceInternalKey;
        public int iBaseDocId;

        public eTaxBaseDocType_t eBaseDocType = eTaxBaseDocType_t.NotSet;
        public int iSubItemId;
        public short iRoomId;
        public string sCouponNumber = "";
        public decimal cValue;
        public int iQty = 1;
        public CCouponInvoiceLine(CInfoToken a_Token, CMdb a_mdb, CWebService a_Service)
        {
            _Token = a_Token;
            _mdb = a_mdb;
            _Service = a_Service;
        }
        /// <summary>
        /// A write-only setter that lets the service be replaced after construction. Upd uses it in
        /// every mode other than desktop.
        /// </summary>
        public CWebService Service
        {
           set { _Service = value ; }
        }

        /// <summary>
        /// Resets the ids, coupon number and value. iQty, iCouponId and eBaseDocType keep their
        /// current values.
        /// </summary>
        public void Clear()
        {
            iItemId  = iTblIndex = iRoomId = iCouponItemId = iCouponType = 0;
            iTblLineId = iInvoiceInternalKey = iSubItemId = iBaseDocId = 0;
            sCouponNumber = "";
            cValue = 0;

        }

        /// <summary>
        /// Returns true when the update reports success. Any exception is logged and the method
        /// returns false.
        /// </summary>
        public bool Upd()
        {
            bool bValue = false;
            try
            {
                // Desktop mode writes straight to the database; any other mode goes through the
                // web service.
                if (_Token.eAppMode == AppMode.Desktop)
                {
                    string sSQL;

                    // Coupon type 1 targets ResLinesLines, keyed by item, reservation line
                    // (iTblLineId) and index (iTblIndex). Any other type targets Adds, keyed by
                    // item and iTblLineId only.
                    if(iCouponType==1)
                    {
                     // The @ names are text placeholders filled by string replacement, not command
                     // parameters.
                     sSQL = "update ResLinesLines set iCouponInvoiceId = @iInvoiceInternalKey where iItemId = @iItemId and iReservationLineId = @iReservationLineId and iLineId = @iLineId";
                     sSQL= sSQL.Replace("@iItemId", iItemId.ToString());
                     sSQL = sSQL.Replace("@iReservationLineId", iTblLineId.ToString());
                     sSQL = sSQL.Replace("@iLineId", iTblIndex.ToString());
                     sSQL = sSQL.Replace("@iInvoiceInternalKey", iInvoiceInternalKey.ToString());
                    }
                    else
                    {
                        sSQL = "update Adds set iCouponInvoiceId = @iInvoiceInternalKey where iItemId = @iItemId and iLineId = @iLineId";
                        sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                        sSQL = sSQL.Replace("@iLineId", iTblLineId.ToString());
                        sSQL = sSQL.Replace("@iInvoiceInternalKey", iInvoiceInternalKey.ToString());
                    }
                    bValue = _mdb.ExecuteSQL(sSQL);
                 
                }
                else
                {
                    if(iCouponType==1)
                    {
                     // The service returns a number, and any value above zero counts as success.
                     bValue = _Service.UpdResLinesLines_iCouponInvoiceId(iItemId, iTblLineId, iTblIndex, iInvoiceInternalKey) > 0;
                    }
                 else
                    {
                      bValue = _Service.UpdAdds_iCouponInvoiceId(iItemId, iTblLineId, iInvoiceInternalKey) > 0;
                    }
                }
            }
            catch (Exception e)
            {
                CLogger.LogErr("LanvoVio.CCouponInvoiceLine.Upd Failed", e);
            }

            return bValue;
        }

        /// <summary>
        /// Joins 14 fields with '^' in a fixed order: item, coupon item, table line, index, invoice
        /// key, base document, sub item, room, coupon number, value, type, quantity, coupon id, and
        /// base document type as an int. FromString reads the same order, so the two must be
        /// changed together.
        /// </summary>
        public override string ToString()
        {
            string sValue = "";

            sValue = sValue + iItemId.ToString() + "^" + iCouponItemId.ToString() + "^" + iTblLineId.ToString() + "^";
            sValue = sValue + iTblIndex.ToString() + "^" + iInvoiceInternalKey.ToString() + "^";
            sValue = sValue + iBaseDocId.ToString() + "^" ;
            sValue = sValue + iSubItemId.ToString() + "^" ;
            sValue = sValue + iRoomId.ToString() + "^" ;
            sValue = sValue + sCouponNumber.ToString() + "^" ;
            sValue = sValue + cValue.ToString() + "^" ;
            sValue = sValue + iCouponType.ToString()+ "^" ;

            sValue = sValue + iQty.ToString() + "^";

            sValue = sValue + iCouponId.ToString() + "^";

            sValue = sValue + ((int) eBaseDocType ). ToString();


            return sValue;
        }

        /// <summary>
        /// Parses the fields in sequence. If one is missing or malformed, the exception is
        /// swallowed: fields before it keep their new values and fields after it keep their old
        /// ones. A null sValue throws, because Split runs before the try.
        /// </summary>
        public void FromString(string sValue)
        {
            int i=0;
            string[] sWrds = sValue.Split(Convert.ToChar("^"));

            try
            {
                iItemId = Convert.ToInt16(sWrds[i++]);
                iCouponItemId = Convert.ToInt16(sWrds[i++]);
                iTblLineId = Convert.ToInt32(sWrds[i++]);
                iTblIndex = Convert.ToInt16(sWrds[i++]);
                iInvoiceInternalKey = Convert.ToInt32(sWrds[i++]);
                iBaseDocId = Convert.ToInt32(sWrds[i++]);
                iSubItemId = Convert.ToInt32(sWrds[i++]);
                iRoomId = Convert.ToInt16(sWrds[i++]);
                sCouponNumber = Convert.ToString(sWrds[i++]);
                cValue = Convert.ToDecimal (sWrds[i++]);
                iCouponType = Convert.ToInt16(sWrds[i++]);
                 iQty = Convert.ToInt32(sWrds[i++]);
                 iCouponId = Convert.ToInt16(sWrds[i++]);
                eBaseDocType = (eTaxBaseDocType_t) Convert.ToInt32 (sWrds[i++]);

            }
            catch
            {
            }
        }

    }


    /// <summary>
    /// Rate settings of a virtual price level: a price level and a difference for rooms and for
    /// extras, plus a reservation discount. They are saved as a '*'-separated string.
    /// </summary>
    public class CRateConfig
    {
        public int iPriceLevel_Rooms;
        public decimal cDiff_Rooms;

        public int iPriceLevel_Extras;
        public decimal cDiff_Extras;

        public decimal cResDiscount;


        /// <summary>
        /// Writes fields in the order that FromString reads by index 0 to 4, for example
        /// 2*10*3*5*0.
        /// </summary>
        public override string ToString()
        {

            string sValue = "";
            try
            {
                sValue = sValue + iPriceLevel_Rooms.ToString();
                sValue = sValue + "*";
                sValue = sValue + cDiff_Rooms.ToString();
                sValue = sValue + "*";
                sValue = sValue + iPriceLevel_Extras.ToString();
                sValue = sValue + "*";
                sValue = sValue + cDiff_Extras.ToString();
                sValue = sValue + "*";
                sValue = sValue + cResDiscount.ToString();
            }
            catch
            {
                sValue = "";
            }

            return sValue;
        }

        /// <summary>
        /// A short or malformed string stops parsing at the failing field and keeps the fields
        /// already read. Exceptions, including those from a null input, are swallowed.
        /// </summary>
        public void FromString(string sValue)
        {
            try
            {
                string[] sWrds = sValue.Split(Convert.ToChar("*"));
                    iPriceLevel_Rooms = Convert.ToInt32(sWrds[0]);
                    cDiff_Rooms = Convert.ToDecimal(sWrds[1]);

                    iPriceLevel_Extras = Convert.ToInt32(sWrds[2]);
                    cDiff_Extras = Convert.ToDecimal(sWrds[3]);

                    cResDiscount = Convert.ToDecimal(sWrds[4]);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Zeros all fields, then reads sParams for the item's virtual price level. If no text
        /// comes back, only iPriceLevel_Rooms is set, to the requested level. Errors are swallowed
        /// and leave the fields as they were at that point.
        /// </summary>
        public void LoadFromDB(CMdb _mdb, short iItemId, int iPriceLevel)
        {
            iPriceLevel_Rooms = iPriceLevel_Extras = 0;
            cDiff_Rooms = cDiff_Extras = cResDiscount = 0;

            try
            {

                string sSQL = String.Format("select sParams FROM PriceLevels Where bVirtual = 1 and iItemId = {0} and iPriceLevel = {1}", iItemId, iPriceLevel);

                string sRes = "";
                sRes = _mdb.ExecuteScaler(sSQL);
                    if (sRes != null && sRes.Length>0)
                    {
                        this.FromString(sRes);
                    }
                    else
                    {
                        iPriceLevel_Rooms = iPriceLevel;
                    }
                    
            }
            catch
            {
            }

        }

    }

    /// <summary>
    /// Activity types keyed by the sKey string of a COrderKey. The indexers return null instead of
    /// throwing when a key or position is absent.
    /// </summary>
    public class CActivityTypesList
    {
        public Dictionary<string, CActivityType> lst = new Dictionary<string, CActivityType>();
        public DataSet ds;

        /// <summary>
        /// Any exception, such as a missing key or a null Key, makes the lookup return null.
        /// </summary>
        public CActivityType this[COrderKey Key]
        {
            get
            {
                try
                {
                    return lst[Key.sKey];
                }
                catch { }
                return null;
            }
        }

        /// <summary>
        /// The position follows the dictionary's enumeration order, and the values are copied to a
        /// new list on every call. A position out of range gives null.
        /// </summary>
        public CActivityType this[Int32 iIndex]
        {
            get
            {
                try
                {
                    return lst.Values.ToList()[iIndex];
                }
                catch { }
                return null;
            }
        }

        /// <summary>
        /// Builds a COrderKey from the two ids and looks up its sKey.
        /// </summary>
        public CActivityType this[Int16 iItemActivityId, Int32 iActivityId]
        {
            get
            {
                try
                {
                    return lst[new COrderKey(iItemActivityId, iActivityId).sKey];
                }
                catch { }
                return null;
            }
        }

        /// <summary>
        /// Inserts a new entry or overwrites an existing one, so the last value added for a
        /// repeated key wins.
        /// </summary>
        public void Add(COrderKey Key, CActivityType Value)
        {
            if (lst.ContainsKey(Key.sKey))
            {
                lst[Key.sKey] = Value;
            }
            else
            {
                lst.Add(Key.sKey, Value);
            }
        }
    }

}
