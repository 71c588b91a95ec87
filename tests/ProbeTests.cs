/*
 * Tests the grid's online probe by running the private ProbeWorker through reflection against a
 * loopback listener and closed loopback ports. AddRow fills the grid and row_hosts together, Run
 * builds a worker with an owner and run id and calls its run, and State reads a row's state cell.
 * The test sets the control's probe_run_id first, so a worker with an older id probes nothing and
 * a current one probes only host rows.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ProbeTests
{
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    // Columns: check, index, id, kind, online, name, expire, remark, state, sort, connect, edit,
    // delete, type, rdp port, mstsc, group id.
    private static void AddRow(PageManagerControl control, string kind, string online, string port, string host)
    {
        TestDb.Field<DataGridView>(control, "dgv_client").Rows.Add(string.Empty, 1, 7, kind, online, host, string.Empty, string.Empty, "before", 0, string.Empty, string.Empty, string.Empty, 2, port, 0, 1);
        TestDb.Field<ArrayList>(control, "row_hosts").Add(host);
    }

    private static string State(PageManagerControl control, int row)
    {
        // Cell 8 is the state column in AddRow's column order.
        return TestDb.Field<DataGridView>(control, "dgv_client").Rows[row].Cells[8].Value.ToString();
    }

    private static void Run(PageManagerControl control, int runId)
    {
        // ProbeWorker is a private nested type, so it is found and created non-publicly, while
        // Owner and RunId are set as public fields.
        Type workerType = typeof(PageManagerControl).GetNestedType("ProbeWorker", BindingFlags.NonPublic);
        object worker = Activator.CreateInstance(workerType, true);
        workerType.GetField("Owner").SetValue(worker, control);
        workerType.GetField("RunId").SetValue(worker, runId);
        workerType.GetMethod("run").Invoke(worker, null);
    }

    [Fact]
    public void AProbeRunMarksHostRowsAndSkipsGroupsAndStaleRuns()
    {
        // Port 0 lets the system pick a free port, and the listener stays open until the finally
        // block, so row 1's port accepts connections.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            using (TestDb db = new TestDb())
            {
                PageManagerControl control = new PageManagerControl();
                AddRow(control, StringLookup.jf(529242720), StringLookup.jf(529242741), string.Empty, StringLookup.jf(529239537));
                // The online cells of rows 1 and 2 already hold each probe's answer, so nothing is
                // written for them. Row 3 goes offline: its write (not the online branch's hidden
                // statement) reports failure on the hidden names and the row is still marked.
                AddRow(control, StringLookup.jf(529242921), StringLookup.jf(529241785), ((IPEndPoint)listener.LocalEndpoint).Port.ToString(), "127.0.0.1");
                AddRow(control, StringLookup.jf(529242921), StringLookup.jf(529239537), TestDb.ClosedPort().ToString(), "127.0.0.1");
                AddRow(control, StringLookup.jf(529242921), StringLookup.jf(529241785), TestDb.ClosedPort().ToString(), "127.0.0.1");
                typeof(PageManagerControl).GetField("probe_run_id", Private).SetValue(control, 2);
                // The run id 1 differs from probe_run_id 2, so the loop's check fails before the
                // first row and every state stays unchanged.
                Run(control, 1);
                Assert.Equal("before", State(control, 1));
                Assert.Equal("before", State(control, 2));
                Run(control, 2);
                // Row 0's kind differs from the one is_host_row matches, so the current run skips
                // it.
                Assert.Equal("before", State(control, 0));
                Assert.Equal(StringLookup.jf(529243675), State(control, 1));
                Assert.Equal(StringLookup.jf(529243895), State(control, 2));
                Assert.Equal(StringLookup.jf(529243895), State(control, 3));
                // The offline row's online cell now holds the value that row 2 started with.
                Assert.Equal(StringLookup.jf(529239537), TestDb.Field<DataGridView>(control, "dgv_client").Rows[3].Cells[4].Value);
            }
        }
        finally
        {
            listener.Stop();
        }
    }
}
