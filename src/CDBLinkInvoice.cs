/*
 * Groups an invoice header with its lines and tenders. ToString flattens them into one string: the
 * header text, then the marker "*LINES" followed by each line's text, then "*TENDER" followed by
 * each tender's text.
 */
using System;
using System.Collections.Generic;

namespace LanvoVio
{
    public class CDBLinkInvoice
    {
        public CDBLinkInvoiceHeader Header = new CDBLinkInvoiceHeader();
        public List<CDBLinkInvoiceLines> lstLines = new List<CDBLinkInvoiceLines>();
        public List<CDBLinkInvoiceTender> lstTender = new List<CDBLinkInvoiceTender>();

        public override String ToString()
        {
            String sRetVal = Header.ToString();
            
            // Each line's text is appended directly after the marker and after the previous line,
            // with no separator added here.
            sRetVal += "*LINES";
            foreach (CDBLinkInvoiceLines l in lstLines)
            {
                sRetVal += l.ToString();
            }

            sRetVal += "*TENDER";
            foreach (CDBLinkInvoiceTender t in lstTender)
            {
                sRetVal += t.ToString();
            }

            return sRetVal;
        }
    }
}
