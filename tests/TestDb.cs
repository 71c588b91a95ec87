using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

// The database file is chosen by Environment.CurrentDirectory, which is process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh working folder for one test: db/base.dll from the program's template, and, unless
/// asked otherwise, the program's database file made from it.
/// </summary>
internal sealed class TestDb : IDisposable
{
    private readonly string previous = Environment.CurrentDirectory;
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "rh-" + Guid.NewGuid().ToString("N"));

    public TestDb(bool withDatabase = true)
    {
        Directory.CreateDirectory(Path.Combine(this.Folder, "db"));
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "base.dll"), this.Template);
        if (withDatabase)
        {
            File.Copy(this.Template, this.DatabaseFile);
        }
        Environment.CurrentDirectory = this.Folder;
    }

    public string Template { get { return Path.Combine(this.Folder, "db", "base.dll"); } }

    public string DatabaseFile { get { return Path.Combine(this.Folder, "OTremoteDesktop.exe.config"); } }

    public static object Scalar(string file, string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
        {
            connection.Open();
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                return command.ExecuteScalar();
            }
        }
    }

    public static void Execute(string file, string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
        {
            connection.Open();
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }
    }

    public object Scalar(string sql)
    {
        return TestDb.Scalar(this.DatabaseFile, sql);
    }

    public void Execute(string sql)
    {
        TestDb.Execute(this.DatabaseFile, sql);
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = this.previous;
        Directory.Delete(this.Folder, true);
    }

    /// <summary>
    /// A port on 127.0.0.1 that nothing listens on.
    /// </summary>
    public static int ClosedPort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Clicks a button as the user would, through the handlers the form wired to it.
    /// </summary>
    public static void Click(Button button)
    {
        typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Runs the action while closing every message box it opens with the answer (Cancel unless
    /// told otherwise); returns how many were closed.
    /// </summary>
    public static int DismissingMessageBoxes(Action action, DialogResult answer = DialogResult.Cancel)
    {
        int closed = 0;
        using (Timer timer = new Timer())
        {
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    form.DialogResult = answer;
                    closed++;
                }
            };
            timer.Start();
            action();
        }
        return closed;
    }
}
