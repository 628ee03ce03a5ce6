using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace EZCommon
{
    #region Items

    /// <summary>A property (Items row) as the client keeps it in the token's item list.</summary>
    public class CItem
    {
        public short iItemId;
        public string sName;
        /// <summary>The item's chain parent (Items.iRealParentItemId), or the item itself.</summary>
        public short iParentItemId;
        public short iInvoiceItemId;
        public short iCallCntrItemId;
        public short iCountryCurrency;
        public int iChainStatus;
        public int iLicenseType;
        public int iPropertyOwnerId;
        public int iWeekendDays;
        public eItemType_t eItemType;
        public bool bForeignItem;
        public bool bVatFreeArea;
        public decimal cCallCntr_Commission;
        public CItemBranchs ItemBranchs = new CItemBranchs();

        public short iRealParentItemId
        {
            get { return iParentItemId; }
        }

        /// <summary>The item that holds the clients: the chain parent (as CMdb.WhoAmI sets iClientsItemId).</summary>
        public short iClientItemId
        {
            get { return iParentItemId; }
        }

        /// <summary>The head office of a chain is its own parent.</summary>
        public bool bHeadOffice
        {
            get { return iParentItemId == iItemId; }
        }

        /// <summary>A branch of a chain: an item whose parent is another item.</summary>
        public bool bSlave
        {
            get { return iParentItemId != iItemId; }
        }
    }

    /// <summary>The branches (ItemBranches rows) of an item.</summary>
    public class CItemBranchs
    {
        /// <summary>Index of the current branch.</summary>
        public int iItemBranches_Index;
        public Dictionary<short, string> dicItemBranches = new Dictionary<short, string>();

        public void AddItemBranch(short iItemBranchId, string sName)
        {
            dicItemBranches[iItemBranchId] = sName;
        }
    }

    /// <summary>Who the station's item is: its parent, clients item and invoice item.</summary>
    public class CWhoAmI
    {
        public short iItemId;
        public short iParentItemId;
        public short iClientsItemId;
        public short iInvoiceItemId;
        public short iRealParentItemId;
        public bool bHeadOffice;
        public bool bSlave;
    }

    #endregion

    #region Coupons

    /// <summary>A coupon type (CouponTypes row).</summary>
    public class CCouponType
    {
        public short iItemId;
        public int iCouponId;
        public int iCouponCompanyId;
        public short iCouponType;
        public int iFlag;
        public string sDesc;
        public string sCouponCode;
        public string sBenefitId;
        public decimal cCouponValue;
        public bool bActive;
        public bool bMyCoupons;
        public DateTime dtStart;
        public DateTime dtEnd;
        public eFormCouponTypes_t eFrmType;

        /// <summary>Key of the coupon type within a list of several items' coupon types.</summary>
        public string sKey
        {
            get { return iItemId.ToString() + "_" + iCouponId.ToString(); }
        }

        /// <summary>A coupon type from a CouponTypes row (dates and codes are left to the caller).</summary>
        public static CCouponType FromRow(DataRow dr)
        {
            CCouponType ct = new CCouponType();
            ct.bActive = Convert.ToBoolean(dr["bActive"]);
            ct.bMyCoupons = Convert.ToBoolean(dr["bMyCoupon"]);
            ct.cCouponValue = Convert.ToDecimal(dr["cCouponValue"]);
            ct.iCouponCompanyId = Convert.ToInt32(dr["iCouponCompanyId"]);
            ct.iCouponId = Convert.ToInt32(dr["iCouponId"]);
            ct.iItemId = Convert.ToInt16(dr["iItemId"]);
            ct.sDesc = Convert.ToString(dr["sDesc"]);
            ct.iFlag = Convert.ToInt32(dr["iFlag"]);
            ct.iCouponType = Convert.ToInt16(dr["iCouponType"]);
            return ct;
        }
    }

    #endregion

    #region Invoices

    /// <summary>
    /// The business details printed at the top of an invoice, read from the invoice item's
    /// parameters (the same parameters CMdb.Invoices.cs prints: InvoiceBusinessName, InvoiceSelfAddress,
    /// eBussinessType, sHPNumber, WebSite).
    /// </summary>
    public class CInvoiceBusinessHeader
    {
        private BCDBInterface _DBInterface;

        public string sBusinessName;
        public string sSelfAddress;
        public string sBusinessType;
        public string sHPNumber;
        public string sWebSite;

        public CInvoiceBusinessHeader(BCDBInterface DBInterface)
        {
            _DBInterface = DBInterface;
        }

        public void Fill(short iInvoiceItemId)
        {
            sBusinessName = _DBInterface.GetParam(iInvoiceItemId, "InvoiceBusinessName");
            sSelfAddress = _DBInterface.GetParam(iInvoiceItemId, "InvoiceSelfAddress");
            sBusinessType = _DBInterface.GetParam(iInvoiceItemId, "eBussinessType");
            sHPNumber = _DBInterface.GetParam(iInvoiceItemId, "sHPNumber");
            sWebSite = _DBInterface.GetParam(iInvoiceItemId, "WebSite");
        }

        public void AddToXML(ref XmlDocument xmldoc, XmlElement root)
        {
            AddElement(xmldoc, root, "InvoiceBusinessName", sBusinessName);
            AddElement(xmldoc, root, "InvoiceSelfAddress", sSelfAddress);
            AddElement(xmldoc, root, "eBussinessType", sBusinessType);
            AddElement(xmldoc, root, "HPNumber", sHPNumber);
            AddElement(xmldoc, root, "sWebSite", sWebSite);
        }

        private static void AddElement(XmlDocument xmldoc, XmlElement root, string sName, string sValue)
        {
            XmlElement elem = xmldoc.CreateElement(sName);
            elem.AppendChild(xmldoc.CreateTextNode(sValue ?? ""));
            root.AppendChild(elem);
        }
    }

    #endregion

    #region Web-service shapes

    /// <summary>Price of a room for a stay, with the price of each night.</summary>
    public class wsSIPrice_Response
    {
        public decimal cPrice;
        public decimal[] acDayPrice;
        public int iError;
        public string sErrDesc;
    }

    public class wsSearchHorels_Request
    {
    }

    public class wsSearchHorels_Response
    {
    }

    #endregion

    #region Booking request (PreUpsertModel)

    public class UpsertOrderRequest
    {
        public short ItemId { get; set; }
        public EzModel.Data.Entity.Order Order { get; set; }
    }

    public class OrderRoom
    {
        public int LineId { get; set; }
        public List<Extra> Extras { get; set; }
    }

    public class Extra
    {
        public int LineId { get; set; }
    }

    public class ExtraPrice
    {
        public short ExtraId { get; set; }
        public byte Type { get; set; }
    }

    public class CResturante_Seat_Settings
    {
    }

    #endregion

    /// <summary>Income statistics; CMdb only creates it and reads the "CStat3" query itself.</summary>
    public class CStat3
    {
    }
}
