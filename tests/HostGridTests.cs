/*
 * Reaches private parts of PageManagerControl through reflection. The first test checks that a
 * host row added under an expanded group is hidden when that group is folded. The second checks
 * that copy_reset, run from a worker thread, restores the copy button's text without a
 * cross-thread error.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class HostGridTests
{
    /// <summary>
    /// The members under test are private instance members, so they are found with these flags.
    /// </summary>
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    [Fact]
    public void AnAddedHostFoldsWithItsGroup()
    {
        using (TestDb db = new TestDb())
        {
            PageManagerControl control = new PageManagerControl();
            // Reading Handle creates the window handle, so grid rows and calls back to the UI
            // thread work without showing the control.
            IntPtr handle = control.Handle;
            DataGridView grid = TestDb.Field<DataGridView>(control, "dgv_client");
            // An expanded group 4, then a host added to it.
            grid.Rows.Add(StringLookup.jf(529242455), 1, 4, StringLookup.jf(529242720), StringLookup.jf(529242741), "group", string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty);
            TestDb.Field<System.Collections.ArrayList>(control, "row_hosts").Add(StringLookup.jf(529239537));
            typeof(PageManagerControl).GetMethod("add_host_row", Private).Invoke(control, new object[] { 9, "127.0.0.1", string.Empty, string.Empty, 0, 2, TestDb.ClosedPort().ToString(), 0, 0, 0, 22, 4 });
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // Folding then stores the state through a hidden statement: that fails and offers a reload.
            TestDb.DismissingMessageBoxes(() => typeof(PageManagerControl).GetMethod("dgv_client_CellContentClick", Private).Invoke(control, new object[] { grid, new DataGridViewCellEventArgs(0, 0) }));
            // Row 1, the host added under the group, is hidden after the fold even though storing
            // the state failed.
            Assert.False(grid.Rows[1].Visible);
        }
    }

    [Fact]
    public void TheCopyButtonIsRestoredOnTheWindowsThread()
    {
        PageManagerControl control = new PageManagerControl();
        IntPtr handle = control.Handle;
        Button copy = TestDb.Field<Button>(control, "btn_copy");
        copy.Text = "copied";
        Exception error = null;
        bool checks = Control.CheckForIllegalCrossThreadCalls;
        // With this check on, any direct access to the button from the worker thread throws, and
        // error records it.
        Control.CheckForIllegalCrossThreadCalls = true;
        try
        {
            // The thread that btn_copy_Click starts.
            Thread reset = new Thread(() =>
            {
                try
                {
                    typeof(PageManagerControl).GetMethod("copy_reset", Private).Invoke(control, null);
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            reset.Start();
            // Waits in short joins while pumping messages, so a call the worker marshals back to
            // this thread can run instead of deadlocking.
            while (!reset.Join(50))
            {
                Application.DoEvents();
            }
        }
        finally
        {
            // Puts back the process-wide flag so other tests see their usual setting.
            Control.CheckForIllegalCrossThreadCalls = checks;
        }
        Assert.Null(error);
        // The label must have changed from "copied" back to the control's own text.
        Assert.Equal(StringLookup.jf(529245673), copy.Text);
    }
}
