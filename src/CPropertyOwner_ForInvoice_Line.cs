/*
 * Extends the invoice property-owner entity with a typed view of iRefType and a "^"-delimited text
 * form. ToString writes nine fields, each followed by "^", and FromString reads them back in the
 * same order.
 */
using EZCommon;
using System;
using System.Xml.Serialization;

namespace LanvoVio
{
    [Serializable]
    public class CPropertyOwner_ForInvoice_Line : EzModel.Data.Entity.FrmInvoice_LineToLoad_PropertyOwner
    {
        /// <summary>
        /// XmlIgnore keeps this view out of XML, so only the underlying short iRefType is
        /// serialized. The getter and setter cast between the enum and the short.
        /// </summary>
        [XmlIgnore]
        public eRefType_t eRefType
        {
            set
            {
                iRefType = (short)value; 
            }
            get {
                return (eRefType_t)iRefType;
            }
        }

        /// <summary>
        /// Because every field ends with "^", splitting the output gives ten parts with an empty
        /// last part, which FromString does not read.
        /// </summary>
        public override string ToString()
        {
            return
                iItemId.ToString() + "^" +
                ((Int32)this.eRefType).ToString() + "^" +
                iRefId.ToString() + "^" +                
                iRefId2.ToString() + "^" +                
                sDesc + "^" +                
                cValue.ToString() + "^" +
                iOrderId.ToString() + "^" +
                iRoomId.ToString() + "^" +
                iItemInternalKey.ToString() + "^";                
        }

        /// <summary>
        /// Any missing or non-numeric part makes Convert throw, and a "^" inside sDesc shifts every
        /// later field. cValue is parsed with the current culture.
        /// </summary>
        public void FromString(String sInput)
        {
            int i = 0;
            String[] s = sInput.Split(Convert.ToChar("^"));

            iItemId = Convert.ToInt16(s[i++]);
            this.eRefType = (eRefType_t)Convert.ToInt32(s[i++]);
            iRefId = Convert.ToInt32(s[i++]);
            iRefId2 = Convert.ToInt32(s[i++]);
            sDesc = Convert.ToString(s[i++]);
            cValue = Convert.ToDecimal(s[i++]);
            iOrderId = Convert.ToInt32(s[i++]);
            iRoomId = Convert.ToInt16(s[i++]);
            iItemInternalKey = Convert.ToInt32(s[i++]);
        }
    }
}
