using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows the update note. OK asks the main window to check for updates again.
/// </summary>
public sealed class ReleaseNotesDialog : Form
{
	private TextBox noteText;
	private Button okButton;
	private Button cancelButton;

	public ReleaseNotesDialog(string note)
	{
		this.noteText = new TextBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.SuspendLayout();
		this.noteText.Location = new Point(12, 12);
		this.noteText.Multiline = true;
		// Read-only, so the note can be scrolled and copied but not edited.
		this.noteText.ReadOnly = true;
		this.noteText.ScrollBars = ScrollBars.Vertical;
		this.noteText.Size = new Size(400, 220);
		this.noteText.Text = note;
		// OK and Cancel only set DialogResult. Checking for updates again on OK is up to whoever
		// shows this dialog.
		this.okButton.DialogResult = DialogResult.OK;
		this.okButton.Location = new Point(256, 242);
		this.okButton.Size = new Size(75, 23);
		this.okButton.Text = "确定";
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(337, 242);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.Text = "取消";
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new Size(424, 277);
		this.Controls.Add(this.noteText);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		// CenterParent takes effect when the dialog is shown modally over an owner window.
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "更新说明";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
