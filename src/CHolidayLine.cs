/*
 * Saves one holiday line for an item, with a description and start and end dates, either with SQL
 * on the local database or through an assigned web service. InsUpd inserts when iLineId is 0 and
 * sDesc is non-empty, updates otherwise, and returns the line id or 0. There is no delete path:
 * any non-zero id is updated, even with an empty description.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
	public class CHolidayLine
	{

		public int iLineId;
		public string sDesc;
		public System.DateTime dtStart;
		public System.DateTime dtEnd;
		private short iType;

        private CMdb _mdb = null;
        /// <summary>
        /// Service class
        /// </summary>
        public CWebService _Service = null;
        public CWebService Service {
            set { _Service = value; }
        }

        /// <summary>
        /// Mdb class
        /// </summary>
        public CMdb mdb {
            set { _mdb = value; }
        }

        public int InsUpd(short iItemId) 
        {
            if (_Service == null) {
                string sSQL = "";
                string sUpdate = "UPDATE Holidays set sDesc = '@sDesc', dtStart = '@dtStart', dtEnd = '@dtEnd' WHERE iItemId = @iItemId and iLineId = @iLineId";
                string sInsert = "INSERT INTO Holidays (iLineId, iItemId, sDesc, dtStart, dtEnd, iType) VALUES(@iLineId, @iItemId, '@sDesc', '@dtStart', '@dtEnd', @iType)";
				
				if ((iLineId == 0))
				{
                    if ((sDesc.Length > 0))
                    {
                        // Only ids below 1000000 count when numbering, so lines at or above that
                        // value do not raise the next id; e.g. existing ids 3 and 1000000 give 4.
                        sSQL = "select max(iLineId) from Holidays where iItemId = @iItemId and iLineId < 1000000";
						sSQL = sSQL.Replace ("@iItemId", iItemId.ToString());
                        try
                        {
                            iLineId = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
                        }
                        catch
                        {
                            // A failed read or conversion starts numbering at 1.
                            iLineId = 0;
                        }
                        iLineId = iLineId + 1;
                        sSQL = sInsert;
                    }
				}
                else
                {
                    sSQL = sUpdate;
                }
				// sSQL is empty only when iLineId is 0 and sDesc is empty, and then nothing is
				// written.
				if (sSQL.Length > 0)
				{

	                sSQL = sSQL.Replace("@iLineId", iLineId.ToString());
	                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
	                sSQL = sSQL.Replace("@sDesc", (sDesc ?? "").Replace("'", "''"));
	                // Start and end are written without the time of day.
	                sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
	                sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
	                sSQL = sSQL.Replace("@iType", iType.ToString());
	
	                if (_mdb.ExecuteSQL(sSQL))
	                {
						return iLineId;
	                }
					else
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}
	        }
            else
            {
                // On this path sDesc must be non-null when iLineId is 0.
                if ((this.iLineId > 0 || this.sDesc.Length > 0))
                {
                    return _Service.InsUpdHoliday(iItemId, iLineId, sDesc, dtStart, dtEnd, iType);
                }
                else
                {
                    return 0;
                }
            }

        }
	}
}
