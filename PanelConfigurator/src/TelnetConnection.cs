using System;
using System.Net.Sockets;
using System.Text;

namespace PanelConfigurator
{
    /// <summary>
    /// A plain telnet session to a panel (port 23): the migration sends shell lines over it while
    /// the panel's SSH server is replaced. A panel with no telnet leaves IsConnected false.
    /// </summary>
    public class TelnetConnection
    {
        private readonly TcpClient tcpSocket = new TcpClient();

        public TelnetConnection(string hostname, int port)
        {
            try
            {
                IAsyncResult ar = tcpSocket.BeginConnect(hostname, port, null, null);
                if (ar.AsyncWaitHandle.WaitOne(3000) && tcpSocket.Connected)
                    tcpSocket.EndConnect(ar);
            }
            catch (SocketException) { }
        }

        public bool IsConnected
        {
            get { return tcpSocket.Connected; }
        }

        public void WriteLine(string cmd)
        {
            if (!tcpSocket.Connected) return;
            byte[] buf = Encoding.ASCII.GetBytes(cmd + "\n");
            tcpSocket.GetStream().Write(buf, 0, buf.Length);
        }
    }
}
