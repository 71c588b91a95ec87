/// <summary>
/// The online probes: a whole run over the grid, and the one row whose state cell was clicked.
/// </summary>
public sealed partial class PageManagerControl
{
	private bool is_host_row (int rowIndex){
		return dgv_client.Rows [rowIndex].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242921);
	}

	private sealed partial class RowClickState {
		public void run (){
			if (Owner.is_host_row (RowIndex)){
				Owner.probe_row (RowIndex);
			}
		}
	}

	private sealed partial class ProbeWorker {
		/// <summary>
		/// Probes every host row in order and stops as soon as a newer run has started.
		/// </summary>
		public void run (){
			for (int i = 0; i < Owner.dgv_client.Rows.Count && Owner.probe_run_id == RunId; i++){
				if (Owner.is_host_row (i)){
					Owner.probe_row (i);
				}
			}
		}
	}
}
