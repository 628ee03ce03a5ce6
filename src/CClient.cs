/*
 * Extends a base client record with reservation statistics and a list of linked contacts, turns it
 * into an XML client-details report, and saves it either locally or through a web service. Fill is
 * meant to run before sXML, because sXML reads the fields and the contact list that Fill sets, and
 * it calls Fill again on a new CClient for each linked contact. InsUpdClient picks its save path
 * from the token's application mode, and the online path only proceeds after comparing the latest
 * client ids on the server and locally.
 */
using EZCommon;
using EZMisc;
using System;
using System.Data;
using System.Web.Services.Description;
using System.Xml;

namespace LanvoVio
{
    public class CClient: BCClient
    {
        /// <summary>
        /// Database helper given at construction; sXML and InsUpdClient take their own CMdb
        /// parameter, which hides this field inside those methods.
        /// </summary>
        private CMdb _mdb;

        public CClient(CMdb a_mdb)
        {
            _mdb = a_mdb;
        }

        /// <summary>
        /// Loads the base record first and returns only the base result, so a missing statistics
        /// row or contact list never changes the return value.
        /// </summary>
        public bool Fill(BCDBInterface DBInterface, Int16 iItemId, Int32 iClientId)
        {
            bool fill = base.Fill(DBInterface, iItemId, iClientId);
            DataSet ds = DBInterface.dsClientStatistics(iItemId, iClientId);

            // The statistics fields are left untouched when no row comes back, so they keep
            // whatever values they held before this call.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    iPrevReservations = Convert.ToInt32(dr["iReservations"]);
                    iPrevCancelations = Convert.ToInt32(dr["iCancelations"]);
                    dtLastReservation = Convert.ToDateTime(dr["dtLastReservation"]);
                }
                catch
                {
                    iPrevReservations = 0;
                    iPrevCancelations = 0;
                    dtLastReservation = Convert.ToDateTime("01/01/1900");
                }
            }

            // Builds sContactList from the join rows' iRightId values. For rights 5 and 9 the loop
            // gives ",5, 9, ": a leading comma on the first pass, then each id followed by a comma
            // and a space.
            DataView dv = _DBInterface.dvTblJoin_ByLeftId(iItemId, eJoinType_t.Client2Contact, iClientId);
            sContactList = "";
            for(int i=0;i<dv.Count;i++)
            {
                if (i == 0)
                {
                    sContactList += ",";
                }
                sContactList += dv[i]["iRightId"].ToString() + ", ";
            }

            return fill;
        }
        /// <summary>
        /// Builds the report in a fixed order: title, current date and time, then a Client element
        /// with scalar fields, remark lines, status flags and linked contacts. The result is the
        /// serialized string, not the document object.
        /// </summary>
        public string sXML(CInfoToken _Token, CMdb _mdb) {

            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", null); 
            XmlElement node;
            XmlText txt;
            XmlElement root = doc.CreateElement("root");
            // Places the declaration ahead of the root element; DocumentElement is still null at
            // this point, so the declaration becomes the first node.
            doc.InsertBefore(dec, doc.DocumentElement);
            doc.AppendChild(root);

            #region Report Title
            node = doc.CreateElement("sRptName");
            // The report title comes from the translation table for the token's language, not a
            // fixed string.
            txt = doc.CreateTextNode(_mdb.Translate("ClientDetails", _Token.eLang));
            node.AppendChild(txt);
            root.AppendChild(node);
            #endregion

            #region Date
            node = doc.CreateElement("dNow");
            txt = doc.CreateTextNode(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            node.AppendChild(txt);
            root.AppendChild(node);
            #endregion

            #region Client
            XmlElement oClient = doc.CreateElement("Client");
            root.AppendChild(oClient);

            node = doc.CreateElement("iClientId");
            txt = doc.CreateTextNode(iClientId.ToString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("iItemId");
            txt = doc.CreateTextNode(iItemId.ToString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sFullName");
            txt = doc.CreateTextNode(sFullName.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sAddress");
            txt = doc.CreateTextNode(sAddress.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sAddress2");
            txt = doc.CreateTextNode(sAddress2.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sZipCode");
            txt = doc.CreateTextNode(sZipCode.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sEmailAdd");
            txt = doc.CreateTextNode(sEmailAdd.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sTel1");
            txt = doc.CreateTextNode(sTel1.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sTel2");
            txt = doc.CreateTextNode(sTel2.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sFax");
            txt = doc.CreateTextNode(sFax.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            // Rewrites sRemark on the object itself, turning newlines into "~" before splitting,
            // so any "~" already in the text also starts a new line. For "a\n\nb" the split gives
            // "a", "" and "b"; the blank piece is skipped, so two Remark elements are written.
            sRemark = sRemark.Replace("\n", "~");
            char[] delimiter = { Convert.ToChar("~") };
            string[] srmrk = sRemark.Split(delimiter);

            for (int iLine = 0; iLine < srmrk.Length; iLine++)
            {
                if (srmrk[iLine].Trim().Length > 0)
                {
                    XmlElement oLine = doc.CreateElement("Remark");
                    oClient.AppendChild(oLine);

                    node = doc.CreateElement("sLine");
                    txt = doc.CreateTextNode(srmrk[iLine].Trim());
                    node.AppendChild(txt);
                    oLine.AppendChild(node);
                }
            }

            node = doc.CreateElement("sRemark2");
            txt = doc.CreateTextNode(sRemark2.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sID");
            txt = doc.CreateTextNode(sID.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("iLang");
            txt = doc.CreateTextNode(iLang.ToString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("iCountryId");
            txt = doc.CreateTextNode(iCountryId.ToString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("dtBirth");
            txt = doc.CreateTextNode(dtBirth.ToShortDateString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("dtBirth2");
            txt = doc.CreateTextNode(dtBirth2.ToShortDateString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("dtMarriage");
            txt = doc.CreateTextNode(dtMarriage.ToShortDateString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("bVIP");
            txt = doc.CreateTextNode(bVIP? "1":"0");
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("bBlackList");
            txt = doc.CreateTextNode(bBlackList ? "1" : "0");
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("bNoVat");
            txt = doc.CreateTextNode(bNoVat ? "1" : "0");
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sJob");
            // The sJob element is filled from sTitle.
            txt = doc.CreateTextNode(sTitle.ToString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("dtCreated");
            txt = doc.CreateTextNode(dtCreated.ToShortDateString() + " " + dtCreated.ToShortTimeString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("iCreatedBy");
            txt = doc.CreateTextNode(iCreatedBy.ToString());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            node = doc.CreateElement("sCarPlateNo");
            txt = doc.CreateTextNode(sCarPlateNo.Trim());
            node.AppendChild(txt);
            oClient.AppendChild(node);

            // A status of zero or less writes no ClientStatusTypes elements and skips the lookup
            // query.
            if (this.iStatus > 0)
            {
                //visual flags
                int iStatusBits = this.iStatus;
                string sql = "select * from ClientStatusTypes WHERE iItemId = @iItemId";
                // The item id is written into the SQL text by string replacement, not passed as a
                // bound parameter.
                sql = sql.Replace("@iItemId", iItemId.ToString());

                DataSet dsClientStatusType = _mdb.ds(sql);
                for (int i = 0; i < dsClientStatusType.Tables[0].Rows.Count; i++)
                {
                    Int16 iActionStatusTypeId = Convert.ToInt16(dsClientStatusType.Tables[0].Rows[i]["iStatusId"]);
                    string sStatus = dsClientStatusType.Tables[0].Rows[i]["sDesc"].ToString();

                    // Each status type id selects one bit of iStatus, as 2 to the power of the id.
                    // For iStatus 6 (binary 110), id 1 gives mask 2 and matches, while id 0 gives
                    // mask 1 and is skipped.
                    if ((iStatusBits & Convert.ToInt32(Math.Pow(2, Convert.ToDouble(iActionStatusTypeId)))) > 0)
                    {
                        XmlElement oLine = doc.CreateElement("ClientStatusTypes");
                        oClient.AppendChild(oLine);

                        node = doc.CreateElement("sLine");
                        txt = doc.CreateTextNode(sStatus);
                        node.AppendChild(txt);
                        oLine.AppendChild(node);
                    }
                }
            }

            node = doc.CreateElement("bHasContacts");
            // The flag depends only on the string being non-empty, so it can be "1" even when no
            // contact id in it parses.
            txt = doc.CreateTextNode(sContactList.Length > 0 ? "1" : "0");
            node.AppendChild(txt);
            oClient.AppendChild(node);

            if(sContactList.Length > 0)
            {
                char[] delimiter2 = { Convert.ToChar(",") };
                // Splitting ",5, 9, " gives "", "5", " 9" and " ". Convert.ToInt32 throws on the
                // empty and space-only pieces, so they become 0 and are skipped. " 9" parses,
                // because surrounding whitespace is allowed, so contacts 5 and 9 are loaded.
                string[] list = sContactList.Split(delimiter2);
                Int32 iContactId = 0;

                for (int iItem = 0; iItem < list.Length; iItem++)
                {
                    try
                    {
                        iContactId = Convert.ToInt32(list[iItem]);
                    }
                    catch
                    {
                        iContactId = 0;
                    }

                    if(iContactId> 0)
                    {
                        // Each contact is loaded as a full client with the same item id. Its Fill
                        // runs the statistics and join queries too, but only the identity and
                        // address fields below go into the report.
                        CClient oContact = new CClient(_mdb);
                        oContact.Fill(_DBInterface, this.iItemId, iContactId);

                        // Contact elements repeat the first nine scalar fields of the client, in
                        // the same order, so both can be read with the same element names.
                        XmlElement oLine = doc.CreateElement("Contact");
                        oClient.AppendChild(oLine);

                        node = doc.CreateElement("iClientId");
                        txt = doc.CreateTextNode(oContact.iClientId.ToString());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("iItemId");
                        txt = doc.CreateTextNode(oContact.iItemId.ToString());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("sFullName");
                        txt = doc.CreateTextNode(oContact.sFullName.Trim());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("sAddress");
                        txt = doc.CreateTextNode(oContact.sAddress.Trim());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("sAddress2");
                        txt = doc.CreateTextNode(oContact.sAddress2.Trim());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("sZipCode");
                        txt = doc.CreateTextNode(oContact.sZipCode.Trim());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("sEmailAdd");
                        txt = doc.CreateTextNode(oContact.sEmailAdd.Trim());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("sTel1");
                        txt = doc.CreateTextNode(oContact.sTel1.Trim());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("sTel2");
                        txt = doc.CreateTextNode(oContact.sTel2.Trim());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);

                        node = doc.CreateElement("sFax");
                        txt = doc.CreateTextNode(oContact.sFax.Trim());
                        node.AppendChild(txt);
                        oLine.AppendChild(node);
                    }
                }
            }

            #endregion

            return doc.OuterXml;
        }

        /// <summary>
        /// Returns true only when a positive client id comes back from whichever store was used,
        /// and writes that id into iClientId.
        /// </summary>
        public bool InsUpdClient(CInfoToken _Token, CMdb _mdb, CWebService _Service)
        {
            bool bUpd = false;

            if(_Token.eAppMode == AppMode.OffLine)
            {
                // offline mode
                try
                {
                    // In offline mode the local database assigns or keeps the id; an exception is
                    // logged and reported as false instead of being thrown.
                    this.iClientId = _mdb.InsUpdClient1(this);
                    bUpd = this.iClientId > 0;
                }
                catch(Exception ex)
                {
                    CLogger.LogErr("OffLineClient.InsUpdClient", ex);
                    bUpd = false;
                }
            }
            else
            {
                // online mode
                bool bCheckOnlineClient = false;

                if (_Service == null)
                {
                    // A service is created from the token when the caller passes none, so callers
                    // may omit it.
                    _Service = new CWebService(_Token);
                }

                // When the service is not online, LoopConnect is tried, but the method returns
                // false in either case, so the online save is never attempted in this call.
                if (!_Service.IsOnLine)
                {
                    bCheckOnlineClient = !_Service.LoopConnect();
                    return false;
                }
                if (!bCheckOnlineClient)
                {
                    // Holds the query for the highest local client id of this item; the item id is
                    // written into the text further down.
                    string sClients = "select max(iClientId) from Clients where iItemId = @iItemId";

                    DataSet ds = null;

                    // bring last record that is imported from server
                    #region Server imported clients
                    ds = _Service.dstblRepl(this.iItemId, "iMaxClient", "01/01/2001", 1);
                    Int32 iLastOnlineId = 0;
                    try
                    {
                        // Any failure here, such as no tables or no rows, leaves the server id at
                        // 0.
                        iLastOnlineId = Convert.ToInt32(ds.Tables[0].Rows[0]["iClientId"]);
                    }
                    catch
                    {
                        //server maybe empty
                    }
                    #endregion

                    #region Local max imported clients
                    Int32 iLastLocalId = 0;

                    // get last id of client table locally
                    sClients = sClients.Replace("@iItemId", iItemId.ToString());
                    try
                    {
                        // A failing or empty local query leaves the local id at 0.
                        iLastLocalId = Convert.ToInt32(_mdb.ExecuteIntScalar(sClients));
                    }
                    catch
                    {
                    }
                    #endregion

                    // The client is sent to the server only if the server's latest id is at least
                    // the local one. With server 120 and local 118 the update is sent; with local
                    // 125 the method returns false without contacting the server.
                    if (iLastOnlineId >= iLastLocalId)
                    {
                        // The id the service returns replaces the local iClientId, so a new client
                        // takes its id from the server.
                        this.iClientId = _Service.InsUpdClientDetails(this.iItemId, this);
                        bUpd = this.iClientId > 0;
                    }
                    else
                    {
                        bUpd = false;
                    }
                }
                else
                {
                    // offline cannot update online client
                    bUpd = false;
                }
            }

            return bUpd;
        }
    }
}
