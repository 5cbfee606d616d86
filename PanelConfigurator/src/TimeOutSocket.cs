using System;
using System.Net.Sockets;

namespace PanelConfigurator
{
    /// <summary>
    /// A TCP connect that gives up after a time: FormSearchIPResult probes a panel's SSH port with
    /// it before logging in. The connection is closed again; only whether it opened is kept.
    /// </summary>
    public class TimeOutSocket
    {
        public bool IsConnectionSuccessful { get; private set; }

        public void Connect(string host, int port, int timeoutMSec)
        {
            IsConnectionSuccessful = false;
            using (TcpClient client = new TcpClient())
            {
                try
                {
                    IAsyncResult ar = client.BeginConnect(host, port, null, null);
                    if (ar.AsyncWaitHandle.WaitOne(timeoutMSec) && client.Connected)
                    {
                        client.EndConnect(ar);
                        IsConnectionSuccessful = true;
                    }
                }
                catch (SocketException) { }
            }
        }
    }
}
