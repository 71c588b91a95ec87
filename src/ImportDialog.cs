/*
 * Imports server records into a database table, either from a file (delimited text, or a
 * spreadsheet read through OLE DB) or from lines typed into a text box. Load fills the group list
 * and the group combo from one table and builds groupIdList, which the file import uses to check
 * each record's group id. Both import paths start from an emptied copy of the target table and
 * append rows whose sort order steps by 10 from the current maximum. Each password is stored
 * encrypted when the result fits in 255 characters. Rows are saved with insertRows only after the
 * user confirms or validation passes, and a successful save closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

public sealed class ImportDialog : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label labelGroups;
    private System.Windows.Forms.ListBox listGroups;
    private System.Windows.Forms.Label labelDownloadTemplate;
    private System.Windows.Forms.Label labelImportFile;
    private System.Windows.Forms.Button buttonImportFile;
    private System.Windows.Forms.Label labelImportHint;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabFileImport;
    private System.Windows.Forms.TabPage tabTextImport;
    private System.Windows.Forms.TextBox textServers;
    private System.Windows.Forms.Label labelTextHint;
    private System.Windows.Forms.Label labelFormatExample;
    private System.Windows.Forms.Label labelFormat;
    private System.Windows.Forms.Label labelTextPrompt;
    private System.Windows.Forms.ComboBox comboGroup;
    private System.Windows.Forms.Label labelGroup;
    private System.Windows.Forms.Label labelInsertSample;
    private System.Windows.Forms.Button buttonImportText;
    /// <summary>
    /// Each group id is appended wrapped between two looked-up delimiters, and validation searches
    /// for an id wrapped the same way. This way a lookup matches a whole stored entry rather than
    /// any stretch of text, as long as the delimiters themselves never appear inside ids.
    /// </summary>
    private string groupIdList = System.String.Empty;
    public ImportDialog()
    {
        this.InitializeComponent();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDialog));
        this.labelGroups = new System.Windows.Forms.Label();
        this.listGroups = new System.Windows.Forms.ListBox();
        this.labelDownloadTemplate = new System.Windows.Forms.Label();
        this.labelImportFile = new System.Windows.Forms.Label();
        this.buttonImportFile = new System.Windows.Forms.Button();
        this.labelImportHint = new System.Windows.Forms.Label();
        this.tabControl = new System.Windows.Forms.TabControl();
        this.tabFileImport = new System.Windows.Forms.TabPage();
        this.tabTextImport = new System.Windows.Forms.TabPage();
        this.labelInsertSample = new System.Windows.Forms.Label();
        this.buttonImportText = new System.Windows.Forms.Button();
        this.labelTextHint = new System.Windows.Forms.Label();
        this.labelFormatExample = new System.Windows.Forms.Label();
        this.labelFormat = new System.Windows.Forms.Label();
        this.labelTextPrompt = new System.Windows.Forms.Label();
        this.comboGroup = new System.Windows.Forms.ComboBox();
        this.labelGroup = new System.Windows.Forms.Label();
        this.textServers = new System.Windows.Forms.TextBox();
        this.tabControl.SuspendLayout();
        this.tabFileImport.SuspendLayout();
        this.tabTextImport.SuspendLayout();
        base.SuspendLayout();
        this.labelGroups.AutoSize = true;
        this.labelGroups.Location = new System.Drawing.Point(16, 14);
        this.labelGroups.Name = StringLookup.jf(529244782);
        this.labelGroups.Size = new System.Drawing.Size(77, 12);
        this.labelGroups.TabIndex = 0;
        this.labelGroups.Text = StringLookup.jf(529258497);
        this.listGroups.FormattingEnabled = true;
        this.listGroups.ItemHeight = 12;
        this.listGroups.Location = new System.Drawing.Point(15, 40);
        this.listGroups.Name = StringLookup.jf(529258520);
        this.listGroups.Size = new System.Drawing.Size(195, 256);
        this.listGroups.TabIndex = 1;
        this.labelDownloadTemplate.AutoSize = true;
        this.labelDownloadTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
        this.labelDownloadTemplate.Font = new System.Drawing.Font(StringLookup.jf(529239775), 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 134);
        this.labelDownloadTemplate.ForeColor = System.Drawing.Color.Blue;
        this.labelDownloadTemplate.Location = new System.Drawing.Point(229, 40);
        this.labelDownloadTemplate.Name = StringLookup.jf(529258538);
        this.labelDownloadTemplate.Size = new System.Drawing.Size(299, 16);
        this.labelDownloadTemplate.TabIndex = 132;
        this.labelDownloadTemplate.Text = StringLookup.jf(529258693);
        this.labelDownloadTemplate.Click += new System.EventHandler(this.labelDownloadTemplate_Click);
        this.labelImportFile.AutoSize = true;
        this.labelImportFile.Font = new System.Drawing.Font(StringLookup.jf(529239775), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
        this.labelImportFile.Location = new System.Drawing.Point(229, 114);
        this.labelImportFile.Name = StringLookup.jf(529245112);
        this.labelImportFile.Size = new System.Drawing.Size(120, 16);
        this.labelImportFile.TabIndex = 133;
        this.labelImportFile.Text = StringLookup.jf(529258728);
        this.buttonImportFile.Location = new System.Drawing.Point(350, 110);
        this.buttonImportFile.Name = StringLookup.jf(529258631);
        this.buttonImportFile.Size = new System.Drawing.Size(58, 23);
        this.buttonImportFile.TabIndex = 134;
        this.buttonImportFile.Text = StringLookup.jf(529258645);
        this.buttonImportFile.UseVisualStyleBackColor = true;
        this.buttonImportFile.Click += new System.EventHandler(this.buttonImportFile_Click);
        this.labelImportHint.AutoSize = true;
        this.labelImportHint.Location = new System.Drawing.Point(230, 281);
        this.labelImportHint.Name = StringLookup.jf(529244719);
        this.labelImportHint.Size = new System.Drawing.Size(245, 12);
        this.labelImportHint.TabIndex = 135;
        this.labelImportHint.Text = StringLookup.jf(529258654);
        this.tabControl.Controls.Add(this.tabFileImport);
        this.tabControl.Controls.Add(this.tabTextImport);
        this.tabControl.Location = new System.Drawing.Point(6, 5);
        this.tabControl.Name = StringLookup.jf(529257657);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(559, 342);
        this.tabControl.TabIndex = 138;
        this.tabFileImport.Controls.Add(this.listGroups);
        this.tabFileImport.Controls.Add(this.labelGroups);
        this.tabFileImport.Controls.Add(this.labelImportHint);
        this.tabFileImport.Controls.Add(this.labelDownloadTemplate);
        this.tabFileImport.Controls.Add(this.buttonImportFile);
        this.tabFileImport.Controls.Add(this.labelImportFile);
        this.tabFileImport.Location = new System.Drawing.Point(4, 22);
        this.tabFileImport.Name = StringLookup.jf(529259337);
        this.tabFileImport.Padding = new System.Windows.Forms.Padding(3);
        this.tabFileImport.Size = new System.Drawing.Size(551, 316);
        this.tabFileImport.TabIndex = 0;
        this.tabFileImport.Text = StringLookup.jf(529259358);
        this.tabFileImport.UseVisualStyleBackColor = true;
        this.tabTextImport.Controls.Add(this.labelInsertSample);
        this.tabTextImport.Controls.Add(this.buttonImportText);
        this.tabTextImport.Controls.Add(this.labelTextHint);
        this.tabTextImport.Controls.Add(this.labelFormatExample);
        this.tabTextImport.Controls.Add(this.labelFormat);
        this.tabTextImport.Controls.Add(this.labelTextPrompt);
        this.tabTextImport.Controls.Add(this.comboGroup);
        this.tabTextImport.Controls.Add(this.labelGroup);
        this.tabTextImport.Controls.Add(this.textServers);
        this.tabTextImport.Location = new System.Drawing.Point(4, 22);
        this.tabTextImport.Name = StringLookup.jf(529259377);
        this.tabTextImport.Padding = new System.Windows.Forms.Padding(3);
        this.tabTextImport.Size = new System.Drawing.Size(551, 316);
        this.tabTextImport.TabIndex = 1;
        this.tabTextImport.Text = StringLookup.jf(529259270);
        this.tabTextImport.UseVisualStyleBackColor = true;
        this.labelInsertSample.AutoSize = true;
        this.labelInsertSample.Cursor = System.Windows.Forms.Cursors.Hand;
        this.labelInsertSample.Font = new System.Drawing.Font(StringLookup.jf(529239775), 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 134);
        this.labelInsertSample.ForeColor = System.Drawing.Color.Blue;
        this.labelInsertSample.Location = new System.Drawing.Point(389, 287);
        this.labelInsertSample.Name = StringLookup.jf(529259283);
        this.labelInsertSample.Size = new System.Drawing.Size(110, 16);
        this.labelInsertSample.TabIndex = 133;
        this.labelInsertSample.Text = StringLookup.jf(529259296);
        this.labelInsertSample.Click += new System.EventHandler(this.labelInsertSample_Click);
        this.buttonImportText.Location = new System.Drawing.Point(218, 239);
        this.buttonImportText.Name = StringLookup.jf(529247746);
        this.buttonImportText.Size = new System.Drawing.Size(103, 23);
        this.buttonImportText.TabIndex = 7;
        this.buttonImportText.Text = StringLookup.jf(529259325);
        this.buttonImportText.UseVisualStyleBackColor = true;
        this.buttonImportText.Click += new System.EventHandler(this.buttonImportText_Click);
        this.labelTextHint.AutoSize = true;
        this.labelTextHint.ForeColor = System.Drawing.SystemColors.ButtonShadow;
        this.labelTextHint.Location = new System.Drawing.Point(225, 294);
        this.labelTextHint.Name = StringLookup.jf(529245862);
        this.labelTextHint.Size = new System.Drawing.Size(125, 12);
        this.labelTextHint.TabIndex = 6;
        this.labelTextHint.Text = StringLookup.jf(529259458);
        this.labelFormatExample.AutoSize = true;
        this.labelFormatExample.Location = new System.Drawing.Point(10, 294);
        this.labelFormatExample.Name = StringLookup.jf(529246554);
        this.labelFormatExample.Size = new System.Drawing.Size(209, 12);
        this.labelFormatExample.TabIndex = 5;
        this.labelFormatExample.Text = StringLookup.jf(529259495);
        this.labelFormat.AutoSize = true;
        this.labelFormat.Location = new System.Drawing.Point(10, 273);
        this.labelFormat.Name = StringLookup.jf(529246551);
        this.labelFormat.Size = new System.Drawing.Size(311, 12);
        this.labelFormat.TabIndex = 4;
        this.labelFormat.Text = StringLookup.jf(529259420);
        this.labelTextPrompt.AutoSize = true;
        this.labelTextPrompt.Location = new System.Drawing.Point(8, 43);
        this.labelTextPrompt.Name = StringLookup.jf(529245830);
        this.labelTextPrompt.Size = new System.Drawing.Size(137, 12);
        this.labelTextPrompt.TabIndex = 3;
        this.labelTextPrompt.Text = StringLookup.jf(529259119);
        this.comboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboGroup.FormattingEnabled = true;
        this.comboGroup.Location = new System.Drawing.Point(50, 11);
        this.comboGroup.Name = StringLookup.jf(529259010);
        this.comboGroup.Size = new System.Drawing.Size(284, 20);
        this.comboGroup.TabIndex = 2;
        this.labelGroup.AutoSize = true;
        this.labelGroup.Location = new System.Drawing.Point(6, 14);
        this.labelGroup.Name = StringLookup.jf(529244926);
        this.labelGroup.Size = new System.Drawing.Size(41, 12);
        this.labelGroup.TabIndex = 1;
        this.labelGroup.Text = StringLookup.jf(529259037);
        this.textServers.AcceptsTab = true;
        this.textServers.Location = new System.Drawing.Point(6, 61);
        this.textServers.Multiline = true;
        this.textServers.Name = StringLookup.jf(529258363);
        this.textServers.Size = new System.Drawing.Size(539, 172);
        this.textServers.TabIndex = 0;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(569, 352);
        base.Controls.Add(this.tabControl);
        base.Icon = (System.Drawing.Icon)resources.GetObject(StringLookup.jf(529250591));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringLookup.jf(529259040);
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringLookup.jf(529259058);
        base.Load += new System.EventHandler(this.ImportDialog_Load);
        this.tabControl.ResumeLayout(false);
        this.tabFileImport.ResumeLayout(false);
        this.tabFileImport.PerformLayout();
        this.tabTextImport.ResumeLayout(false);
        this.tabTextImport.PerformLayout();
        base.ResumeLayout(false);
    }
    /// <summary>
    /// The combo shows only group names, while the list and groupIdList use the id column. The text
    /// import later resolves the chosen name back to an id with a query.
    /// </summary>
    private void ImportDialog_Load(object sender, System.EventArgs e)
    {
        DatabaseAccess db = new DatabaseAccess();
        System.Data.DataTable groups = db.selectAll(StringLookup.jf(529259237));
        if (groups != null)
        {
            this.listGroups.Items.Clear();
            this.comboGroup.Items.Clear();
            // The empty first entry leaves the text import with no group chosen at the start, and
            // buttonImportText_Click refuses to run in that state.
            this.comboGroup.Items.Add(System.String.Empty);
            int count = groups.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                this.groupIdList = this.groupIdList + StringLookup.jf(529250222) + groups.Rows[i][StringLookup.jf(529241072)].ToString() + StringLookup.jf(529259168);
                this.listGroups.Items.Add(StringLookup.jf(529259176) + groups.Rows[i][StringLookup.jf(529241072)].ToString() + StringLookup.jf(529259186) + groups.Rows[i][StringLookup.jf(529240902)].ToString());
                this.comboGroup.Items.Add(groups.Rows[i][StringLookup.jf(529240902)].ToString());
            }
        }
        groups = null;
        // Whenever the query returned a table, this test is true because of the empty entry added
        // above. If selectAll returned null, the combo stays empty and nothing is selected.
        if (this.comboGroup.Items.Count > 0)
        {
            this.comboGroup.SelectedIndex = 0;
        }
    }
    private void labelDownloadTemplate_Click(object sender, System.EventArgs e)
    {
        string templatePath = System.Environment.CurrentDirectory + StringLookup.jf(529259841);
        System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
        saveDialog.Filter = StringLookup.jf(529259871);
        saveDialog.FileName = StringLookup.jf(529259819);
        // The working directory holds the template and the database, so the dialog must not move it.
        saveDialog.RestoreDirectory = true;
        // The template path comes from Environment.CurrentDirectory, which depends on
        // RestoreDirectory keeping the working directory unchanged after the dialog closes.
        System.Windows.Forms.DialogResult result = saveDialog.ShowDialog();
        string targetPath = System.String.Empty;
        if (result == System.Windows.Forms.DialogResult.OK)
        {
            targetPath = saveDialog.FileName;
            // The overwrite flag lets the copy replace an existing file the user already picked in
            // the save dialog.
            System.IO.File.Copy(templatePath, targetPath, true);
        }
    }
    private void buttonImportFile_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();
        openDialog.InitialDirectory = System.String.Empty;
        openDialog.Filter = StringLookup.jf(529259871);
        openDialog.FilterIndex = 1;
        openDialog.RestoreDirectory = true;
        if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            string fileName = openDialog.FileName;
            string extension = System.IO.Path.GetExtension(fileName);
            DatabaseAccess db = new DatabaseAccess();
            // DataTable.Clear drops the rows but keeps the columns, so the table serves as an
            // empty buffer with the target schema. Only rows added below are passed to insertRows.
            System.Data.DataTable serverTable = db.selectTable(StringLookup.jf(529259982), true);
            serverTable.Clear();
            // The sort order starts at the table's current maximum and gains 10 before each
            // accepted row. For example, with a maximum of 40, the new rows get 50, 60, 70.
            int sortOrder = db.maxValue(StringLookup.jf(529241256), StringLookup.jf(529241242));
            int totalCount = 0;
            string malformedLines = System.String.Empty;
            string rejectedLines = System.String.Empty;
            // The extension is compared exactly, case included, with a looked-up value. Every
            // other extension goes to the OLE DB branch.
            if (extension == StringLookup.jf(529259631))
            {
                string fileText = EmptyHelper.readFile(fileName);
                string[] lines = Helpers.splitString(fileText, System.Environment.NewLine);
                int lineCount = lines.Length;
                if (lineCount <= 1)
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.jf(529259633));
                    return;
                }
                for (int i = 1; i < lineCount; i++)
                {
                    // Lines shorter than 3 characters, such as blank lines, are skipped without
                    // counting toward totalCount or being reported.
                    if (lines[i].Length >= 3)
                    {
                        totalCount++;
                        string[] fields = Helpers.splitString(lines[i], StringLookup.jf(529238085));
                        // A line with fewer than 8 fields is malformed. A line whose field 0 is
                        // not a known group id, or whose field 1 is shorter than 5 characters, is
                        // rejected. Either kind is only collected for the report and never added
                        // to the table.
                        if (fields.Length < 8)
                        {
                            malformedLines = malformedLines + lines[i] + System.Environment.NewLine;
                        }
                        else if (this.groupIdList.IndexOf(StringLookup.jf(529250222) + fields[0] + StringLookup.jf(529259168)) == -1 || fields[1].Length < 5)
                        {
                            rejectedLines = rejectedLines + lines[i] + System.Environment.NewLine;
                        }
                        else
                        {
                            string password = System.String.Empty;
                            string passwordFlag = System.String.Empty;
                            // If the encrypted form is longer than 255 characters, the plain text
                            // is stored with an empty flag. Otherwise the encrypted text is stored
                            // with a looked-up flag value, so the flag column tells which form the
                            // password column holds.
                            string encryptedPassword = Helpers.cryptPassword(StringLookup.jf(529237044), fields[4]);
                            if (encryptedPassword.Length > 255)
                            {
                                password = fields[4];
                                passwordFlag = System.String.Empty;
                            }
                            else
                            {
                                password = encryptedPassword;
                                passwordFlag = StringLookup.jf(529241513);
                            }
                            sortOrder += 10;
                            int port = Helpers.strToInt(fields[2]);
                            int secondPort = Helpers.strToInt(fields[6]);
                            System.Data.DataRow newRow = serverTable.NewRow();
                            newRow[StringLookup.jf(529241520)] = Helpers.dateNow(System.String.Empty);
                            newRow[StringLookup.jf(529241155)] = Helpers.strToInt(fields[0]);
                            newRow[StringLookup.jf(529241171)] = fields[1];
                            // Defaults apply here: field 2 becomes 3389 unless it parses to a
                            // positive number, field 5 keeps 2 and maps every other value to 1,
                            // and field 6 becomes 80 unless positive.
                            newRow[StringLookup.jf(529241191)] = ((port > 0) ? port : 3389);
                            newRow[StringLookup.jf(529241205)] = fields[3];
                            newRow[StringLookup.jf(529241095)] = password;
                            newRow[StringLookup.jf(529241110)] = passwordFlag;
                            newRow[StringLookup.jf(529241121)] = (Helpers.strToInt(fields[5]) == 2) ? 2 : 1;
                            newRow[StringLookup.jf(529241139)] = ((secondPort > 0) ? secondPort : 80);
                            newRow[StringLookup.jf(529241236)] = fields[7];
                            newRow[StringLookup.jf(529241242)] = sortOrder;
                            serverTable.Rows.Add(newRow);
                        }
                    }
                }
            }
            else
            {
                // One looked-up extension gets one connection-string template, and every other
                // extension gets the second. Both templates wrap the chosen file path.
                string connectionString;
                if (extension == StringLookup.jf(529259538))
                {
                    connectionString = StringLookup.jf(529259556) + fileName + StringLookup.jf(529259728);
                }
                else
                {
                    connectionString = StringLookup.jf(529259657) + fileName + StringLookup.jf(529260356);
                }
                string selectFormat = StringLookup.jf(529260412);
                System.Data.OleDb.OleDbConnection connection = null;
                System.Data.OleDb.OleDbDataAdapter adapter = null;
                System.Data.DataTable schemaTable = null;
                System.Data.DataSet sheets = new System.Data.DataSet();
                try
                {
                    connection = new System.Data.OleDb.OleDbConnection(connectionString);
                    connection.Open();
                    string sheetName = System.String.Empty;
                    // The fourth restriction value filters the schema rows by table type, so only
                    // entries of that looked-up type are listed.
                    schemaTable = connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[]
                    {
                        null,
                        null,
                        null,
                        StringLookup.jf(529260310)
                    });
                    adapter = new System.Data.OleDb.OleDbDataAdapter();
                    for (int t = 0; t < schemaTable.Rows.Count; t++)
                    {
                        sheetName = (string)schemaTable.Rows[t][StringLookup.jf(529260314)];
                        // A table is kept when its name lacks a looked-up marker, or when it ends
                        // with that marker after another looked-up substring is removed. Copy is
                        // needed because a DataTable can belong to only one DataSet.
                        if (!sheetName.Contains(StringLookup.jf(529260341)) || sheetName.Replace(StringLookup.jf(529237860), System.String.Empty).EndsWith(StringLookup.jf(529260341)))
                        {
                            adapter.SelectCommand = new System.Data.OleDb.OleDbCommand(System.String.Format(selectFormat, sheetName), connection);
                            System.Data.DataSet sheetData = new System.Data.DataSet();
                            adapter.Fill(sheetData, sheetName);
                            sheets.Tables.Add(sheetData.Tables[0].Copy());
                        }
                    }
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    // Cleanup runs only when the connection is still open. The adapter is disposed
                    // together with the connection it used.
                    if (connection != null && connection.State == System.Data.ConnectionState.Open)
                    {
                        connection.Close();
                        if (adapter != null)
                        {
                            adapter.Dispose();
                        }
                        connection.Dispose();
                    }
                }
                if (sheets.Tables.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260349));
                    return;
                }
                // Only the first table read is imported. Any further sheets collected above are
                // ignored.
                System.Data.DataTable firstSheet = sheets.Tables[0];
                foreach (System.Data.DataRow row in firstSheet.Rows)
                {
                    totalCount++;
                    // The column-count check runs on the first row only and ends the import before
                    // any row is added. A sheet with no rows never reaches it, so totalCount stays
                    // 0.
                    if (totalCount == 1 && firstSheet.Columns.Count < 8)
                    {
                        System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260349));
                        return;
                    }
                    // Group and length rules match the text-file path. A rejected row is rebuilt
                    // as eight separator-joined values, so the report reads like lines of the text
                    // format.
                    if (this.groupIdList.IndexOf(StringLookup.jf(529250222) + row[0] + StringLookup.jf(529259168)) == -1 || row[1].ToString().Length < 5)
                    {
                        rejectedLines = string.Concat(new object[]
                        {
                            rejectedLines,
                            row[0],
                            StringLookup.jf(529238085),
                            row[1],
                            StringLookup.jf(529238085),
                            row[2],
                            StringLookup.jf(529238085),
                            row[3],
                            StringLookup.jf(529238085),
                            row[4],
                            StringLookup.jf(529238085),
                            row[5],
                            StringLookup.jf(529238085),
                            row[6],
                            StringLookup.jf(529238085),
                            row[7],
                            System.Environment.NewLine
                        });
                    }
                    else
                    {
                        string password = System.String.Empty;
                        string passwordFlag = System.String.Empty;
                        string encryptedPassword = Helpers.cryptPassword(StringLookup.jf(529237044), row[4].ToString());
                        if (encryptedPassword.Length > 255)
                        {
                            password = row[4].ToString();
                            passwordFlag = System.String.Empty;
                        }
                        else
                        {
                            password = encryptedPassword;
                            passwordFlag = StringLookup.jf(529241513);
                        }
                        sortOrder += 10;
                        int port = Helpers.strToInt(row[2].ToString());
                        int secondPort = Helpers.strToInt(row[6].ToString());
                        System.Data.DataRow newRow = serverTable.NewRow();
                        newRow[StringLookup.jf(529241520)] = Helpers.dateNow(System.String.Empty);
                        newRow[StringLookup.jf(529241155)] = Helpers.strToInt(row[0].ToString());
                        newRow[StringLookup.jf(529241171)] = row[1];
                        newRow[StringLookup.jf(529241191)] = ((port > 0) ? port : 3389);
                        newRow[StringLookup.jf(529241205)] = row[3];
                        newRow[StringLookup.jf(529241095)] = password;
                        newRow[StringLookup.jf(529241110)] = passwordFlag;
                        newRow[StringLookup.jf(529241121)] = (Helpers.strToInt(row[5].ToString()) == 2) ? 2 : 1;
                        newRow[StringLookup.jf(529241139)] = ((secondPort > 0) ? secondPort : 80);
                        // This column is set only by the spreadsheet path: a ninth column equal to
                        // a looked-up value gives 1, and anything else, or no ninth column, gives
                        // 0.
                        newRow[StringLookup.jf(529241321)] = ((firstSheet.Columns.Count > 8 && row[8].ToString() == StringLookup.jf(529260428)) ? 1 : 0);
                        newRow[StringLookup.jf(529241236)] = row[7];
                        newRow[StringLookup.jf(529241242)] = sortOrder;
                        serverTable.Rows.Add(newRow);
                    }
                }
            }
            // Any collected line together with its newline exceeds 3 characters, so a single bad
            // line triggers the report. In that case nothing is saved, including the valid rows,
            // and the user has to correct the file and import again.
            if ((malformedLines + rejectedLines).Length > 3)
            {
                System.Windows.Forms.MessageBox.Show(string.Concat(new object[]
                {
                    StringLookup.jf(529260432),
                    System.Environment.NewLine,
                    StringLookup.jf(529260463),
                    totalCount,
                    StringLookup.jf(529260476),
                    System.Environment.NewLine,
                    StringLookup.jf(529260109),
                    System.Environment.NewLine,
                    malformedLines,
                    System.Environment.NewLine,
                    StringLookup.jf(529260124),
                    System.Environment.NewLine,
                    rejectedLines
                }));
            }
            else if (System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260463) + totalCount + StringLookup.jf(529260157), StringLookup.jf(529250320), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // When insertRows reports failure, a message is shown and the dialog stays open
                // with nothing closed or reset.
                bool saved = db.insertRows(StringLookup.jf(529241256), serverTable);
                if (saved)
                {
                    System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260056));
                    base.DialogResult = System.Windows.Forms.DialogResult.OK;
                    base.Close();
                    return;
                }
                System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260075));
            }
        }
    }
    private void labelInsertSample_Click(object sender, System.EventArgs e)
    {
        // The sample text is put in front of the existing text rather than replacing it, so the
        // user's own lines are kept.
        this.textServers.Text = StringLookup.jf(529260272) + this.textServers.Text;
    }
    private void buttonImportText_Click(object sender, System.EventArgs e)
    {
        // This test catches the empty first combo entry added in ImportDialog_Load.
        if (this.comboGroup.Text == System.String.Empty)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260925));
            this.comboGroup.Focus();
            return;
        }
        if (this.textServers.Text == System.String.Empty)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260844));
            this.textServers.Focus();
            return;
        }
        int groupId = 0;
        DatabaseAccess db = new DatabaseAccess();
        System.Data.DataTable serverTable = db.selectTable(StringLookup.jf(529259982), true);
        serverTable.Clear();
        // The group is found by name, with the escaped combo text appended to a looked-up query
        // prefix. The resulting id is used for every row this import creates.
        System.Data.DataRow groupRow = db.selectOne(StringLookup.jf(529241551) + db.escape(this.comboGroup.Text));
        if (groupRow == null)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.jf(529241474));
            this.comboGroup.Focus();
            return;
        }
        groupId = Helpers.strToInt(groupRow[StringLookup.jf(529241072)].ToString());
        int importedCount = 0;
        int sortOrder = db.maxValue(StringLookup.jf(529241256), StringLookup.jf(529241242));
        string text = System.String.Empty;
        string[] lines = Helpers.splitString(this.textServers.Text, StringLookup.jf(529237766));
        int lineCount = lines.Length;
        if (lineCount == 0)
        {
            System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260857));
            return;
        }
        for (int i = 0; i < lineCount; i++)
        {
            string[] parts = Helpers.splitString(lines[i], StringLookup.jf(529246842));
            // Lines with fewer than two parts are not imported. They are rejoined into text with
            // the same separator, so after a save the text box holds only the lines that were left
            // out.
            if (parts.Length >= 2)
            {
                importedCount++;
                sortOrder += 10;
                string host = System.String.Empty;
                string user = System.String.Empty;
                string password = System.String.Empty;
                int port = 0;
                // The first part may carry a port after a looked-up separator. A port that parses
                // to 0 becomes 3389, and with no separator the port is 3389 as well.
                if (parts[0].IndexOf(StringLookup.jf(529240111)) != -1)
                {
                    string[] hostParts = Helpers.splitString(parts[0], StringLookup.jf(529240111));
                    host = hostParts[0];
                    port = Helpers.strToInt(hostParts[1]);
                    if (port == 0)
                    {
                        port = 3389;
                    }
                }
                else
                {
                    host = parts[0];
                    port = 3389;
                }
                // With three or more parts, parts 1 and 2 are the user and password, and any extra
                // parts are ignored. With exactly two parts, the user is a looked-up default and
                // part 1 is the password.
                if (parts.Length >= 3)
                {
                    user = parts[1];
                    password = parts[2];
                }
                else
                {
                    user = StringLookup.jf(529242098);
                    password = parts[1];
                }
                string storedPassword = System.String.Empty;
                string passwordFlag = System.String.Empty;
                string encryptedPassword = Helpers.cryptPassword(StringLookup.jf(529237044), password);
                if (encryptedPassword.Length > 255)
                {
                    storedPassword = password;
                    passwordFlag = System.String.Empty;
                }
                else
                {
                    storedPassword = encryptedPassword;
                    passwordFlag = StringLookup.jf(529241513);
                }
                System.Data.DataRow newRow = serverTable.NewRow();
                newRow[StringLookup.jf(529241520)] = Helpers.dateNow(System.String.Empty);
                newRow[StringLookup.jf(529241155)] = groupId;
                newRow[StringLookup.jf(529241171)] = host;
                newRow[StringLookup.jf(529241191)] = port;
                newRow[StringLookup.jf(529241205)] = user;
                newRow[StringLookup.jf(529241095)] = storedPassword;
                newRow[StringLookup.jf(529241110)] = passwordFlag;
                // Text-entered rows get fixed values: 1 in this column, 80 in the next, and an
                // empty value in the one after that.
                newRow[StringLookup.jf(529241121)] = 1;
                newRow[StringLookup.jf(529241139)] = 80;
                newRow[StringLookup.jf(529241236)] = System.String.Empty;
                newRow[StringLookup.jf(529241242)] = sortOrder;
                serverTable.Rows.Add(newRow);
            }
            else
            {
                text = text + ((text.Length > 0) ? StringLookup.jf(529237766) : System.String.Empty) + lines[i];
            }
        }
        // lineCount includes the lines that were skipped. The dialog closes only when every line
        // was imported; otherwise it stays open with the skipped lines left in the text box.
        if (importedCount > 0)
        {
            bool saved = db.insertRows(StringLookup.jf(529241256), serverTable);
            if (saved)
            {
                System.Windows.Forms.MessageBox.Show(string.Concat(new object[]
                {
                    StringLookup.jf(529261012),
                    lineCount,
                    StringLookup.jf(529261025),
                    importedCount,
                    StringLookup.jf(529261046)
                }));
                this.textServers.Text = text;
                if (lineCount == importedCount)
                {
                    base.DialogResult = System.Windows.Forms.DialogResult.OK;
                    base.Close();
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringLookup.jf(529260933));
                return;
            }
        }
        else
        {
            // Nothing is written when no line had at least two parts. Only the counts are
            // reported, and the text box is left as it was.
            System.Windows.Forms.MessageBox.Show(string.Concat(new object[]
            {
                StringLookup.jf(529260984),
                lineCount,
                StringLookup.jf(529261025),
                importedCount,
                StringLookup.jf(529260629)
            }));
        }
    }
}
