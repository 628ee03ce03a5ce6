/*
 * Sends a barcode line to the web service instead of a local store. InsUpd returns false when no
 * service was assigned, and true only when the service result is positive; the internal item type
 * enum is passed as a short.
 */
using System;
namespace LanvoVio
{
    public class CItemBarcodeLineOnLine : CItemBarcodeLine
    {
        private CWebService _Service;

        public CItemBarcodeLineOnLine()
        {
        }

        public CWebService Service
        {
            set
            {
                _Service = value;
            }
        }

        public override bool InsUpd()
        {
            bool bStatus = false;
            if (_Service != null)
            {
                bStatus = _Service.InsUpdtblBarcodes(iItemId, System.Convert.ToInt16(eInternalItemType), iItemInternalKey, iRoomId, sItemInternalCode, sCode, sCode2, sProfitCenter, iSalesSegment) > 0;
            }
            return bStatus;
        }
    }
}
