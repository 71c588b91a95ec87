/*
 * Opens a console-like window for one host row. Load reads the row by serverId, starts ssh as "-p
 * port user@host" from its columns, and streams stdout and stderr into a read-only text box.
 * Output events arrive on reader threads and are moved to the UI thread with BeginInvoke. A
 * missing row shows a message and closes the window at once, and closing the window kills the
 * client if it is still running.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The separate SSH window: runs the system's OpenSSH client for one stored host and shows its
/// output as it arrives. Closing the window ends the client.
/// </summary>
public sealed class SshForm : Form
{
	private TextBox outputText;
	private Process sshProcess;
	private int serverId = 0;

	public SshForm(int serverId)
	{
		this.serverId = serverId;
		this.outputText = new TextBox();
		this.SuspendLayout();
		this.outputText.BackColor = Color.Black;
		this.outputText.Dock = DockStyle.Fill;
		this.outputText.Font = new Font(FontFamily.GenericMonospace, 10F);
		this.outputText.ForeColor = Color.LightGray;
		this.outputText.Multiline = true;
		this.outputText.ReadOnly = true;
		this.outputText.ScrollBars = ScrollBars.Vertical;
		this.ClientSize = new Size(800, 500);
		this.Controls.Add(this.outputText);
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Load += new EventHandler(this.SshForm_Load);
		this.FormClosed += new FormClosedEventHandler(this.SshForm_FormClosed);
		this.ResumeLayout(false);
	}

	private void SshForm_Load(object sender, EventArgs e)
	{
		DatabaseAccess database = new DatabaseAccess();
		DataRow serverRow = database.selectOne(StringLookup.jf(529241828) + this.serverId);
		if (serverRow == null)
		{
			MessageBox.Show(StringLookup.jf(529262026));
			base.Close();
			return;
		}
		this.Text = serverRow[StringLookup.jf(529241171)].ToString();
		ProcessStartInfo startInfo = new ProcessStartInfo("ssh", "-p " + serverRow[StringLookup.jf(529241191)] + " " + serverRow[StringLookup.jf(529241205)] + "@" + serverRow[StringLookup.jf(529241171)]);
		// Redirecting the streams requires UseShellExecute to be false.
		startInfo.UseShellExecute = false;
		startInfo.RedirectStandardOutput = true;
		startInfo.RedirectStandardError = true;
		startInfo.RedirectStandardInput = true;
		startInfo.CreateNoWindow = true;
		this.sshProcess = new Process();
		this.sshProcess.StartInfo = startInfo;
		this.sshProcess.OutputDataReceived += new DataReceivedEventHandler(this.SshProcess_DataReceived);
		this.sshProcess.ErrorDataReceived += new DataReceivedEventHandler(this.SshProcess_DataReceived);
		this.sshProcess.Start();
		// The asynchronous reads can only begin after Start. Each completed line then raises
		// SshProcess_DataReceived.
		this.sshProcess.BeginOutputReadLine();
		this.sshProcess.BeginErrorReadLine();
	}

	private void SshProcess_DataReceived(object sender, DataReceivedEventArgs e)
	{
		// Data is null when a stream closes. The IsDisposed check drops lines that arrive after
		// the window is gone.
		if (e.Data != null && !this.IsDisposed)
		{
			// Queues the append on the UI thread without blocking the reader thread.
			this.BeginInvoke(new MethodInvoker(delegate { this.outputText.AppendText(e.Data + Environment.NewLine); }));
		}
	}

	private void SshForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		// sshProcess stays null when Load closed early for a missing row.
		if (this.sshProcess != null && !this.sshProcess.HasExited)
		{
			this.sshProcess.Kill();
		}
	}
}
