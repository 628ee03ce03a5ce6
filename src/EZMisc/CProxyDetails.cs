namespace EZMisc
{
    /// <summary>The HTTP proxy the client goes out through (Params sProxyAddress, iProxyPort, ...).</summary>
    public class CProxyDetails
    {
        public string sProxyAddress;
        public int iProxyPort;
        public string sProxyUsrName;
        public string sProxyPwd;
    }
}
