using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shown while the main window loads: the program's title and a running progress bar.
/// </summary>
public sealed class SplashForm : Form
{
	private Label titleLabel;
	private ProgressBar progressBar;

	public SplashForm()
	{
		this.titleLabel = new Label();
		this.progressBar = new ProgressBar();
		this.SuspendLayout();
		this.titleLabel.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.titleLabel.Location = new Point(12, 20);
		this.titleLabel.Size = new Size(336, 24);
		this.titleLabel.Text = AppStartup.AppTitle;
		this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.progressBar.Location = new Point(12, 60);
		this.progressBar.Size = new Size(336, 16);
		// Marquee animates without being given a value, so nothing has to report progress to it.
		this.progressBar.Style = ProgressBarStyle.Marquee;
		this.ClientSize = new Size(360, 96);
		this.Controls.Add(this.titleLabel);
		this.Controls.Add(this.progressBar);
		// With no border and no taskbar entry, the user cannot close this form; code has to close
		// it.
		this.FormBorderStyle = FormBorderStyle.None;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.ResumeLayout(false);
	}
}
