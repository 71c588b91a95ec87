using System.IO;
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstRunMakesTheDatabaseFromTheTemplateAndBlanksBookmarkStarts()
    {
        using (TestDb db = new TestDb(withDatabase: false))
        {
            // Written into the template before start-up, so the test shows these values are
            // blanked in the copy.
            TestDb.Execute(db.Template, "INSERT INTO bookmark (autoStart, openApp) VALUES ('1', 'notepad.exe')");
            // Constructing MainForm is enough to run the start-up steps.
            new MainForm().Dispose();
            Assert.True(File.Exists(db.DatabaseFile));
            Assert.Equal("|", db.Scalar("SELECT autoStart || '|' || openApp FROM bookmark"));
        }
    }

    [Fact]
    public void AnOlderDatabaseIsUpgradedToTheBuildRevision()
    {
        using (TestDb db = new TestDb())
        {
            // The tables are rebuilt with their old columns at revision 20170101, so every upgrade
            // step has to run.
            db.Execute("DROP TABLE appSettings; CREATE TABLE appSettings (appRev, isUsePush, isShowNp, npName, npLink); INSERT INTO appSettings (appRev) VALUES (20170101);"
                + "DROP TABLE lineItems; CREATE TABLE lineItems (id); DROP TABLE bookmark; CREATE TABLE bookmark (autoStart, openApp);");
            new MainForm().Dispose();
            // The revision ends at 20190306, and each table gains the columns checked below.
            Assert.Equal("20190306", db.Scalar("SELECT appRev FROM appSettings").ToString());
            Assert.Equal(5L, db.Scalar("SELECT count(*) FROM pragma_table_info('appSettings') WHERE name IN ('isDisabletipsTimes', 'isArchiveLogs', 'isUpdatePlugin', 'processWhiteList', 'adJS')"));
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM pragma_table_info('lineItems') WHERE name = 'idleTime'"));
            Assert.Equal(1L, db.Scalar("SELECT count(*) FROM pragma_table_info('bookmark') WHERE name = 'afterRunProcess'"));
        }
    }
}
