/*
 * Edits one settings record. On load, LoadSettings reads a row through DatabaseAccess, turns its
 * 0/1 flags into check box states, shows or hides the matching panels, and fills the text fields
 * and the group list. UpdateButton_Click checks the visible inputs and turns any newly typed
 * connect or app password into a salted hash. Before an existing app password is removed or
 * replaced it asks for confirmation and shows PasswordPromptForm. It then writes every field to
 * row id=1 of T_00 and reloads on success. connectPasswordSet and appPasswordSet remember whether
 * each password was already on at load, so an empty password box on save keeps the stored hash.
 */
using MSTSCLib;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The control is built in code by InitializeComponent, and its fields hold data only after the
/// Load event has run LoadSettings.
/// </summary>
public sealed class SettingsPanel : UserControl
{
    private void SettingsPanel_Load(object sender, EventArgs e)
    {
        this.LoadSettings();
    }
    private void LoadSettings()
    {
        var dataAccess = new DatabaseAccess();
        // Every later read indexes this row by column name with no null check, so the row and each
        // named column must exist.
        var dataRow = dataAccess.selectOne(StringLookup.jf(60055078));
        // Flags are stored as integers and only 1 counts as on, so 0, any other number, or text
        // that strToInt does not turn into 1 leaves the box unchecked.
        if (Helpers.strToInt(dataRow["async_title"].ToString()) == 1)
        {
            this.checkBox6.Checked = true;
        }
        else
        {
            this.checkBox6.Checked = false;
        }
        if (Helpers.strToInt(dataRow["clipboard"].ToString()) == 1)
        {
            this.checkBox4.Checked = true;
        }
        else
        {
            this.checkBox4.Checked = false;
        }
        if (Helpers.strToInt(dataRow["connect_pw"].ToString()) == 1)
        {
            this.checkBox7.Checked = true;
            this.panel4.Visible = true;
            // Saved so UpdateButton_Click can tell a password that already exists from one being
            // switched on now.
            this.connectPasswordSet = 1;
        }
        else
        {
            this.checkBox7.Checked = false;
            this.panel4.Visible = false;
            this.connectPasswordSet = 0;
        }
        if (Helpers.strToInt(dataRow["app_pw"].ToString()) == 1)
        {
            this.checkBox9.Checked = true;
            this.panel6.Visible = true;
            this.appPasswordSet = 1;
        }
        else
        {
            this.checkBox9.Checked = false;
            this.panel6.Visible = false;
            this.appPasswordSet = 0;
        }
        if (Helpers.strToInt(dataRow["ssh"].ToString()) == 1)
        {
            this.checkBox5.Checked = true;
            this.panel2.Visible = true;
        }
        else
        {
            this.checkBox5.Checked = false;
            this.panel2.Visible = false;
        }
        // The password and confirm boxes always start empty, so stored hashes are never shown;
        // when the flag was already on, an empty box on save keeps the existing hash.
        this.textBox3.Text = string.Empty;
        this.textBox2.Text = string.Empty;
        this.textBox13.Text = string.Empty;
        this.textBox14.Text = string.Empty;
        this.comboBox3.Text = dataRow["color_depth"].ToString();
        this.textBox12.Text = dataRow["app_fw_timeout"].ToString();
        this.textBox5.Text = dataRow["ssh_host"].ToString();
        this.textBox4.Text = dataRow["ssh_id"].ToString();
        this.textBox8.Text = dataRow["user_id"].ToString();
        this.textBox9.Text = dataRow["user_pw"].ToString();
        // A stored user_pw of ot-empty ticks checkBox8 and puts the placeholder pair in textBox9,
        // and a ticked checkBox8 writes ot-empty back on save; otherwise an empty ssh_id becomes
        // the placeholder pair.
        if (this.textBox9.Text == "ot-empty")
        {
            this.checkBox8.Checked = true;
            this.textBox9.Text = "ot-empty;ot-empty";
        }
        else if (this.textBox4.Text == string.Empty)
        {
            this.textBox4.Text = "ot-empty;ot-empty";
        }
        // use_screen 2 selects radioButton1; any other value, including 0 or text that is not a
        // number, selects radioButton2, and saving writes 2 or 1 to match.
        if (Helpers.strToInt(dataRow["use_screen"].ToString()) == 2)
        {
            this.radioButton1.Checked = true;
        }
        else
        {
            this.radioButton2.Checked = true;
        }
        this.textBox6.Text = dataRow["set_screen"].ToString();
        this.retryText.Text = dataRow["retry_interval"].ToString();
        this.textBox7.Text = dataRow["user_memo"].ToString();
        // Cleared first because a successful save calls LoadSettings again, and without this the
        // group names would be added twice.
        this.comboBox2.Items.Clear();
        var dataTable = dataAccess.selectAll(StringLookup.jf(60060461));
        if (dataTable != null)
        {
            var count = dataTable.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                this.comboBox2.Items.Add(dataTable.Rows[i]["user_group_name"].ToString());
            }
        }
        dataTable = null;
        // Setting Text on a DropDownList combo selects the matching item; when the saved name is
        // not in the list the text stays empty, and the first group is chosen if any exist.
        this.comboBox2.Text = dataRow["user_group_name"].ToString();
        if (this.comboBox2.Text == string.Empty && this.comboBox2.Items.Count > 0)
        {
            this.comboBox2.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// Every check that fails shows a message, focuses the field and returns before anything is
    /// written; hashtable collects only the columns to update.
    /// </summary>
    private void UpdateButton_Click(object sender, EventArgs e)
    {
        var hashtable = new Hashtable();
        if (this.checkBox7.Checked)
        {
            // If the flag was already on at load and the box is empty, no hash columns are added
            // and the stored hash stays; otherwise a non-empty password that matches its confirm
            // box is required.
            if (this.connectPasswordSet != 1 || !(this.textBox3.Text == string.Empty))
            {
                if (this.textBox3.Text == string.Empty)
                {
                    MessageBox.Show("OTBasic.InputPassWord");
                    this.textBox3.Focus();
                    return;
                }
                if (this.textBox3.Text != this.textBox2.Text)
                {
                    MessageBox.Show("OTBasic.ConfirmPassWordError");
                    this.textBox3.Focus();
                    return;
                }
                // A new 5-character salt is drawn on each save; the stored hash is md5 of (md5 of
                // password plus the fixed suffix) followed by the salt, and the salt goes into
                // connect_pw_salt beside it.
                string text = InputParser.randomText(5);
                hashtable["connect_pw_hash"] = InputParser.md5(InputParser.md5(this.textBox3.Text + "LorvaFen") + text);
                hashtable["connect_pw_salt"] = text;
            }
        }
        if (this.checkBox9.Checked)
        {
            if (this.appPasswordSet != 1 || !(this.textBox13.Text == string.Empty))
            {
                if (this.textBox13.Text == string.Empty)
                {
                    MessageBox.Show("OTBasic.InputPassWord");
                    this.textBox13.Focus();
                    return;
                }
                if (this.textBox13.Text != this.textBox14.Text)
                {
                    MessageBox.Show("OTBasic.ConfirmPassWordError");
                    this.textBox13.Focus();
                    return;
                }
                // Same salted scheme as the connect password, written into the app_pw columns.
                string text2 = InputParser.randomText(5);
                hashtable["app_pw_hash"] = InputParser.md5(InputParser.md5(this.textBox13.Text + "LorvaFen") + text2);
                hashtable["app_pw_salt"] = text2;
            }
        }
        if (this.checkBox5.Checked)
        {
            if (this.textBox5.Text == string.Empty)
            {
                MessageBox.Show("OTBasic.InputSSHntPassWord");
                this.textBox5.Focus();
                return;
            }
            if (this.textBox4.Text == string.Empty)
            {
                MessageBox.Show("OTBasic.InputSSHntUserID");
                this.textBox4.Focus();
                return;
            }
            // With SSH on, the placeholder pair or the looked-up string counts as no credential
            // and blocks the save.
            if (this.textBox4.Text == "ot-empty;ot-empty" || this.textBox4.Text == StringLookup.jf(60036236))
            {
                MessageBox.Show("OTBasic.SSHntAuthMg");
                this.textBox4.Focus();
                return;
            }
        }
        // A screen number is needed when radioButton1 is on; strToInt gives 0 for blank or 0
        // input, which blocks the save.
        if (this.radioButton1.Checked && Helpers.strToInt(this.textBox6.Text) == 0)
        {
            MessageBox.Show("OTBasic.InputSetScreenNumber");
            this.textBox6.Focus();
            return;
        }
        // This runs before the confirmation step, so textBox9 already holds ot-empty even if the
        // user cancels below.
        if (this.checkBox8.Checked)
        {
            this.textBox9.Text = "ot-empty";
        }
        // Runs when an existing app password is being turned off or replaced by a typed one; both
        // the OK/Cancel box and PasswordPromptForm must end in OK, or nothing is saved.
        if (this.appPasswordSet == 1 && (!this.checkBox9.Checked || this.textBox13.Text.Length > 0))
        {
            if (MessageBox.Show("OTBasic.UnpassProtactConfirm", "OTBasic.Confirm", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            using (var pinConfirmDialog = new PasswordPromptForm())
            {
                if (pinConfirmDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
        }
        // The retry interval is raised to at least 15: blank or 10 becomes 15, while 1000 stays
        // 1000; the box is rewritten so it shows the value actually saved.
        int num = Helpers.strToInt(this.retryText.Text);
        if (num < 15)
        {
            num = 15;
        }
        this.retryText.Text = num.ToString();
        // Flags are written as 1/0, the form LoadSettings reads back.
        hashtable["async_title"] = (this.checkBox6.Checked ? 1 : 0);
        hashtable["color_depth"] = this.comboBox3.Text;
        hashtable["connect_pw"] = (this.checkBox7.Checked ? 1 : 0);
        hashtable["ssh"] = (this.checkBox5.Checked ? 1 : 0);
        hashtable["app_pw"] = (this.checkBox9.Checked ? 1 : 0);
        hashtable["app_fw_timeout"] = Helpers.strToInt(this.textBox12.Text);
        hashtable["ssh_host"] = this.textBox5.Text;
        hashtable["ssh_id"] = this.textBox4.Text;
        hashtable["user_id"] = this.textBox8.Text;
        hashtable["user_pw"] = this.textBox9.Text;
        hashtable["use_screen"] = (this.radioButton1.Checked ? 2 : 1);
        hashtable["set_screen"] = Helpers.strToInt(this.textBox6.Text);
        hashtable["retry_interval"] = num;
        hashtable["clipboard"] = (this.checkBox4.Checked ? 1 : 0);
        hashtable["user_group_name"] = this.comboBox2.Text;
        hashtable["user_memo"] = this.textBox7.Text;
        // Only row id=1 is written; on success LoadSettings runs again, which empties the password
        // boxes and resets connectPasswordSet and appPasswordSet from the stored flags.
        if (new DatabaseAccess().update("T_00", hashtable, "id=1"))
        {
            this.LoadSettings();
            MessageBox.Show("OTBasic.SaveComplite");
            return;
        }
        MessageBox.Show("OTBasic.SaveMissing");
    }
    /// <summary>
    /// Hiding panel4 does not clear its boxes; they are checked on save only while checkBox7 is
    /// ticked.
    /// </summary>
    private void ConnectPasswordCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (this.checkBox7.Checked)
        {
            this.panel4.Visible = true;
            return;
        }
        this.panel4.Visible = false;
    }
    private void SshCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (this.checkBox5.Checked)
        {
            this.panel2.Visible = true;
            return;
        }
        this.panel2.Visible = false;
    }
    private void AppDataButton_Click(object sender, EventArgs e)
    {
        this.textBox7.Text = "@AppData@";
    }
    private void AppPasswordCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (this.checkBox9.Checked)
        {
            this.panel6.Visible = true;
            return;
        }
        this.panel6.Visible = false;
    }
    /// <summary>
    /// components owns the ToolTip; child controls are disposed by base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates and places all controls; groupBox4 and checkBox4 start hidden, and the defaults in
    /// textBox4, textBox9 and retryText are replaced once LoadSettings runs.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.label3 = new Label();
        this.button5 = new Button();
        this.comboBox2 = new ComboBox();
        this.label26 = new Label();
        this.textBox7 = new TextBox();
        this.label27 = new Label();
        this.panel1 = new Panel();
        this.radioButton2 = new RadioButton();
        this.textBox6 = new TextBox();
        this.radioButton1 = new RadioButton();
        this.panel2 = new Panel();
        this.textBox5 = new TextBox();
        this.label15 = new Label();
        this.textBox4 = new TextBox();
        this.label14 = new Label();
        this.checkBox5 = new CheckBox();
        this.checkBox4 = new CheckBox();
        this.label13 = new Label();
        this.label12 = new Label();
        this.panel4 = new Panel();
        this.label11 = new Label();
        this.label10 = new Label();
        this.textBox3 = new TextBox();
        this.label9 = new Label();
        this.textBox2 = new TextBox();
        this.label8 = new Label();
        this.checkBox6 = new CheckBox();
        this.button4 = new Button();
        this.checkBox7 = new CheckBox();
        this.groupBox4 = new GroupBox();
        this.panel5 = new Panel();
        this.label17 = new Label();
        this.checkBox8 = new CheckBox();
        this.textBox8 = new TextBox();
        this.label16 = new Label();
        this.textBox9 = new TextBox();
        this.label18 = new Label();
        this.groupBox5 = new GroupBox();
        this.groupBox6 = new GroupBox();
        this.comboBox3 = new ComboBox();
        this.panel6 = new Panel();
        this.label20 = new Label();
        this.textBox12 = new TextBox();
        this.label22 = new Label();
        this.label23 = new Label();
        this.textBox13 = new TextBox();
        this.label24 = new Label();
        this.textBox14 = new TextBox();
        this.checkBox9 = new CheckBox();
        this.label25 = new Label();
        this.groupBox3 = new GroupBox();
        this.label21 = new Label();
        this.retryText = new TextBox();
        this.label19 = new Label();
        this.toolTip1 = new ToolTip(this.components);
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel4.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.panel5.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.groupBox6.SuspendLayout();
        this.panel6.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.SuspendLayout();
        this.label3.AutoSize = true;
        this.label3.Location = new Point(24, 312);
        this.label3.Name = "label3";
        this.label3.Size = new Size(245, 12);
        this.label3.TabIndex = 142;
        this.label3.Text = "OTAdvanceBasic.AppDataSpecialName";
        this.button5.Location = new Point(268, 20);
        this.button5.Name = "button5";
        this.button5.Size = new Size(41, 23);
        this.button5.TabIndex = 141;
        this.button5.Text = "...";
        this.button5.UseVisualStyleBackColor = true;
        this.button5.Click += this.AppDataButton_Click;
        this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox2.FormattingEnabled = true;
        this.comboBox2.Location = new Point(367, 27);
        this.comboBox2.Name = "comboBox2";
        this.comboBox2.Size = new Size(107, 20);
        this.comboBox2.TabIndex = 140;
        this.label26.AutoSize = true;
        this.label26.Location = new Point(283, 32);
        this.label26.Name = "label26";
        this.label26.Size = new Size(89, 12);
        this.label26.TabIndex = 139;
        this.label26.Text = "OTBasic.Group";
        this.textBox7.Location = new Point(21, 45);
        this.textBox7.Multiline = true;
        this.textBox7.Name = "textBox7";
        this.textBox7.ScrollBars = ScrollBars.Both;
        this.textBox7.Size = new Size(288, 262);
        this.textBox7.TabIndex = 133;
        this.textBox7.WordWrap = false;
        this.label27.AutoSize = true;
        this.label27.Location = new Point(19, 30);
        this.label27.Name = "label27";
        this.label27.Size = new Size(143, 12);
        this.label27.TabIndex = 138;
        this.label27.Text = "SystemMgConf.UserMemo";
        this.panel1.Controls.Add(this.radioButton2);
        this.panel1.Controls.Add(this.textBox6);
        this.panel1.Controls.Add(this.radioButton1);
        this.panel1.Location = new Point(95, 25);
        this.panel1.Name = "panel1";
        this.panel1.Size = new Size(158, 26);
        this.panel1.TabIndex = 137;
        this.radioButton2.AutoSize = true;
        this.radioButton2.Location = new Point(6, 5);
        this.radioButton2.Name = "radioButton2";
        this.radioButton2.Size = new Size(47, 16);
        this.radioButton2.TabIndex = 8;
        this.radioButton2.TabStop = true;
        this.radioButton2.Text = "OFF";
        this.radioButton2.UseVisualStyleBackColor = true;
        this.textBox6.Location = new Point(117, 2);
        this.textBox6.Name = "textBox6";
        this.textBox6.Size = new Size(36, 21);
        this.textBox6.TabIndex = 10;
        this.radioButton1.AutoSize = true;
        this.radioButton1.Location = new Point(64, 5);
        this.radioButton1.Name = "radioButton1";
        this.radioButton1.Size = new Size(59, 16);
        this.radioButton1.TabIndex = 9;
        this.radioButton1.TabStop = true;
        this.radioButton1.Text = "ON 3:";
        this.radioButton1.UseVisualStyleBackColor = true;
        this.panel2.Controls.Add(this.textBox5);
        this.panel2.Controls.Add(this.label15);
        this.panel2.Controls.Add(this.textBox4);
        this.panel2.Controls.Add(this.label14);
        this.panel2.Location = new Point(454, 74);
        this.panel2.Name = "panel2";
        this.panel2.Size = new Size(232, 62);
        this.panel2.TabIndex = 136;
        this.textBox5.Location = new Point(48, 6);
        this.textBox5.Name = "textBox5";
        this.textBox5.Size = new Size(176, 21);
        this.textBox5.TabIndex = 13;
        this.label15.AutoSize = true;
        this.label15.Location = new Point(4, 12);
        this.label15.Name = "label15";
        this.label15.Size = new Size(41, 12);
        this.label15.TabIndex = 12;
        this.label15.Text = "SSH_id";
        this.textBox4.Location = new Point(48, 32);
        this.textBox4.Name = "textBox4";
        this.textBox4.Size = new Size(176, 21);
        this.textBox4.TabIndex = 15;
        this.textBox4.Text = "ot-empty;ot-empty";
        this.label14.AutoSize = true;
        this.label14.Location = new Point(4, 38);
        this.label14.Name = "label14";
        this.label14.Size = new Size(41, 12);
        this.label14.TabIndex = 14;
        this.label14.Text = "SSH_pw";
        this.checkBox5.AutoSize = true;
        this.checkBox5.Location = new Point(460, 52);
        this.checkBox5.Name = "checkBox5";
        this.checkBox5.Size = new Size(108, 16);
        this.checkBox5.TabIndex = 135;
        this.checkBox5.Text = "EnableSSHMG";
        this.checkBox5.UseVisualStyleBackColor = true;
        this.checkBox5.CheckedChanged += this.SshCheckBox_CheckedChanged;
        this.checkBox4.AutoSize = true;
        this.checkBox4.Location = new Point(557, 28);
        this.checkBox4.Name = "checkBox4";
        this.checkBox4.Size = new Size(132, 16);
        this.checkBox4.TabIndex = 134;
        this.checkBox4.Text = "EnableClipClone";
        this.checkBox4.UseVisualStyleBackColor = true;
        this.checkBox4.Visible = false;
        this.label13.AutoSize = true;
        this.label13.ForeColor = Color.Red;
        this.label13.Location = new Point(63, 440);
        this.label13.Name = "label13";
        this.label13.Size = new Size(323, 12);
        this.label13.TabIndex = 132;
        this.label13.Text = "KeyMatchNowDowntime.InfomatiomMemo2";
        this.label12.AutoSize = true;
        this.label12.ForeColor = Color.Red;
        this.label12.Location = new Point(26, 420);
        this.label12.Name = "label12";
        this.label12.Size = new Size(647, 12);
        this.label12.TabIndex = 131;
        this.label12.Text = "KeyMatchNowDowntime.InfomatiomMemo1";
        this.panel4.Controls.Add(this.label11);
        this.panel4.Controls.Add(this.label10);
        this.panel4.Controls.Add(this.textBox3);
        this.panel4.Controls.Add(this.label9);
        this.panel4.Controls.Add(this.textBox2);
        this.panel4.Location = new Point(13, 74);
        this.panel4.Name = "panel4";
        this.panel4.Size = new Size(201, 79);
        this.panel4.TabIndex = 130;
        this.label11.AutoSize = true;
        this.label11.Location = new Point(5, 11);
        this.label11.Name = "label11";
        this.label11.Size = new Size(65, 12);
        this.label11.TabIndex = 1;
        this.label11.Text = "Password";
        this.label10.AutoSize = true;
        this.label10.ForeColor = Color.Red;
        this.label10.Location = new Point(103, 55);
        this.label10.Name = "label10";
        this.label10.Size = new Size(89, 12);
        this.label10.TabIndex = 11;
        this.label10.Text = "ShortPassWord";
        this.textBox3.Location = new Point(71, 5);
        this.textBox3.Name = "textBox3";
        this.textBox3.PasswordChar = '*';
        this.textBox3.Size = new Size(117, 21);
        this.textBox3.TabIndex = 2;
        this.label9.AutoSize = true;
        this.label9.Location = new Point(5, 38);
        this.label9.Name = "label9";
        this.label9.Size = new Size(65, 12);
        this.label9.TabIndex = 3;
        this.label9.Text = "Conf Pass";
        this.textBox2.Location = new Point(71, 32);
        this.textBox2.Name = "textBox2";
        this.textBox2.PasswordChar = '*';
        this.textBox2.Size = new Size(117, 21);
        this.textBox2.TabIndex = 4;
        this.label8.AutoSize = true;
        this.label8.Location = new Point(12, 30);
        this.label8.Name = "label8";
        this.label8.Size = new Size(89, 12);
        this.label8.TabIndex = 129;
        this.label8.Text = "ConnectPassword";
        this.checkBox6.AutoSize = true;
        this.checkBox6.Location = new Point(18, 27);
        this.checkBox6.Name = "checkBox6";
        this.checkBox6.Size = new Size(168, 16);
        this.checkBox6.TabIndex = 128;
        this.checkBox6.Text = "ASYNCQualityProgress";
        this.checkBox6.UseVisualStyleBackColor = true;
        this.button4.Location = new Point(452, 374);
        this.button4.Name = "button4";
        this.button4.Size = new Size(87, 28);
        this.button4.TabIndex = 127;
        this.button4.Text = "UpDate";
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += this.UpdateButton_Click;
        this.checkBox7.AutoSize = true;
        this.checkBox7.Location = new Point(18, 52);
        this.checkBox7.Name = "checkBox7";
        this.checkBox7.Size = new Size(96, 16);
        this.checkBox7.TabIndex = 126;
        this.checkBox7.Text = "Connect PW";
        this.checkBox7.UseVisualStyleBackColor = true;
        this.checkBox7.CheckedChanged += this.ConnectPasswordCheckBox_CheckedChanged;
        this.groupBox4.Controls.Add(this.panel5);
        this.groupBox4.Location = new Point(11, 250);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new Size(690, 98);
        this.groupBox4.TabIndex = 143;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "SSH";
        this.groupBox4.Visible = false;
        this.panel5.Controls.Add(this.label17);
        this.panel5.Controls.Add(this.checkBox8);
        this.panel5.Controls.Add(this.textBox8);
        this.panel5.Controls.Add(this.label16);
        this.panel5.Controls.Add(this.textBox9);
        this.panel5.Controls.Add(this.label18);
        this.panel5.Location = new Point(6, 20);
        this.panel5.Name = "panel5";
        this.panel5.Size = new Size(420, 71);
        this.panel5.TabIndex = 18;
        this.label17.AutoSize = true;
        this.label17.ForeColor = Color.Red;
        this.label17.Location = new Point(328, 12);
        this.label17.Name = "label17";
        this.label17.Size = new Size(89, 12);
        this.label17.TabIndex = 17;
        this.label17.Text = "ShortPassWord";
        this.checkBox8.AutoSize = true;
        this.checkBox8.Location = new Point(326, 41);
        this.checkBox8.Name = "checkBox8";
        this.checkBox8.Size = new Size(48, 16);
        this.checkBox8.TabIndex = 16;
        this.checkBox8.Text = "ot-empty";
        this.checkBox8.UseVisualStyleBackColor = true;
        this.textBox8.Location = new Point(73, 6);
        this.textBox8.Name = "textBox8";
        this.textBox8.Size = new Size(249, 21);
        this.textBox8.TabIndex = 13;
        this.label16.AutoSize = true;
        this.label16.Location = new Point(5, 12);
        this.label16.Name = "label16";
        this.label16.Size = new Size(65, 12);
        this.label16.TabIndex = 12;
        this.label16.Text = "SSH UserID";
        this.textBox9.Location = new Point(73, 38);
        this.textBox9.Name = "textBox9";
        this.textBox9.Size = new Size(249, 21);
        this.textBox9.TabIndex = 15;
        this.textBox9.Text = "ot-empty;ot-empty";
        this.label18.AutoSize = true;
        this.label18.Location = new Point(5, 41);
        this.label18.Name = "label18";
        this.label18.Size = new Size(65, 12);
        this.label18.TabIndex = 14;
        this.label18.Text = "SSH UserPw";
        this.groupBox5.Controls.Add(this.label27);
        this.groupBox5.Controls.Add(this.textBox7);
        this.groupBox5.Controls.Add(this.label3);
        this.groupBox5.Controls.Add(this.button5);
        this.groupBox5.Location = new Point(707, 10);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new Size(330, 338);
        this.groupBox5.TabIndex = 144;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = "AppendDataZone";
        this.groupBox6.Controls.Add(this.comboBox3);
        this.groupBox6.Controls.Add(this.panel6);
        this.groupBox6.Controls.Add(this.checkBox9);
        this.groupBox6.Controls.Add(this.label25);
        this.groupBox6.Controls.Add(this.panel4);
        this.groupBox6.Controls.Add(this.checkBox7);
        this.groupBox6.Controls.Add(this.checkBox6);
        this.groupBox6.Controls.Add(this.checkBox4);
        this.groupBox6.Controls.Add(this.checkBox5);
        this.groupBox6.Controls.Add(this.panel2);
        this.groupBox6.Location = new Point(11, 10);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Size = new Size(690, 159);
        this.groupBox6.TabIndex = 145;
        this.groupBox6.TabStop = false;
        this.groupBox6.Text = "Flag";
        this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox3.FormattingEnabled = true;
        this.comboBox3.Items.AddRange(new object[]
        {
            "16 bit",
            "15 bit",
            "24 bit",
            "60 bit(Beta)",
            "90 bit(Beta)",
            "120 bit(Beta)",
            "150 bit(Beta)",
            "180 bit(Beta)",
        });
        this.comboBox3.Location = new Point(286, 25);
        this.comboBox3.Name = "comboBox3";
        this.comboBox3.Size = new Size(121, 20);
        this.comboBox3.TabIndex = 151;
        this.panel6.Controls.Add(this.label20);
        this.panel6.Controls.Add(this.textBox12);
        this.panel6.Controls.Add(this.label22);
        this.panel6.Controls.Add(this.label23);
        this.panel6.Controls.Add(this.textBox13);
        this.panel6.Controls.Add(this.label24);
        this.panel6.Controls.Add(this.textBox14);
        this.panel6.Location = new Point(232, 74);
        this.panel6.Name = "panel6";
        this.panel6.Size = new Size(201, 79);
        this.panel6.TabIndex = 132;
        this.label20.AutoSize = true;
        this.label20.Location = new Point(5, 64);
        this.label20.Name = "label20";
        this.label20.Size = new Size(65, 12);
        this.label20.TabIndex = 12;
        this.label20.Text = "lockTimeout";
        this.textBox12.Location = new Point(71, 58);
        this.textBox12.Name = "textBox12";
        this.textBox12.Size = new Size(34, 21);
        this.textBox12.TabIndex = 13;
        this.toolTip1.SetToolTip(this.textBox12, "Unit:sec");
        this.label22.AutoSize = true;
        this.label22.Location = new Point(5, 11);
        this.label22.Name = "label22";
        this.label22.Size = new Size(65, 12);
        this.label22.TabIndex = 1;
        this.label22.Text = "Password";
        this.label23.AutoSize = true;
        this.label23.ForeColor = Color.Red;
        this.label23.Location = new Point(103, 55);
        this.label23.Name = "label23";
        this.label23.Size = new Size(89, 12);
        this.label23.TabIndex = 11;
        this.label23.Text = "ShortPassWord";
        this.textBox13.Location = new Point(71, 5);
        this.textBox13.Name = "textBox13";
        this.textBox13.PasswordChar = '*';
        this.textBox13.Size = new Size(117, 21);
        this.textBox13.TabIndex = 2;
        this.label24.AutoSize = true;
        this.label24.Location = new Point(5, 38);
        this.label24.Name = "label24";
        this.label24.Size = new Size(65, 12);
        this.label24.TabIndex = 3;
        this.label24.Text = "Conf Pass";
        this.textBox14.Location = new Point(71, 32);
        this.textBox14.Name = "textBox14";
        this.textBox14.PasswordChar = '*';
        this.textBox14.Size = new Size(117, 21);
        this.textBox14.TabIndex = 4;
        this.checkBox9.AutoSize = true;
        this.checkBox9.Location = new Point(238, 52);
        this.checkBox9.Name = "checkBox9";
        this.checkBox9.Size = new Size(216, 16);
        this.checkBox9.TabIndex = 131;
        this.checkBox9.Text = "EnableAppConnectPassWord";
        this.checkBox9.UseVisualStyleBackColor = true;
        this.checkBox9.CheckedChanged += this.AppPasswordCheckBox_CheckedChanged;
        this.label25.AutoSize = true;
        this.label25.Location = new Point(202, 29);
        this.label25.Name = "label25";
        this.label25.Size = new Size(89, 12);
        this.label25.TabIndex = 12;
        this.label25.Text = "lockTimeout";
        this.groupBox3.Controls.Add(this.label21);
        this.groupBox3.Controls.Add(this.panel1);
        this.groupBox3.Controls.Add(this.retryText);
        this.groupBox3.Controls.Add(this.comboBox2);
        this.groupBox3.Controls.Add(this.label8);
        this.groupBox3.Controls.Add(this.label19);
        this.groupBox3.Controls.Add(this.label26);
        this.groupBox3.Location = new Point(11, 175);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new Size(690, 69);
        this.groupBox3.TabIndex = 146;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Other";
        this.label21.AutoSize = true;
        this.label21.Location = new Point(664, 32);
        this.label21.Name = "label21";
        this.label21.Size = new Size(17, 12);
        this.label21.TabIndex = 141;
        this.label21.Text = "ms";
        this.retryText.Location = new Point(628, 26);
        this.retryText.Name = "retryText";
        this.retryText.Size = new Size(32, 21);
        this.retryText.TabIndex = 138;
        this.retryText.Text = "1000";
        this.label19.AutoSize = true;
        this.label19.Location = new Point(500, 31);
        this.label19.Name = "label19";
        this.label19.Size = new Size(137, 12);
        this.label19.TabIndex = 137;
        this.label19.Text = "RetryConnectInterval(ms)";
        this.AutoScaleDimensions = new SizeF(6f, 12f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.groupBox3);
        this.Controls.Add(this.groupBox6);
        this.Controls.Add(this.groupBox5);
        this.Controls.Add(this.groupBox4);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.label12);
        this.Controls.Add(this.button4);
        this.Name = "ot-empty";
        this.Size = new Size(1055, 468);
        this.Load += this.SettingsPanel_Load;
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panel4.ResumeLayout(false);
        this.panel4.PerformLayout();
        this.groupBox4.ResumeLayout(false);
        this.panel5.ResumeLayout(false);
        this.panel5.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox5.PerformLayout();
        this.groupBox6.ResumeLayout(false);
        this.groupBox6.PerformLayout();
        this.panel6.ResumeLayout(false);
        this.panel6.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    /// <summary>
    /// Controls exist once this returns, but no data is read until the Load event.
    /// </summary>
    public SettingsPanel()
    {
        this.InitializeComponent();
    }
    /// <summary>
    /// 1 if the connect password flag was on at the last load, otherwise 0; appPasswordSet keeps
    /// the same rule for the app password.
    /// </summary>
    private int connectPasswordSet;
    private int appPasswordSet;
    private IContainer components;
    private Label label3;
    private Button button5;
    private ComboBox comboBox2;
    private Label label26;
    private TextBox textBox7;
    private Label label27;
    private Panel panel1;
    private RadioButton radioButton2;
    private TextBox textBox6;
    private RadioButton radioButton1;
    private Panel panel2;
    private TextBox textBox5;
    private Label label15;
    private TextBox textBox4;
    private Label label14;
    private CheckBox checkBox5;
    private CheckBox checkBox4;
    private Label label13;
    private Label label12;
    private Panel panel4;
    private Label label11;
    private Label label10;
    private TextBox textBox3;
    private Label label9;
    private TextBox textBox2;
    private Label label8;
    private CheckBox checkBox6;
    private Button button4;
    private CheckBox checkBox7;
    private GroupBox groupBox4;
    private Panel panel5;
    private Label label17;
    private CheckBox checkBox8;
    private TextBox textBox8;
    private Label label16;
    private TextBox textBox9;
    private Label label18;
    private GroupBox groupBox5;
    private GroupBox groupBox6;
    private CheckBox checkBox9;
    private GroupBox groupBox3;
    private TextBox retryText;
    private Label label19;
    private ComboBox comboBox3;
    private Panel panel6;
    private Label label20;
    private TextBox textBox12;
    private Label label22;
    private Label label23;
    private TextBox textBox13;
    private Label label24;
    private TextBox textBox14;
    private Label label25;
    private Label label21;
    private ToolTip toolTip1;
}
