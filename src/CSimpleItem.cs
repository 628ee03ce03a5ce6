/*
 * Holds a barcode, description and unit price; the constructor sets barcode and description and
 * leaves cUnitPrice at 0.
 */
using EZCommon;
using EZMisc;
using ModelBrain;
namespace LanvoVio
{
    public class CSimpleItem
    {
        public string sBarcode;
        public string sDesc;
        public decimal cUnitPrice;
        public CSimpleItem(string a_aBarcode, string a_sDesc)
        {
            sBarcode = a_aBarcode;
            sDesc = a_sDesc;
        }
    }
}
