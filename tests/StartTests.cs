/*
 * Runs MainForm's constructor against prepared databases. The tests cover creating the file from
 * the template on first run, upgrading an old schema to the build revision, and keeping the app
 * when the tray exit is refused.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstRunMakesTheDatabaseFromTheTemplateAndBlanksBookmarkStarts()
    {
        using (TestDb db = new TestDb(withDatabase: false))
        {
            // Gives the template a bookmark set to start an app, so the test can see that first
            // run clears it.
            TestDb.Execute(db.Template, "INSERT INTO bookmark (autoStart, openApp) VALUES ('1', 'notepad.exe')");
            // Constructing and disposing the form is enough to run the startup work.
            new MainForm().Dispose();
            Assert.True(File.Exists(db.DatabaseFile));
            // In SQLite NULL || '|' is NULL, so the result "|" proves both columns are empty
            // strings, not NULL.
            Assert.Equal("|", db.Scalar("SELECT autoStart || '|' || openApp FROM bookmark"));
        }
    }

    [Fact]
    public void AnOlderDatabaseIsUpgradedToTheBuildRevision()
    {
        using (TestDb db = new TestDb())
        {
            // Rebuilds three tables with only their old columns and an old revision, so every
            // upgrade step has to run.
            db.Execute("DROP TABLE appSettings; CREATE TABLE appSettings (appRev, isUsePush, isShowNp, npName, npLink); INSERT INTO appSettings (appRev) VALUES (20170101);"
                + "DROP TABLE lineItems; CREATE TABLE lineItems (id); DROP TABLE bookmark; CREATE TABLE bookmark (autoStart, openApp);");
            new MainForm().Dispose();
            Assert.Equal("20190306", db.Scalar("SELECT appRev FROM appSettings").ToString());
            Assert.Equal(5L, db.Scalar("SELECT count(*) FROM pragma_table_info('appSettings') WHERE name IN ('isDisabletipsTimes', 'isArchiveLogs', 'isUpdatePlugin', 'processWhiteList', 'adJS')"));
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM pragma_table_info('lineItems') WHERE name = 'idleTime'"));
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM pragma_table_info('bookmark') WHERE name = 'afterRunProcess'"));
        }
    }

    [Fact]
    public void AnsweringNoToTheTrayExitKeepsTheWindowAndItsIcon()
    {
        using (TestDb db = new TestDb())
        using (MainForm form = new MainForm())
        {
            IntPtr handle = form.Handle;
            MethodInfo exit = typeof(MainForm).GetMethod("退出ToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            // Answering No to the single confirmation must leave the form and its tray icon alive.
            Assert.Equal(1, TestDb.DismissingMessageBoxes(() => exit.Invoke(form, new object[] { null, EventArgs.Empty }), DialogResult.No));
            Assert.False(form.IsDisposed);
            Assert.True(TestDb.Field<NotifyIcon>(form, "notifyIcon1").Visible);
        }
    }
}
