namespace EZMisc
{
    public delegate void DisplayConnectToServer_EventHandler(bool bConnecting, bool bValue2);

    /// <summary>
    /// Tells the client's connection indicator that a replication is talking to the server
    /// (bConnecting true, raised every half second while it runs) or has ended (false).
    /// </summary>
    public class CDisplayConnectToServer_Event
    {
        public event DisplayConnectToServer_EventHandler DisplayConnectToServer;

        public void RaiseEvent(bool bConnecting, bool bValue2)
        {
            DisplayConnectToServer_EventHandler Handler = DisplayConnectToServer;
            if (Handler != null)
                Handler(bConnecting, bValue2);
        }
    }
}
