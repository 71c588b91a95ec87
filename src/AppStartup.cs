/*
 * Keeps the application to one running copy, then starts the main form. Main first runs
 * IsAnotherInstanceActivated, which scans the other processes for one whose name or main-window
 * title matches this program. If the user cancels the prompt for such a process, that window is
 * brought to the front and this copy exits without creating a form. Otherwise visual styles are
 * enabled and MainForm runs, built with the command-line arguments when any are given. When the
 * matching process reports no main-window handle, EnumWindows walks the top-level windows and
 * ActivateMatchingWindow activates the first whose title contains WindowSearchKey.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text;

internal static class AppStartup
{
    public static string AppTitle = StringLookup.jf(529258604);
    public static string AppVendor = StringLookup.jf(529260546);
    public static string AppSubtitle = StringLookup.jf(529260595);
    public static string AppDescription = StringLookup.jf(529260744);
    public static string AppProductName = StringLookup.jf(529260785);
    public static string AppBuildTag = System.String.Empty;
    /// <summary>
    /// Besides its own use, this value is part of WindowSearchKey, so changing it changes which
    /// window titles the fallback search finds.
    /// </summary>
    public static int BuildNumber = 20190306;
    /// <summary>
    /// Static initializers run in textual order, so AppTitle, AppProductName, BuildNumber and
    /// AppVendor must stay above this line. If this line came first, it would concatenate empty
    /// text and 0 in their place.
    /// </summary>
    public static string WindowSearchKey = AppTitle + StringLookup.jf(529256788) + AppProductName + StringLookup.jf(529237987) + BuildNumber + StringLookup.jf(529237987) + AppVendor;
    public static string PrimaryLabel = StringLookup.jf(529260794);
    public static string SecondaryLabel = StringLookup.jf(529260719);
    public static string ConfigFileName = StringLookup.jf(529261411);
    public static string ConfigFolderName = StringLookup.jf(529261350);
    public static string LogFileName = StringLookup.jf(529261449);
    public static string ExtraNoteOne = System.String.Empty;
    public static string ExtraNoteTwo = System.String.Empty;
    public static string ExtraNoteThree = System.String.Empty;
    public static string ExtraNoteFour = System.String.Empty;
    public static string ExtraNoteFive = System.String.Empty;
    public static string ExtraNoteSix = System.String.Empty;
    public static string ExtraNoteSeven = System.String.Empty;
    public static string ExtraNoteEight = System.String.Empty;
    public static int StartupStage = 0;
    public static int LastExitCode = -1;
    public static MainForm MainForm = null;
    [System.Runtime.InteropServices.DllImport("User32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    private static extern bool ShowWindowAsync(System.IntPtr windowHandle, int showCommand);
    [System.Runtime.InteropServices.DllImport("User32.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    private static extern bool SetForegroundWindow(System.IntPtr windowHandle);
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    public static extern System.IntPtr EnumWindows(AppStartup.WindowEnumProc callback, int param);
    [System.Runtime.InteropServices.DllImport("user32.dll")]
    public static extern int GetWindowText(System.IntPtr windowHandle, System.Text.StringBuilder text, int maxCount);
    [System.STAThread]
    private static void Main(string[] args)
    {
        // The check runs before any window is created, so a copy that yields to a running instance
        // exits without showing a form.
        if (AppStartup.IsAnotherInstanceActivated())
        {
            return;
        }
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // Both branches store the form in AppStartup.MainForm before Application.Run, so other
        // code can reach it while the message loop runs.
        if (args.Length == 0)
        {
            AppStartup.MainForm = new MainForm();
            System.Windows.Forms.Application.Run(AppStartup.MainForm);
            return;
        }
        AppStartup.MainForm = new MainForm(args);
        System.Windows.Forms.Application.Run(AppStartup.MainForm);
    }
    private static bool IsAnotherInstanceActivated()
    {
        string executablePath = System.Windows.Forms.Application.ExecutablePath;
        string processName = System.IO.Path.GetFileName(executablePath);
        // The executable's file name is upper-cased and stripped of a looked-up substring so that
        // it can be compared with Process.ProcessName, which is upper-cased on the next
        // comparison.
        processName = processName.ToUpper().Replace(StringLookup.jf(529261174), System.String.Empty);
        System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
        int id = System.Diagnostics.Process.GetCurrentProcess().Id;
        for (int i = 0; i < processes.Length; i++)
        {
            // Skipping the current process by Id matters: this process would otherwise always
            // match its own name.
            if (processes[i].Id != id)
            {
                // A match needs only one of the two tests. Choosing OK lets the loop go on to
                // later processes. Only Cancel ends the search with true. If the user presses OK
                // for every match, the method returns false and this copy starts as well.
                if (processes[i].ProcessName.ToUpper() == processName || processes[i].MainWindowTitle == AppStartup.AppTitle)
                {
                    System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OKCancel;
                    System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(AppStartup.AppTitle + StringLookup.jf(529261179), StringLookup.jf(529261254), buttons);
                    if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // A zero main-window handle gives nothing to activate directly, so the
                        // code falls back to enumerating every top-level window by title.
                        // EnumWindows is synchronous, so the local delegate stays alive for the
                        // whole call.
                        if (processes[i].MainWindowHandle.ToInt32() == 0)
                        {
                            AppStartup.WindowEnumProc callback = new AppStartup.WindowEnumProc(AppStartup.ActivateMatchingWindow);
                            AppStartup.EnumWindows(callback, 0);
                        }
                        else
                        {
                            AppStartup.ShowWindowAsync(processes[i].MainWindowHandle, 1);
                            AppStartup.SetForegroundWindow(processes[i].MainWindowHandle);
                        }
                        return true;
                    }
                }
            }
        }
        return false;
    }
    /// <summary>
    /// EnumWindows calls this once per top-level window. The title is read into a 100-character
    /// buffer, so a key that lies beyond that length in a long title is not found. Returning false
    /// stops the enumeration after the first window activated, and returning true moves on to the
    /// next window.
    /// </summary>
    public static bool ActivateMatchingWindow(System.IntPtr windowHandle, int param)
    {
        System.Text.StringBuilder title = new System.Text.StringBuilder(100);
        AppStartup.GetWindowText(windowHandle, title, title.Capacity);
        if (title.ToString().IndexOf(AppStartup.WindowSearchKey) != -1)
        {
            AppStartup.ShowWindowAsync(windowHandle, 1);
            AppStartup.SetForegroundWindow(windowHandle);
            return false;
        }
        return true;
    }
    public delegate bool WindowEnumProc(System.IntPtr windowHandle, int param);
}
