/*
 * Builds a fixed-size password dialog. On OK it reads the salt and hash from row 1 of T_00, hashes
 * the typed text the same way, and closes with DialogResult.OK only on a match. A wrong or empty
 * entry shows a message and keeps the dialog open, so callers must check DialogResult after
 * ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for the app password and closes with OK only when it matches the hash the settings panel
/// stored in T_00.
/// </summary>
public sealed class PasswordPromptForm : Form
{
	private Label passwordLabel;
	private TextBox passwordText;
	private Button okButton;
	private Button cancelButton;

	public PasswordPromptForm()
	{
		this.passwordLabel = new Label();
		this.passwordText = new TextBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.SuspendLayout();
		this.passwordLabel.AutoSize = true;
		this.passwordLabel.Location = new Point(12, 18);
		this.passwordLabel.Text = "请输入密码：";
		this.passwordText.Location = new Point(90, 14);
		this.passwordText.Name = "passwordText";
		this.passwordText.PasswordChar = '*';
		this.passwordText.Size = new Size(170, 21);
		this.okButton.Location = new Point(104, 50);
		this.okButton.Name = "okButton";
		this.okButton.Size = new Size(75, 23);
		this.okButton.Text = "确定";
		this.okButton.Click += new EventHandler(this.OkButton_Click);
		// Cancel needs no handler: its DialogResult closes a modal dialog with Cancel, and
		// CancelButton makes Escape do the same.
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(185, 50);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.Text = "取消";
		// Enter runs OkButton_Click; okButton has no DialogResult of its own, so only a successful
		// check closes the dialog.
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new Size(274, 86);
		this.Controls.Add(this.passwordLabel);
		this.Controls.Add(this.passwordText);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = AppStartup.AppTitle;
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		DatabaseAccess database = new DatabaseAccess();
		string salt = database.selectValue("T_00", "app_pw_salt", "id=1");
		string hash = database.selectValue("T_00", "app_pw_hash", "id=1");
		// The compared value is md5(md5(text + "LorvaFen") + salt), the same chain the settings
		// panel stores, so changing the suffix or the order locks out saved passwords. The empty
		// check keeps a blank entry from passing.
		if (this.passwordText.Text != string.Empty && InputParser.md5(InputParser.md5(this.passwordText.Text + "LorvaFen") + salt) == hash)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
			return;
		}
		MessageBox.Show("密码错误，请重新输入！");
		this.passwordText.Focus();
	}
}
