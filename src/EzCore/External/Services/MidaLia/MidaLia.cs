using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace EzCore.External.Services.MidaLia
{
    /// <summary>
    /// Client of the central server's GetDisclaimerFile web method, which hands back the bytes of
    /// a signed disclaimer (PDF) of an order. Set the fields, call GetDisclaimerPdfFile, then read
    /// Ok and Bytes, or ErrorAsString when Ok is false. The server is the live service of the
    /// settings (LanvoVio_solribex_Service).
    /// </summary>
    public class MidaLia
    {
        /// <summary>The bLocalHost argument of the web methods.</summary>
        public bool LocalHost;
        public short ItemId;
        public string Token;
        public short ResItemId;
        public int OrderId;
        public string FileName;

        public bool Ok;
        public byte[] Bytes;
        public string ErrorAsString;

        public void GetDisclaimerPdfFile()
        {
            Ok = false;
            Bytes = null;
            ErrorAsString = null;
            try
            {
                CDisclaimerService Service = new CDisclaimerService();
                Service.Url = global::LanvoVio.Properties.Settings.Default.LanvoVio_solribex_Service;
                Bytes = Service.GetDisclaimerFile(LocalHost, ItemId, Token, ResItemId, OrderId, FileName);
                Ok = Bytes != null && Bytes.Length > 0;
                if (!Ok)
                    ErrorAsString = "GetDisclaimerFile returned no file: " + FileName;
            }
            catch (Exception ex)
            {
                ErrorAsString = ex.Message;
            }
        }

        [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://www.service.midalia.co.il/")]
        private class CDisclaimerService : SoapHttpClientProtocol
        {
            [SoapDocumentMethod("http://www.service.midalia.co.il/GetDisclaimerFile", RequestNamespace = "http://www.service.midalia.co.il/", ResponseNamespace = "http://www.service.midalia.co.il/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
            [return: System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
            public byte[] GetDisclaimerFile(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId, string FileName)
            {
                object[] results = this.Invoke("GetDisclaimerFile", new object[] {
                    bLocalHost,
                    iItemId,
                    sToken,
                    iResItemId,
                    OrderId,
                    FileName});
                return (byte[])results[0];
            }
        }
    }
}
