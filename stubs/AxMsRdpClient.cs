// Stand-in for the remote desktop ActiveX control (AxMSTSCLib.AxMsRdpClient and its MSTSCLib
// settings), which can't be had here. It opens a TCP connection to Server on RDPPort and reports
// it through Connected; it draws no remote screen, only ConnectingText or DisconnectedText.
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace MSTSCLib
{
    public sealed class AdvancedSettings
    {
        public int Compress;
        public int RDPPort;
        /// <summary>
        /// This stub never reads it. The real control uses it to sign in to the remote host.
        /// </summary>
        public string ClearTextPassword;
        public bool RedirectDrives;
    }
}

namespace AxMSTSCLib
{
    public sealed class AxMsRdpClient : Control
    {
        private readonly MSTSCLib.AdvancedSettings settings = new MSTSCLib.AdvancedSettings();
        private TcpClient client;
        private bool connecting;

        public string Server;
        public string UserName;
        public int ColorDepth;
        public string ConnectingText;
        public string DisconnectedText;

        public MSTSCLib.AdvancedSettings AdvancedSettings
        {
            get { return this.settings; }
        }

        public MSTSCLib.AdvancedSettings AdvancedSettings2
        {
            get { return this.settings; }
        }

        public int Connected
        {
            get { return this.client != null && this.client.Connected ? 1 : 0; }
        }

        public void Connect()
        {
            this.client = new TcpClient();
            this.connecting = true;
            this.client.BeginConnect(this.Server, this.settings.RDPPort, this.Connecting, this.client);
            this.Invalidate();
        }

        private void Connecting(IAsyncResult result)
        {
            try
            {
                ((TcpClient)result.AsyncState).EndConnect(result);
            }
            catch (Exception)
            {
            }
            this.connecting = false;
            this.Invalidate();
        }

        public void Disconnect()
        {
            if (this.client != null)
            {
                this.client.Close();
                this.client = null;
            }
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = this.connecting ? this.ConnectingText : (this.Connected == 1 ? string.Empty : this.DisconnectedText);
            TextRenderer.DrawText(e.Graphics, text, this.Font, this.ClientRectangle, this.ForeColor);
        }
    }
}
