using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Web;

public sealed partial class MainForm : Form
{
    private string url;
    /// <summary>
    /// When false, closing skips the confirmation prompt.
    /// </summary>
    private bool iSendClose = true;
    private bool isUsePush = true;
    /// <summary>
    /// appVersion starts from the local version and may be raised later by the version checks, but
    /// never lowered.
    /// </summary>
    private string appVersion = Helpers.readVersion(StringLookup.Decode(529237192));

    #region FormEvents

    #region Constructors
    #region MainForm()
    public MainForm()
    {
        // The database upgrade runs before InitializeComponentOT, so controls built there see the
        // upgraded schema.
        loadHead();
        InitializeComponentOT();
    }
    #endregion

    #region MainForm(String[] args)
    public MainForm(String[] args)
    {
        loadHead();
        // Only the first argument is kept, and any further arguments are ignored.
        if (args.Length>0)
        {
            url = args[0];
        }
        InitializeComponentOT();
    }
    #endregion
    #endregion

    private void Form1_Load(object sender, EventArgs e)
    {
        // This turns off cross-thread call checks for every control in the process, not only for
        // this form.
        Control.CheckForIllegalCrossThreadCalls = false;
        // The main window stays hidden while the splash is up. It is shown again only on the
        // password path, below.
        this.Hide();
        SplashForm splash = new SplashForm(); // 初始化载动画
        splash.Show(); // 显示载画

        this.Text = AppStartup.WindowSearchKey;
        notifyIcon1.Text = AppStartup.AppTitle;

        loadVersionInfo();
        checkUpdate();

        // 加载公告和广告
        webBrowser1.Url = new Uri(AppStartup.PrimaryLabel + StringLookup.Decode(529250622) + AppStartup.AppProductName + StringLookup.Decode(529250773) + AppStartup.BuildNumber);

        DatabaseAccess db = new DatabaseAccess();
        DataRow dbDr = db.selectOne(StringLookup.Decode(529250781));
        // When the password flag is 1, the prompt must succeed before the window is shown.
        if (Helpers.strToInt(dbDr[StringLookup.Decode(529250734)].ToString()) == 1)
        {
            this.Hide();
            splash.Hide();
            PasswordPromptForm passwordForm = new PasswordPromptForm();
            if (passwordForm.ShowDialog() == DialogResult.OK)
            {
                this.Show();
            }
            else
            {
                // Clearing iSendClose makes Form1_FormClosing skip its exit confirmation, so a
                // cancelled password closes without a second question.
                this.iSendClose = false;
                Close();
            }
        }
        // isUsePush gates timer2_Tick, MouseEnter and MouseLeave. It is read again after the
        // settings dialog.
        this.isUsePush = Helpers.strToInt(dbDr["isUsePush"].ToString()) == 1;
        // 增加名片功能
        if (Helpers.strToInt(dbDr["isShowNp"].ToString()) == 1)
        {
            linkLabel7.Visible = true;
            linkLabel7.Text = dbDr["npName"].ToString();
            // Tag is set only on this branch, and linkLabel7 is visible only then. That is what
            // keeps linkLabel7_Click from seeing a null Tag.
            linkLabel7.Tag = dbDr["npLink"].ToString();
        }
        else
        {
            linkLabel7.Visible = false;
        }

        splash.Hide();
    }

    #region Form1_FormClosing
    private void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The question appears only while iSendClose is true, and answering No cancels the close.
        if ((this.iSendClose) && (MessageBox.Show("确定退出程序 ?", "提示", MessageBoxButtons.YesNo) == DialogResult.No))
        {
            e.Cancel = true;
        }
    }
    #endregion
    
    #region loadHead
    private void loadHead()
    {
        // appSettings的版本比较
        if (File.Exists(System.Environment.CurrentDirectory + @"\OTremoteDesktop.exe.config"))
        {
            DatabaseAccess db2 = new DatabaseAccess();
            DataRow dr = db2.selectOne(@"select * FROM appSettings");

            // Convert.ToInt32 throws on a non-numeric appRev, and that exception escapes the
            // constructor.
            int dbRev = Convert.ToInt32(dr["appRev"]);
            // 比内置的版本号低，则升级数据库
            if (dbRev < AppStartup.BuildNumber)
            {
                // Upgrade ladder. The blocks are separate ifs, not else-ifs, so an old database
                // runs every later block in ascending order. For example, dbRev 20170303 skips the
                // first two blocks because the test is strict, then runs the 20170918 block and
                // every later one.
                if (dbRev < 20151113)
                {
                    // 升级数据库
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529250528));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529250466));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251170));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251104));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251309));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251243));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529250928));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529250874));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529250981));
                    }
                    catch { }
                }
                if (dbRev < 20170303)
                {
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251673));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251617));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251810));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251747));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251427));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251360));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251560));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251509));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252215));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252317));
                    }
                    catch { }
                }
                if (dbRev < 20170918)
                {
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252263));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251941));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251877));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252069));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529251994));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252699));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252635));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252824));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252762));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252454));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252385));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252578));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252523));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529253236));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529253174));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529253352));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529253292));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252966));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529252901));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529253093));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529253864));
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery(StringLookup.Decode(529253445));
                    }
                    catch { }
                }
                if (dbRev < 20180207)
                {
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE appSettings ADD COLUMN isDisabletipsTimes");
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE lineItems ADD COLUMN idleTime");
                    }
                    catch { }

                }
                // The first two statements repeat the 20180207 block. A database below 20180207
                // runs them twice, and the second run's errors are swallowed.
                if (dbRev < 20190306)
                {
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE appSettings ADD COLUMN isDisabletipsTimes");
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE lineItems ADD COLUMN idleTime");
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE appSettings ADD COLUMN isArchiveLogs");
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE appSettings ADD COLUMN isUpdatePlugin");
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE appSettings ADD COLUMN processWhiteList");
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE appSettings ADD COLUMN adJS");
                    }
                    catch { }
                    try
                    {
                        db2.executeNonQuery("ALTER TABLE bookmark ADD COLUMN afterRunProcess ");
                    }
                    catch { }
                }
                // appRev is written only after every block has run, so the stored revision moves
                // to BuildNumber in one step. If the process dies before this line, the next start
                // repeats the whole ladder, which the per-statement try blocks allow.
                try
                {
                    db2.executeNonQuery("UPDATE appSettings SET appRev = '" + AppStartup.BuildNumber + "'");
                }
                catch { }
            }
        }
        else
        {
            // On first run the template under db is copied over the config path with overwrite on.
            // autoStart and openApp are then blanked on every bookmark, so nothing launches by
            // itself from the fresh copy.
            File.Copy(System.Environment.CurrentDirectory + @"\db\base.dll", System.Environment.CurrentDirectory + @"\OTremoteDesktop.exe.config", true);
            DatabaseAccess db = new DatabaseAccess();
            db.executeNonQuery("UPDATE bookmark SET autoStart=''");
            db.executeNonQuery("UPDATE bookmark SET openApp=''");
        }
    }
    #endregion

    #region checkUpdate
    /// <summary>
    /// Reads the stored fields into AppStartup. If the first Resolve check passes, it posts the
    /// request and branches on markers in the decoded reply, then sets ExtraNoteOne, ExtraNoteTwo
    /// and linkLabel1.
    /// </summary>
    private void checkUpdate()
    {
        // 以下是校验更新的程序
        DatabaseAccess db = new DatabaseAccess();
        DataRow dr = db.selectOne(StringLookup.Decode(529255238));
        AppStartup.ExtraNoteThree = dr[StringLookup.Decode(529255212)].ToString();
        AppStartup.ExtraNoteFour = dr[StringLookup.Decode(529255230)].ToString();
        AppStartup.ExtraNoteFive = dr[StringLookup.Decode(529255372)].ToString();
        AppStartup.ExtraNoteSix = dr[StringLookup.Decode(529255385)].ToString();
        AppStartup.ExtraNoteSeven = dr[StringLookup.Decode(529255400)].ToString();
        string code = dr[StringLookup.Decode(529255419)].ToString();
        int count = Helpers.strToInt(dr[StringLookup.Decode(529255305)].ToString());
        dr = null;

        // The stored code is written back only when Resolve changes it, so an unchanged value
        // causes no database write.
        string newCode = ReservedHolder.ReservedNested.Resolve(code);
        if (newCode != code)
        {
            db.executeNonQuery(StringLookup.Decode(529255320) + db.escape(newCode) + StringLookup.Decode(529254980));
        }
        string key = ReservedHolder.ReservedNested.Resolve(count, code);

        if (ReservedHolder.ReservedNested.Resolve(key, AppStartup.ExtraNoteThree, AppStartup.ExtraNoteFour, AppStartup.ExtraNoteFive, AppStartup.ExtraNoteSix, AppStartup.ExtraNoteSeven))
        {
            string res = Helpers.httpPost(AppStartup.SecondaryLabel, StringLookup.Decode(529254995) + key + StringLookup.Decode(529255008) + AppStartup.ExtraNoteFour + StringLookup.Decode(529255031) + AppStartup.AppProductName + StringLookup.Decode(529255035) + AppStartup.BuildNumber + StringLookup.Decode(529254923) + AppStartup.ExtraNoteEight);
            // A response containing "<!DOCTYPE>" is treated as a page rather than a reply, and the
            // same request body is posted again to the second host.
            if (res.IndexOf("<!DOCTYPE>") != -1)
            {
                res = Helpers.httpPost(AppStartup.ConfigFileName, StringLookup.Decode(529254995) + key + StringLookup.Decode(529255008) + AppStartup.ExtraNoteFour + StringLookup.Decode(529255031) + AppStartup.AppProductName + StringLookup.Decode(529255035) + AppStartup.BuildNumber + StringLookup.Decode(529254923) + AppStartup.ExtraNoteEight);
            }
            res = HttpUtility.UrlDecode(ReservedHolder.ReservedNested.Decode(res), Encoding.GetEncoding(StringLookup.Decode(529236188)));
            if (res.IndexOf("Error Code: 508") != -1)
            {
                AppStartup.LastExitCode = 1;
                AppStartup.ExtraNoteTwo = StringLookup.Decode(529242917);
                AppStartup.ExtraNoteOne = StringLookup.Decode(529242917);
                updateUnavailable();
            }
            else if (res.IndexOf(StringLookup.Decode(529254953)) != -1)
            {
                AppStartup.LastExitCode = 1;
                AppStartup.ExtraNoteTwo = StringLookup.Decode(529254969);
                // ret2[6] needs at least seven fields after the split. The string appended before
                // splitting is part of that split input.
                string[] ret2 = Helpers.splitString(res + StringLookup.Decode(529255116), StringLookup.Decode(529236718));
                if (Helpers.strOk(ret2[6]))
                {
                    AppStartup.ExtraNoteEight = ret2[6];
                    // ExtraNoteEight replaces appVersion only when numberCm returns a positive
                    // result, so appVersion never moves to a value that compares lower.
                    if (Helpers.numberCm(StringLookup.Decode(529237086), AppStartup.ExtraNoteEight, appVersion) > 0)
                    {
                        appVersion = AppStartup.ExtraNoteEight;
                    }
                }
                else
                {
                    // With no seventh field, the value that loadVersionInfo already stored in
                    // ExtraNoteEight is used instead, under the same "only if higher" rule.
                    if (Helpers.strOk(AppStartup.ExtraNoteEight) && Helpers.numberCm(StringLookup.Decode(529237086), AppStartup.ExtraNoteEight, appVersion) > 0)
                    {
                        appVersion = AppStartup.ExtraNoteEight;
                    }
                }
                // A result of zero or more takes the first branch. A negative result takes the
                // second branch and calls updateUnavailable.
                int newOk = Helpers.numberCm(StringLookup.Decode(529237086), AppStartup.ExtraNoteSix, appVersion);
                if (newOk >= 0)
                {
                    AppStartup.ExtraNoteOne = StringLookup.Decode(529254969);
                    linkLabel1.Text = AppStartup.ExtraNoteThree + StringLookup.Decode(529240852) + AppStartup.ExtraNoteSeven + StringLookup.Decode(529240863);
                    linkLabel1.ForeColor = Color.Blue;
                    linkLabel1.Visible = true;
                }
                else
                {
                    AppStartup.ExtraNoteOne = StringLookup.Decode(529242917);
                    linkLabel1.Text = AppStartup.ExtraNoteThree + StringLookup.Decode(529240852) + AppStartup.ExtraNoteSeven + StringLookup.Decode(529240863);
                    updateUnavailable();
                }
            }
            else
            {
                AppStartup.LastExitCode = 0;
                AppStartup.ExtraNoteTwo = StringLookup.Decode(529242917);
                AppStartup.ExtraNoteOne = StringLookup.Decode(529242917);
                updateUnavailable();
            }
        }
        else
        {
            AppStartup.ExtraNoteTwo = StringLookup.Decode(529242917);
            AppStartup.ExtraNoteOne = StringLookup.Decode(529242917);
            updateUnavailable();
        }
        // The title suffix is added on every path that sets ExtraNoteTwo to that value.
        // checkUpdate can run again from linkLabel1, and each run that takes such a path adds the
        // suffix once more.
        if (AppStartup.ExtraNoteTwo == StringLookup.Decode(529242917))
        {
            this.Text = this.Text + StringLookup.Decode(529255123);
        }
    }
    #endregion

    #region updateUnavailable
    private void updateUnavailable()
    {
        linkLabel1.Visible = false;
    }
    #endregion

    #region linkLabel1_Click
    private void linkLabel1_Click(object sender, EventArgs e)
    {
        ReleaseNotesDialog notesDialog = new ReleaseNotesDialog(AppStartup.ExtraNoteOne);
        if (notesDialog.ShowDialog() == DialogResult.OK)
        {
            checkUpdate();
        }
    }
    #endregion

    #region linkLabel5_Click
    private void linkLabel5_Click(object sender, EventArgs e)
    {
        Process.Start(AppStartup.AppDescription);
    }
    #endregion

    #region linkLabel4_Click
    private void linkLabel4_Click(object sender, EventArgs e)
    {
        Process.Start(AppStartup.AppSubtitle);
    }
    #endregion

    #region linkLabel2_Click
    private void linkLabel2_Click(object sender, EventArgs e)
    {
        Process.Start(StringLookup.Decode(529255040));
    }
    #endregion

    #region loadVersionInfo
    /// <summary>
    /// Fills the notice label and its tooltip from the stored row and may refresh both from the
    /// primary host. It must run before checkUpdate, which reads ExtraNoteEight.
    /// </summary>
    private void loadVersionInfo()
    {
        toolTip.SetToolTip(linkLabel11, StringLookup.Decode(529255100));
        toolTip.SetToolTip(pictureBox2, StringLookup.Decode(529255100));
        DatabaseAccess db = new DatabaseAccess();
        DataRow dr = db.selectOne(StringLookup.Decode(529240351));
        if (dr != null)
        {
            linkLabel11.Text = dr[StringLookup.Decode(529255767)].ToString();
            string newVersion = dr[StringLookup.Decode(529255779)].ToString().Replace(StringLookup.Decode(529255804), string.Empty);
            // The version page is fetched over the network only when appVersion differs from the
            // stored version. When they are equal, only the stored columns are compared.
            if (Helpers.numberCm(StringLookup.Decode(529237086), appVersion, dr[StringLookup.Decode(529255693)].ToString()) != 0)
            {
                string res = Helpers.httpGet(AppStartup.PrimaryLabel + StringLookup.Decode(529255707), StringLookup.Decode(529255735));
                if (res.IndexOf(StringLookup.Decode(529255738)) != -1)
                {
                    string[] parts = Regex.Split(res, StringLookup.Decode(529237766), RegexOptions.IgnoreCase);
                    // parts[3] must exist, so the reply must split into at least four pieces.
                    // parts[3] wins when it is non-empty. Otherwise the stored version is kept
                    // unless appVersion compares higher, and appVersion is the final fallback.
                    if (Helpers.strOk(parts[3]))
                    {
                        newVersion = parts[3];
                    }
                    else if (Helpers.strOk(newVersion))
                    {
                        int cmp = Helpers.numberCm(StringLookup.Decode(529237086), appVersion, newVersion);
                        if (cmp >= 1)
                        {
                            newVersion = appVersion;
                        }
                    }
                    else
                    {
                        newVersion = appVersion;
                    }
                    AppStartup.ExtraNoteEight = newVersion;
                    // String CompareTo is used here, not a numeric compare, and == 1 means
                    // strictly greater. For same-length digit strings this ordering matches
                    // numeric order.
                    if (parts[2].CompareTo(dr[StringLookup.Decode(529255887)].ToString()) == 1)
                    {
                        // The notice row is overwritten only when the fetched revision is newer
                        // than the stored one. pictureBox2 is shown only when that revision is
                        // also newer than BuildNumber.
                        db.executeNonQuery(StringLookup.Decode(529255911) + db.escape(parts[1]) + StringLookup.Decode(529255817) + db.escape(parts[2]) + StringLookup.Decode(529255843) + db.escape(appVersion) + StringLookup.Decode(529255866) + db.escape(newVersion) + StringLookup.Decode(529238216));
                        linkLabel11.Text = parts[1];
                        if (parts[2].CompareTo(AppStartup.BuildNumber.ToString()) == 1)
                        {
                            pictureBox2.Visible = true;
                        }
                    }
                }
            }
            else
            {
                if (dr[StringLookup.Decode(529255887)].ToString().CompareTo(dr["appRev"].ToString()) == 1)
                {
                    pictureBox2.Visible = true;
                }
                if (Helpers.strOk(newVersion) && Helpers.numberCm(StringLookup.Decode(529237086), newVersion, appVersion) > 0)
                {
                    AppStartup.ExtraNoteEight = newVersion;
                }
            }
        }
        // This guarantees that ExtraNoteEight is non-empty when this method returns, provided
        // appVersion is non-empty. checkUpdate depends on it for its version comparisons.
        if (AppStartup.ExtraNoteEight == string.Empty)
        {
            AppStartup.ExtraNoteEight = appVersion;
        }
    }
    #endregion

    #region linkLabel11_Click
    private void linkLabel11_Click(object sender, EventArgs e)
    {
        Process.Start(AppStartup.AppDescription);
    }
    #endregion

    #region pictureBox2_Click
    private void pictureBox2_Click(object sender, EventArgs e)
    {
        Process.Start(AppStartup.AppDescription);
    }
    #endregion

    #region linkLabel13_Click
    private void linkLabel13_Click(object sender, EventArgs e)
    {
        Process.Start(StringLookup.Decode(529255507));
    }
    #endregion

    #region timer2_Tick
    /// <summary>
    /// Edge auto-hide, active only when isUsePush is set. Only the primary screen's working-area
    /// width is used for the right edge.
    /// </summary>
    private void timer2_Tick(object sender, EventArgs e)
    {
        if (isUsePush)
        {
            int mouseY = Control.MousePosition.Y;
            int mouseX = Control.MousePosition.X;
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int left = this.Left;
            int top = this.Top;
            // While the pointer is over the window, nothing moves and the timer keeps ticking
            // until the pointer leaves.
            if (mouseX >= left && mouseX <= this.Width + left && mouseY >= top && mouseY <= this.Top + this.Height)
            {
                return;
            }
            // A minimized or maximized window is never docked. The timer stops and waits for the
            // next MouseLeave.
            if (WindowState != FormWindowState.Normal)
            {
                timer2.Stop();
                return;
            }
            // The right edge is tested before the left, and only one edge is applied per tick. A
            // docked window keeps a 10 px strip visible. On a 1920 px working area, Left becomes
            // 1910; on the left edge, the 1084 px wide form goes to Left -1074.
            if (left + this.Width >= screenWidth)
            {
                this.Left = screenWidth - 10;
                return;
            }
            if (left <= 0)
            {
                this.Left = 10 - this.Width;
                return;
            }
            if (top <= 0)
            {
                this.Top = 10 - this.Height;
                return;
            }
            // The timer stops once the window sits exactly at one of the parked positions.
            // Changing the 10 px strip here without changing it above would leave the timer
            // running.
            if (this.Left == screenWidth - 10 || this.Left == 10 - this.Width || this.Top == 10 - this.Height)
            {
                timer2.Stop();
            }
        }
    }
    #endregion

    #region Form1_MouseLeave
    private void Form1_MouseLeave(object sender, EventArgs e)
    {
        if (isUsePush)
        {
            timer2.Start();
        }
    }
    #endregion

    #region Form1_MouseEnter
    private void Form1_MouseEnter(object sender, EventArgs e)
    {
        // Pulls a docked window back fully on screen and stops the timer. The order of these
        // checks matches the docking order in timer2_Tick.
        if (isUsePush)
        {
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            if (this.Left < 0)
            {
                this.Left = 0;
                timer2.Stop();
                return;
            }
            if (this.Left > screenWidth - this.Width)
            {
                this.Left = screenWidth - this.Width;
                timer2.Stop();
                return;
            }
            if (this.Top <= 0)
            {
                this.Top = 0;
                timer2.Stop();
            }
        }
    }
    #endregion

    #region 显示ToolStripMenuItem_Click
    private void 显示ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Show();
        WindowState = FormWindowState.Normal;
        Activate();
    }
    #endregion

    #region 隐藏ToolStripMenuItem_Click
    private void 隐藏ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Hide();
        WindowState = FormWindowState.Minimized;
    }
    #endregion

    #region 退出ToolStripMenuItem_Click
    private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The tray icon is hidden before closing so it does not remain in the notification area
        // after exit. Close still raises the exit confirmation; answering No keeps the window,
        // so the icon comes back and nothing more is done.
        notifyIcon1.Visible = false;
        Close();
        if (!IsDisposed)
        {
            notifyIcon1.Visible = true;
            return;
        }
        Dispose();
        Application.Exit();
    }
    #endregion

    #region webBrowser2_DocumentCompleted
    private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
        string htmlStr = webBrowser2.DocumentText;
        // If the loaded page lacks the expected marker, for example when the host was unreachable,
        // the banner is replaced with a reference to the local home page under adblock\static.
        if (htmlStr.IndexOf(StringLookup.Decode(529255544)) == -1)
        {
            webBrowser2.DocumentText = StringLookup.Decode(529255445) + Environment.CurrentDirectory + @"\adblock\static\home.html";
        }
    }
    #endregion

    #region saveHome_Click
    private void saveHome_Click(object sender, EventArgs e)
    {
        // query and title are shared by all cases. Only the prefix and the trailing part differ
        // per button.
        String query = AppStartup.AppTitle + StringLookup.Decode(529256788) + AppStartup.AppProductName + StringLookup.Decode(529256799) + Helpers.urlEncode(AppStartup.AppDescription, StringLookup.Decode(529236168));
        String title = StringLookup.Decode(529256934);
        String host = String.Empty;
        // The cast requires the sender to be a PictureBox, and every control wired to this handler
        // is one. Any unmatched name opens AppSubtitle.
        switch (((PictureBox)sender).Name)
        {
            case "pictureBox_home":
                host = StringLookup.Decode(529256570) + Helpers.urlEncode(AppStartup.AppDescription, StringLookup.Decode(529236168)) + StringLookup.Decode(529256502) + query + StringLookup.Decode(529256644) + Helpers.urlEncode(title, StringLookup.Decode(529236168));
                break;
            case "pictureBox_about":
                host = StringLookup.Decode(529256674) + Helpers.urlEncode(AppStartup.AppDescription, StringLookup.Decode(529236168)) + StringLookup.Decode(529256502) + query + StringLookup.Decode(529256609) + Helpers.urlEncode(title, StringLookup.Decode(529236168));
                break;
            case "pictureBox_battle":
                host = StringLookup.Decode(529257309) + Helpers.urlEncode(AppStartup.AppDescription, StringLookup.Decode(529236168)) + StringLookup.Decode(529256502) + query + StringLookup.Decode(529257243);
                break;
            case "pictureBox_online":
                host = StringLookup.Decode(529257279) + Helpers.urlEncode(AppStartup.AppDescription, StringLookup.Decode(529236168)) + StringLookup.Decode(529256502) + query + StringLookup.Decode(529257469);
                break;
            case "pictureBox10":
                host = StringLookup.Decode(529257355) + Helpers.urlEncode(AppStartup.AppDescription, StringLookup.Decode(529236168)) + StringLookup.Decode(529257403) + query + StringLookup.Decode(529257038);
                break;
            case "pictureBox_explain":
                host = StringLookup.Decode(529257053) + query + StringLookup.Decode(529257194);
                break;
            default:
                host = AppStartup.AppSubtitle;
                break;
        }
        Process.Start(host);
    }
    #endregion

    #region pictureBox3_MouseMove
    private void pictureBox3_MouseMove(object sender, MouseEventArgs e)
    {
        pictureBox3.Visible = true;
    }
    #endregion

    #region toolMouseLeave
    private void toolMouseLeave(object sender, EventArgs e)
    {
        pictureBox3.Visible = false;
    }
    #endregion

    #region linkLabel6_Click -- 
    private void linkLabel6_Click(object sender, EventArgs e)
    {
        SettingsForm settingsForm = new SettingsForm();
        DialogResult dr = settingsForm.ShowDialog();
        settingsForm.Dispose();
        if (dr == DialogResult.OK)
        {
            DatabaseAccess db = new DatabaseAccess();
            DataRow dbDr = db.selectOne(StringLookup.Decode(529257141));
            this.isUsePush = Helpers.strToInt(dbDr["isUsePush"].ToString()) == 1;
            if (Helpers.strToInt(dbDr["isShowNp"].ToString()) == 1)
            {
                linkLabel7.Visible = true;
                linkLabel7.Text = dbDr["npName"].ToString();
                linkLabel7.Tag = dbDr["npLink"].ToString();
            }
            else
            {
                linkLabel7.Visible = false;
            }
            // Re-applies the mode and level from settings. Until the settings dialog returns OK,
            // the designer values 1 and 80 stay in effect.
            oT.SetMode(Helpers.strToInt(dbDr[StringLookup.Decode(529240381)].ToString()));
            oT.SetLevel(Helpers.strToInt(dbDr[StringLookup.Decode(529240526)].ToString()));
        }
    }
    #endregion

    #region buttonExport_Click
    private void buttonExport_Click(object sender, EventArgs e)
    {
        ExportForm exportForm = new ExportForm();
        exportForm.ShowDialog();
    }
    #endregion

    #region linkLabel9_Click
    private void linkLabel9_Click(object sender, EventArgs e)
    {
        PageManagerForm pageManagerForm = new PageManagerForm();
        if (pageManagerForm.ShowDialog() == DialogResult.OK)
        {
            // Empty arguments reload every entry after the page manager reports a change.
            oT.ReloadEntries(String.Empty, String.Empty);
        }
    }
    #endregion

    #region linkLabel7_Click -- 
    private void linkLabel7_Click(object sender, EventArgs e)
    {
        Process.Start(linkLabel7.Tag.ToString());
    }
    #endregion

    #region buttonSupport_Click
    private void buttonSupport_Click(object sender, EventArgs e)
    {
        Process.Start(StringLookup.Decode(529239875));
    }
    #endregion

    #region buttonBackupLink_Click
    private void buttonBackupLink_Click(object sender, EventArgs e)
    {
        // Toggles the backup-link panel, which the designer creates hidden.
        if (dialogPanel.Visible)
        {
            dialogPanel.Visible = false;
        }
        else
        {
            dialogPanel.Visible = true;
        }

    }
    #endregion

    #endregion
}
