/*
 * Creates, updates, deletes and reschedules notices attached to orders, choosing where each change
 * goes from the notice id and the token's application mode. In InsUpdNotice, negative notice ids
 * and order id -1 go to a local tmpNotices table whose new keys count down from its minimum. In
 * OffLine_Full mode the local Notices table is written, with new keys counting up from its
 * maximum. In other modes the change goes through CWebService, and a positive returned id starts
 * replication on another thread. The jump and timing updates call the web service first only when
 * online, then write the local Notices row.
 */
using EZCommon;
using EZMisc;
using EzModel.Data.Cache;
using System;

namespace LanvoVio
{
    /// <summary>
    /// Keeps the token and database given at construction; methods read the application mode and,
    /// in some paths, the item id from _Token at call time.
    /// </summary>
    public class CNotices
    {
        private CInfoToken _Token;
        private CMdb _mdb;

        public CNotices(CInfoToken a_Token, CMdb a_mdb)
        {
            _Token = a_Token;
            _mdb = a_mdb;
        }


        /// <summary>
        /// Defaults to replication allowed, bJumping false and sTime 08:00, by way of the
        /// bWithNoReplicate overload.
        /// </summary>
        public int InsUpdNotice(short iItemId, int iNoticeId, int iOrderId, eOrderLineType_t eOrderType, int iClientId, short iNoticeType, int iNoticeTypeValue, DateTime dtDate, string sText)
        {
            return InsUpdNotice(iItemId, iNoticeId, iOrderId, eOrderType, iClientId, iNoticeType, iNoticeTypeValue, dtDate, sText, false);
        }

        /// <summary>
        /// Keeps replication enabled and forwards the given bJumping and sTime.
        /// </summary>
        public int InsUpdNotice(short iItemId, int iNoticeId, int iOrderId, eOrderLineType_t eOrderType, int iClientId, short iNoticeType, int iNoticeTypeValue, DateTime dtDate, string sText, bool bJumping, string sTime)
        {
            return InsUpdNotice(iItemId, iNoticeId, iOrderId, eOrderType, iClientId, iNoticeType, iNoticeTypeValue, dtDate, sText, false, bJumping, sTime);
        }

        public int InsUpdNotice(short iItemId, int iNoticeId, int iOrderId, eOrderLineType_t eOrderType, int iClientId, short iNoticeType, int iNoticeTypeValue, DateTime dtDate, string sText, bool bWithNoReplicate)
        {
            return InsUpdNotice(iItemId, iNoticeId, iOrderId, eOrderType, iClientId, iNoticeType, iNoticeTypeValue, dtDate, sText, bWithNoReplicate, false, "08:00");
        }

        public int InsUpdNotice(short iItemId, int iNoticeId, int iOrderId, eOrderLineType_t eOrderType, int iClientId, short iNoticeType, int iNoticeTypeValue, DateTime dtDate, string sText, bool bWithNoReplicate, bool bJumping, string sTime)
        {
            bool bOUT = false;

            string Query = "";

            // Order id -1 or a negative notice id sends the change to tmpNotices whatever the
            // application mode is.
            if (iOrderId == -1 || iNoticeId < 0)
            {
                // Any nonzero id here means update, including a positive id that arrived with
                // order id -1.
                if (iNoticeId != 0)
                {
                    Query = "UPDATE tmpNotices SET iType = @iType, iTypeValue = @iTypeValue, dtDate = '@dtDate', sText = '@sText', bJumping = @bJumping, sTime = '@sTime' WHERE iNoticeId = @iNoticeId AND iItemId = @iItemId";
                }
                else
                {
                    // The MIN lookup filters on _Token.iItemId while the insert uses the iItemId
                    // argument, so the two differ when the caller passes another item.
                    Query = "SELECT MIN(iNoticeId) FROM tmpNotices WHERE iItemId = @iItemId";
                    Query = Query.Replace("@iItemId", _Token.iItemId.ToString());

                    try
                    {
                        iNoticeId = Convert.ToInt32(_mdb.ExecuteScaler(Query));
                    }
                    catch
                    {
                        iNoticeId = 0;
                    }

                    // A new temporary id is one below the current minimum, so a minimum of -3
                    // gives -4. If the lookup throws, for example when MIN on an empty set returns
                    // DBNull, the id falls back to 0 and the new row gets -1.
                    iNoticeId--;
                    Query = "INSERT INTO tmpNotices (iNoticeId, iItemId, iOrderId, iOrderType, iClientId, iType, iTypeValue, dtDate, sText, bJumping, sTime) VALUES (@iNoticeId, @iItemId, @iOrderId, @iOrderType, @iClientId, @iType, @iTypeValue, '@dtDate', '@sText', @bJumping, '@sTime')";
                }

                Query = Query.Replace("@iItemId", iItemId.ToString());
                Query = Query.Replace("@iOrderId", iOrderId.ToString());
                Query = Query.Replace("@iOrderType", ((int)eOrderType).ToString());
                Query = Query.Replace("@iClientId", iClientId.ToString());
                Query = Query.Replace("@iNoticeId", iNoticeId.ToString());
                // @iTypeValue must be replaced before @iType because @iType is a prefix of it; in
                // the reverse order the text Value would remain after the type number.
                Query = Query.Replace("@iTypeValue", iNoticeTypeValue.ToString());
                Query = Query.Replace("@iType", iNoticeType.ToString());
                Query = Query.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                // The template wraps text values in quotes, so null becomes empty and single
                // quotes are doubled.
                Query = Query.Replace("@sText", (sText ?? "").Replace("'", "''"));
                Query = Query.Replace("@bJumping", bJumping ? "1" : "0");
                Query = Query.Replace("@sTime", (sTime ?? "").Replace("'", "''"));
                try
                {
                    // Failures show only as a false result, which makes the method return 0.
                    bOUT = _mdb.ExecuteSQL(Query);
                }
                catch
                {
                    bOUT = false;
                }
            }
            else if (_Token.eAppMode == AppMode.OffLine_Full)
            {
                // Negative ids never reach this branch, so the insert path handles id 0.
                if (iNoticeId > 0)
                {
                    Query = "UPDATE Notices SET iType = @iType, iTypeValue = @iTypeValue, dtDate = '@dtDate', sText = '@sText', bJumping = @bJumping, sTime = '@sTime' WHERE iNoticeId = @iNoticeId AND iItemId = @iItemId";
                }
                else
                {
                    Query = "SELECT MAX(iNoticeId) FROM Notices WHERE iItemId = @iItemId";
                    Query = Query.Replace("@iItemId", _Token.iItemId.ToString());

                    try
                    {
                        iNoticeId = Convert.ToInt32(_mdb.ExecuteScaler(Query));
                    }
                    catch
                    {
                        iNoticeId = 0;
                    }

                    // A new id is one above the item's current maximum, so a maximum of 7 gives 8,
                    // and an empty table yields 1 through the fallback.
                    iNoticeId++;

                    Query = "INSERT INTO Notices (iNoticeId, iItemId, iOrderId, iOrderType, iClientId, iType, iTypeValue, dtDate, sText, bJumping, sTime) VALUES (@iNoticeId, @iItemId, @iOrderId, @iOrderType, @iClientId, @iType, @iTypeValue, '@dtDate', '@sText', @bJumping, '@sTime')";
                }

                Query = Query.Replace("@iItemId", iItemId.ToString());
                Query = Query.Replace("@iOrderId", iOrderId.ToString());
                Query = Query.Replace("@iClientId", iClientId.ToString());
                Query = Query.Replace("@iOrderType", ((int)eOrderType).ToString());
                Query = Query.Replace("@iNoticeId", iNoticeId.ToString());
                Query = Query.Replace("@iTypeValue", iNoticeTypeValue.ToString());
                Query = Query.Replace("@iType", iNoticeType.ToString());
                Query = Query.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                Query = Query.Replace("@sText", (sText ?? "").Replace("'", "''"));
                Query = Query.Replace("@bJumping", bJumping ? "1" : "0");
                Query = Query.Replace("@sTime", (sTime ?? "").Replace("'", "''"));

                try
                {
                    bOUT = _mdb.ExecuteSQL(Query);
                }
                catch
                {
                    bOUT = false;
                }
            }
            else
            {
                CWebService WebService = new CWebService(_Token);
                // The id returned by the service replaces iNoticeId, and any nonzero value counts
                // as success. A negative id is therefore returned to the caller but does not start
                // replication.
                iNoticeId = WebService.InsUpdNotice(iItemId, iNoticeId, iOrderId, eOrderType, iClientId, iNoticeType, iNoticeTypeValue, dtDate, sText, bJumping, sTime, false);

                bOUT = iNoticeId != 0;

                // With bWithNoReplicate set, no replication is started and nothing is logged.
                if (!bWithNoReplicate)
                {
                    if (iNoticeId > 0)
                    {
                        CDoRepl.ReplOnDiferentThread(_Token);
                    }
                    else
                    {
                        EZCommon.CLogger.LogErr("InsUpdNotice: EZCommon.AppMode.OnLine: ");
                    }
                }

            }

            // A return of 0 means failure on every path.
            return bOUT ? iNoticeId : 0;
        }

        public bool DelNotice(short iItemId, int iNoticeId)
        {
            bool bOUT = false;
            string Query;

            // Negative ids delete from tmpNotices using the token's item id, not the iItemId
            // argument.
            if (iNoticeId < 0)
            {
                Query = "delete from tmpNotices where iItemId = @iItemId AND iNoticeId = @iNoticeId";
                Query = Query.Replace("@iItemId", _Token.iItemId.ToString());
                Query = Query.Replace("@iNoticeId", iNoticeId.ToString());

                bOUT = _mdb.ExecuteSQL(Query);
            }
            else if (_Token.eAppMode == AppMode.OffLine_Full)
            {
                Query = "delete from Notices where iItemId = @iItemId AND iNoticeId = @iNoticeId";
                Query = Query.Replace("@iItemId", iItemId.ToString());
                Query = Query.Replace("@iNoticeId", iNoticeId.ToString());

                bOUT = _mdb.ExecuteSQL(Query);
            }
            else
            {
                CWebService WebService = new CWebService(_Token);
                // The online path calls the service's InsUpdNotice with this id and zero or empty
                // values for the other fields. Success needs a positive returned id, which also
                // starts replication.
                iNoticeId = WebService.InsUpdNotice(iItemId, iNoticeId, 0, 0, 0, 0, 0, dt.Now(), "", false, "", false);
                bOUT = iNoticeId > 0;
                if (iNoticeId > 0)
                {
                    CDoRepl.ReplOnDiferentThread(_Token);
                }
                else
                {
                    EZCommon.CLogger.LogErr("Notices.DelNotice: EZCommon.AppMode.OnLine: ");
                }
            }

            return bOUT;
        }


        public bool UpdNoticeJumped(short iItemId, int iNoticeId)
        {
            string Query;
            bool bOUT = true;

            // Only OnLine mode contacts the service; in any other mode bOUT stays true and only
            // the local row changes.
            if (_Token.eAppMode == AppMode.OnLine)
            {
                CWebService WebService = new CWebService(_Token);
                bOUT = WebService.UpdNotice(iItemId, iNoticeId, dt.Now(), "", true) > 0;
            }

            // The local row is written only after the service call succeeded, so a failed call
            // leaves it untouched.
            if (bOUT)
            {
                Query = "update Notices set bJumped=1 where iItemId = " + iItemId + " and iNoticeId = " + iNoticeId;
                bOUT = _mdb.ExecuteSQL(Query);
            }

            return bOUT;
        }

        public bool UpdNoticeTiming(short iItemId, int iNoticeId, DateTime dtDate, string sTime)
        {
            string Query;
            bool bOUT = true;

            if (_Token.eAppMode == AppMode.OnLine)
            {
                CWebService WebService = new CWebService(_Token);
                bOUT = WebService.UpdNotice(iItemId, iNoticeId, dtDate, sTime, false) > 0;
            }

            if (bOUT)
            {
                // Rescheduling also resets bJumped to 0, and sTime gets the same quote doubling as
                // the notice text.
                Query = "update Notices set dtDate = '@dtDate', sTime = '@sTime', bJumped = 0 where iItemId = " + iItemId + " and iNoticeId = " + iNoticeId;
                Query = Query.Replace("@sTime", (sTime ?? "").Replace("'", "''"));
                Query = Query.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));

                bOUT = _mdb.ExecuteSQL(Query);
            }

            return bOUT;
        }

    }



}
