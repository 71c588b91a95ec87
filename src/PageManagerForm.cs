using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The host list in a dialog of its own. OK tells the main window to reload its list.
/// </summary>
public sealed class PageManagerForm : Form
{
	private PageManagerControl pageManager;
	private Button okButton;

	public PageManagerForm()
	{
		this.pageManager = new PageManagerControl();
		this.okButton = new Button();
		this.SuspendLayout();
		this.pageManager.Dock = DockStyle.Fill;
		this.okButton.DialogResult = DialogResult.OK;
		this.okButton.Dock = DockStyle.Bottom;
		this.okButton.Text = "确定";
		this.AcceptButton = this.okButton;
		this.ClientSize = new Size(1055, 500);
		this.Controls.Add(this.pageManager);
		this.Controls.Add(this.okButton);
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "APP管理";
		this.ResumeLayout(false);
	}
}
