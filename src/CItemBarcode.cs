/*
 * Maps internal item codes to barcodes. CItemBarcodeLine parses a dash-separated internal code
 * into item type, key and optional room. CItemBarcodeLineOffLine.InsUpd first looks up an existing
 * line id for the same item, sales segment, type, key and room in tblBarcodes. It then updates
 * that row's barcodes and profit center, or inserts a new row. Text values pass through SqlText
 * before they go into quoted SQL literals.
 */
using System;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
    public abstract class CItemBarcodeLine
    {
        /// <summary>
        /// Setting the code parses it: "3-150-12" gives type 3, key 150 and room 12, while "3-150"
        /// gives room 0, and parts after the third are ignored. A code with fewer than two parts,
        /// or with non-numeric parts, throws after _sItemInternalCode has already been stored.
        /// </summary>
        public string sItemInternalCode
        {
            set
            {
                _sItemInternalCode = value;
                string[] sIIC = _sItemInternalCode.Split(Convert.ToChar("-"));
                eInternalItemType = (eInternalItemType_t)Convert.ToInt32(sIIC[0]);
                iItemInternalKey = Convert.ToInt32(sIIC[1]);
                iRoomId = sIIC.Length > 2 ? Convert.ToInt16(sIIC[2]) : Convert.ToInt16(0);
            }

            get
            {
                return _sItemInternalCode;
            }
        }
        public Int16 iSalesSegment;
        public Int16 iItemId;
        public Int32 iLineId;
        public eInternalItemType_t eInternalItemType;
        public Int32 iItemInternalKey;
        public Int16 iRoomId;

        /// <summary>
        /// Writing this public field directly skips the parsing, so type, key and room keep their
        /// old values.
        /// </summary>
        public string _sItemInternalCode;
        public string sCode;
        public string sCode2;
        public string sProfitCenter;
        #region Property Procedures

        #endregion

        #region Methods

        public abstract bool InsUpd();

        #endregion
    }

    public class CItemBarcodeLineOffLine : CItemBarcodeLine
    {
        #region Variables

        string _sSQL_Ins;
        string _sSQL_Upd;
        CMdb _mdb;
        #endregion

        #region Construct/Destroy

        public CItemBarcodeLineOffLine(CMdb a_mdb)
        {
            _mdb = a_mdb;
            _sSQL_Ins = "INSERT INTO tblBarcodes (iItemId, iSalesSegment, iItemType, iItemInternalKey, iRoomId, sInternalBarcode, sBarcode, sBarcode2, sProfitCenter) VALUES (@iItemId, @iSalesSegment, @iItemType, @iItemInternalKey, @iRoomId, '@sInternalBarcode', '@sBarcode', '@sBarcode2', '@sProfitCenter')";
            _sSQL_Upd = "UPDATE tblBarcodes SET sBarcode = '@sBarcode', sBarcode2 = '@sBarcode2', sProfitCenter = '@sProfitCenter' WHERE iItemId = @iItemId and iSalesSegment = @iSalesSegment and iLineId = @iLineId";
        }


        #endregion

        #region Methods
        public override bool InsUpd()
        {
            // These five values identify a barcode line; an existing row is reused only when all
            // of them match.
            string sSQL = "SELECT iLineId FROM tblBarcodes WHERE iItemId = @iItemId and iSalesSegment = @iSalesSegment and iItemType = @iItemType AND iItemInternalKey = @iItemInternalKey AND iRoomId = @iRoomId";
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iSalesSegment", iSalesSegment.ToString());
            sSQL = sSQL.Replace("@iItemType", Convert.ToInt32(eInternalItemType).ToString());
            sSQL = sSQL.Replace("@iItemInternalKey", iItemInternalKey.ToString());
            sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());

            Int32 iLineIdTemp = 0;
            try
            {
                // An empty result or a failed conversion leaves iLineIdTemp at 0, which leads to
                // an insert.
                iLineIdTemp = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
            }
            catch
            {
            }
            if (iLineIdTemp > 0)
            {
                // The update finds its row by the looked-up iLineId and changes only the two
                // barcodes and the profit center.
                sSQL = _sSQL_Upd;
                sSQL = sSQL.Replace("@iLineId", iLineIdTemp.ToString());
            }
            else
            {
                sSQL = _sSQL_Ins;
                // Type, key and room placeholders exist only in the insert template, so they are
                // replaced only on this path.
                sSQL = sSQL.Replace("@iItemType", Convert.ToInt32(eInternalItemType).ToString());
                sSQL = sSQL.Replace("@iItemInternalKey", iItemInternalKey.ToString());
                sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
            }
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iSalesSegment", iSalesSegment.ToString());
            sSQL = sSQL.Replace("@sInternalBarcode", SqlText(_sItemInternalCode));
            // @sBarcode2 must be replaced before @sBarcode, because the latter is a prefix of the
            // former; reversed, "@sBarcode2" would turn into the first barcode followed by "2".
            sSQL = sSQL.Replace("@sBarcode2", SqlText(sCode2));
            sSQL = sSQL.Replace("@sBarcode", SqlText(sCode));
            sSQL = sSQL.Replace("@sProfitCenter", SqlText(sProfitCenter));

            return _mdb.ExecuteSQL(sSQL);
        }

        /// <summary>
        /// Undoubles and then doubles single quotes, so applying it twice gives the same text. Null
        /// is returned unchanged, and string.Replace with a null replacement removes the
        /// placeholder, so a null value is written as ''.
        /// </summary>
        static string SqlText(string sValue)
        {
            if (sValue == null)
                return null;
            sValue = sValue.Replace("''", "'");
            return sValue.Replace("'", "''");
        }

        #endregion
    }
}
