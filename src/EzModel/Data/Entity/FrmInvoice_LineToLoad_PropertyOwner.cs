using System;

namespace EzModel.Data.Entity
{
    /// <summary>A property-owner line to load into an invoice form.</summary>
    [Serializable]
    public class FrmInvoice_LineToLoad_PropertyOwner
    {
        public short iItemId;
        public short iRefType;
        public int iRefId;
        public int iRefId2;
        public string sDesc;
        public decimal cValue;
        public int iOrderId;
        public short iRoomId;
        public int iItemInternalKey;
    }
}
