/*
 * Manages a list of remote hosts sorted into groups: it shows them in a grid, edits groups and
 * hosts, checks whether hosts are reachable and opens connections to them. Data lives in a
 * database reached through DatabaseAccess; every SQL text, key and label comes from
 * StringLookup.jf. ReloadEntries rebuilds dgv_client and the parallel list row_hosts together.
 * Each Edit click stores a grid row index in a hidden text box, and the save handlers later use
 * that index to patch the same row in place. Background threads from ProbeWorker, RowClickState
 * and copy_reset share this control through their Owner field or through Invoke. The settings
 * checkboxes and combo boxes write each change to the database as soon as it happens.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public sealed partial class PageManagerControl : UserControl {
	/// <summary>
	/// probe_start adds one to this counter before each new ProbeWorker is built and stamps the
	/// result onto it, so workers are numbered 1, 2, 3 and so on in start order.
	/// </summary>
	private int probe_run_id;
	/// <summary>
	/// Loaded from the settings row in the Load handler and changed by SetLevel. Load, SetLevel and
	/// host_clear all copy it into txt_rdp_port as the value a new host starts with.
	/// </summary>
	private int rd_level_value;
	private IContainer components;
	private DataGridView dgv_client;
	private GroupBox gb_group;
	private Button btn_group_clear;
	private Button btn_group_save;
	private TextBox txt_group_sort;
	private Label lb_group_sort;
	private TextBox txt_group_name;
	private Label lb_group_name;
	private TextBox txt_find;
	private Label lb_find;
	private Button btn_find;
	private GroupBox gb_find;
	private TextBox rd_find_ip;
	private Label lb_find_ip;
	private GroupBox gb_rd_set;
	private Button btn_host_clear;
	private Button btn_host_save;
	private TextBox txt_remark;
	private Label lb_remark;
	private TextBox txt_pass;
	private Label lb_pass;
	private TextBox txt_user;
	private Label lb_user;
	private TextBox txt_port;
	private Label lb_port;
	private TextBox txt_host;
	private Label lb_host;
	private ComboBox cbo_rd_tbsize;
	private Label lb_resolution;
	private TextBox txt_host_sort;
	private Label lb_host_sort;
	private GroupBox gb_setting;
	private ComboBox cbo_vnc_color_modle;
	private Label lb_color;
	private TextBox txt_group_id;
	private TextBox txt_host_id;
	private ComboBox cbo_group;
	private Label lb_group;
	private Button btn_user_default;
	private Button btn_save_connect;
	private CheckBox chb_StartScreen;
	private System.Windows.Forms.Timer timer_refresh;
	private ToolTip tool_tip;
	private Button btn_show_pass;
	private CheckBox chb_redirect_drives;
	private Button btn_find2;
	private CheckBox chb_rd_console;
	private TextBox txt_host_row;
	private TextBox txt_group_row;
	private TextBox txt_rdp_port;
	private RadioButton rd_rdp;
	private RadioButton rd_vnc;
	private Label lb_type;
	private Button btn_import;
	private Button btn_select_all;
	private Button btn_select_invert;
	private Button btn_delete_selected;
	private CheckBox chb_delete_hosts;
	private CheckBox chb_use_mstsc;
	private DateTimePicker dt_expire;
	private Label lb_expire;
	private Panel panel_type;
	private CheckBox chb_expire;
	private Button btn_port_default;
	private Button btn_copy;
	private DataGridViewCheckBoxColumn col_check;
	private DataGridViewTextBoxColumn col_index;
	private DataGridViewTextBoxColumn col_id;
	private DataGridViewTextBoxColumn col_kind;
	private DataGridViewTextBoxColumn col_online;
	private DataGridViewTextBoxColumn col_name;
	private DataGridViewTextBoxColumn col_expire;
	private DataGridViewTextBoxColumn col_remark;
	private DataGridViewTextBoxColumn col_state;
	private DataGridViewTextBoxColumn col_sort;
	private DataGridViewButtonColumn col_connect;
	private DataGridViewButtonColumn col_edit;
	private DataGridViewButtonColumn col_delete;
	private DataGridViewTextBoxColumn col_type;
	private DataGridViewTextBoxColumn col_rdp_port;
	private DataGridViewTextBoxColumn col_mstsc;
	private DataGridViewTextBoxColumn col_group_id;
	private Button btn_mstsc;
	private Button btn_refresh;
	private CheckBox chb_port_in_name;
	private Panel panel_os;
	private RadioButton rd_ssh;
	private RadioButton rd_windows;
	/// <summary>
	/// Runs parallel to dgv_client.Rows: entry i holds the host address for grid row i, or a fixed
	/// StringLookup value for group rows. probe_row reads it by row index, so every add or remove
	/// on the grid must be matched here in the same position, or probes will hit the wrong host.
	/// </summary>
	private ArrayList row_hosts = new ArrayList();
	/// <summary>
	/// Starts at 1 and is overwritten from the settings row in Load. The value 2 selects rd_rdp,
	/// and any other value selects rd_vnc, both here and in SetMode, Load and host_clear.
	/// </summary>
	private int rd_type_value = 1;

	public PageManagerControl() {
		InitializeComponent();
	}

	/// <summary>
	/// Returns the cached mode without reading the radio buttons, so a manual radio change is not
	/// reflected until SetMode or Load runs again.
	/// </summary>
	public int GetMode(){
		return rd_type_value;
	}

	/// <summary>
	/// Updates only the field and the radio buttons; nothing is written to the database. Example:
	/// SetMode(2) checks rd_rdp, while SetMode(1) or SetMode(7) checks rd_vnc.
	/// </summary>
	public void SetMode(int value){
		rd_type_value = value;
		if (rd_type_value == 2) {
			rd_rdp.Checked = true;
		} else {
			rd_vnc.Checked = true;
		}
	}

	public int GetLevel(){
		return rd_level_value;
	}

	/// <summary>
	/// Stores the value and shows it in txt_rdp_port straight away. Like SetMode, it does not
	/// persist anything.
	/// </summary>
	public void SetLevel(int value){
		rd_level_value = value;
		txt_rdp_port.Text = rd_level_value.ToString();
	}

	/// <summary>
	/// Runs once when the control loads. It configures the grid, fills it, fills the group list and
	/// then restores the settings controls from the settings row. Setting SelectedItem and Checked
	/// here raises the change handlers wired in InitializeComponent, so loading also writes those
	/// same values back to the database through them.
	/// </summary>
	private void frmClientMang_Load (object sender, EventArgs e){
		DatabaseAccess db = new DatabaseAccess ();
		dgv_client.AutoGenerateColumns = false;
		dgv_client.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
		// The grid must be set to AutoGenerateColumns = false before the first reload, because
		// ReloadEntries builds every row by hand against the fixed columns.
		ReloadEntries (string.Empty, string.Empty);
		// group_bind fills the combo first, so that the stored group name set on the next line can
		// match one of its items.
		group_bind ();
		cbo_group.Text = db.selectValue (StringLookup.jf (529239698), StringLookup.jf (529239714), string.Empty);
		// The suggested sort order is the stored value plus 10, for example 20 gives 30. The
		// same rule is repeated in group_clear, btn_add_Click, host_clear and
		// btn_host_save_Click.
		txt_group_sort.Text = (Helpers.strToInt (db.selectOne (StringLookup.jf (529239739))[0].ToString ()) + 10).ToString ();
		txt_host_sort.Text = (Helpers.strToInt (db.selectOne (StringLookup.jf (529240425))[0].ToString ()) + 10).ToString ();
		dt_expire.CustomFormat = StringLookup.jf (529237245);
		dt_expire.Format = DateTimePickerFormat.Custom;
		dt_expire.ShowUpDown = true;
		// A single settings row supplies the mode, the level value, the resolution, the colour
		// depth and the checkbox flags used below and in host_connect.
		DataRow dro_set = db.selectOne (StringLookup.jf (529240351));
		rd_type_value = Helpers.strToInt (dro_set [StringLookup.jf (529240381)].ToString ());
		rd_level_value = Helpers.strToInt (dro_set [StringLookup.jf (529240526)].ToString ());

		// The resolution item is built as width, a separator, then height, matching the text that
		// cbo_rd_tbsize_SelectedIndexChanged splits apart. If either stored part equals the
		// StringLookup value tested below, the last item in the combo is used instead.
		string RDP_tb_reslution = dro_set [StringLookup.jf (529240539)] + StringLookup.jf (529240565) + dro_set [StringLookup.jf (529240575)];
		string vnc_reslution = StringLookup.jf (529240456);
		if (dro_set [StringLookup.jf (529240539)].ToString () == StringLookup.jf (529239537) || dro_set [StringLookup.jf (529240575)].ToString () == StringLookup.jf (529239537)){
			RDP_tb_reslution = StringLookup.jf (529240481);
		}
		// Maps the stored colour depth to a combo item: 32, 24, 16 and 15 each select their own
		// item. Any other value keeps the first item chosen above.
		// cbo_vnc_color_modle_SelectedIndexChanged applies the reverse mapping.
		switch (Helpers.strToInt (dro_set [StringLookup.jf (529240490)].ToString ())) {
			case 32:
				vnc_reslution = StringLookup.jf (529240456);
				break;
			case 24:
				vnc_reslution = StringLookup.jf (529240132);
				break;
			case 16:
				vnc_reslution = StringLookup.jf (529240157);
				break;
			case 15:
				vnc_reslution = StringLookup.jf (529240170);
				break;
		}
		// If the text does not match any item, SelectedItem is left unchanged and no item is
		// selected.
		cbo_rd_tbsize.SelectedItem = RDP_tb_reslution;
		cbo_vnc_color_modle.SelectedItem = vnc_reslution;

		if (Helpers.strToInt (dro_set [StringLookup.jf (529240067)].ToString ()) == 1){
			chb_StartScreen.Checked = true;
		}else {
			chb_StartScreen.Checked = false;
		}
		if (Helpers.strToInt (dro_set [StringLookup.jf (529240082)].ToString ()) == 1){
			chb_redirect_drives.Checked = true;
		}else {
			chb_redirect_drives.Checked = false;
		}

		if (rd_type_value == 2){
			rd_rdp.Checked = true;
		}else {
			rd_vnc.Checked = true;
		}
		txt_rdp_port.Text = rd_level_value.ToString ();
		// chb_StartScreen_CheckedChanged also calls console_visible, but only when Checked
		// actually changes. This explicit call covers the case where the stored flag leaves the
		// box unchecked.
		console_visible ();
	}

	/// <summary>
	/// Cleans the search box on each key release. It removes whatever the regex pattern matches,
	/// trims, and cuts the text at the first separator, which is the same one txt_host_KeyUp uses
	/// between host and port. Assigning Text moves the caret to the start, so it is put back at the
	/// end.
	/// </summary>
	private void txt_find_KeyUp (object sender, KeyEventArgs e){
		string tmp_value = txt_find.Text;
		tmp_value = Helpers.regexRemove (tmp_value, StringLookup.jf (529237325)).Trim ();
		if (tmp_value.IndexOf (StringLookup.jf (529240111)) != -1){
			string[] parts = Helpers.splitString (tmp_value, StringLookup.jf (529240111));
			tmp_value = parts[0];
		}
		txt_find.Text = tmp_value;
		txt_find.SelectionStart = tmp_value.Length;
	}

	/// <summary>
	/// Either box may be empty; ReloadEntries switches to flat search mode when at least one of the
	/// two terms is non-empty.
	/// </summary>
	private void btn_find_Click(object sender, EventArgs e){
		ReloadEntries(txt_find.Text,rd_find_ip.Text);
	}

	/// <summary>
	/// Passing two empty strings returns the grid to the grouped view.
	/// </summary>
	private void btn_find2_Click(object sender, EventArgs e){
		ReloadEntries(string.Empty,string.Empty);
	}

	/// <summary>
	/// Saves the group form. An empty or unreadable txt_group_id becomes 0 and means insert; a
	/// positive id means update. Both paths refresh the grid and the combo without a full reload,
	/// so the new or edited row stays where it is until ReloadEntries runs again.
	/// </summary>
	private void btn_add_Click(object sender, EventArgs e){
		if (txt_group_name.Text == string.Empty){
			MessageBox.Show(StringLookup.jf (529240119));
			txt_group_name.Focus();
			return;
		}
		DatabaseAccess db = new DatabaseAccess ();
		int id = Helpers.strToInt (txt_group_id.Text);
		int sort_order = Helpers.strToInt(txt_group_sort.Text);
		// A sort order of 0 or an unreadable one falls back to the stored default plus 10.
		if (sort_order == 0){
			sort_order = Helpers.strToInt (db.selectOne (StringLookup.jf (529239739))[0].ToString ()) + 10;
		}
		// The duplicate lookup is built from the escaped name and the current id; any row it
		// returns blocks the save. When inserting, id is 0 here.
		DataRow dro_exist = db.selectOne (StringLookup.jf (529240258) + db.escape (txt_group_name.Text) + StringLookup.jf (529240315) + id);
		if (dro_exist != null){
			MessageBox.Show(StringLookup.jf (529240212));
			txt_group_name.Focus();
			return;
		}

		Hashtable group_values = new Hashtable();
		// This timestamp key is set on every save. The second key at the insert branch is set only
		// when a new group is created.
		group_values[StringLookup.jf (529240247)] = Helpers.dateNow (string.Empty);
		group_values[StringLookup.jf (529240902)] = txt_group_name.Text;
		group_values[StringLookup.jf (529240919)] = sort_order;
		if (id > 0) {
			// A failed update shows a message and leaves the form filled in, so the user can
			// retry.
			if (db.update (StringLookup.jf (529240933), group_values, StringLookup.jf (529240944) + id)) {
				int rowIndex = Helpers.strToInt (txt_group_row.Text);
				// txt_group_row was set by group_query when Edit was clicked. It must still point at
				// the same row, so the grid must not have been reloaded in between.
				dgv_client.Rows [rowIndex].Cells [col_name.Name].Value = StringLookup.jf (529240852) + txt_group_name.Text + StringLookup.jf (529240863);
				dgv_client.Rows [rowIndex].Cells [col_sort.Name].Value = sort_order;
				group_clear ();
				group_bind ();
				return;
			}
			MessageBox.Show (StringLookup.jf (529240875));
			return;
		}
		// This timestamp key is added only for new records.
		group_values[StringLookup.jf (529241058)] = Helpers.dateNow (string.Empty);
		db.insert (StringLookup.jf (529240933), group_values);
		// The new group's id is read back as the largest id value in the table after the insert.
		// That value is then written into the new grid row for later edits and deletes.
		id = db.maxValue (StringLookup.jf (529240933), StringLookup.jf (529241072));
		// The row is appended at the bottom of the grid whatever its sort order. Sorted placement
		// appears only after a reload.
		add_group_row (id, txt_group_name.Text, sort_order);
		group_clear ();
		group_bind ();
	}

	private void btn_group_clear_Click(object sender, EventArgs e){
		group_clear();
	}

	/// <summary>
	/// Puts the group form back into insert mode. Clearing the hidden row and id boxes makes the
	/// next save an insert, and the sort box gets the stored value plus 10.
	/// </summary>
	private void group_clear (){
		gb_group.Text = StringLookup.jf (529240964);
		btn_group_save.Text = StringLookup.jf (529240971);
		txt_group_row.Text = string.Empty;
		txt_group_id.Text = string.Empty;
		txt_group_name.Text = string.Empty;
		DatabaseAccess db = new DatabaseAccess ();
		txt_group_sort.Text = (Helpers.strToInt (db.selectOne (StringLookup.jf (529239739))[0].ToString ()) + 10).ToString ();
	}

	/// <summary>
	/// Loads group Id into the form for editing. rowIndex goes into txt_group_row so that
	/// btn_add_Click can later rewrite the name and sort cells of that exact row. If no row is
	/// found, a message is shown and the form is left unchanged.
	/// </summary>
	private void group_query(int Id,int rowIndex){
		DatabaseAccess db = new DatabaseAccess ();
		DataRow dro = db.selectOne (StringLookup.jf (529240990) + Id);
		if (dro == null){
			MessageBox.Show(StringLookup.jf (529240654));
			return;
		}
		gb_group.Text = StringLookup.jf (529240691);
		btn_group_save.Text = StringLookup.jf (529240582);
		txt_group_row.Text = rowIndex.ToString();
		txt_group_id.Text = dro[StringLookup.jf (529241072)].ToString();
		txt_group_name.Text = dro[StringLookup.jf (529240902)].ToString();
		txt_group_sort.Text = dro[StringLookup.jf (529240919)].ToString();
	}

	/// <summary>
	/// Handles both btn_host_save and btn_save_connect; the sender's Name decides whether
	/// host_connect runs after the save. Checks run in order (group, host, port, user, then a
	/// non-zero port when rd_rdp is checked), and the first one that fails focuses its box and
	/// stops.
	/// </summary>
	private void btn_host_save_Click(object sender, EventArgs e){
		if (cbo_group.Text == string.Empty){
			MessageBox.Show(StringLookup.jf (529240597));
			cbo_group.Focus();
			return;
		}
		if (txt_host.Text == string.Empty){
			MessageBox.Show(StringLookup.jf (529240634));
			txt_host.Focus();
			return;
		}
		if (txt_port.Text == string.Empty){
			MessageBox.Show(StringLookup.jf (529240797));
			txt_port.Focus();
			return;
		}
		if (txt_user.Text == string.Empty){
			MessageBox.Show(StringLookup.jf (529240814));
			txt_user.Focus();
			return;
		}
		if (rd_rdp.Checked && Helpers.strToInt (txt_rdp_port.Text) == 0){
			MessageBox.Show(StringLookup.jf (529240709));
			txt_rdp_port.Focus();
			return;
		}
		// The trimmed values are written back into the boxes, so what gets stored, added to the
		// grid and shown afterwards is the same text.
		txt_host.Text = txt_host.Text.Trim ();
		txt_port.Text = txt_port.Text.Trim ();
		txt_user.Text = txt_user.Text.Trim ();
		txt_pass.Text = txt_pass.Text.Trim ();
		string btn_name = ((Button)sender).Name;
		DatabaseAccess db = new DatabaseAccess ();
		int id = Helpers.strToInt (txt_host_id.Text);
		int sort_order = Helpers.strToInt (txt_host_sort.Text);
		int group_id = 0;
		// An existing host with this address only triggers an OK/Cancel prompt. Choosing OK
		// continues and saves a second record with the same address.
		DataRow dro_exist = db.selectOne (StringLookup.jf (529240766) + db.escape (txt_host.Text) + StringLookup.jf (529241456) + id);
		if (dro_exist != null){
			if (MessageBox.Show (StringLookup.jf (529241357), StringLookup.jf (529241404), MessageBoxButtons.OKCancel) == DialogResult.Cancel){
				txt_host.Focus ();
				return;
			}
		}
		// A zero or unreadable sort order falls back to the stored default plus 10, the
		// same rule the clear and load paths use.
		if (sort_order == 0){
			sort_order = Helpers.strToInt (db.selectOne (StringLookup.jf (529240425))[0].ToString ()) + 10;
		}
		// The group id is looked up by the group name shown in cbo_group. If no group row matches,
		// the save stops with a message.
		DataRow dro_group = db.selectOne (StringLookup.jf (529241551) + db.escape (cbo_group.Text));
		if (dro_group == null){
			MessageBox.Show (StringLookup.jf (529241474));
			cbo_group.Focus ();
			return;
		}
		group_id = Helpers.strToInt (dro_group [StringLookup.jf (529241072)].ToString ());
		string expire = string.Empty;
		// An unchecked box stores an empty string. A checked box stores dt_expire.Text in the
		// custom format set in Load.
		if (chb_expire.Checked){
			expire = dt_expire.Text;
		}
		// These encodings are what the grid's hidden cells, host_query and host_connect read back:
		// type 2 or 1, and flags 1 or 0.
		int rd_type = rd_rdp.Checked ? 2 : 1;
		int use_mstsc = chb_use_mstsc.Checked ? 1 : 0;
		int is_ssh = rd_ssh.Checked ? 1 : 0;
		int port_in_name = chb_port_in_name.Checked ? 1 : 0;
		string pass_value = string.Empty;
		string pass_flag = string.Empty;
		// The password is stored encrypted, with pass_flag set, when the cryptPassword result is
		// 255 characters or fewer. A longer result stores the typed text as is, with an empty
		// flag. host_query and host_connect decrypt only when the flag matches. Example: a
		// 300-character cipher text causes the plain password to be saved.
		string pass_encrypted = Helpers.cryptPassword (StringLookup.jf (529237044), txt_pass.Text);
		if (pass_encrypted.Length > 255){
			pass_value = txt_pass.Text;
			pass_flag = string.Empty;
		}else{
			pass_value = pass_encrypted;
			pass_flag = StringLookup.jf (529241513);
		}
		Hashtable host_values = new Hashtable ();
		host_values [StringLookup.jf (529241520)] = Helpers.dateNow (string.Empty);
		host_values [StringLookup.jf (529241155)] = group_id;
		host_values [StringLookup.jf (529241171)] = txt_host.Text;
		host_values [StringLookup.jf (529241191)] = txt_port.Text;
		host_values [StringLookup.jf (529241205)] = txt_user.Text;
		host_values [StringLookup.jf (529241095)] = pass_value;
		host_values [StringLookup.jf (529241110)] = pass_flag;
		host_values [StringLookup.jf (529241121)] = rd_type;
		host_values [StringLookup.jf (529241139)] = Helpers.strToInt (txt_rdp_port.Text);
		host_values [StringLookup.jf (529241293)] = expire;
		host_values [StringLookup.jf (529241308)] = use_mstsc;
		host_values [StringLookup.jf (529241321)] = is_ssh;
		host_values [StringLookup.jf (529241336)] = port_in_name;
		host_values [StringLookup.jf (529241236)] = txt_remark.Text;
		host_values [StringLookup.jf (529241242)] = sort_order;
		// The update path rewrites the edited row's visible and hidden cells and its row_hosts
		// entry, so probes use the new address. The group id cell and the row's position are not
		// touched, so a host moved to another group appears under it only after a reload.
		if (id > 0){
			if (db.update (StringLookup.jf (529241256), host_values, StringLookup.jf (529241927) + id)){
				int rowIndex = Helpers.strToInt (txt_host_row.Text);
				// The name cell shows the host, plus the separator and port when port_in_name is
				// 1. ReloadEntries and add_host_row build the same text.
				dgv_client.Rows [rowIndex].Cells [col_name.Name].Value = txt_host.Text + (port_in_name == 1 ? StringLookup.jf (529240111) + txt_port.Text : string.Empty);
				string expire_text = expire_tip (expire);
				// expire_tip returns an empty string when there is nothing to flag. Any longer
				// text turns the cell red and is appended after the date.
				if (expire_text.Length > 1){
					dgv_client.Rows [rowIndex].Cells [col_expire.Name].Style.ForeColor = Color.Red;
				}else{
					dgv_client.Rows [rowIndex].Cells [col_expire.Name].Style.ForeColor = Color.Black;
				}
				dgv_client.Rows [rowIndex].Cells [col_expire.Name].Value = expire + expire_text;
				dgv_client.Rows [rowIndex].Cells [col_remark.Name].Value = txt_remark.Text;
				dgv_client.Rows [rowIndex].Cells [col_sort.Name].Value = sort_order;
				dgv_client.Rows [rowIndex].Cells [col_type.Name].Value = rd_type;
				dgv_client.Rows [rowIndex].Cells [col_rdp_port.Name].Value = txt_rdp_port.Text;
				dgv_client.Rows [rowIndex].Cells [col_mstsc.Name].Value = use_mstsc;
				dgv_client.Rows [rowIndex].Cells [col_connect.Name].Value = is_ssh == 1 ? StringLookup.jf (529241917) : StringLookup.jf (529241896);
				// row_hosts must follow the address change, because probe_row reads the address
				// from here rather than from the grid.
				row_hosts [rowIndex] = txt_host.Text;
				host_clear ();
			}else{
				MessageBox.Show (StringLookup.jf (529240875));
				return;
			}
			// The save-and-connect button connects only after a successful update; a failed update
			// has already returned above.
			if (btn_name == btn_save_connect.Name){
				host_connect (id);
				return;
			}
		}else{
			host_values [StringLookup.jf (529242071)] = Helpers.dateNow (string.Empty);
			db.insert (StringLookup.jf (529241256), host_values);
			// As with groups, the new id is taken as the table's largest id once the insert is
			// done.
			id = db.maxValue (StringLookup.jf (529241256), StringLookup.jf (529242085));
			// add_host_row appends the row at the end and probes it straight away on the UI
			// thread.
			add_host_row (id, txt_host.Text, expire, txt_remark.Text, sort_order, rd_type, txt_rdp_port.Text, use_mstsc, is_ssh, port_in_name, Helpers.strToInt (txt_port.Text), group_id);
			host_clear ();
			if (btn_name == btn_save_connect.Name){
				host_connect (id);
			}
		}
	}

	/// <summary>
	/// When the host box contains the host and port separator with something after it, that part
	/// moves into txt_port and the host keeps the part before it. If nothing follows the separator
	/// yet, the text is left alone until more is typed. Example: host, separator, 5900 becomes host
	/// in txt_host and 5900 in txt_port.
	/// </summary>
	private void txt_host_KeyUp (object sender, KeyEventArgs e){
		if (txt_host.Text.IndexOf (StringLookup.jf (529240111)) != -1){
			string[] parts = Helpers.splitString (txt_host.Text, StringLookup.jf (529240111));
			if (parts[1] != string.Empty){
				txt_host.Text = parts[0];
				txt_port.Text = parts[1];
				txt_host.SelectionStart = txt_host.Text.Length;
			}
		}
	}

	/// <summary>
	/// Picks one of two default user names depending on rd_ssh. rd_os_CheckedChanged and host_clear
	/// use the same pair of values.
	/// </summary>
	private void btn_user_default_Click (object sender, EventArgs e){
		if (rd_ssh.Checked){
			txt_user.Text = StringLookup.jf (529242089);
		}else{
			txt_user.Text = StringLookup.jf (529242098);
		}
	}

	/// <summary>
	/// Picks one of two default ports depending on rd_ssh, using the same pair that
	/// rd_os_CheckedChanged swaps between.
	/// </summary>
	private void btn_port_default_Click (object sender, EventArgs e){
		if (rd_ssh.Checked){
			txt_port.Text = StringLookup.jf (529241998);
		}else{
			txt_port.Text = StringLookup.jf (529242001);
		}
	}

	/// <summary>
	/// Copies host, port, user and password as labelled text, then marks the button green. A
	/// background thread restores the button after two seconds, so the UI thread is never blocked.
	/// IsBackground stops that thread from keeping the process alive.
	/// </summary>
	private void btn_copy_Click (object sender, EventArgs e){
		string copy_text = StringLookup.jf (529242010) + txt_host.Text + StringLookup.jf (529242025) + txt_port.Text + StringLookup.jf (529242046) + txt_user.Text + StringLookup.jf (529241673) + txt_pass.Text;
		Helpers.copyText (copy_text);
		btn_copy.ForeColor = Color.Green;
		btn_copy.Text = StringLookup.jf (529241694);
		Thread varThread = new Thread (new ThreadStart (copy_reset));
		varThread.IsBackground = true;
		varThread.Start ();
	}

	/// <summary>
	/// Wired to both OS radio buttons, so it runs for the one being unchecked and for the one being
	/// checked. Only values still equal to the other mode's default are swapped, which keeps typed
	/// values and makes the second call do nothing.
	/// </summary>
	private void rd_os_CheckedChanged (object sender, EventArgs e){
		if (rd_ssh.Checked){
			if (txt_port.Text == StringLookup.jf (529242001)){
				txt_port.Text = StringLookup.jf (529241998);
			}
			if (txt_user.Text == StringLookup.jf (529242098)){
				txt_user.Text = StringLookup.jf (529242089);
			}
		}else{
			if (txt_port.Text == StringLookup.jf (529241998)){
				txt_port.Text = StringLookup.jf (529242001);
			}
			if (txt_user.Text == StringLookup.jf (529242089)){
				txt_user.Text = StringLookup.jf (529242098);
			}
		}
	}

	/// <summary>
	/// The button's own text holds the toggle state. PasswordChar '\0' shows the text, and '*'
	/// masks it again.
	/// </summary>
	private void btn_show_pass_Click (object sender, EventArgs e){
		if (btn_show_pass.Text == StringLookup.jf (529241711)){
			txt_pass.PasswordChar = '\0';
			btn_show_pass.Text = StringLookup.jf (529241712);
		}else{
			txt_pass.PasswordChar = '*';
			btn_show_pass.Text = StringLookup.jf (529241711);
		}
	}

	/// <summary>
	/// Only the picker's visibility changes; btn_host_save_Click reads chb_expire.Checked to decide
	/// whether a date is stored.
	/// </summary>
	private void chb_expire_CheckedChanged (object sender, EventArgs e){
		if (chb_expire.Checked){
			dt_expire.Visible = true;
		}else{
			dt_expire.Visible = false;
		}
	}

	private void btn_host_clear_Click (object sender, EventArgs e){
		host_clear ();
	}

	/// <summary>
	/// Rows added by the import appear only when the dialog returns OK; any other result leaves the
	/// grid as it was.
	/// </summary>
	private void btn_import_Click (object sender, EventArgs e){
		ImportDialog import_dialog = new ImportDialog ();
		if (import_dialog.ShowDialog () == DialogResult.OK){
			ReloadEntries (string.Empty, string.Empty);
		}
	}

	/// <summary>
	/// Puts the host form back into insert mode with default values. Port and user are set to the
	/// non-SSH defaults before rd_windows is checked. If that check fires rd_os_CheckedChanged, it
	/// finds nothing left to swap.
	/// </summary>
	private void host_clear (){
		DatabaseAccess db = new DatabaseAccess ();
		gb_rd_set.Text = StringLookup.jf (529241605);
		btn_save_connect.Text = StringLookup.jf (529241620);
		btn_host_save.Text = StringLookup.jf (529240971);
		txt_host_row.Text = string.Empty;
		txt_host_id.Text = string.Empty;
		cbo_group.Text = db.selectValue (StringLookup.jf (529239698), StringLookup.jf (529239714), string.Empty);
		txt_host.Text = string.Empty;
		txt_port.Text = StringLookup.jf (529242001);
		txt_user.Text = StringLookup.jf (529242098);
		txt_pass.Text = string.Empty;
		// The connection type goes back to the mode from Load or SetMode, not to the type of the
		// host that was edited last.
		if (rd_type_value == 2){
			rd_rdp.Checked = true;
		}else{
			rd_vnc.Checked = true;
		}
		txt_rdp_port.Text = rd_level_value.ToString ();
		chb_expire.Checked = false;
		rd_windows.Checked = true;
		chb_port_in_name.Checked = false;
		chb_use_mstsc.Checked = false;
		txt_remark.Text = string.Empty;
		txt_host_sort.Text = (Helpers.strToInt (db.selectOne (StringLookup.jf (529240425))[0].ToString ()) + 10).ToString ();
	}

	/// <summary>
	/// Rebuilds the group list from the database and selects the first entry. Any earlier selection
	/// is lost, so callers that need a particular group must set cbo_group.Text afterwards. A null
	/// table leaves the list empty with nothing selected.
	/// </summary>
	private void group_bind (){
		cbo_group.Items.Clear ();
		DatabaseAccess db = new DatabaseAccess ();
		DataTable dt = db.selectAll (StringLookup.jf (529241639));
		if (dt != null){
			for (int i = 0, loopTo = dt.Rows.Count; i < loopTo; i++){
				cbo_group.Items.Add (dt.Rows [i][StringLookup.jf (529240902)].ToString ());
			}
		}
		dt = null;
		if (cbo_group.Items.Count > 0){
			cbo_group.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Fills the host form from the database row for Id and records rowIndex in txt_host_row for
	/// btn_host_save_Click. The group name is found by looking up the host's group id, and the
	/// password is decrypted only when its flag matches the value used when saving.
	/// </summary>
	private void host_query (int Id, int rowIndex){
		DatabaseAccess db = new DatabaseAccess ();
		DataRow dro = db.selectOne (StringLookup.jf (529241828) + Id);
		if (dro == null){
			MessageBox.Show (StringLookup.jf (529240654));
			return;
		}
		string pass = dro [StringLookup.jf (529241095)].ToString ();
		string pass_flag = dro [StringLookup.jf (529241110)].ToString ();
		if (pass_flag == StringLookup.jf (529241513)){
			pass = Helpers.cryptPassword (StringLookup.jf (529241748), pass);
		}
		gb_rd_set.Text = StringLookup.jf (529241759);
		btn_save_connect.Text = StringLookup.jf (529241774);
		btn_host_save.Text = StringLookup.jf (529240582);
		txt_host_row.Text = rowIndex.ToString ();
		txt_host_id.Text = dro [StringLookup.jf (529242085)].ToString ();
		cbo_group.Text = db.selectValue (StringLookup.jf (529240933), StringLookup.jf (529240902), StringLookup.jf (529240944) + dro [StringLookup.jf (529241155)]);
		txt_host.Text = dro [StringLookup.jf (529241171)].ToString ();
		txt_port.Text = dro [StringLookup.jf (529241191)].ToString ();
		txt_user.Text = dro [StringLookup.jf (529241205)].ToString ();
		txt_pass.Text = pass;
		if (Helpers.strToInt (dro [StringLookup.jf (529241321)].ToString ()) == 1){
			rd_ssh.Checked = true;
		}else{
			rd_ssh.Checked = false;
		}
		if (Helpers.strToInt (dro [StringLookup.jf (529241336)].ToString ()) == 1){
			chb_port_in_name.Checked = true;
		}else{
			chb_port_in_name.Checked = false;
		}
		if (Helpers.strToInt (dro [StringLookup.jf (529241121)].ToString ()) == 2){
			rd_rdp.Checked = true;
		}else{
			rd_vnc.Checked = true;
		}
		txt_rdp_port.Text = dro [StringLookup.jf (529241139)].ToString ();
		// A stored expiry longer than 6 characters counts as a date and ticks the checkbox.
		// Shorter values, including the empty string saved when unchecked, clear it.
		if (dro [StringLookup.jf (529241293)].ToString ().Length > 6){
			chb_expire.Checked = true;
			dt_expire.Visible = true;
			dt_expire.Text = dro [StringLookup.jf (529241293)].ToString ();
		}else{
			chb_expire.Checked = false;
			dt_expire.Visible = false;
		}
		if (Helpers.strToInt (dro [StringLookup.jf (529241308)].ToString ()) == 1){
			chb_use_mstsc.Checked = true;
		}else{
			chb_use_mstsc.Checked = false;
		}
		txt_remark.Text = dro [StringLookup.jf (529241236)].ToString ();
		txt_host_sort.Text = dro [StringLookup.jf (529241242)].ToString ();
	}

	/// <summary>
	/// Opens a connection for host Id from a fresh database read. An SSH host opens SshForm.
	/// Otherwise, the start-screen setting or the host's own flag runs the external program with a
	/// generated connection file, and anything else opens RemoteDesktopForm. The red checkbox
	/// colour marks hosts that force the external route.
	/// </summary>
	private void host_connect (int Id){
		DatabaseAccess db = new DatabaseAccess ();
		DataRow dro = db.selectOne (StringLookup.jf (529241828) + Id);
		if (dro == null){
			MessageBox.Show (StringLookup.jf (529240654));
			return;
		}
		int use_mstsc = Helpers.strToInt (dro [StringLookup.jf (529241308)].ToString ());
		if (use_mstsc == 1){
			chb_StartScreen.ForeColor = Color.Red;
		}else{
			chb_StartScreen.ForeColor = Color.Black;
		}
		// The SSH flag is compared with the same StringLookup value that ReloadEntries uses for
		// the SSH and port-in-name flags. This check runs before the external route, so SSH hosts
		// never reach it.
		if (dro [StringLookup.jf (529241321)].ToString () == StringLookup.jf (529241785)){
			SshForm ssh_form = new SshForm (Id);
			ssh_form.Show ();
			return;
		}
		// The screen size comes from the settings row. A zero or unreadable width or height
		// switches to the primary screen's bounds and screen_mode 2. Example: 0 by 768 is replaced
		// by the full monitor size.
		if (chb_StartScreen.Checked || use_mstsc == 1){
			int screen_mode = 1;
			DataRow dro_set = db.selectOne (StringLookup.jf (529240351));
			int width = Helpers.strToInt (dro_set [StringLookup.jf (529240539)].ToString ());
			int height = Helpers.strToInt (dro_set [StringLookup.jf (529240575)].ToString ());
			if (width == 0 || height == 0){
				width = Screen.PrimaryScreen.Bounds.Width;
				height = Screen.PrimaryScreen.Bounds.Height;
				screen_mode = 2;
			}
			string pass = dro [StringLookup.jf (529241095)].ToString ();
			string pass_flag = dro [StringLookup.jf (529241110)].ToString ();
			if (pass_flag == StringLookup.jf (529241513)){
				pass = Helpers.cryptPassword (StringLookup.jf (529241748), pass);
			}
			// The decrypted password is protected with DPAPI, with the UI-forbidden flag, before
			// it is put into the file. The string returned by protect has one StringLookup value
			// removed from it.
			string pass_protected = DataProtection.DpapiNative.protect (DataProtection.DpapiNative.ProtectionFlags.UIForbidden, pass, null, StringLookup.jf (529242433)).Replace (StringLookup.jf (529242455), string.Empty);
			// The file text is joined in a fixed order: screen mode, width, height, colour depth
			// from settings, user name, protected password, then a trailing value.
			string rdp_content = string.Concat (new object[] {
				StringLookup.jf (529242463), screen_mode,
				StringLookup.jf (529242487), width,
				StringLookup.jf (529242383), height,
				StringLookup.jf (529242406), dro_set [StringLookup.jf (529240490)],
				StringLookup.jf (529242431), dro [StringLookup.jf (529241205)],
				StringLookup.jf (529242592), pass_protected,
				StringLookup.jf (529237766)
			});
			string rdp_args = string.Empty;
			// The drive redirection setting adds text to the file. The console setting instead
			// adds an argument to the command line.
			if (Helpers.strToInt (dro_set [StringLookup.jf (529240082)].ToString ()) == 1){
				rdp_content += StringLookup.jf (529242617);
			}
			if (Helpers.strToInt (dro_set [StringLookup.jf (529242524)].ToString ()) == 1){
				rdp_args += StringLookup.jf (529242542);
			}
			// A failed write shows a message, but the program is still started below.
			if (!EmptyHelper.writeFile (rdp_content, StringLookup.jf (529242556))){
				MessageBox.Show (StringLookup.jf (529242179));
			}
			// The host address and port are joined with the same separator used in the grid's name
			// cell, and the console argument is appended if set.
			Process.Start (StringLookup.jf (529239875), StringLookup.jf (529242140) + dro [StringLookup.jf (529241171)] + StringLookup.jf (529240111) + dro [StringLookup.jf (529241191)] + rdp_args);
			// Deleting the file straight after Process.Start could remove it before the started
			// program opens it. The 3000 ms pause runs on the UI thread, so the control is
			// unresponsive for that time. Errors from the delete are ignored.
			Thread.Sleep (3000);
			try{
				File.Delete (StringLookup.jf (529242556));
			}catch (Exception){
			}
		}else{
			RemoteDesktopForm desktop_form = new RemoteDesktopForm (Id);
			desktop_form.Show ();
		}
	}

	/// <summary>
	/// Rebuilds the grid and row_hosts from the database, then starts a background probe. With both
	/// terms empty it lists every group row followed by that group's hosts. Otherwise it shows one
	/// flat list of matching hosts. The host counter n keeps running across groups, so the index
	/// column numbers hosts 1, 2, 3 and so on over the whole grid.
	/// </summary>
	public void ReloadEntries(string query_name,string query_ip){
		int group_no = 0;
		int n = 0;
		// Clearing dgv_client.Controls as well as Rows removes any child controls from an earlier
		// fill. row_hosts is cleared at the same time to keep its indexes lined up with the rows.
		dgv_client.Controls.Clear();
		dgv_client.Rows.Clear();
		row_hosts.Clear ();
		DatabaseAccess db = new DatabaseAccess ();
		// Search mode is used when either box has text. Each non-empty term is wrapped in the same
		// marker on both sides and passed through db.escape before it is appended to the query.
		if(query_name != string.Empty || query_ip != string.Empty) {
			string when_sql = string.Empty;
			if(query_name != string.Empty) {
				when_sql = when_sql + StringLookup.jf (529242159) + db.escape (StringLookup.jf (529242308) + query_name + StringLookup.jf (529242308));
			}
			if(query_ip != string.Empty) {
				when_sql = when_sql + StringLookup.jf (529242316) + db.escape (StringLookup.jf (529242308) + query_ip + StringLookup.jf (529242308));
			}
			// Each search result row gets all 17 cells, in column order. Its group id cell holds a
			// fixed StringLookup value rather than a real group id, so expand and collapse clicks
			// never match these rows.
			DataTable dt = db.selectAll (StringLookup.jf (529242343) + when_sql + StringLookup.jf (529242881));
			if (dt != null){
				foreach (DataRow mRow in dt.Rows){
					n++;
					DataGridViewRow dgvrow = new DataGridViewRow();
					// Every new host row starts with the unchecked value that
					// btn_select_invert_Click and dgv_client_CellContentClick switch away from.
					dgvrow.Cells.Add (new DataGridViewCheckBoxCell { Value = StringLookup.jf (529242917) });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = n });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529242085)] });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242921) });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529242930)] });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell {
						Value = mRow [StringLookup.jf (529241171)] + (mRow [StringLookup.jf (529241336)].ToString () == StringLookup.jf (529241785) ? StringLookup.jf (529240111) + mRow [StringLookup.jf (529241191)] : string.Empty)
					});
					// expire_tip flags dates that have passed or fall within 7 days. A result
					// longer than one character turns the cell red and is shown after the date.
					string expire_text = expire_tip (mRow [StringLookup.jf (529241293)].ToString ());
					DataGridViewTextBoxCell expire_cell = new DataGridViewTextBoxCell ();
					if (expire_text.Length > 1){
						expire_cell.Style.ForeColor = Color.Red;
					}
					expire_cell.Value = mRow [StringLookup.jf (529241293)] + expire_text;
					dgvrow.Cells.Add (expire_cell);
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241236)] });
					DataGridViewTextBoxCell state_cell = new DataGridViewTextBoxCell ();
					// The state cell starts from the stored online flag; probe_start's worker may
					// change it later.
					set_state_cell (state_cell, Helpers.strToInt (mRow [StringLookup.jf (529242930)].ToString ()));
					dgvrow.Cells.Add (state_cell);
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241242)] });
					dgvrow.Cells.Add (new DataGridViewButtonCell {
						Value = mRow [StringLookup.jf (529241321)].ToString () == StringLookup.jf (529241785) ? StringLookup.jf (529241917) : StringLookup.jf (529241896)
					});
					dgvrow.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243074) });
					dgvrow.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243095) });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241121)] });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241139)] });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241308)] });
					dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529239537) });
					dgv_client.Rows.Add (dgvrow);
					row_hosts.Add (mRow [StringLookup.jf (529241171)]);
				}
			}
		}else {
			// Grouped mode: for each group, a red header row is added, then a second query fills
			// in that group's hosts.
			DataTable dt_group = db.selectAll (StringLookup.jf (529243096));
			if (dt_group != null){
				foreach (DataRow gRow in dt_group.Rows){
					group_no++;
					// The group's state starts as the default marker. It switches to the second
					// marker when a field of the group row equals the fixed StringLookup value,
					// and with that second marker the group's host rows are added hidden.
					string group_state = StringLookup.jf (529242455);
					if (gRow [StringLookup.jf (529243057)].ToString () == StringLookup.jf (529239537)){
						group_state = StringLookup.jf (529242689);
					}
					DataGridViewRow group_row = new DataGridViewRow ();
					group_row.DefaultCellStyle.ForeColor = Color.Red;
					group_row.DefaultCellStyle.BackColor = Color.FromArgb (255, 235, 237);
					// The check column of a group row holds the state marker instead of a checkbox
					// value. dgv_client_CellContentClick reads it to show or hide the group's
					// hosts.
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = group_state, ToolTipText = StringLookup.jf (529242697) });
					// Group rows show their own running number group_no in the index column,
					// wrapped in the same prefix and suffix used for group names.
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529240852) + group_no + StringLookup.jf (529240863) });
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = gRow [StringLookup.jf (529241072)] });
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242720) });
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242741) });
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529240852) + gRow [StringLookup.jf (529240902)] + StringLookup.jf (529240863) });
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = gRow [StringLookup.jf (529240919)] });
					// Group rows supply cells only up to col_delete; the connect column gets an
					// empty text cell, so there is no connect button on a group.
					group_row.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
					group_row.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243074) });
					group_row.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243095) });
					dgv_client.Rows.Add (group_row);
					// Group rows get a fixed placeholder in row_hosts so the list keeps one entry
					// per grid row.
					row_hosts.Add (StringLookup.jf (529239537));

					DataTable dt = db.selectAll (StringLookup.jf (529242749) + gRow [StringLookup.jf (529241072)] + StringLookup.jf (529242881));
					if (dt != null){
						int host_no = 0;
						foreach (DataRow mRow in dt.Rows){
							n++;
							host_no++;
							DataGridViewRow dgvrow = new DataGridViewRow ();
							// host_no restarts for each group and gives every even-numbered host a
							// tint. Example: a group's second and fourth hosts are tinted, while
							// its first and third keep the default background.
							if (host_no % 2 == 0){
								dgvrow.DefaultCellStyle.BackColor = Color.FromArgb (252, 247, 234);
							}
							dgvrow.Cells.Add (new DataGridViewCheckBoxCell { Value = StringLookup.jf (529242917) });
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = n });
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529242085)] });
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242921) });
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529242930)] });
							dgvrow.Cells.Add (new DataGridViewTextBoxCell {
								Value = mRow [StringLookup.jf (529241171)] + (mRow [StringLookup.jf (529241336)].ToString () == StringLookup.jf (529241785) ? StringLookup.jf (529240111) + mRow [StringLookup.jf (529241191)] : string.Empty),
								ToolTipText = StringLookup.jf (529242788)
							});
							string expire_text = expire_tip (mRow [StringLookup.jf (529241293)].ToString ());
							DataGridViewTextBoxCell expire_cell = new DataGridViewTextBoxCell ();
							if (expire_text.Length > 1){
								expire_cell.Style.ForeColor = Color.Red;
							}
							expire_cell.Value = mRow [StringLookup.jf (529241293)] + expire_text;
							dgvrow.Cells.Add (expire_cell);
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241236)] });
							DataGridViewTextBoxCell state_cell = new DataGridViewTextBoxCell ();
							set_state_cell (state_cell, Helpers.strToInt (mRow [StringLookup.jf (529242930)].ToString ()));
							dgvrow.Cells.Add (state_cell);
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241242)] });
							dgvrow.Cells.Add (new DataGridViewButtonCell {
								Value = mRow [StringLookup.jf (529241321)].ToString () == StringLookup.jf (529241785) ? StringLookup.jf (529241917) : StringLookup.jf (529241896)
							});
							dgvrow.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243074) });
							dgvrow.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243095) });
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241121)] });
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241139)] });
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = mRow [StringLookup.jf (529241308)] });
							// The last cell holds the owning group's id; expand and collapse
							// clicks find a group's hosts by matching this cell.
							dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = gRow [StringLookup.jf (529241072)] });
							if (group_state == StringLookup.jf (529242689)){
								dgvrow.Visible = false;
							}
							dgv_client.Rows.Add (dgvrow);
							row_hosts.Add (mRow [StringLookup.jf (529241171)]);
						}
					}
				}
			}
		}
		// Called after every rebuild, once row_hosts and the grid are fully filled.
		probe_start ();
	}

	/// <summary>
	/// Appends a header row for a newly created group with the same column layout as ReloadEntries.
	/// The check cell is empty, there is no background tint, and the index cell holds a fixed
	/// value. After focusing the grid, a key sequence from StringLookup is sent to it.
	/// </summary>
	private void add_group_row (int Id, string group_name, int sort_order){
		DataGridViewRow dgvrow = new DataGridViewRow ();
		dgvrow.DefaultCellStyle.ForeColor = Color.Red;
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242813) });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = Id });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242720) });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242741) });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529240852) + group_name + StringLookup.jf (529240863) });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = sort_order });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = string.Empty });
		dgvrow.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243074) });
		dgvrow.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243095) });
		dgv_client.Rows.Add (dgvrow);
		row_hosts.Add (StringLookup.jf (529239537));
		dgv_client.Focus ();
		SendKeys.Send (StringLookup.jf (529243456));
	}

	/// <summary>
	/// Appends a row for a newly inserted host in column order and adds its address to row_hosts.
	/// It then probes the row at once, which runs probe_row on the calling thread, including its
	/// 300 ms sleep and network check. The index cell holds a fixed red value instead of a number.
	/// </summary>
	private void add_host_row (int Id, string host, string expire, string remark, int sort_order, int rd_type, string rdp_port, int use_mstsc, int is_ssh, int port_in_name, int port, int group_id){
		DataGridViewRow dgvrow = new DataGridViewRow ();
		dgvrow.Cells.Add (new DataGridViewCheckBoxCell { Value = StringLookup.jf (529242917) });
		DataGridViewTextBoxCell no_cell = new DataGridViewTextBoxCell { Value = StringLookup.jf (529243485) };
		no_cell.Style.ForeColor = Color.Red;
		dgvrow.Cells.Add (no_cell);
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = Id });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242921) });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529242741) });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell {
			Value = host + (port_in_name == 1 ? StringLookup.jf (529240111) + port : string.Empty),
			ToolTipText = StringLookup.jf (529242788)
		});
		string expire_text = expire_tip (expire);
		DataGridViewTextBoxCell expire_cell = new DataGridViewTextBoxCell ();
		if (expire_text.Length > 1){
			expire_cell.Style.ForeColor = Color.Red;
		}
		// Unlike ReloadEntries and the update path, the cell shows only the date; expire_text is
		// used only to pick the red colour.
		expire_cell.Value = expire;
		dgvrow.Cells.Add (expire_cell);
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = remark });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = StringLookup.jf (529243494) });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = sort_order });
		dgvrow.Cells.Add (new DataGridViewButtonCell { Value = is_ssh == 1 ? StringLookup.jf (529241917) : StringLookup.jf (529241896) });
		dgvrow.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243074) });
		dgvrow.Cells.Add (new DataGridViewButtonCell { Value = StringLookup.jf (529243095) });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = rd_type });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = rdp_port });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = use_mstsc });
		dgvrow.Cells.Add (new DataGridViewTextBoxCell { Value = group_id });
		dgv_client.Rows.Add (dgvrow);
		row_hosts.Add (host);
		// The row index is the last one, because the row was just appended and row_hosts was
		// extended in step with it.
		probe_row (dgv_client.Rows.Count - 1);
		dgv_client.Focus ();
		SendKeys.Send (StringLookup.jf (529243456));
	}

	/// <summary>
	/// Handles clicks on cell content. The row comes from CurrentRow, and the id from its hidden id
	/// cell. In the check column, host rows toggle between two values. Group rows switch between
	/// two state markers, show or hide the matching host rows and save the new state. Other columns
	/// probe, connect, edit or delete.
	/// </summary>
	private void dgv_client_CellContentClick(object sender, DataGridViewCellEventArgs e){
		RowClickState click_state = new RowClickState ();
		click_state.Owner = this;
		click_state.RowIndex = dgv_client.CurrentRow.Index;
		int Id = Helpers.strToInt (dgv_client.Rows [click_state.RowIndex].Cells [col_id.Name].Value.ToString ());
		if (e.ColumnIndex == dgv_client.Columns [col_check.Name].Index){
			string check_value = dgv_client.Rows [click_state.RowIndex].Cells [col_check.Name].Value.ToString ();
			// A checked host goes back to unchecked and nothing else happens.
			if (check_value == StringLookup.jf (529243393)){
				dgv_client.Rows [click_state.RowIndex].Cells [col_check.Name].Value = StringLookup.jf (529242917);
				return;
			}
			// Group row with the second marker: it shows every host row whose group id cell
			// matches this group's id, switches to the default marker and writes the change with
			// this group's id. If anything fails on the way, for example a missing cell value, the
			// user is offered a reload.
			if (check_value == StringLookup.jf (529242689)){
				try{
					for (int i = 0; i < dgv_client.Rows.Count; i++){
						if (dgv_client.Rows [i].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242921) && dgv_client.Rows [i].Cells [col_group_id.Name].Value.ToString () == dgv_client.Rows [click_state.RowIndex].Cells [col_id.Name].Value.ToString ()){
							dgv_client.Rows [i].Visible = true;
						}
					}
					dgv_client.Rows [click_state.RowIndex].Cells [col_check.Name].Value = StringLookup.jf (529242455);
					DatabaseAccess db = new DatabaseAccess ();
					db.executeNonQuery (StringLookup.jf (529243433) + dgv_client.Rows [click_state.RowIndex].Cells [col_id.Name].Value.ToString ());
					db.close ();
				}catch (Exception){
					if (MessageBox.Show (StringLookup.jf (529243616), StringLookup.jf (529243557), MessageBoxButtons.OKCancel) == DialogResult.OK){
						ReloadEntries (string.Empty, string.Empty);
					}
				}
			}else if (check_value == StringLookup.jf (529242455)){
				// Group row with the default marker: the reverse of the branch above. It hides the
				// group's hosts, sets the second marker and saves that state.
				try{
					for (int i = 0; i < dgv_client.Rows.Count; i++){
						if (dgv_client.Rows [i].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242921) && dgv_client.Rows [i].Cells [col_group_id.Name].Value.ToString () == dgv_client.Rows [click_state.RowIndex].Cells [col_id.Name].Value.ToString ()){
							dgv_client.Rows [i].Visible = false;
						}
					}
					dgv_client.Rows [click_state.RowIndex].Cells [col_check.Name].Value = StringLookup.jf (529242689);
					DatabaseAccess db = new DatabaseAccess ();
					db.executeNonQuery (StringLookup.jf (529243562) + dgv_client.Rows [click_state.RowIndex].Cells [col_id.Name].Value.ToString ());
					db.close ();
				}catch (Exception){
					if (MessageBox.Show (StringLookup.jf (529243245), StringLookup.jf (529243557), MessageBoxButtons.OKCancel) == DialogResult.OK){
						ReloadEntries (string.Empty, string.Empty);
					}
				}
			}else{
				// Any other value, which includes the unchecked value every host row starts with,
				// becomes checked.
				dgv_client.Rows [click_state.RowIndex].Cells [col_check.Name].Value = StringLookup.jf (529243393);
				return;
			}
		}else{
			// Probing a single row runs RowClickState.run on a background thread, with the row
			// index and this control passed in through click_state.
			if (e.ColumnIndex == dgv_client.Columns [col_state.Name].Index){
				Thread probeThread = new Thread (new ThreadStart (click_state.run));
				probeThread.IsBackground = true;
				probeThread.Start ();
				return;
			}
			if (e.ColumnIndex == dgv_client.Columns [col_connect.Name].Index){
				host_connect (Id);
				return;
			}
			// Group rows are identified by the kind value and go to group_query; every other row
			// goes to host_query. Both record the row index for the later save.
			if (e.ColumnIndex == dgv_client.Columns [col_edit.Name].Index){
				if (dgv_client.Rows [click_state.RowIndex].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242720)){
					group_query (Id, click_state.RowIndex);
					return;
				}
				host_query (Id, click_state.RowIndex);
				return;
			}
			// For a group row, chb_delete_hosts chooses the rule. When checked, only a group that
			// has hosts is deleted together with them, after confirmation, and then the grid is
			// reloaded; an empty group only gets a message. When unchecked, a group with hosts is
			// refused, and an empty one is removed from the database, the grid and row_hosts.
			if (e.ColumnIndex == dgv_client.Columns [col_delete.Name].Index){
				DatabaseAccess db = new DatabaseAccess ();
				if (dgv_client.Rows [click_state.RowIndex].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242720)){
					int host_count = Helpers.strToInt (db.selectScalar (StringLookup.jf (529243334) + Id));
					if (chb_delete_hosts.Checked){
						if (host_count == 0){
							MessageBox.Show (StringLookup.jf (529243271));
							return;
						}
						string confirm_text = StringLookup.jf (529243306) + dgv_client.Rows [click_state.RowIndex].Cells [col_name.Name].Value.ToString () + StringLookup.jf (529243975) + host_count + StringLookup.jf (529243978);
						if (MessageBox.Show (confirm_text, StringLookup.jf (529243999), MessageBoxButtons.YesNo) == DialogResult.Yes){
							db.executeNonQuery (StringLookup.jf (529244010) + Id);
							ReloadEntries (string.Empty, string.Empty);
						}
					}else{
						if (host_count > 0){
							MessageBox.Show (StringLookup.jf (529243940));
							return;
						}
						if (MessageBox.Show (StringLookup.jf (529244141) + dgv_client.Rows [click_state.RowIndex].Cells [col_name.Name].Value.ToString () + StringLookup.jf (529244152), StringLookup.jf (529244035), MessageBoxButtons.YesNo) == DialogResult.Yes){
							db.executeNonQuery (StringLookup.jf (529244050) + Id);
							// Removing from the grid and from row_hosts at the same index keeps
							// the two lists aligned. group_bind then drops the deleted name from
							// the combo.
							dgv_client.Rows.RemoveAt (e.RowIndex);
							row_hosts.RemoveAt (e.RowIndex);
							group_bind ();
						}
					}
				}else if (MessageBox.Show (StringLookup.jf (529244141) + dgv_client.Rows [click_state.RowIndex].Cells [col_name.Name].Value.ToString () + StringLookup.jf (529244152), StringLookup.jf (529244035), MessageBoxButtons.YesNo) == DialogResult.Yes){
					db.executeNonQuery (StringLookup.jf (529243712) + Id);
					dgv_client.Rows.RemoveAt (e.RowIndex);
					row_hosts.RemoveAt (e.RowIndex);
				}
				db.close ();
			}
		}
	}

	/// <summary>
	/// A double-click on the name cell connects, but only for rows whose kind value marks a host;
	/// group rows are ignored.
	/// </summary>
	private void dgv_client_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e){
		int rowIndex = dgv_client.CurrentRow.Index;
		int Id = Helpers.strToInt (dgv_client.Rows [rowIndex].Cells [col_id.Name].Value.ToString ());
		if (e.ColumnIndex == dgv_client.Columns [col_name.Name].Index && dgv_client.Rows [rowIndex].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242921)){
			host_connect (Id);
		}
	}

	/// <summary>
	/// Starts a background ProbeWorker for the whole grid, giving it this control and the new run
	/// number.
	/// </summary>
	private void probe_start (){
		ProbeWorker worker = new ProbeWorker ();
		worker.Owner = this;
		probe_run_id++;
		worker.RunId = probe_run_id;
		Thread probeThread = new Thread (new ThreadStart (worker.run));
		probeThread.IsBackground = true;
		probeThread.Start ();
	}

	/// <summary>
	/// Checks one row and updates its state cell. The cell is reset first, then after a 300 ms
	/// pause type-2 rows test the port in the hidden rdp port column and all others are pinged. The
	/// database is updated only when the result differs from the hidden online cell, which is then
	/// updated to match.
	/// </summary>
	private void probe_row (int rowIndex){
		dgv_client.Rows [rowIndex].Cells [col_state.Name].Value = StringLookup.jf (529243494);
		dgv_client.Rows [rowIndex].Cells [col_state.Name].Style.BackColor = Color.White;
		dgv_client.Rows [rowIndex].Cells [col_state.Name].Style.ForeColor = Color.Black;
		Thread.Sleep (300);
		bool is_online;
		string probe_text = string.Empty;
		if (Helpers.strToInt (dgv_client.Rows [rowIndex].Cells [col_type.Name].Value.ToString ()) == 2){
			is_online = Helpers.portOpen (row_hosts [rowIndex].ToString (), Helpers.strToInt (dgv_client.Rows [rowIndex].Cells [col_rdp_port.Name].Value.ToString ()));
			probe_text = StringLookup.jf (529236710) + row_hosts [rowIndex].ToString () + StringLookup.jf (529243766) + dgv_client.Rows [rowIndex].Cells [col_rdp_port.Name].Value.ToString () + StringLookup.jf (529243655);
		}else{
			is_online = Helpers.ping (row_hosts [rowIndex].ToString ());
			probe_text = StringLookup.jf (529236710) + row_hosts [rowIndex].ToString () + StringLookup.jf (529243662);
		}
		if (is_online){
			dgv_client.Rows [rowIndex].Cells [col_state.Name].Value = StringLookup.jf (529243675);
			dgv_client.Rows [rowIndex].Cells [col_state.Name].Style.BackColor = Color.White;
			dgv_client.Rows [rowIndex].Cells [col_state.Name].Style.ForeColor = Color.Black;
			// The hidden online cell caches the last stored state, so repeated probes with the
			// same result write nothing.
			if (dgv_client.Rows [rowIndex].Cells [col_online.Name].Value.ToString () != StringLookup.jf (529241785)){
				DatabaseAccess db = new DatabaseAccess ();
				db.executeNonQuery (StringLookup.jf (529243708) + dgv_client.Rows [rowIndex].Cells [col_id.Name].Value.ToString ());
				db.close ();
				dgv_client.Rows [rowIndex].Cells [col_online.Name].Value = StringLookup.jf (529241785);
			}
		}else{
			dgv_client.Rows [rowIndex].Cells [col_state.Name].Value = StringLookup.jf (529243895);
			dgv_client.Rows [rowIndex].Cells [col_state.Name].Style.BackColor = Color.PaleVioletRed;
			dgv_client.Rows [rowIndex].Cells [col_state.Name].Style.ForeColor = Color.Black;
			if (dgv_client.Rows [rowIndex].Cells [col_online.Name].Value.ToString () != StringLookup.jf (529239537)){
				DatabaseAccess db = new DatabaseAccess ();
				Hashtable offline = new Hashtable ();
				offline [StringLookup.jf (529242930)] = StringLookup.jf (529239537);
				// Going offline is written through update with a one-field Hashtable, while going
				// online uses a single statement; both are keyed by the row's id.
				db.update (StringLookup.jf (529241256), offline, StringLookup.jf (529241927) + Helpers.strToInt (dgv_client.Rows [rowIndex].Cells [col_id.Name].Value.ToString ()));
				db.close ();
				dgv_client.Rows [rowIndex].Cells [col_online.Name].Value = StringLookup.jf (529239537);
			}
		}
		dgv_client.Rows [rowIndex].Cells [col_state.Name].ToolTipText = probe_text + StringLookup.jf (529243896) + Helpers.dateNow (string.Empty) + StringLookup.jf (529243787);
	}

	/// <summary>
	/// Sets a state cell from a stored flag: 1 shows the online value on white, 0 shows the offline
	/// value on pale violet red, and any other number shows the same pending value that probe_row
	/// uses before it checks.
	/// </summary>
	private void set_state_cell (DataGridViewTextBoxCell cell, int state){
		if (state == 1){
			cell.Value = StringLookup.jf (529243675);
			cell.Style.BackColor = Color.White;
			cell.Style.ForeColor = Color.Black;
		}else if (state == 0){
			cell.Value = StringLookup.jf (529243895);
			cell.Style.BackColor = Color.PaleVioletRed;
			cell.Style.ForeColor = Color.Black;
		}else{
			cell.Value = StringLookup.jf (529243494);
			cell.Style.BackColor = Color.White;
			cell.Style.ForeColor = Color.Black;
		}
		cell.ToolTipText = StringLookup.jf (529243896) + Helpers.dateNow (string.Empty) + StringLookup.jf (529243787);
	}

	/// <summary>
	/// Group rows are skipped by checking the kind cell, so only hosts get the checked value.
	/// </summary>
	private void btn_select_all_Click (object sender, EventArgs e){
		for (int i = 0; i < dgv_client.Rows.Count; i++){
			if (dgv_client.Rows [i].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242921)){
				dgv_client.Rows [i].Cells [col_check.Name].Value = StringLookup.jf (529243393);
			}
		}
	}

	/// <summary>
	/// Only host rows are affected: a checked row becomes unchecked, and any other value becomes
	/// checked.
	/// </summary>
	private void btn_select_invert_Click (object sender, EventArgs e){
		for (int i = 0; i < dgv_client.Rows.Count; i++){
			if (dgv_client.Rows [i].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242921)){
				if (dgv_client.Rows [i].Cells [col_check.Name].Value.ToString () == StringLookup.jf (529243393)){
					dgv_client.Rows [i].Cells [col_check.Name].Value = StringLookup.jf (529242917);
				}else{
					dgv_client.Rows [i].Cells [col_check.Name].Value = StringLookup.jf (529243393);
				}
			}
		}
	}

	/// <summary>
	/// Collects the ids of checked host rows into one list. It starts from a fixed seed value and
	/// appends separator plus id for each row. Example: rows 4 and 9 give seed, separator, 4,
	/// separator, 9. After confirmation a single statement deletes them, the grid is reloaded and
	/// the reported row count is shown.
	/// </summary>
	private void btn_delete_selected_Click (object sender, EventArgs e){
		int count = 0;
		string ids = StringLookup.jf (529239537);
		for (int i = 0; i < dgv_client.Rows.Count; i++){
			if (dgv_client.Rows [i].Cells [col_kind.Name].Value.ToString () == StringLookup.jf (529242921) && dgv_client.Rows [i].Cells [col_check.Name].Value.ToString () == StringLookup.jf (529243393)){
				count++;
				ids = ids + StringLookup.jf (529238085) + dgv_client.Rows [i].Cells [col_id.Name].Value;
			}
		}
		if (count == 0){
			MessageBox.Show (StringLookup.jf (529243810));
			return;
		}
		if (MessageBox.Show (StringLookup.jf (529244481) + count + StringLookup.jf (529243978), StringLookup.jf (529243999), MessageBoxButtons.YesNo) == DialogResult.Yes){
			DatabaseAccess db = new DatabaseAccess ();
			int deleted = db.executeNonQuery (StringLookup.jf (529244508) + ids + StringLookup.jf (529236726));
			ReloadEntries (string.Empty, string.Empty);
			MessageBox.Show (StringLookup.jf (529244430) + deleted + StringLookup.jf (529244445));
		}
	}

	private void btn_refresh_Click (object sender, EventArgs e){
		ReloadEntries (string.Empty, string.Empty);
	}

	/// <summary>
	/// Returns a note for dates that need attention and an empty string otherwise, including for
	/// text that is not a date. It compares the expiry with today's date formatted with a
	/// StringLookup pattern. A negative difference gives a fixed text, and 0 to 7 gives text with
	/// the count, for example 3 days. Callers treat any result longer than one character as a
	/// warning.
	/// </summary>
	private string expire_tip (string expire){
		if (Helpers.isDate (expire)){
			int days = Helpers.dayDiff (expire, Helpers.dateNow (StringLookup.jf (529237192)));
			if (days < 0){
				return StringLookup.jf (529244454);
			}
			if (days <= 7){
				return StringLookup.jf (529244467) + days + StringLookup.jf (529244608);
			}
			return string.Empty;
		}
		return string.Empty;
	}

	/// <summary>
	/// Splits the chosen item at the same separator Load uses to build it. An item without the
	/// separator stores 0 and 0, which host_connect later replaces with the primary screen size. A
	/// result of zero affected rows shows a message.
	/// </summary>
	private void cbo_rd_tbsize_SelectedIndexChanged (object sender, EventArgs e){
		int width = 0;
		int height = 0;
		if (cbo_rd_tbsize.Text.IndexOf (StringLookup.jf (529240565)) != -1){
			string[] sizes = Helpers.splitString (cbo_rd_tbsize.Text, StringLookup.jf (529240565));
			width = Helpers.strToInt (sizes[0]);
			height = Helpers.strToInt (sizes[1]);
		}
		DatabaseAccess db = new DatabaseAccess ();
		int result = db.executeNonQuery (StringLookup.jf (529244629) + width + StringLookup.jf (529244669) + height);
		if (result == 0){
			MessageBox.Show (StringLookup.jf (529244552));
		}
	}

	/// <summary>
	/// The reverse of the switch in Load: each of the four items maps to 32, 24, 16 or 15, and
	/// unmatched text stays at 32.
	/// </summary>
	private void cbo_vnc_color_modle_SelectedIndexChanged (object sender, EventArgs e){
		int color = 32;
		string color_text = cbo_vnc_color_modle.Text;
		if (color_text == StringLookup.jf (529240456)){
			color = 32;
		}else if (color_text == StringLookup.jf (529240132)){
			color = 24;
		}else if (color_text == StringLookup.jf (529240157)){
			color = 16;
		}else if (color_text == StringLookup.jf (529240170)){
			color = 15;
		}
		DatabaseAccess db = new DatabaseAccess ();
		int result = db.executeNonQuery (StringLookup.jf (529244587) + color);
		if (result == 0){
			MessageBox.Show (StringLookup.jf (529244552));
		}
	}

	/// <summary>
	/// Wired to chb_redirect_drives. It saves 1 or 0 at once, and host_connect reads the flag back
	/// from the settings row.
	/// </summary>
	private void chbun_rd_man_size_CheckedChanged(object sender, EventArgs e){
		int number = 0;
		if (chb_redirect_drives.Checked) {
			number = 1;
		}
		DatabaseAccess db = new DatabaseAccess ();
		if (db.executeNonQuery (StringLookup.jf (529244243) + number) == 0){
			MessageBox.Show (StringLookup.jf (529244552));
		}
	}

	/// <summary>
	/// Saves the start-screen flag and then updates whether chb_rd_console is visible, since that
	/// option only matters when this box is checked.
	/// </summary>
	private void chb_StartScreen_CheckedChanged(object sender, EventArgs e)
	{
		int number = 0;
		if (chb_StartScreen.Checked) {
			number = 1;
		}
		DatabaseAccess db = new DatabaseAccess ();
		if (db.executeNonQuery (StringLookup.jf (529244282) + number) == 0){
			MessageBox.Show (StringLookup.jf (529244552));
		}
		console_visible ();
	}

	/// <summary>
	/// Saves 1 or 0 at once; host_connect reads it from the settings row to decide whether to add
	/// the extra command-line argument.
	/// </summary>
	private void chb_rd_console_CheckedChanged(object sender, EventArgs e){
		int number = 0;
		if (chb_rd_console.Checked) {
			number = 1;
		}
		DatabaseAccess db = new DatabaseAccess ();
		if (db.executeNonQuery (StringLookup.jf (529244195) + number) == 0){
			MessageBox.Show (StringLookup.jf (529244552));
		}
	}

	/// <summary>
	/// Only visibility changes; the console flag stays stored even while its checkbox is hidden.
	/// </summary>
	private void console_visible (){
		if (chb_StartScreen.Checked){
			chb_rd_console.Visible = true;
		}else{
			chb_rd_console.Visible = false;
		}
	}

	/// <summary>
	/// Starts the same program that host_connect uses, with no arguments. The button is created
	/// hidden.
	/// </summary>
	private void btn_mstsc_Click (object sender, EventArgs e){
		Process.Start (StringLookup.jf (529239875));
	}

	/// <summary>
	/// Disposes the components container, which owns timer_refresh and tool_tip; controls added to
	/// Controls are disposed by the base class.
	/// </summary>
	protected override void Dispose (bool disposing){
		if (disposing && components != null){
			components.Dispose ();
		}
		base.Dispose (disposing);
	}

	/// <summary>
	/// Builds all controls, wires their events and sets the grid's columns. The Name of each column
	/// set here is the key every handler uses to look up cells.
	/// </summary>
	private void InitializeComponent (){
		components = new Container ();
		DataGridViewCellStyle headerStyle = new DataGridViewCellStyle ();
		DataGridViewCellStyle cellStyle = new DataGridViewCellStyle ();
		DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle ();
		DataGridViewCellStyle checkStyle = new DataGridViewCellStyle ();
		DataGridViewCellStyle nameStyle = new DataGridViewCellStyle ();
		dgv_client = new DataGridView ();
		col_check = new DataGridViewCheckBoxColumn ();
		col_index = new DataGridViewTextBoxColumn ();
		col_id = new DataGridViewTextBoxColumn ();
		col_kind = new DataGridViewTextBoxColumn ();
		col_online = new DataGridViewTextBoxColumn ();
		col_name = new DataGridViewTextBoxColumn ();
		col_expire = new DataGridViewTextBoxColumn ();
		col_remark = new DataGridViewTextBoxColumn ();
		col_state = new DataGridViewTextBoxColumn ();
		col_sort = new DataGridViewTextBoxColumn ();
		col_connect = new DataGridViewButtonColumn ();
		col_edit = new DataGridViewButtonColumn ();
		col_delete = new DataGridViewButtonColumn ();
		col_type = new DataGridViewTextBoxColumn ();
		col_rdp_port = new DataGridViewTextBoxColumn ();
		col_mstsc = new DataGridViewTextBoxColumn ();
		col_group_id = new DataGridViewTextBoxColumn ();
		gb_group = new GroupBox ();
		txt_group_row = new TextBox ();
		txt_group_id = new TextBox ();
		btn_group_clear = new Button ();
		btn_group_save = new Button ();
		txt_group_sort = new TextBox ();
		lb_group_sort = new Label ();
		txt_group_name = new TextBox ();
		lb_group_name = new Label ();
		txt_find = new TextBox ();
		lb_find = new Label ();
		btn_find = new Button ();
		gb_find = new GroupBox ();
		btn_find2 = new Button ();
		rd_find_ip = new TextBox ();
		lb_find_ip = new Label ();
		gb_rd_set = new GroupBox ();
		panel_os = new Panel ();
		rd_ssh = new RadioButton ();
		rd_windows = new RadioButton ();
		chb_port_in_name = new CheckBox ();
		btn_copy = new Button ();
		btn_port_default = new Button ();
		dt_expire = new DateTimePicker ();
		chb_expire = new CheckBox ();
		chb_use_mstsc = new CheckBox ();
		lb_expire = new Label ();
		panel_type = new Panel ();
		txt_rdp_port = new TextBox ();
		rd_rdp = new RadioButton ();
		rd_vnc = new RadioButton ();
		btn_import = new Button ();
		lb_type = new Label ();
		txt_host_row = new TextBox ();
		btn_show_pass = new Button ();
		btn_save_connect = new Button ();
		btn_user_default = new Button ();
		cbo_group = new ComboBox ();
		lb_group = new Label ();
		txt_host_id = new TextBox ();
		txt_host = new TextBox ();
		txt_host_sort = new TextBox ();
		lb_host_sort = new Label ();
		txt_remark = new TextBox ();
		btn_host_clear = new Button ();
		lb_remark = new Label ();
		btn_host_save = new Button ();
		txt_pass = new TextBox ();
		lb_host = new Label ();
		lb_pass = new Label ();
		txt_user = new TextBox ();
		lb_port = new Label ();
		lb_user = new Label ();
		txt_port = new TextBox ();
		lb_resolution = new Label ();
		cbo_rd_tbsize = new ComboBox ();
		gb_setting = new GroupBox ();
		btn_mstsc = new Button ();
		chb_rd_console = new CheckBox ();
		chb_redirect_drives = new CheckBox ();
		chb_StartScreen = new CheckBox ();
		cbo_vnc_color_modle = new ComboBox ();
		lb_color = new Label ();
		timer_refresh = new System.Windows.Forms.Timer (components);
		tool_tip = new ToolTip (components);
		btn_select_all = new Button ();
		btn_select_invert = new Button ();
		btn_delete_selected = new Button ();
		chb_delete_hosts = new CheckBox ();
		btn_refresh = new Button ();
		((ISupportInitialize)dgv_client).BeginInit ();
		gb_group.SuspendLayout ();
		gb_find.SuspendLayout ();
		gb_rd_set.SuspendLayout ();
		panel_os.SuspendLayout ();
		panel_type.SuspendLayout ();
		gb_setting.SuspendLayout ();
		SuspendLayout ();
		//
		// dgv_client
		//
		dgv_client.AllowUserToAddRows = false;
		// Users cannot add or delete rows directly; rows change only through ReloadEntries, the
		// add helpers and the delete handlers.
		dgv_client.AllowUserToDeleteRows = false;
		dgv_client.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		dgv_client.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		headerStyle.BackColor = SystemColors.Control;
		headerStyle.Font = new Font (StringLookup.jf (529239775), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		headerStyle.ForeColor = SystemColors.WindowText;
		headerStyle.Padding = new Padding (0, 3, 0, 3);
		headerStyle.SelectionBackColor = SystemColors.Highlight;
		headerStyle.SelectionForeColor = SystemColors.HighlightText;
		headerStyle.WrapMode = DataGridViewTriState.True;
		dgv_client.ColumnHeadersDefaultCellStyle = headerStyle;
		dgv_client.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		// Cell order in every row built by hand below must follow this column order: check, index,
		// id, kind, online, name, expire, remark, state, sort, connect, edit, delete, type, rdp
		// port, mstsc, group id. Cells are added by position, so reordering here without
		// reordering those builders shifts every value into the wrong column.
		dgv_client.Columns.AddRange (new DataGridViewColumn[] {
			col_check,
			col_index,
			col_id,
			col_kind,
			col_online,
			col_name,
			col_expire,
			col_remark,
			col_state,
			col_sort,
			col_connect,
			col_edit,
			col_delete,
			col_type,
			col_rdp_port,
			col_mstsc,
			col_group_id});
		cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		cellStyle.BackColor = SystemColors.Window;
		cellStyle.Font = new Font (StringLookup.jf (529239775), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		cellStyle.ForeColor = SystemColors.ControlText;
		cellStyle.Padding = new Padding (0, 1, 0, 1);
		cellStyle.SelectionBackColor = SystemColors.Highlight;
		cellStyle.SelectionForeColor = SystemColors.HighlightText;
		cellStyle.WrapMode = DataGridViewTriState.True;
		dgv_client.DefaultCellStyle = cellStyle;
		dgv_client.Location = new Point (0, 3);
		dgv_client.Name = StringLookup.jf (529244363);
		// With the whole grid read-only, CellContentClick still fires. The check column therefore
		// works by the handler assigning values, not by direct editing.
		dgv_client.ReadOnly = true;
		rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		rowHeaderStyle.BackColor = SystemColors.Control;
		rowHeaderStyle.Font = new Font (StringLookup.jf (529239775), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		rowHeaderStyle.ForeColor = SystemColors.WindowText;
		rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
		rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
		rowHeaderStyle.WrapMode = DataGridViewTriState.False;
		dgv_client.RowHeadersDefaultCellStyle = rowHeaderStyle;
		dgv_client.RowHeadersWidth = 20;
		dgv_client.RowTemplate.Height = 23;
		dgv_client.Size = new Size (703, 438);
		dgv_client.TabIndex = 1;
		dgv_client.CellContentClick += new DataGridViewCellEventHandler (dgv_client_CellContentClick);
		dgv_client.CellContentDoubleClick += new DataGridViewCellEventHandler (dgv_client_CellContentDoubleClick);
		//
		// col_check
		//
		checkStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		checkStyle.Font = new Font (StringLookup.jf (529244377), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		// A check cell with no value is shown as false.
		checkStyle.NullValue = false;
		col_check.DefaultCellStyle = checkStyle;
		col_check.HeaderText = StringLookup.jf (529244396);
		col_check.Name = StringLookup.jf (529243519);
		col_check.ReadOnly = true;
		col_check.Width = 30;
		//
		// col_index
		//
		col_index.HeaderText = StringLookup.jf (529244407);
		col_index.Name = StringLookup.jf (529244408);
		col_index.ReadOnly = true;
		col_index.SortMode = DataGridViewColumnSortMode.NotSortable;
		col_index.Width = 46;
		//
		// col_id
		//
		col_id.HeaderText = StringLookup.jf (529244291);
		col_id.Name = StringLookup.jf (529243496);
		col_id.ReadOnly = true;
		// col_id is hidden but is the source of every database id that the click, probe and delete
		// handlers use.
		col_id.Visible = false;
		//
		// col_kind
		//
		col_kind.HeaderText = StringLookup.jf (529244306);
		col_kind.Name = StringLookup.jf (529243402);
		col_kind.ReadOnly = true;
		// col_kind is hidden and tells group rows from host rows; the select, delete and expand
		// handlers all test it.
		col_kind.Visible = false;
		//
		// col_online
		//
		col_online.HeaderText = StringLookup.jf (529244327);
		col_online.Name = StringLookup.jf (529243692);
		col_online.ReadOnly = true;
		// col_online is hidden and caches the last stored online state, so probe_row writes only
		// on a change.
		col_online.Visible = false;
		//
		// col_name
		//
		nameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		col_name.DefaultCellStyle = nameStyle;
		col_name.HeaderText = StringLookup.jf (529244342);
		col_name.Name = StringLookup.jf (529240845);
		col_name.ReadOnly = true;
		col_name.SortMode = DataGridViewColumnSortMode.NotSortable;
		col_name.Width = 128;
		//
		// col_expire
		//
		col_expire.HeaderText = StringLookup.jf (529244993);
		col_expire.Name = StringLookup.jf (529241936);
		col_expire.ReadOnly = true;
		col_expire.SortMode = DataGridViewColumnSortMode.NotSortable;
		col_expire.Width = 85;
		//
		// col_remark
		//
		col_remark.HeaderText = StringLookup.jf (529245014);
		col_remark.Name = StringLookup.jf (529241958);
		col_remark.ReadOnly = true;
		col_remark.SortMode = DataGridViewColumnSortMode.NotSortable;
		col_remark.Width = 130;
		//
		// col_state
		//
		col_state.HeaderText = StringLookup.jf (529245019);
		col_state.Name = StringLookup.jf (529243174);
		col_state.ReadOnly = true;
		col_state.SortMode = DataGridViewColumnSortMode.NotSortable;
		col_state.Width = 50;
		//
		// col_sort
		//
		col_sort.HeaderText = StringLookup.jf (529245036);
		col_sort.Name = StringLookup.jf (529240870);
		col_sort.ReadOnly = true;
		col_sort.SortMode = DataGridViewColumnSortMode.NotSortable;
		col_sort.Width = 45;
		//
		// col_connect
		//
		col_connect.HeaderText = StringLookup.jf (529241896);
		col_connect.Name = StringLookup.jf (529241882);
		col_connect.ReadOnly = true;
		col_connect.Width = 50;
		//
		// col_edit
		//
		col_edit.HeaderText = StringLookup.jf (529243074);
		col_edit.Name = StringLookup.jf (529243178);
		col_edit.ReadOnly = true;
		col_edit.Width = 50;
		//
		// col_delete
		//
		col_delete.HeaderText = StringLookup.jf (529243095);
		col_delete.Name = StringLookup.jf (529243196);
		col_delete.ReadOnly = true;
		col_delete.Width = 50;
		//
		// col_type
		//
		col_type.HeaderText = StringLookup.jf (529245041);
		col_type.Name = StringLookup.jf (529241963);
		col_type.ReadOnly = true;
		// col_type is hidden and holds the connection type that probe_row reads: 2 selects a port
		// check, anything else selects a ping.
		col_type.Visible = false;
		//
		// col_rdp_port
		//
		col_rdp_port.HeaderText = StringLookup.jf (529244942);
		col_rdp_port.Name = StringLookup.jf (529241979);
		col_rdp_port.ReadOnly = true;
		col_rdp_port.Visible = false;
		//
		// col_mstsc
		//
		col_mstsc.HeaderText = StringLookup.jf (529244955);
		col_mstsc.Name = StringLookup.jf (529241867);
		col_mstsc.ReadOnly = true;
		col_mstsc.Visible = false;
		//
		// col_group_id
		//
		col_group_id.HeaderText = StringLookup.jf (529244978);
		col_group_id.Name = StringLookup.jf (529243419);
		col_group_id.ReadOnly = true;
		// col_group_id is hidden and links each host row to its group header for expand and
		// collapse.
		col_group_id.Visible = false;
		//
		// gb_group
		//
		gb_group.Controls.Add (txt_group_row);
		gb_group.Controls.Add (txt_group_id);
		gb_group.Controls.Add (btn_group_clear);
		gb_group.Controls.Add (btn_group_save);
		gb_group.Controls.Add (txt_group_sort);
		gb_group.Controls.Add (lb_group_sort);
		gb_group.Controls.Add (txt_group_name);
		gb_group.Controls.Add (lb_group_name);
		gb_group.Font = new Font (StringLookup.jf (529239775), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		gb_group.Location = new Point (710, 61);
		gb_group.Name = StringLookup.jf (529245121);
		gb_group.Size = new Size (338, 80);
		gb_group.TabIndex = 2;
		gb_group.TabStop = false;
		gb_group.Text = StringLookup.jf (529240964);
		//
		// txt_group_row
		//
		txt_group_row.Location = new Point (273, 45);
		txt_group_row.Name = StringLookup.jf (529245149);
		txt_group_row.Size = new Size (13, 21);
		txt_group_row.TabIndex = 130;
		// txt_group_row and txt_group_id are hidden boxes that hold edit state between group_query
		// and btn_add_Click. Empty values mean insert mode.
		txt_group_row.Visible = false;
		//
		// txt_group_id
		//
		txt_group_id.Location = new Point (292, 45);
		txt_group_id.Name = StringLookup.jf (529245160);
		txt_group_id.Size = new Size (13, 21);
		txt_group_id.TabIndex = 6;
		txt_group_id.Visible = false;
		//
		// btn_group_clear
		//
		btn_group_clear.Location = new Point (172, 47);
		btn_group_clear.Name = StringLookup.jf (529245177);
		btn_group_clear.Size = new Size (61, 23);
		btn_group_clear.TabIndex = 5;
		btn_group_clear.Text = StringLookup.jf (529245064);
		btn_group_clear.UseVisualStyleBackColor = true;
		btn_group_clear.Click += new EventHandler (btn_group_clear_Click);
		//
		// btn_group_save
		//
		btn_group_save.Location = new Point (84, 47);
		btn_group_save.Name = StringLookup.jf (529245087);
		btn_group_save.Size = new Size (61, 23);
		btn_group_save.TabIndex = 113;
		btn_group_save.Text = StringLookup.jf (529240971);
		btn_group_save.UseVisualStyleBackColor = true;
		// The group save button goes to btn_add_Click, which handles both insert and update.
		btn_group_save.Click += new EventHandler (btn_add_Click);
		//
		// txt_group_sort
		//
		txt_group_sort.Location = new Point (259, 18);
		txt_group_sort.Name = StringLookup.jf (529245097);
		txt_group_sort.Size = new Size (48, 21);
		txt_group_sort.TabIndex = 112;
		//
		// lb_group_sort
		//
		lb_group_sort.AutoSize = true;
		lb_group_sort.ForeColor = SystemColors.ControlDark;
		lb_group_sort.Location = new Point (209, 21);
		lb_group_sort.Name = StringLookup.jf (529245112);
		lb_group_sort.Size = new Size (53, 12);
		lb_group_sort.TabIndex = 2;
		lb_group_sort.Text = StringLookup.jf (529244751);
		//
		// txt_group_name
		//
		txt_group_name.Location = new Point (70, 19);
		txt_group_name.Name = StringLookup.jf (529244764);
		txt_group_name.Size = new Size (120, 21);
		txt_group_name.TabIndex = 111;
		//
		// lb_group_name
		//
		lb_group_name.AutoSize = true;
		lb_group_name.Location = new Point (20, 22);
		lb_group_name.Name = StringLookup.jf (529244782);
		lb_group_name.Size = new Size (53, 12);
		lb_group_name.TabIndex = 0;
		lb_group_name.Text = StringLookup.jf (529244797);
		//
		// txt_find
		//
		txt_find.Location = new Point (31, 19);
		txt_find.Name = StringLookup.jf (529244674);
		txt_find.Size = new Size (98, 21);
		txt_find.TabIndex = 101;
		tool_tip.SetToolTip (txt_find, StringLookup.jf (529244690));
		txt_find.KeyUp += new KeyEventHandler (txt_find_KeyUp);
		//
		// lb_find
		//
		lb_find.AutoSize = true;
		lb_find.Location = new Point (6, 24);
		lb_find.Name = StringLookup.jf (529244719);
		lb_find.Size = new Size (29, 12);
		lb_find.TabIndex = 4;
		lb_find.Text = StringLookup.jf (529242010);
		//
		// btn_find
		//
		btn_find.Location = new Point (252, 17);
		btn_find.Name = StringLookup.jf (529244722);
		btn_find.Size = new Size (37, 23);
		btn_find.TabIndex = 103;
		btn_find.Text = StringLookup.jf (529244865);
		btn_find.UseVisualStyleBackColor = true;
		btn_find.Click += new EventHandler (btn_find_Click);
		//
		// gb_find
		//
		gb_find.Controls.Add (btn_find2);
		gb_find.Controls.Add (txt_find);
		gb_find.Controls.Add (rd_find_ip);
		gb_find.Controls.Add (btn_find);
		gb_find.Controls.Add (lb_find_ip);
		gb_find.Controls.Add (lb_find);
		gb_find.Font = new Font (StringLookup.jf (529239775), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		gb_find.Location = new Point (710, 5);
		gb_find.Name = StringLookup.jf (529239670);
		gb_find.Size = new Size (338, 50);
		gb_find.TabIndex = 6;
		gb_find.TabStop = false;
		gb_find.Text = StringLookup.jf (529244865);
		//
		// btn_find2
		//
		btn_find2.Location = new Point (293, 17);
		btn_find2.Name = StringLookup.jf (529244874);
		btn_find2.Size = new Size (37, 23);
		btn_find2.TabIndex = 104;
		btn_find2.Text = StringLookup.jf (529244891);
		btn_find2.UseVisualStyleBackColor = true;
		btn_find2.Click += new EventHandler (btn_find2_Click);
		//
		// rd_find_ip
		//
		rd_find_ip.Location = new Point (180, 19);
		rd_find_ip.Name = StringLookup.jf (529244908);
		rd_find_ip.Size = new Size (67, 21);
		rd_find_ip.TabIndex = 102;
		tool_tip.SetToolTip (rd_find_ip, StringLookup.jf (529244690));
		//
		// lb_find_ip
		//
		lb_find_ip.AutoSize = true;
		lb_find_ip.Location = new Point (140, 22);
		lb_find_ip.Name = StringLookup.jf (529244926);
		lb_find_ip.Size = new Size (41, 12);
		lb_find_ip.TabIndex = 7;
		lb_find_ip.Text = StringLookup.jf (529244813);
		//
		// gb_rd_set
		//
		gb_rd_set.Controls.Add (panel_os);
		gb_rd_set.Controls.Add (chb_port_in_name);
		gb_rd_set.Controls.Add (btn_copy);
		gb_rd_set.Controls.Add (btn_port_default);
		gb_rd_set.Controls.Add (dt_expire);
		gb_rd_set.Controls.Add (chb_expire);
		gb_rd_set.Controls.Add (chb_use_mstsc);
		gb_rd_set.Controls.Add (lb_expire);
		gb_rd_set.Controls.Add (panel_type);
		gb_rd_set.Controls.Add (btn_import);
		gb_rd_set.Controls.Add (lb_type);
		gb_rd_set.Controls.Add (txt_host_row);
		gb_rd_set.Controls.Add (btn_show_pass);
		gb_rd_set.Controls.Add (btn_save_connect);
		gb_rd_set.Controls.Add (btn_user_default);
		gb_rd_set.Controls.Add (cbo_group);
		gb_rd_set.Controls.Add (lb_group);
		gb_rd_set.Controls.Add (txt_host_id);
		gb_rd_set.Controls.Add (txt_host);
		gb_rd_set.Controls.Add (txt_host_sort);
		gb_rd_set.Controls.Add (lb_host_sort);
		gb_rd_set.Controls.Add (txt_remark);
		gb_rd_set.Controls.Add (btn_host_clear);
		gb_rd_set.Controls.Add (lb_remark);
		gb_rd_set.Controls.Add (btn_host_save);
		gb_rd_set.Controls.Add (txt_pass);
		gb_rd_set.Controls.Add (lb_host);
		gb_rd_set.Controls.Add (lb_pass);
		gb_rd_set.Controls.Add (txt_user);
		gb_rd_set.Controls.Add (lb_port);
		gb_rd_set.Controls.Add (lb_user);
		gb_rd_set.Controls.Add (txt_port);
		gb_rd_set.Font = new Font (StringLookup.jf (529239775), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		gb_rd_set.ForeColor = Color.Black;
		gb_rd_set.Location = new Point (710, 145);
		gb_rd_set.Name = StringLookup.jf (529244816);
		gb_rd_set.Size = new Size (338, 241);
		gb_rd_set.TabIndex = 7;
		gb_rd_set.TabStop = false;
		gb_rd_set.Text = StringLookup.jf (529241605);
		//
		// panel_os
		//
		panel_os.Controls.Add (rd_ssh);
		panel_os.Controls.Add (rd_windows);
		panel_os.Location = new Point (206, 13);
		panel_os.Name = StringLookup.jf (529244844);
		panel_os.Size = new Size (132, 28);
		panel_os.TabIndex = 145;
		//
		// rd_ssh
		//
		rd_ssh.AutoSize = true;
		rd_ssh.Location = new Point (71, 6);
		rd_ssh.Name = StringLookup.jf (529244851);
		rd_ssh.Size = new Size (53, 16);
		rd_ssh.TabIndex = 133;
		rd_ssh.Text = StringLookup.jf (529245505);
		tool_tip.SetToolTip (rd_ssh, StringLookup.jf (529245525));
		rd_ssh.UseVisualStyleBackColor = true;
		rd_ssh.CheckedChanged += new EventHandler (rd_os_CheckedChanged);
		//
		// rd_windows
		//
		rd_windows.AutoSize = true;
		rd_windows.Checked = true;
		rd_windows.Location = new Point (6, 6);
		rd_windows.Name = StringLookup.jf (529245554);
		rd_windows.Size = new Size (59, 16);
		rd_windows.TabIndex = 132;
		rd_windows.TabStop = true;
		rd_windows.Text = StringLookup.jf (529245443);
		tool_tip.SetToolTip (rd_windows, StringLookup.jf (529245525));
		rd_windows.UseVisualStyleBackColor = true;
		rd_windows.CheckedChanged += new EventHandler (rd_os_CheckedChanged);
		//
		// chb_port_in_name
		//
		chb_port_in_name.AutoSize = true;
		chb_port_in_name.ForeColor = SystemColors.ControlDark;
		chb_port_in_name.Location = new Point (252, 132);
		chb_port_in_name.Name = StringLookup.jf (529245462);
		chb_port_in_name.Size = new Size (72, 16);
		chb_port_in_name.TabIndex = 143;
		chb_port_in_name.Text = StringLookup.jf (529245473);
		tool_tip.SetToolTip (chb_port_in_name, StringLookup.jf (529245494));
		chb_port_in_name.UseVisualStyleBackColor = true;
		//
		// btn_copy
		//
		btn_copy.Location = new Point (252, 96);
		btn_copy.Name = StringLookup.jf (529245659);
		btn_copy.Size = new Size (61, 23);
		btn_copy.TabIndex = 142;
		btn_copy.Text = StringLookup.jf (529245673);
		btn_copy.UseVisualStyleBackColor = true;
		btn_copy.Click += new EventHandler (btn_copy_Click);
		//
		// btn_port_default
		//
		btn_port_default.Location = new Point (288, 44);
		btn_port_default.Name = StringLookup.jf (529245694);
		btn_port_default.Size = new Size (42, 22);
		btn_port_default.TabIndex = 141;
		btn_port_default.Text = StringLookup.jf (529245577);
		btn_port_default.UseVisualStyleBackColor = true;
		btn_port_default.Click += new EventHandler (btn_port_default_Click);
		//
		// dt_expire
		//
		dt_expire.CustomFormat = StringLookup.jf (529237245);
		dt_expire.Location = new Point (93, 153);
		dt_expire.Name = StringLookup.jf (529245586);
		dt_expire.Size = new Size (101, 21);
		dt_expire.TabIndex = 138;
		dt_expire.Visible = false;
		//
		// chb_expire
		//
		chb_expire.AutoSize = true;
		chb_expire.ForeColor = SystemColors.ControlDark;
		chb_expire.Location = new Point (75, 156);
		chb_expire.Name = StringLookup.jf (529245614);
		chb_expire.Size = new Size (48, 16);
		chb_expire.TabIndex = 140;
		chb_expire.Text = StringLookup.jf (529245630);
		tool_tip.SetToolTip (chb_expire, StringLookup.jf (529245251));
		chb_expire.UseVisualStyleBackColor = true;
		chb_expire.CheckedChanged += new EventHandler (chb_expire_CheckedChanged);
		//
		// chb_use_mstsc
		//
		chb_use_mstsc.AutoSize = true;
		chb_use_mstsc.ForeColor = SystemColors.ControlDark;
		chb_use_mstsc.Location = new Point (217, 156);
		chb_use_mstsc.Name = StringLookup.jf (529245278);
		chb_use_mstsc.Size = new Size (108, 16);
		chb_use_mstsc.TabIndex = 139;
		chb_use_mstsc.Text = StringLookup.jf (529245294);
		tool_tip.SetToolTip (chb_use_mstsc, StringLookup.jf (529245189));
		chb_use_mstsc.UseVisualStyleBackColor = true;
		//
		// lb_expire
		//
		lb_expire.AutoSize = true;
		lb_expire.ForeColor = SystemColors.ControlDark;
		lb_expire.Location = new Point (10, 157);
		lb_expire.Name = StringLookup.jf (529245388);
		lb_expire.Size = new Size (65, 12);
		lb_expire.TabIndex = 136;
		lb_expire.Text = StringLookup.jf (529245394);
		//
		// panel_type
		//
		panel_type.Controls.Add (txt_rdp_port);
		panel_type.Controls.Add (rd_rdp);
		panel_type.Controls.Add (rd_vnc);
		panel_type.Location = new Point (72, 121);
		panel_type.Name = StringLookup.jf (529245421);
		panel_type.Size = new Size (167, 28);
		panel_type.TabIndex = 135;
		//
		// txt_rdp_port
		//
		txt_rdp_port.Location = new Point (119, 3);
		txt_rdp_port.Name = StringLookup.jf (529245424);
		txt_rdp_port.Size = new Size (36, 21);
		txt_rdp_port.TabIndex = 133;
		// This starting text is replaced in Load by the stored level value.
		txt_rdp_port.Text = StringLookup.jf (529245325);
		//
		// rd_rdp
		//
		rd_rdp.AutoSize = true;
		rd_rdp.Location = new Point (66, 6);
		rd_rdp.Name = StringLookup.jf (529245332);
		rd_rdp.Size = new Size (59, 16);
		rd_rdp.TabIndex = 132;
		rd_rdp.Text = StringLookup.jf (529245348);
		tool_tip.SetToolTip (rd_rdp, StringLookup.jf (529245355));
		rd_rdp.UseVisualStyleBackColor = true;
		//
		// rd_vnc
		//
		rd_vnc.AutoSize = true;
		rd_vnc.Checked = true;
		rd_vnc.Location = new Point (6, 6);
		rd_vnc.Name = StringLookup.jf (529246070);
		rd_vnc.Size = new Size (47, 16);
		rd_vnc.TabIndex = 131;
		rd_vnc.TabStop = true;
		rd_vnc.Text = StringLookup.jf (529245958);
		tool_tip.SetToolTip (rd_vnc, StringLookup.jf (529245525));
		rd_vnc.UseVisualStyleBackColor = true;
		//
		// btn_import
		//
		btn_import.ForeColor = Color.Blue;
		btn_import.Location = new Point (258, 207);
		btn_import.Name = StringLookup.jf (529245963);
		btn_import.Size = new Size (68, 24);
		btn_import.TabIndex = 134;
		btn_import.Text = StringLookup.jf (529245978);
		btn_import.UseVisualStyleBackColor = true;
		btn_import.Click += new EventHandler (btn_import_Click);
		//
		// lb_type
		//
		lb_type.AutoSize = true;
		lb_type.Location = new Point (10, 128);
		lb_type.Name = StringLookup.jf (529245995);
		lb_type.Size = new Size (65, 12);
		lb_type.TabIndex = 130;
		lb_type.Text = StringLookup.jf (529246009);
		//
		// txt_host_row
		//
		txt_host_row.Location = new Point (8, 15);
		txt_host_row.Name = StringLookup.jf (529246152);
		txt_host_row.Size = new Size (6, 21);
		txt_host_row.TabIndex = 129;
		// txt_host_row and txt_host_id are hidden boxes that carry the edited host's grid row and
		// database id to btn_host_save_Click.
		txt_host_row.Visible = false;
		//
		// btn_show_pass
		//
		btn_show_pass.Location = new Point (198, 97);
		btn_show_pass.Name = StringLookup.jf (529246183);
		btn_show_pass.Size = new Size (38, 23);
		btn_show_pass.TabIndex = 15;
		btn_show_pass.Text = StringLookup.jf (529241711);
		btn_show_pass.UseVisualStyleBackColor = true;
		btn_show_pass.Click += new EventHandler (btn_show_pass_Click);
		//
		// btn_save_connect
		//
		btn_save_connect.Location = new Point (17, 207);
		btn_save_connect.Name = StringLookup.jf (529242055);
		btn_save_connect.Size = new Size (82, 24);
		btn_save_connect.TabIndex = 14;
		btn_save_connect.Tag = StringLookup.jf (529241882);
		btn_save_connect.Text = StringLookup.jf (529241620);
		btn_save_connect.UseVisualStyleBackColor = true;
		// Save-and-connect shares btn_host_save_Click with btn_host_save; the handler tells them
		// apart by the sender's Name.
		btn_save_connect.Click += new EventHandler (btn_host_save_Click);
		//
		// btn_user_default
		//
		btn_user_default.Location = new Point (198, 71);
		btn_user_default.Name = StringLookup.jf (529246204);
		btn_user_default.Size = new Size (38, 23);
		btn_user_default.TabIndex = 13;
		btn_user_default.Text = StringLookup.jf (529245577);
		btn_user_default.UseVisualStyleBackColor = true;
		btn_user_default.Click += new EventHandler (btn_user_default_Click);
		//
		// cbo_group
		//
		cbo_group.DropDownStyle = ComboBoxStyle.DropDownList;
		cbo_group.FormattingEnabled = true;
		cbo_group.Location = new Point (72, 20);
		cbo_group.Name = StringLookup.jf (529246101);
		cbo_group.Size = new Size (122, 20);
		cbo_group.TabIndex = 121;
		//
		// lb_group
		//
		lb_group.AutoSize = true;
		lb_group.Location = new Point (46, 24);
		lb_group.Name = StringLookup.jf (529246118);
		lb_group.Size = new Size (29, 12);
		lb_group.TabIndex = 12;
		lb_group.Text = StringLookup.jf (529246132);
		//
		// txt_host_id
		//
		txt_host_id.Location = new Point (17, 15);
		txt_host_id.Name = StringLookup.jf (529246137);
		txt_host_id.Size = new Size (6, 21);
		txt_host_id.TabIndex = 7;
		txt_host_id.Visible = false;
		//
		// txt_host
		//
		txt_host.Location = new Point (72, 45);
		txt_host.Name = StringLookup.jf (529245774);
		txt_host.Size = new Size (122, 21);
		txt_host.TabIndex = 122;
		tool_tip.SetToolTip (txt_host, StringLookup.jf (529245791));
		txt_host.KeyUp += new KeyEventHandler (txt_host_KeyUp);
		//
		// txt_host_sort
		//
		txt_host_sort.Location = new Point (261, 179);
		txt_host_sort.Multiline = true;
		txt_host_sort.Name = StringLookup.jf (529245706);
		txt_host_sort.Size = new Size (60, 23);
		txt_host_sort.TabIndex = 127;
		//
		// lb_host_sort
		//
		lb_host_sort.AutoSize = true;
		lb_host_sort.ForeColor = SystemColors.ControlDark;
		lb_host_sort.Location = new Point (211, 183);
		lb_host_sort.Name = StringLookup.jf (529245733);
		lb_host_sort.Size = new Size (53, 12);
		lb_host_sort.TabIndex = 10;
		lb_host_sort.Text = StringLookup.jf (529244751);
		//
		// txt_remark
		//
		txt_remark.Location = new Point (72, 180);
		txt_remark.Name = StringLookup.jf (529245739);
		txt_remark.Size = new Size (122, 21);
		txt_remark.TabIndex = 126;
		//
		// btn_host_clear
		//
		btn_host_clear.Location = new Point (177, 207);
		btn_host_clear.Name = StringLookup.jf (529245754);
		btn_host_clear.Size = new Size (59, 24);
		btn_host_clear.TabIndex = 6;
		btn_host_clear.Text = StringLookup.jf (529245064);
		btn_host_clear.UseVisualStyleBackColor = true;
		btn_host_clear.Click += new EventHandler (btn_host_clear_Click);
		//
		// lb_remark
		//
		lb_remark.AutoSize = true;
		lb_remark.ForeColor = SystemColors.ControlDark;
		lb_remark.Location = new Point (34, 183);
		lb_remark.Name = StringLookup.jf (529245909);
		lb_remark.Size = new Size (41, 12);
		lb_remark.TabIndex = 8;
		lb_remark.Text = StringLookup.jf (529244813);
		//
		// btn_host_save
		//
		btn_host_save.Location = new Point (111, 207);
		btn_host_save.Name = StringLookup.jf (529245912);
		btn_host_save.Size = new Size (53, 24);
		btn_host_save.TabIndex = 128;
		btn_host_save.Text = StringLookup.jf (529240971);
		btn_host_save.UseVisualStyleBackColor = true;
		btn_host_save.Click += new EventHandler (btn_host_save_Click);
		//
		// txt_pass
		//
		txt_pass.Location = new Point (72, 98);
		txt_pass.Name = StringLookup.jf (529245930);
		txt_pass.PasswordChar = '*';
		txt_pass.Size = new Size (122, 21);
		txt_pass.TabIndex = 125;
		//
		// lb_host
		//
		lb_host.AutoSize = true;
		lb_host.Location = new Point (16, 49);
		lb_host.Name = StringLookup.jf (529245830);
		lb_host.Size = new Size (59, 12);
		lb_host.TabIndex = 0;
		lb_host.Text = StringLookup.jf (529245845);
		//
		// lb_pass
		//
		lb_pass.AutoSize = true;
		lb_pass.Location = new Point (34, 101);
		lb_pass.Name = StringLookup.jf (529245862);
		lb_pass.Size = new Size (41, 12);
		lb_pass.TabIndex = 6;
		lb_pass.Text = StringLookup.jf (529245877);
		//
		// txt_user
		//
		txt_user.Location = new Point (72, 72);
		txt_user.Name = StringLookup.jf (529245880);
		txt_user.Size = new Size (122, 21);
		txt_user.TabIndex = 124;
		txt_user.Text = StringLookup.jf (529242098);
		//
		// lb_port
		//
		lb_port.AutoSize = true;
		lb_port.Location = new Point (206, 49);
		lb_port.Name = StringLookup.jf (529246551);
		lb_port.Size = new Size (41, 12);
		lb_port.TabIndex = 2;
		lb_port.Text = StringLookup.jf (529245348);
		//
		// lb_user
		//
		lb_user.AutoSize = true;
		lb_user.Location = new Point (22, 75);
		lb_user.Name = StringLookup.jf (529246554);
		lb_user.Size = new Size (53, 12);
		lb_user.TabIndex = 4;
		lb_user.Text = StringLookup.jf (529246569);
		//
		// txt_port
		//
		txt_port.Location = new Point (245, 45);
		txt_port.Name = StringLookup.jf (529246590);
		txt_port.Size = new Size (42, 21);
		txt_port.TabIndex = 123;
		txt_port.Text = StringLookup.jf (529242001);
		//
		// lb_resolution
		//
		lb_resolution.AutoSize = true;
		lb_resolution.Location = new Point (10, 23);
		lb_resolution.Name = StringLookup.jf (529246473);
		lb_resolution.Size = new Size (65, 12);
		lb_resolution.TabIndex = 0;
		lb_resolution.Text = StringLookup.jf (529246495);
		//
		// cbo_rd_tbsize
		//
		cbo_rd_tbsize.DropDownStyle = ComboBoxStyle.DropDownList;
		cbo_rd_tbsize.FormattingEnabled = true;
		// The last item is the fallback that Load chooses when no width or height is stored, and
		// it contains no size separator.
		cbo_rd_tbsize.Items.AddRange (new object[] {
			StringLookup.jf (529246510),
			StringLookup.jf (529246526),
			StringLookup.jf (529246670),
			StringLookup.jf (529246681),
			StringLookup.jf (529246696),
			StringLookup.jf (529246715),
			StringLookup.jf (529246613),
			StringLookup.jf (529246628),
			StringLookup.jf (529246646),
			StringLookup.jf (529240481)});
		cbo_rd_tbsize.Location = new Point (70, 20);
		cbo_rd_tbsize.Name = StringLookup.jf (529246272);
		cbo_rd_tbsize.Size = new Size (90, 20);
		cbo_rd_tbsize.TabIndex = 131;
		cbo_rd_tbsize.SelectedIndexChanged += new EventHandler (cbo_rd_tbsize_SelectedIndexChanged);
		//
		// gb_setting
		//
		gb_setting.Controls.Add (btn_mstsc);
		gb_setting.Controls.Add (chb_rd_console);
		gb_setting.Controls.Add (chb_redirect_drives);
		gb_setting.Controls.Add (chb_StartScreen);
		gb_setting.Controls.Add (cbo_vnc_color_modle);
		gb_setting.Controls.Add (lb_color);
		gb_setting.Controls.Add (cbo_rd_tbsize);
		gb_setting.Controls.Add (lb_resolution);
		gb_setting.Location = new Point (710, 394);
		gb_setting.Name = StringLookup.jf (529246288);
		gb_setting.Size = new Size (338, 78);
		gb_setting.TabIndex = 8;
		gb_setting.TabStop = false;
		gb_setting.Text = StringLookup.jf (529246304);
		//
		// btn_mstsc
		//
		btn_mstsc.Location = new Point (71, -9);
		btn_mstsc.Name = StringLookup.jf (529246321);
		btn_mstsc.Size = new Size (119, 23);
		btn_mstsc.TabIndex = 136;
		btn_mstsc.Text = StringLookup.jf (529246214);
		btn_mstsc.UseVisualStyleBackColor = true;
		// Placed partly above its group box and hidden; btn_mstsc_Click runs only if the button is
		// made visible somewhere else.
		btn_mstsc.Visible = false;
		btn_mstsc.Click += new EventHandler (btn_mstsc_Click);
		//
		// chb_rd_console
		//
		chb_rd_console.AutoSize = true;
		chb_rd_console.Location = new Point (228, 49);
		chb_rd_console.Name = StringLookup.jf (529246239);
		chb_rd_console.Size = new Size (102, 16);
		chb_rd_console.TabIndex = 135;
		chb_rd_console.Text = StringLookup.jf (529246252);
		tool_tip.SetToolTip (chb_rd_console, StringLookup.jf (529246407));
		chb_rd_console.UseVisualStyleBackColor = true;
		chb_rd_console.CheckedChanged += new EventHandler (chb_rd_console_CheckedChanged);
		//
		// chb_redirect_drives
		//
		chb_redirect_drives.AutoSize = true;
		chb_redirect_drives.Location = new Point (12, 49);
		chb_redirect_drives.Name = StringLookup.jf (529246444);
		chb_redirect_drives.Size = new Size (96, 16);
		chb_redirect_drives.TabIndex = 134;
		chb_redirect_drives.Text = StringLookup.jf (529246460);
		tool_tip.SetToolTip (chb_redirect_drives, StringLookup.jf (529246345));
		chb_redirect_drives.UseVisualStyleBackColor = true;
		chb_redirect_drives.CheckedChanged += new EventHandler (chbun_rd_man_size_CheckedChanged);
		//
		// chb_StartScreen
		//
		chb_StartScreen.AutoSize = true;
		chb_StartScreen.Location = new Point (118, 49);
		chb_StartScreen.Name = StringLookup.jf (529246390);
		chb_StartScreen.Size = new Size (96, 16);
		chb_StartScreen.TabIndex = 133;
		chb_StartScreen.Text = StringLookup.jf (529247044);
		tool_tip.SetToolTip (chb_StartScreen, StringLookup.jf (529247057));
		chb_StartScreen.UseVisualStyleBackColor = true;
		chb_StartScreen.CheckedChanged += new EventHandler (chb_StartScreen_CheckedChanged);
		//
		// cbo_vnc_color_modle
		//
		cbo_vnc_color_modle.DropDownStyle = ComboBoxStyle.DropDownList;
		cbo_vnc_color_modle.FormattingEnabled = true;
		cbo_vnc_color_modle.Items.AddRange (new object[] {
			StringLookup.jf (529240456),
			StringLookup.jf (529240132),
			StringLookup.jf (529240157),
			StringLookup.jf (529240170)});
		cbo_vnc_color_modle.Location = new Point (222, 20);
		cbo_vnc_color_modle.Name = StringLookup.jf (529247020);
		cbo_vnc_color_modle.Size = new Size (90, 20);
		cbo_vnc_color_modle.TabIndex = 132;
		cbo_vnc_color_modle.SelectedIndexChanged += new EventHandler (cbo_vnc_color_modle_SelectedIndexChanged);
		//
		// lb_color
		//
		lb_color.AutoSize = true;
		lb_color.Location = new Point (183, 23);
		lb_color.Name = StringLookup.jf (529247037);
		lb_color.Size = new Size (41, 12);
		lb_color.TabIndex = 2;
		lb_color.Text = StringLookup.jf (529247171);
		//
		// timer_refresh
		//
		timer_refresh.Interval = 300000;
		//
		// btn_select_all
		//
		btn_select_all.Location = new Point (0, 447);
		btn_select_all.Name = StringLookup.jf (529239960);
		btn_select_all.Size = new Size (50, 23);
		btn_select_all.TabIndex = 9;
		btn_select_all.Text = StringLookup.jf (529239976);
		btn_select_all.UseVisualStyleBackColor = true;
		btn_select_all.Click += new EventHandler (btn_select_all_Click);
		//
		// btn_select_invert
		//
		btn_select_invert.Location = new Point (56, 447);
		btn_select_invert.Name = StringLookup.jf (529247190);
		btn_select_invert.Size = new Size (50, 23);
		btn_select_invert.TabIndex = 10;
		btn_select_invert.Text = StringLookup.jf (529239959);
		btn_select_invert.UseVisualStyleBackColor = true;
		btn_select_invert.Click += new EventHandler (btn_select_invert_Click);
		//
		// btn_delete_selected
		//
		btn_delete_selected.Location = new Point (112, 447);
		btn_delete_selected.Name = StringLookup.jf (529247206);
		btn_delete_selected.Size = new Size (76, 23);
		btn_delete_selected.TabIndex = 11;
		btn_delete_selected.Text = StringLookup.jf (529247217);
		btn_delete_selected.UseVisualStyleBackColor = true;
		btn_delete_selected.Click += new EventHandler (btn_delete_selected_Click);
		//
		// chb_delete_hosts
		//
		chb_delete_hosts.AutoSize = true;
		chb_delete_hosts.Location = new Point (233, 451);
		chb_delete_hosts.Name = StringLookup.jf (529247110);
		chb_delete_hosts.Size = new Size (372, 16);
		chb_delete_hosts.TabIndex = 12;
		chb_delete_hosts.Text = StringLookup.jf (529247133);
		chb_delete_hosts.UseVisualStyleBackColor = true;
		//
		// btn_refresh
		//
		btn_refresh.Location = new Point (634, 447);
		btn_refresh.Name = StringLookup.jf (529246812);
		btn_refresh.Size = new Size (69, 23);
		btn_refresh.TabIndex = 105;
		btn_refresh.Text = StringLookup.jf (529243557);
		btn_refresh.UseVisualStyleBackColor = true;
		btn_refresh.Click += new EventHandler (btn_refresh_Click);
		//
		// PageManagerControl
		//
		AutoScaleDimensions = new SizeF (6F, 12F);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add (btn_refresh);
		Controls.Add (chb_delete_hosts);
		Controls.Add (btn_delete_selected);
		Controls.Add (btn_select_invert);
		Controls.Add (btn_select_all);
		Controls.Add (gb_setting);
		Controls.Add (gb_rd_set);
		Controls.Add (gb_find);
		Controls.Add (gb_group);
		Controls.Add (dgv_client);
		Name = StringLookup.jf (529246824);
		Size = new Size (1055, 477);
		// The Load handler is wired last, so it runs after every control and event here exists.
		Load += new EventHandler (frmClientMang_Load);
		((ISupportInitialize)dgv_client).EndInit ();
		gb_group.ResumeLayout (false);
		gb_group.PerformLayout ();
		gb_find.ResumeLayout (false);
		gb_find.PerformLayout ();
		gb_rd_set.ResumeLayout (false);
		gb_rd_set.PerformLayout ();
		panel_os.ResumeLayout (false);
		panel_os.PerformLayout ();
		panel_type.ResumeLayout (false);
		panel_type.PerformLayout ();
		gb_setting.ResumeLayout (false);
		gb_setting.PerformLayout ();
		ResumeLayout (false);
		PerformLayout ();
	}

	/// <summary>
	/// Runs on the background thread started by btn_copy_Click. After two seconds, Invoke runs the
	/// reset on the UI thread, because controls must not be changed from another thread.
	/// </summary>
	private void copy_reset (){
		Thread.Sleep (2000);
		Invoke (new UiCallback (delegate {
			btn_copy.ForeColor = Color.Black;
			btn_copy.Text = StringLookup.jf (529245673);
		}));
	}

	private sealed partial class RowClickState {
		/// <summary>
		/// RowIndex and Owner are set in dgv_client_CellContentClick before run is started on a
		/// background thread.
		/// </summary>
		public int RowIndex;
		public PageManagerControl Owner;
	}

	private sealed partial class ProbeWorker {
		/// <summary>
		/// RunId receives the value of probe_run_id at the time probe_start creates the worker.
		/// </summary>
		public int RunId;
		public PageManagerControl Owner;
	}

	/// <summary>
	/// A parameterless delegate so that copy_reset can pass an anonymous method to Invoke.
	/// </summary>
	private delegate void UiCallback ();
}
