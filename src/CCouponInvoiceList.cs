/*
 * Holds a list of coupon invoice lines and converts it to and from one string in which each line's
 * own text is joined by "~". The constructor keeps the token, database and service. FromString
 * uses the database and service to give each parsed line its own CDBInterface.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using LanvoVio.ezSQLDB;
using System.Data.SqlClient;
using EZMisc;

namespace LanvoVio
{
    public class CCouponInvoiceList
    {
        private CInfoToken _Token;
        private CMdb _mdb;
        private CWebService _Service;        
        /// <summary>
        /// ToString casts every element to EZBrain.Coupon.CCouponInvoiceLine, so the list is
        /// expected to hold only that type.
        /// </summary>
        public ArrayList lst = new ArrayList();
      
        public CCouponInvoiceList(CInfoToken a_Token, CMdb a_mdb, CWebService a_Service)
        {
            _Token = a_Token;
            _mdb = a_mdb;
            _Service = a_Service;
        }

        public override String ToString()
        {
            String sRetVal = "";

            for (int i = 0; i < lst.Count; i++)
            {
                EZBrain.Coupon.CCouponInvoiceLine couponLine = (EZBrain.Coupon.CCouponInvoiceLine)lst[i];

                // The separator goes before every line except the first. Two lines "A" and "B"
                // give "A~B", and an empty list gives "".
                sRetVal += (i > 0 ? "~" : "") + couponLine.ToString();
            }

            return sRetVal;
        }

        /// <summary>
        /// Parsed lines are appended to lst without clearing it. An empty input still produces one
        /// parsed line. If a line throws, parsing stops and the lines added before it remain.
        /// </summary>
        public void FromString(String sValue)
        {
            // A "~" inside one line's own text would split that line into two.
            String[] line = sValue.Split(Convert.ToChar("~"));

            try
            {
                for (int i = 0; i < line.Length; i++)
                {
                    EZBrain.Coupon.CCouponInvoiceLine couponLine = new EZBrain.Coupon.CCouponInvoiceLine(new CDBInterface(_mdb, _Service));
                    couponLine.FromString(line[i]);
                    lst.Add(couponLine);
                }
            }
            catch
            {
            }      
        }
    }
}
