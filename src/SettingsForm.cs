/*
 * Edits the single appSettings row. Load fills two check boxes and two text boxes from it, and OK
 * writes all four back in one update. The dialog closes with OK only if that update reports
 * success. Flags are stored as 1 or 0. Cancel closes through its DialogResult alone, so nothing is
 * written on that path.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Edits the main window's options in appSettings: edge docking and the business-card link. OK
/// saves them, Cancel leaves them as they were.
/// </summary>
public sealed class SettingsForm : Form
{
	private CheckBox checkUsePush;
	private CheckBox checkShowNp;
	private Label labelNpName;
	private TextBox textNpName;
	private Label labelNpLink;
	private TextBox textNpLink;
	private Button okButton;
	private Button cancelButton;

	public SettingsForm()
	{
		this.checkUsePush = new CheckBox();
		this.checkShowNp = new CheckBox();
		this.labelNpName = new Label();
		this.textNpName = new TextBox();
		this.labelNpLink = new Label();
		this.textNpLink = new TextBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.SuspendLayout();
		this.checkUsePush.AutoSize = true;
		this.checkUsePush.Location = new Point(14, 14);
		this.checkUsePush.Name = "checkUsePush";
		this.checkUsePush.Text = "窗口靠边自动隐藏";
		this.checkShowNp.AutoSize = true;
		this.checkShowNp.Location = new Point(14, 40);
		this.checkShowNp.Name = "checkShowNp";
		this.checkShowNp.Text = "显示名片链接";
		this.labelNpName.AutoSize = true;
		this.labelNpName.Location = new Point(12, 72);
		this.labelNpName.Text = "名片名称：";
		this.textNpName.Location = new Point(80, 68);
		this.textNpName.Name = "textNpName";
		this.textNpName.Size = new Size(220, 21);
		this.labelNpLink.AutoSize = true;
		this.labelNpLink.Location = new Point(12, 100);
		this.labelNpLink.Text = "名片链接：";
		this.textNpLink.Location = new Point(80, 96);
		this.textNpLink.Name = "textNpLink";
		this.textNpLink.Size = new Size(220, 21);
		this.okButton.Location = new Point(144, 132);
		this.okButton.Name = "okButton";
		this.okButton.Size = new Size(75, 23);
		this.okButton.Text = "确定";
		this.okButton.Click += new EventHandler(this.OkButton_Click);
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(225, 132);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.Text = "取消";
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new Size(314, 168);
		this.Controls.Add(this.checkUsePush);
		this.Controls.Add(this.checkShowNp);
		this.Controls.Add(this.labelNpName);
		this.Controls.Add(this.textNpName);
		this.Controls.Add(this.labelNpLink);
		this.Controls.Add(this.textNpLink);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "设置";
		// Values are loaded in Load rather than in the constructor, so they are read when the form
		// is first shown. A form that is built but never shown keeps blank controls.
		this.Load += new EventHandler(this.SettingsForm_Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void SettingsForm_Load(object sender, EventArgs e)
	{
		// selectOne returns null when no row matches, so this handler relies on appSettings always
		// holding a row.
		DataRow settings = new DatabaseAccess().selectOne("select * from appSettings");
		// strToInt gives 0 for text that is not a whole number, such as "12a", so any stored value
		// other than 1, including an empty one, shows unchecked.
		this.checkUsePush.Checked = Helpers.strToInt(settings["isUsePush"].ToString()) == 1;
		this.checkShowNp.Checked = Helpers.strToInt(settings["isShowNp"].ToString()) == 1;
		this.textNpName.Text = settings["npName"].ToString();
		this.textNpLink.Text = settings["npLink"].ToString();
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		Hashtable values = new Hashtable();
		// Flags go back as 1 or 0, the same values the Load handler tests for.
		values["isUsePush"] = this.checkUsePush.Checked ? 1 : 0;
		values["isShowNp"] = this.checkShowNp.Checked ? 1 : 0;
		values["npName"] = this.textNpName.Text;
		values["npLink"] = this.textNpLink.Text;
		// No where clause is passed, since appSettings is treated as one row. update returns false
		// when nothing was written, which shows the failure message and keeps the dialog open.
		if (new DatabaseAccess().update("appSettings", values, string.Empty))
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
			return;
		}
		MessageBox.Show("保存失败！");
	}
}
