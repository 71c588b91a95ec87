using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Exports the hosts to a text file that ImportDialog's text-file import reads back: a header
/// line, then one line a host with the import's eight fields.
/// </summary>
public sealed class ExportForm : Form
{
	private Label hintLabel;
	private Button exportButton;
	private Button cancelButton;

	public ExportForm()
	{
		this.hintLabel = new Label();
		this.exportButton = new Button();
		this.cancelButton = new Button();
		this.SuspendLayout();
		this.hintLabel.Location = new Point(12, 14);
		this.hintLabel.Size = new Size(290, 36);
		this.hintLabel.Text = "将全部主机导出为文本文件，可在“导入”中重新导入。";
		this.exportButton.Location = new Point(146, 58);
		this.exportButton.Size = new Size(75, 23);
		this.exportButton.Text = "导出";
		this.exportButton.Click += new EventHandler(this.ExportButton_Click);
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(227, 58);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.Text = "取消";
		this.CancelButton = this.cancelButton;
		this.ClientSize = new Size(314, 94);
		this.Controls.Add(this.hintLabel);
		this.Controls.Add(this.exportButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "导出";
		this.ResumeLayout(false);
	}

	private void ExportButton_Click(object sender, EventArgs e)
	{
		SaveFileDialog saveDialog = new SaveFileDialog();
		saveDialog.Filter = StringLookup.jf(529259871);
		// The working directory holds the database, so the dialog must not move it.
		saveDialog.RestoreDirectory = true;
		if (saveDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		// The import's field order: group id, host, port, user, password, type, second port,
		// remark.
		string[] columns = new string[] { StringLookup.jf(529241155), StringLookup.jf(529241171), StringLookup.jf(529241191), StringLookup.jf(529241205), StringLookup.jf(529241095), StringLookup.jf(529241121), StringLookup.jf(529241139), StringLookup.jf(529241236) };
		string separator = StringLookup.jf(529238085);
		string text = string.Join(separator, columns);
		DataTable hosts = new DatabaseAccess().selectAll("select * from " + StringLookup.jf(529241256));
		if (hosts != null)
		{
			foreach (DataRow host in hosts.Rows)
			{
				string[] fields = new string[columns.Length];
				for (int i = 0; i < columns.Length; i++)
				{
					fields[i] = host[columns[i]].ToString();
				}
				// The import encrypts passwords again, so flagged ones are written decrypted.
				if (host[StringLookup.jf(529241110)].ToString() == StringLookup.jf(529241513))
				{
					fields[4] = Helpers.cryptPassword(StringLookup.jf(529241748), fields[4]);
				}
				text = text + Environment.NewLine + string.Join(separator, fields);
			}
		}
		if (!EmptyHelper.writeFile(text, saveDialog.FileName))
		{
			MessageBox.Show("导出失败！");
			return;
		}
		this.DialogResult = DialogResult.OK;
		this.Close();
	}
}
