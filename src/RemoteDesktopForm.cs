/*
 * Hosts an ActiveX Remote Desktop client in a window for one server record, connects it when the
 * form loads, and closes the window when the session is no longer connected. The constructor sizes
 * the window from a settings row. The Load handler then reads that settings row and the server row
 * for serverId, sets the title, resolves the password, configures and connects the client, and
 * starts connectionTimer. Each timer tick polls rdpClient.Connected, and lastConnectedState
 * records whether a tick has seen a live session.
 */
using AxMSTSCLib;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class RemoteDesktopForm : Form
{
	private IContainer components = null;
	
	private Timer connectionTimer;

	/// <summary>
	/// Stays 0 when the parameterless constructor is used, so Load then looks up the server row for
	/// id 0.
	/// </summary>
	private int serverId = 0;
	
	public AxMsRdpClient rdpClient;
	
	/// <summary>
	/// Holds -1 until a tick sees Connected equal to 1. After that it stays 1, which marks that the
	/// session was live at least once.
	/// </summary>
	private int lastConnectedState = -1;

	public RemoteDesktopForm()
	{
		this.InitializeComponent();
	}
	
	public RemoteDesktopForm(int serverId)
	{
		this.serverId = serverId;
		// InitializeComponent sets ClientSize to 1008x730, so it must run before the saved size
		// below, or that default would replace it.
		this.InitializeComponent();
		int width = 0;
		int height = 0;
		DatabaseAccess database = new DatabaseAccess();
		DataRow settingsRow = database.selectOne(StringLookup.jf(529240351));
		width = Helpers.strToInt(settingsRow[StringLookup.jf(529240539)].ToString());
		height = Helpers.strToInt(settingsRow[StringLookup.jf(529240575)].ToString());
		// The saved size is used only when both values are nonzero: 1280 by 800 gives a centered
		// 1280x800 window, while 1280 by 0 maximizes the window.
		if (width != 0 && height != 0)
		{
			base.Width = width;
			base.Height = height;
			this.StartPosition = FormStartPosition.CenterScreen;
		}
		else
		{
			this.WindowState = FormWindowState.Maximized;
		}
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	private void InitializeComponent()
	{
		this.components = new Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteDesktopForm));
		this.connectionTimer = new Timer(this.components);
		this.SuspendLayout();
		this.connectionTimer.Tick += new EventHandler(this.ConnectionTimer_Tick);
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(1008, 730);
		base.Icon = (Icon)resources.GetObject(StringLookup.jf(529250591));
		base.Name = StringLookup.jf(529261882);
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringLookup.jf(529258330);
		base.Load += new EventHandler(this.RemoteDesktopForm_Load);
		this.ResumeLayout(false);
	}
	
	private void RemoteDesktopForm_Load(object sender, EventArgs e)
	{
		DatabaseAccess database = new DatabaseAccess();
		DataRow settingsRow = database.selectOne(StringLookup.jf(529240351));
		DataRow serverRow = database.selectOne(StringLookup.jf(529241828) + this.serverId);
		if (serverRow == null)
		{
			MessageBox.Show(StringLookup.jf(529262026));
			base.Close();
			// Returning here keeps the rest of the handler from indexing a null row.
			return;
		}
		this.Text = serverRow[StringLookup.jf(529241171)] + StringLookup.jf(529240852) + serverRow[StringLookup.jf(529241236)] + StringLookup.jf(529262057) + AppStartup.AppTitle + StringLookup.jf(529237987) + AppStartup.AppVendor;
		string password = serverRow[StringLookup.jf(529241095)].ToString();
		string passwordMode = serverRow[StringLookup.jf(529241110)].ToString();
		// The stored password is used as is unless the mode column matches this value, in which
		// case it is passed through Helpers.cryptPassword first.
		if (passwordMode == StringLookup.jf(529241513))
		{
			password = Helpers.cryptPassword(StringLookup.jf(529241748), password);
		}
		this.rdpClient = new AxMsRdpClient();
		this.rdpClient.Dock = DockStyle.Fill;
		this.Controls.Add(this.rdpClient);
		this.rdpClient.Server = serverRow[StringLookup.jf(529241171)].ToString();
		this.rdpClient.UserName = serverRow[StringLookup.jf(529241205)].ToString();
		this.rdpClient.AdvancedSettings2.RDPPort = Helpers.strToInt(serverRow[StringLookup.jf(529241191)].ToString());
		this.rdpClient.AdvancedSettings2.ClearTextPassword = password;
		this.rdpClient.ColorDepth = Helpers.strToInt(settingsRow[StringLookup.jf(529240490)].ToString());
		// Drive redirection is turned on only when the setting parses to exactly 1.
		if (Helpers.strToInt(settingsRow[StringLookup.jf(529240082)].ToString()) == 1)
		{
			this.rdpClient.AdvancedSettings2.RedirectDrives = true;
		}
		this.rdpClient.Width = Screen.PrimaryScreen.Bounds.Width;
		this.rdpClient.Height = Screen.PrimaryScreen.Bounds.Height;
		this.rdpClient.ConnectingText = StringLookup.jf(529240852) + AppStartup.AppTitle + StringLookup.jf(529261952);
		this.rdpClient.DisconnectedText = StringLookup.jf(529261985);
		this.rdpClient.AdvancedSettings.Compress = 1;
		try
		{
			this.rdpClient.Connect();
		}
		catch (Exception exception)
		{
			MessageBox.Show(exception.ToString());
			base.Close();
		}
		this.connectionTimer.Start();
		// Setting Interval on the running timer restarts it, so the first check comes 22 seconds
		// after connecting starts. Each later check comes every 10 seconds.
		this.connectionTimer.Interval = 22000;
	}
	
	private void ConnectionTimer_Tick(object sender, EventArgs e)
	{
		// Any Connected value other than 1 counts as not connected.
		if (this.rdpClient.Connected != 1)
		{
			this.connectionTimer.Stop();
			// The error message and the explicit teardown happen only if no earlier tick saw a
			// live session. A session that ends after being connected just closes the form.
			// Teardown exceptions are swallowed so that Close still runs.
			if (this.lastConnectedState != 1)
			{
				MessageBox.Show(StringLookup.jf(529261624) + this.rdpClient.Connected);
				try
				{
					this.rdpClient.Disconnect();
					this.rdpClient.Dispose();
				}
				catch (Exception)
				{
				}
			}
			base.Close();
		}
		else
		{
			this.connectionTimer.Interval = 10000;
			this.lastConnectedState = this.rdpClient.Connected;
		}
	}
}
