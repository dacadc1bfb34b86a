/*
 * Edits one or several Sm4dcSnmpObject instances in a two-column property grid inside a modal
 * dialog. On Load, BuildTable adds the rows and stores each row's index in a field, then FillTable
 * puts in the values; with several objects, a field that differs between them shows the "(various
 * values)" marker, and a checkbox that differs shows as indeterminate. The grid event handlers
 * check typed values, show or hide the threshold and text rows, and, for a single object, send
 * SNMP get and set requests through a temporary object built from the grid. OK checks the values
 * again, checks the threshold order, and copies every field that does not show the marker into
 * each listed object before returning DialogResult.OK. Nothing is written to the objects before
 * OK.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace pridania.sm4dc
{
	public class FormEditSnmp : Form
	{
		/// <summary>
		/// Set only by the single-object constructor. While it is null, CellEndEdit does not make
		/// the name unique.
		/// </summary>
		Sm4dcTreeObject location = null;
		/// <summary>
		/// Marker for fields whose values differ across several objects. The validators accept it,
		/// and OK skips any field whose cell text equals it. So in multi mode, typing exactly this
		/// text leaves that field unchanged on every object.
		/// </summary>
		string various = "(various values)";
		// grid table rows
		int _name;
		int _unit;
		int _dev;
		int _snmp;
		int _ip;
		int _port;
		int _read;
		int _write;
		int _oid;
		int _a;
		int _b;
		/// <summary>
		/// These four are assigned only when one object is edited. Otherwise they keep the default
		/// 0, which is the index of the first subheader row; CellClick checks the object count
		/// before using them.
		/// </summary>
		int _getsnmpval;
		int _getsnmp;
		int _setsnmpval;
		int _setsnmp;
		int _thren;
		/// <summary>
		/// These cell instances are placed into the grid by BuildTable. The handlers and OK read
		/// their Value directly instead of going through the rows.
		/// </summary>
		private DataGridViewComboBoxCell comboBoxSnmpVer = new DataGridViewComboBoxCell();
		private DataGridViewCheckBoxCell checkboxThren = new DataGridViewCheckBoxCell();
		private DataGridViewCheckBoxCell checkboxStren = new DataGridViewCheckBoxCell();
		private DataGridViewButtonCell btnGetSnmp = new DataGridViewButtonCell();
		private DataGridViewButtonCell btnSetSnmp = new DataGridViewButtonCell();
		/// <summary>
		/// The threshold rows from _ll to _hys are shown or hidden together by the cell value
		/// changed handler, depending on the _thren checkbox.
		/// </summary>
		int _ll;
		int _l;
		int _h;
		int _hh;
		int _hys;
		/// <summary>
		/// _strn, _strw and _strf are shown or hidden together, depending on the _stren checkbox.
		/// </summary>
		int _stren;
		int _strn;
		int _strw;
		int _strf;

		// form controls
		private System.ComponentModel.IContainer components = null;
		private BindingSource sm4dcSnmpObjectBindingSource;
		private Panel panel1;
		private Label labelTitle;
		private Panel panel2;
		private Button buttonCancel;
		private Button buttonOk;
		private Panel panel3;
		private DataGridView dataGridView1;
		private Label labelError;
		private DataGridViewTextBoxColumn ColumnParameter;
		private DataGridViewTextBoxColumn ColumnValue;

		// table propieties
		public List<Sm4dcSnmpObject> SnmpObjectList { get; } = null;
		
		/// <summary>
		/// Wraps the single object in a new list and keeps the tree location, which CellEndEdit
		/// uses to make the name unique.
		/// </summary>
		public FormEditSnmp(Sm4dcTreeObject loc, Sm4dcSnmpObject snmpObject, string title)
		{
			InitializeComponent();

			SnmpObjectList = new List<Sm4dcSnmpObject>();
			SnmpObjectList.Add(snmpObject);

			location = loc;
			WindowSettings(title);
		}

		/// <summary>
		/// Keeps the caller's list itself, so OK writes straight into the caller's objects.
		/// Location stays null, so names are never made unique. An empty list leaves the grid
		/// without rows.
		/// </summary>
		public FormEditSnmp(List<Sm4dcSnmpObject> snmpObjectList, string title)
		{
			InitializeComponent();

			SnmpObjectList = snmpObjectList;

			WindowSettings(title);
		}

		void FormEditSnmp_Load(object sender, EventArgs e)
		{
			// Only for single and multi selected objects
			if (SnmpObjectList.Count == 0)
			{
				return;
			}

			// BuildTable must run first, because FillTable and every handler reach rows through
			// the index fields that it assigns.
			BuildTable();
			FillTable();
		}

		// Window initialization settings
		void WindowSettings(string title)
		{
			// The caption is the product name and the given title goes in the blue header. The
			// error label loses its designer text "Error".
			this.Text = Application.ProductName;
			labelTitle.Text = title;
			labelError.Text = string.Empty;
		}

		// Build table
		void BuildTable()
		{
			// general settings
			SetSubheaderRowStyle(dataGridView1.Rows.Add(new object[] { "Object general settings" }));
			// Row indices come from Rows.Add, so later code does not depend on fixed positions.
			// The GET/SET block adds five rows for one object only, which shifts every later
			// index. For example, _thren is 20 for one object and 15 for several.
			_name = dataGridView1.Rows.Add(new object[] { "Name" });
			_unit = dataGridView1.Rows.Add(new object[] { "Unit" });
			_dev = dataGridView1.Rows.Add(new object[] { "Device" });

			// snmp settings
			SetSubheaderRowStyle(dataGridView1.Rows.Add(new object[] { "Object communication settings" }));
			_snmp = dataGridView1.Rows.Add(new object[] { "Snmp version" });
			// snmp version comboBox cell
			comboBoxSnmpVer.FlatStyle = FlatStyle.Flat;
			comboBoxSnmpVer.Items.Add("v1");
			comboBoxSnmpVer.Items.Add("v2c");
			// Rows.Add gives column 1 a text cell, which is swapped here for the combo cell.
			// FillTable maps SnmpVer 2 to "v2c" and any other number to "v1".
			dataGridView1.Rows[_snmp].Cells[1] = comboBoxSnmpVer;
			_ip = dataGridView1.Rows.Add(new object[] { "IP address" });
			_port = dataGridView1.Rows.Add(new object[] { "Port number" });
			_read = dataGridView1.Rows.Add(new object[] { "Read community string" });
			_write = dataGridView1.Rows.Add(new object[] { "Write community string" });
			_oid = dataGridView1.Rows.Add(new object[] { "Snmp object identifier OID" });

			// snmp value conversion
			SetSubheaderRowStyle(dataGridView1.Rows.Add(new object[] { "Object value conversion" }));
			_a = dataGridView1.Rows.Add(new object[] { "Parameter a of f(x)=ax+b function recalculating snmp value" });
			_b = dataGridView1.Rows.Add(new object[] { "Parameter b of f(x)=ax+b function recalculating snmp value" });

			// Read & write snmp value. Height horizontal line
			if (SnmpObjectList.Count == 1)
			{
				SetSubheaderRowStyle(dataGridView1.Rows.Add(new object[] { "GET and SET snmp value" }));
				_getsnmpval = dataGridView1.Rows.Add(new object[] { "Read value" });
				// Read-only and grey, because only CellClick writes here: the result of a get or
				// set request.
				dataGridView1.Rows[_getsnmpval].ReadOnly = true;
				dataGridView1.Rows[_getsnmpval].Cells[1].Style.BackColor = SystemColors.Control;
				_getsnmp = dataGridView1.Rows.Add(new object[] { "Get current snmp value" });
				// btn get snmp value cell
				dataGridView1.Rows[_getsnmp].Cells[1] = btnGetSnmp;
				btnGetSnmp.Value = "Get value";
				btnGetSnmp.FlatStyle = FlatStyle.Standard;
				btnGetSnmp.Style.BackColor = SystemColors.Control;
				btnGetSnmp.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

				_setsnmpval = dataGridView1.Rows.Add(new object[] { "Value to write" });
				_setsnmp = dataGridView1.Rows.Add(new object[] { "Set snmp value" });
				// btn set snmp value cell
				dataGridView1.Rows[_setsnmp].Cells[1] = btnSetSnmp;
				btnSetSnmp.Value = "Set value";
				btnSetSnmp.FlatStyle = FlatStyle.Standard;
				btnSetSnmp.Style.BackColor = SystemColors.Control;
				btnSetSnmp.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}

			// thresholds
			SetSubheaderRowStyle(dataGridView1.Rows.Add(new object[] { "Object alarm thresholds" }));

			// check snmp value against threshold
			_thren = dataGridView1.Rows.Add(new object[] { "Check snmp value against thresholds" });
			dataGridView1.Rows[_thren].Cells[1] = checkboxThren;
			// CheckState values serve as the true and false values, so the handlers compare
			// against CheckState and OK can cast Value to CheckState (the value changed handler
			// turns the bool that a click leaves under Mono into CheckState).
			checkboxThren.TrueValue = CheckState.Checked;
			checkboxThren.FalseValue = CheckState.Unchecked;
		
			// threshold  fail low
			_ll = dataGridView1.Rows.Add(new object[] { "- Low threshold failure" });
			// Failure rows get a light red tint and warning rows a light yellow one. The normal
			// text row gets light green.
			dataGridView1.Rows[_ll].DefaultCellStyle.BackColor = Color.FromArgb(255, 242, 242);
			// threshold low
			_l = dataGridView1.Rows.Add(new object[] { "- Low threshold warning" });
			dataGridView1.Rows[_l].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 242);
			// thereshold high
			_h = dataGridView1.Rows.Add(new object[] { "- High threshold warning" });
			dataGridView1.Rows[_h].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 242);
			// thereshold fail high
			_hh = dataGridView1.Rows.Add(new object[] { "- High threshold failure" });
			dataGridView1.Rows[_hh].DefaultCellStyle.BackColor = Color.FromArgb(255, 242, 242);
			// hysteresis
			_hys = dataGridView1.Rows.Add(new object[] { "- Hysteresis" });

			// check snmp values agains defined text
			_stren = dataGridView1.Rows.Add(new object[] { "Check snmp value against defined text" });
			// Set up like the threshold checkbox, so both checkbox cells hold CheckState values.
			dataGridView1.Rows[_stren].Cells[1] = checkboxStren;
			checkboxStren.TrueValue = CheckState.Checked;
			checkboxStren.FalseValue = CheckState.Unchecked;
			// normal text
			_strn = dataGridView1.Rows.Add(new object[] { "- Text of normal state." });
			dataGridView1.Rows[_strn].DefaultCellStyle.BackColor = Color.FromArgb(242, 255, 242);
			// warning text
			_strw = dataGridView1.Rows.Add(new object[] { "- Text of warning state." });
			dataGridView1.Rows[_strw].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 242);
			// failure text
			_strf = dataGridView1.Rows.Add(new object[] { "- Text of failure state." });
			dataGridView1.Rows[_strf].DefaultCellStyle.BackColor = Color.FromArgb(255, 242, 242);
		}

		/// <summary>
		/// Takes the index returned by Rows.Add. The selection colours equal the normal ones, so
		/// selecting the row shows no highlight, and the row is made read-only. Subheader indices
		/// are not stored.
		/// </summary>
		void SetSubheaderRowStyle(int row)
		{
			dataGridView1.Rows[row].DefaultCellStyle.BackColor = SystemColors.Control;
			dataGridView1.Rows[row].DefaultCellStyle.SelectionBackColor = SystemColors.Control;
			dataGridView1.Rows[row].DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
			dataGridView1.Rows[row].ReadOnly = true;
		}
	
		// Fill in table
		void FillTable()
		{
			// Single object: each property is copied as it stands, with Port turned into text. The
			// checkboxes get CheckState values to match their TrueValue and FalseValue. Assigning
			// them raises the cell value changed handler, which shows or hides the threshold and
			// text rows to match the loaded flags.
			if (SnmpObjectList.Count == 1)
			{
				// General settings
				dataGridView1.Rows[_name].Cells[1].Value = SnmpObjectList[0].Name;
				dataGridView1.Rows[_unit].Cells[1].Value = SnmpObjectList[0].Unit;
				dataGridView1.Rows[_dev].Cells[1].Value = SnmpObjectList[0].Device;

				// Snmp settings
				dataGridView1.Rows[_snmp].Cells[1].Value = SnmpObjectList[0].SnmpVer == 2 ? "v2c" : "v1";
				dataGridView1.Rows[_ip].Cells[1].Value = SnmpObjectList[0].IpAddress;
				dataGridView1.Rows[_port].Cells[1].Value = SnmpObjectList[0].Port.ToString();
				dataGridView1.Rows[_read].Cells[1].Value = SnmpObjectList[0].ReadCommunity;
				dataGridView1.Rows[_write].Cells[1].Value = SnmpObjectList[0].WriteCommunity;
				dataGridView1.Rows[_oid].Cells[1].Value = SnmpObjectList[0].Oid;
				dataGridView1.Rows[_a].Cells[1].Value = SnmpObjectList[0].A;
				dataGridView1.Rows[_b].Cells[1].Value = SnmpObjectList[0].B;

				// Alarm thresholds
				dataGridView1.Rows[_thren].Cells[1].Value = SnmpObjectList[0].ThresEn ? CheckState.Checked : CheckState.Unchecked;
				dataGridView1.Rows[_ll].Cells[1].Value = SnmpObjectList[0].ValueLL;
				dataGridView1.Rows[_l].Cells[1].Value = SnmpObjectList[0].ValueL;
				dataGridView1.Rows[_h].Cells[1].Value = SnmpObjectList[0].ValueH;
				dataGridView1.Rows[_hh].Cells[1].Value = SnmpObjectList[0].ValueHH;
				dataGridView1.Rows[_hys].Cells[1].Value = SnmpObjectList[0].Hysteresis;

				// Text strings
				// fill text string table cells
				dataGridView1.Rows[_stren].Cells[1].Value = SnmpObjectList[0].StrCheckEn ? CheckState.Checked : CheckState.Unchecked;
				dataGridView1.Rows[_strn].Cells[1].Value = SnmpObjectList[0].StrNormal;
				dataGridView1.Rows[_strw].Cells[1].Value = SnmpObjectList[0].StrWarning;
				dataGridView1.Rows[_strf].Cells[1].Value = SnmpObjectList[0].StrFailure;
				return;
			}
		
			// Insert table values for multi selected objects
			if (SnmpObjectList.Count > 1)
			{
				// General settings
				dataGridView1.Rows[_name].Cells[1].Value = various;
				// With several objects, the name always shows the marker and is locked, so OK
				// never renames them.
				dataGridView1.Rows[_name].Cells[1].Style.BackColor = SystemColors.Control;
				dataGridView1.Rows[_name].Cells[1].ReadOnly = true;
				// Gives the shared value as text when all objects agree, otherwise the marker.
				dataGridView1.Rows[_unit].Cells[1].Value = CompareObjectsStringAttributes("Unit", various);
				dataGridView1.Rows[_dev].Cells[1].Value = CompareObjectsStringAttributes("Device", various);

				// Snmp settings
				// - create comboBox for various value in snmp version row
				var currentSnmpVer = SnmpObjectList[0].SnmpVer == 2 ? "v2c" : "v1";
				// Compares each object's version label with the first one. At the first
				// difference, it adds the marker as a combo item so the cell can hold it as its
				// value, then stops. Example: versions 1, 1, 2 give "v1", "v1", "v2c", so the cell
				// shows the marker.
				foreach (var objectSnmpVer in SnmpObjectList)
				{
					if (currentSnmpVer != (objectSnmpVer.SnmpVer == 2 ? "v2c" : "v1"))
					{
						comboBoxSnmpVer.Items.Add(various);
						currentSnmpVer = various;
						break;
					}
				}
				dataGridView1.Rows[_snmp].Cells[1].Value = currentSnmpVer;
				// - check varoius in snmp rows
				dataGridView1.Rows[_ip].Cells[1].Value = CompareObjectsStringAttributes("IpAddress", various);
				// Port, A, B and the thresholds are compared by their ToString text, so these
				// cells hold strings in multi mode.
				dataGridView1.Rows[_port].Cells[1].Value = CompareObjectsStringAttributes("Port", various);
				dataGridView1.Rows[_read].Cells[1].Value = CompareObjectsStringAttributes("ReadCommunity", various);
				dataGridView1.Rows[_write].Cells[1].Value = CompareObjectsStringAttributes("WriteCommunity", various);
				dataGridView1.Rows[_oid].Cells[1].Value = CompareObjectsStringAttributes("Oid", various);
				dataGridView1.Rows[_a].Cells[1].Value = CompareObjectsStringAttributes("A", various);
				dataGridView1.Rows[_b].Cells[1].Value = CompareObjectsStringAttributes("B", various);

				// Thresholds
				dataGridView1.Rows[_thren].Cells[1].Value = CompareObjectsCheckBoxAttributes(checkboxThren, "ThresEn");
				dataGridView1.Rows[_ll].Cells[1].Value = CompareObjectsStringAttributes("ValueLL", various);
				dataGridView1.Rows[_l].Cells[1].Value = CompareObjectsStringAttributes("ValueL", various);
				dataGridView1.Rows[_h].Cells[1].Value = CompareObjectsStringAttributes("ValueH", various);
				dataGridView1.Rows[_hh].Cells[1].Value = CompareObjectsStringAttributes("ValueHH", various);
				dataGridView1.Rows[_hys].Cells[1].Value = CompareObjectsStringAttributes("Hysteresis", various);

				// Text string
				// create triple state CheckBox cells
				dataGridView1.Rows[_stren].Cells[1].Value = CompareObjectsCheckBoxAttributes(checkboxStren, "StrCheckEn");
				// fill text string table cells
				dataGridView1.Rows[_strn].Cells[1].Value = CompareObjectsStringAttributes("StrNormal", various);
				dataGridView1.Rows[_strw].Cells[1].Value = CompareObjectsStringAttributes("StrWarning", various);
				dataGridView1.Rows[_strf].Cells[1].Value = CompareObjectsStringAttributes("StrFailure", various);
			}
		}
	
		// string type row value comparision for multi selected objects
		string CompareObjectsStringAttributes(string propname, string variousval)
		{
			// get first snmp object property value
			string valueOne = SnmpObjectList[0].GetType().GetProperty(propname).GetValue(SnmpObjectList[0], null).ToString();
			// rest of property values allfrom selected objects must be the same
			// otherwise return 'variousval' variable value - "(various values)"
			foreach (Sm4dcSnmpObject obj in SnmpObjectList)
			{
				// Reads the property by name through reflection. A name with no matching property,
				// or a null property value, throws here. The loop includes the first object, which
				// always matches itself. Example: units "V", "V", "A" return the marker when the
				// third object is reached.
				var val = obj.GetType().GetProperty(propname).GetValue(obj, null).ToString();
				if (valueOne != val)
				{
					return variousval;
				}
			}
			return valueOne;
		}

		// checkbox type row value comparision for multi selected objects
		CheckState CompareObjectsCheckBoxAttributes(DataGridViewCheckBoxCell checkbox, string propname)
		{
			// get first snmp object bool property value
			bool valueOne = (bool)SnmpObjectList[0].GetType().GetProperty(propname).GetValue(SnmpObjectList[0], null);
			// rest of property bool values from selected objects must be the same
			// otherwise return CheckState.Indetermininate
			foreach (Sm4dcSnmpObject obj in SnmpObjectList)
			{
				// The named property must be a bool, or the cast throws.
				var val = (bool)obj.GetType().GetProperty(propname).GetValue(obj, null);
				if (valueOne != val)
				{
					// The cell becomes three-state only when the values differ. Only then can it
					// show the mixed state, and clicks can cycle back to it.
					checkbox.ThreeState = true;
					checkbox.IndeterminateValue = CheckState.Indeterminate;
					return CheckState.Indeterminate;
				}
			}
			// Reached only when every object has the same value as the first.
			if (valueOne == false)
			{
				return CheckState.Unchecked;
			}
			else
			{
				return CheckState.Checked;
			}
		}

		// Validation functions
		bool ValidateIP(string str)
		{
			if (SnmpObjectList.Count > 1 && str == various)
			{
				return true;
			}
			else
			{
				try
				{
					IPAddress checkedIP = IPAddress.Parse(str);
					if(checkedIP.ToString() != str)
					{
						return false;
					}
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}
		}

		bool ValidatePort(string str)
		{
			// Accepted parameter value if is various and if the selected objects are multiple
			if (SnmpObjectList.Count > 1 && str == various)
			{
				return true;
			}
			else
			{
				int port;
				// Text that is not an integer fails, and so do values outside 1 to 65535. For
				// example, "0", "65536" and "abc" are rejected.
				if (int.TryParse(str, out port))
					if (port > 0 && port <= 65535)
						return true;
				return false;
			}
		}

		bool ValidateString(string str)
		{
			if (SnmpObjectList.Count > 1 && str == various)
			{
				return true;
			}
			else
			{
				// Only null or empty text fails. Whitespace passes.
				if (string.IsNullOrEmpty(str))
					return false;
				else
					return true;
			}
		}

		bool ValidateNumber(string str)
		{
			if (SnmpObjectList.Count > 1 && str == various)
			{
				return true;
			}
			else
			{
				// The numeric test comes from the first object's IsDouble helper. OK and CellClick
				// later read these values with the matching GetDouble.
				if (SnmpObjectList[0].IsDouble(str))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		// Data row validation
		void DataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// only vailidate first column
			if (e.ColumnIndex != 1)
			{
				// Column 0 holds the read-only labels, so only the value column is checked.
				return;
			}

			if (e.RowIndex == _name) // name
			{
				// The typed text is committed to the cell after this handler, which would overwrite
				// a value set here, so the name is made unique in CellEndEdit.
			}
			else if (e.RowIndex == _ip) // ip address
			{
				// FormattedValue is the text about to be committed. Setting Cancel keeps the
				// editor open on the cell until the value passes or the edit is cancelled.
				if (!ValidateIP(e.FormattedValue.ToString()))
				{
					// The row error text shows as an icon in the row header. The line at the end
					// of the method copies it to the label below the grid.
					dataGridView1.Rows[e.RowIndex].ErrorText = "Enter correct IP address format eg. 192.168.0.1";
					e.Cancel = true;
				}
			}
			else if(e.RowIndex == _port) // port number
			{
				if (!ValidatePort(e.FormattedValue.ToString()))
				{
					dataGridView1.Rows[e.RowIndex].ErrorText = "Port number must be between 1 and 65535. Default snmp port is 161.";
					e.Cancel = true;
				}
			}
			else if (e.RowIndex == _oid) // snmp OID
			{
				if (!ValidateString(e.FormattedValue.ToString()))
				{
					dataGridView1.Rows[e.RowIndex].ErrorText = "Field must be entered.";
					e.Cancel = true;
				}
			}
			else if (e.RowIndex == _a || // parameter a
				e.RowIndex == _b || // parameter b
				e.RowIndex == _ll || // threshold fail low
				e.RowIndex == _l || // threshold low
				e.RowIndex == _h || // threshold high
				e.RowIndex == _hh || // threshold fail high
				e.RowIndex == _hys) // hysteresis
			{
				if (!ValidateNumber(e.FormattedValue.ToString()))
				{
					dataGridView1.Rows[e.RowIndex].ErrorText = "Value must be numeric.";
					e.Cancel = true;
				}
			}
			// This runs for every checked cell. For a row that passes, the label gets whatever
			// error the row still has, which CellEndEdit clears.
			labelError.Text = dataGridView1.Rows[e.RowIndex].ErrorText;
		}

		void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// An edit that ends has passed validation, so the row's error and the label are
			// cleared.
			dataGridView1.Rows[e.RowIndex].ErrorText = string.Empty;
			labelError.Text = dataGridView1.Rows[e.RowIndex].ErrorText;
			// Only a single object opened with a location gets a unique name, and the committed
			// text is replaced in the cell by what CreateUniqueName returns.
			if (e.RowIndex == _name && SnmpObjectList.Count == 1 && location != null)
			{
				// this function returns unique name inside thi same TreeObjet location
				// if value is not registered it returns the same name
				dataGridView1.Rows[_name].Cells[1].Value = location.CreateUniqueName(SnmpObjectList[0], CheckForNull(dataGridView1.Rows[_name].Cells[1].Value));
			}
		}

		/// <summary>
		/// Without this commit, a checkbox or combo change would only reach the cell when the
		/// current cell loses focus.
		/// </summary>
		void DataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (dataGridView1.IsCurrentCellDirty)
			{
				// This fires the cell value changed handler below
				dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}
	
		void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Mono's checkbox click changes the shown state without making the cell dirty, so the
			// click is committed here to reach the cell value changed handler at once.
			if (e.RowIndex == _thren || e.RowIndex == _stren)
				dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		void DataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// checkbox 3 state mouse click logic
			// only one checkbox in same row or the other to be checked
			// if one checkbox checked uncheck the othe checkbox in the same row
			// and visible thresold parameters in range width
			// Mono raises this event while BuildTable adds the rows, before FillTable gives the
			// checkboxes a value.
			if ((e.RowIndex == _thren && checkboxThren.Value == null) || (e.RowIndex == _stren && checkboxStren.Value == null))
				return;
			// A click under Mono commits the bool that the checkbox shows rather than its TrueValue
			// or FalseValue; it is turned into that CheckState, which raises this handler again.
			var cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
			// Setting the CheckState raises this handler again with a non-bool value, so the
			// return here avoids doing the row logic twice.
			if (cell.Value is bool)
			{
				cell.Value = (bool)cell.Value ? CheckState.Checked : CheckState.Unchecked;
				return;
			}
			if (e.RowIndex == _thren) // threshold check
			{
				// Checking thresholds sets the text checkbox to Unchecked. That re-enters this
				// handler for the _stren row, which hides the text rows, so only one of the two
				// checks is ever Checked. Unchecked and Indeterminate both hide the threshold
				// rows.
				if (checkboxThren.Value.Equals(CheckState.Checked))
				{
					// Change it to Unchecked
					checkboxStren.Value = CheckState.Unchecked;
					// Visible threshold range rows
					dataGridView1.Rows[_ll].Visible = true;
					dataGridView1.Rows[_l].Visible = true;
					dataGridView1.Rows[_h].Visible = true;
					dataGridView1.Rows[_hh].Visible = true;
					dataGridView1.Rows[_hys].Visible = true;
				}
				else if (checkboxThren.Value.Equals(CheckState.Unchecked) ||
					checkboxThren.Value.Equals(CheckState.Indeterminate))
				{
					// Visible threshold range rows
					dataGridView1.Rows[_ll].Visible = false;
					dataGridView1.Rows[_l].Visible = false;
					dataGridView1.Rows[_h].Visible = false;
					dataGridView1.Rows[_hh].Visible = false;
					dataGridView1.Rows[_hys].Visible = false;
				}
			}

			if (e.RowIndex == _stren) // string check
			{
				// Works the same way as the threshold branch: checking the text check clears the
				// threshold checkbox, and through the re-entered handler its rows are hidden.
				if (checkboxStren.Value.Equals(CheckState.Checked))
				{
					// Change it to Unchecked
					checkboxThren.Value = CheckState.Unchecked;
					// Visible threshold range rows
					dataGridView1.Rows[_strn].Visible = true;
					dataGridView1.Rows[_strw].Visible = true;
					dataGridView1.Rows[_strf].Visible = true;
				}
				else if (checkboxStren.Value.Equals(CheckState.Unchecked) ||
					checkboxStren.Value.Equals(CheckState.Indeterminate))
				{
					// Visible threshold range rows
					dataGridView1.Rows[_strn].Visible = false;
					dataGridView1.Rows[_strw].Visible = false;
					dataGridView1.Rows[_strf].Visible = false;
				}
			}
		}

		/// <summary>
		/// Turns an empty cell's null into an empty string. The validators, the marker comparisons
		/// and the object setters then get text and not null.
		/// </summary>
		private string CheckForNull(object obj)
		{
			if (obj == null)
				return string.Empty;
			else
				return obj.ToString();
		}

		// snmp value request buttons function
		private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// request buttons exist only for a single edited object
			if (SnmpObjectList.Count == 1 && (e.RowIndex == _getsnmp || e.RowIndex == _setsnmp))
			{
				// The button cells sit in the value column, so clicks on the label column are
				// ignored.
				if (e.ColumnIndex == 1)
				{
					// Checks the current grid text, including edits not yet saved, because the
					// request uses the grid and not the stored object. The community strings are
					// not checked.
					if (!ValidateIP(CheckForNull(dataGridView1.Rows[_ip].Cells[1].Value)) ||
					!ValidatePort(CheckForNull(dataGridView1.Rows[_port].Cells[1].Value)) ||
					!ValidateString(CheckForNull(dataGridView1.Rows[_oid].Cells[1].Value)) ||
					!ValidateNumber(CheckForNull(dataGridView1.Rows[_a].Cells[1].Value)) ||
					!ValidateNumber(CheckForNull(dataGridView1.Rows[_b].Cells[1].Value)))
					{
						MessageBox.Show("Please enter communication settings first.", Application.ProductName);
						return;
					}

					// A temporary object, so a request never changes the objects being edited,
					// even when the dialog is then cancelled.
					Sm4dcSnmpObject so = new Sm4dcSnmpObject();

					// Set Snmp Object propererities used for communication
					// SnmpVer 2 is v2c, 1 is v1
					so.TimeOut = Sm4dcSettings.Instance.ComSnmpTimeOut;
					// Only the exact text "v2c" gives version 2. Any other combo value gives 1.
					so.SnmpVer = ((string)dataGridView1.Rows[_snmp].Cells[1].Value) == "v2c" ? 2 : 1;
					so.IpAddress = CheckForNull(dataGridView1.Rows[_ip].Cells[1].Value);
					// int.Parse cannot fail here, because ValidatePort passed and the marker
					// cannot appear with a single object.
					so.Port = int.Parse(dataGridView1.Rows[_port].Cells[1].Value.ToString());
					so.ReadCommunity = CheckForNull(dataGridView1.Rows[_read].Cells[1].Value);
					so.WriteCommunity = CheckForNull(dataGridView1.Rows[_write].Cells[1].Value);
					so.Oid = CheckForNull(dataGridView1.Rows[_oid].Cells[1].Value);
					// double.Parse() might overflow on certain Culture properties
					so.A = so.GetDouble(dataGridView1.Rows[_a].Cells[1].Value.ToString());
					so.B = so.GetDouble(dataGridView1.Rows[_b].Cells[1].Value.ToString());

					// Call the process
					if (e.RowIndex == _getsnmp)
					{
						// A failed request returns false and leaves its message in Error. On
						// success, the read-only row shows so.Value.
						if (!so.SnmpGetRequest())
						{
							MessageBox.Show("Get snmp request error:" + Environment.NewLine + so.Error, Application.ProductName);
						}
						else
						{
							// Set the value cell
							dataGridView1.Rows[_getsnmpval].Cells[1].Value = so.Value;
						}
					}
					// The get must succeed first. If it fails, the set is not sent.
					if (e.RowIndex == _setsnmp)
					{
						// The set request is preceded by a get request
						if (!so.SnmpGetRequest())
						{
							MessageBox.Show("Get snmp request error:" + Environment.NewLine + so.Error, Application.ProductName);
							return;
						}

						// The set request uses double the normal timeout
						so.TimeOut = so.TimeOut * 2;

						// The value to write is sent as text, and an empty cell sends an empty
						// string. After a successful set, the read-only row shows whatever
						// so.Value then holds.
						if (!so.SnmpSetRequest(CheckForNull(dataGridView1.Rows[_setsnmpval].Cells[1].Value)))
						{
							MessageBox.Show("Set snmp request error:" + Environment.NewLine + so.Error, Application.ProductName);
							return;
						}

						// Set the value cell
						dataGridView1.Rows[_getsnmpval].Cells[1].Value = so.Value;
					}
				}
			}
		}

		// Buttons
		void ButtonOk_Click(object sender, EventArgs e)
		{
			// Checks the communication fields and the four threshold values again, because an
			// untouched cell never went through CellValidating. In multi mode the marker passes
			// each check.
			if (!ValidateIP(CheckForNull(dataGridView1.Rows[_ip].Cells[1].Value)) ||
				!ValidatePort(CheckForNull(dataGridView1.Rows[_port].Cells[1].Value)) ||
				!ValidateString(CheckForNull(dataGridView1.Rows[_oid].Cells[1].Value)) ||
				!ValidateNumber(CheckForNull(dataGridView1.Rows[_a].Cells[1].Value)) ||
				!ValidateNumber(CheckForNull(dataGridView1.Rows[_b].Cells[1].Value)) ||
				!ValidateNumber(CheckForNull(dataGridView1.Rows[_ll].Cells[1].Value)) ||
				!ValidateNumber(CheckForNull(dataGridView1.Rows[_l].Cells[1].Value)) ||
				!ValidateNumber(CheckForNull(dataGridView1.Rows[_h].Cells[1].Value)) ||
				!ValidateNumber(CheckForNull(dataGridView1.Rows[_hh].Cells[1].Value)))
			{
				MessageBox.Show("Please enter correct values first.", Application.ProductName);
				return;
			}
			else
			{
				// The order is checked only while thresholds are enabled. With several objects,
				// all four threshold cells must show real values and not the marker. Otherwise the
				// order is not checked.
				if (checkboxThren.Value.Equals(CheckState.Checked))
				{
					if (SnmpObjectList.Count == 1 ||
						(SnmpObjectList.Count > 1 &&
							dataGridView1.Rows[_ll].Cells[1].Value.ToString() != various &&
							dataGridView1.Rows[_l].Cells[1].Value.ToString() != various &&
							dataGridView1.Rows[_h].Cells[1].Value.ToString() != various &&
							dataGridView1.Rows[_hh].Cells[1].Value.ToString() != various))
					{
						// double.Parse() might overflow on certain Culture propery
						// therefore SnmpObject library functions are used
						double tll = SnmpObjectList[0].GetDouble(dataGridView1.Rows[_ll].Cells[1].Value.ToString());
						double tl = SnmpObjectList[0].GetDouble(dataGridView1.Rows[_l].Cells[1].Value.ToString());
						double th = SnmpObjectList[0].GetDouble(dataGridView1.Rows[_h].Cells[1].Value.ToString());
						double thh = SnmpObjectList[0].GetDouble(dataGridView1.Rows[_hh].Cells[1].Value.ToString());
						// The comparisons are strict, so equal neighbours pass. Example: 10, 20,
						// 80, 90 passes; 10, 25, 20, 90 fails because 25 is greater than 20.
						if (tll > tl || tl > th || th > thh)
						{
							MessageBox.Show("Please correct the threshold logic.\nIt should be:\n" +
								"low failure < low warning < high warning < high failure",
								Application.ProductName);
							return;
						}
					}
				}

				// update selected snmp objects
				foreach (Sm4dcSnmpObject so in SnmpObjectList)
				{
					// general settings
					if (CheckForNull(dataGridView1.Rows[_name].Cells[1].Value) != various)
						so.Name = CheckForNull(dataGridView1.Rows[_name].Cells[1].Value);
					// Each field is written only when its cell does not show the marker. Mixed
					// fields keep each object's own value, while a field edited to one value
					// overwrites it on every object.
					if (CheckForNull(dataGridView1.Rows[_unit].Cells[1].Value) != various)
						so.Unit = CheckForNull(dataGridView1.Rows[_unit].Cells[1].Value);
					if (CheckForNull(dataGridView1.Rows[_dev].Cells[1].Value) != various)
						so.Device = CheckForNull(dataGridView1.Rows[_dev].Cells[1].Value);

					// snmp settings
					if (CheckForNull(dataGridView1.Rows[_snmp].Cells[1].Value) != various)
						so.SnmpVer = ((string)dataGridView1.Rows[_snmp].Cells[1].Value) == "v2c" ? 2 : 1;
					if (CheckForNull(dataGridView1.Rows[_ip].Cells[1].Value) != various)
						so.IpAddress = CheckForNull(dataGridView1.Rows[_ip].Cells[1].Value);
					// Parsed only after the validation above, which rules out non-numeric text
					// here.
					if (CheckForNull(dataGridView1.Rows[_port].Cells[1].Value) != various)
						so.Port = int.Parse(dataGridView1.Rows[_port].Cells[1].Value.ToString());
					if (CheckForNull(dataGridView1.Rows[_read].Cells[1].Value) != various)
						so.ReadCommunity = CheckForNull(dataGridView1.Rows[_read].Cells[1].Value);
					if (CheckForNull(dataGridView1.Rows[_write].Cells[1].Value) != various)
						so.WriteCommunity = CheckForNull(dataGridView1.Rows[_write].Cells[1].Value);
					if (CheckForNull(dataGridView1.Rows[_oid].Cells[1].Value) != various)
						so.Oid = CheckForNull(dataGridView1.Rows[_oid].Cells[1].Value);

					// snmp value conversion
					if (CheckForNull(dataGridView1.Rows[_a].Cells[1].Value) != various)
						so.A = so.GetDouble(dataGridView1.Rows[_a].Cells[1].Value.ToString());
					// A and B are stored through the object's own GetDouble, the same parser that
					// CellClick uses.
					if (CheckForNull(dataGridView1.Rows[_b].Cells[1].Value) != various)
						so.B = so.GetDouble(dataGridView1.Rows[_b].Cells[1].Value.ToString());

					// snmp alarm thesholds
					if (((CheckState)checkboxThren.Value) != CheckState.Indeterminate)
						so.ThresEn = (CheckState)checkboxThren.Value == CheckState.Checked;
					// Hidden threshold rows are still written, since visibility does not affect
					// this copy.
					if (CheckForNull(dataGridView1.Rows[_ll].Cells[1].Value) != various)
						so.ValueLL = so.GetDouble(dataGridView1.Rows[_ll].Cells[1].Value.ToString());
					if (CheckForNull(dataGridView1.Rows[_l].Cells[1].Value) != various)
						so.ValueL = so.GetDouble(dataGridView1.Rows[_l].Cells[1].Value.ToString());
					if (CheckForNull(dataGridView1.Rows[_h].Cells[1].Value) != various)
						so.ValueH = so.GetDouble(dataGridView1.Rows[_h].Cells[1].Value.ToString());
					if (CheckForNull(dataGridView1.Rows[_hh].Cells[1].Value) != various)
						so.ValueHH = so.GetDouble(dataGridView1.Rows[_hh].Cells[1].Value.ToString());
					if (CheckForNull(dataGridView1.Rows[_hys].Cells[1].Value) != various)
						so.Hysteresis = so.GetDouble(dataGridView1.Rows[_hys].Cells[1].Value.ToString());

					// snmp text strings
					if (((CheckState)checkboxStren.Value) != CheckState.Indeterminate)
						so.StrCheckEn = (CheckState)checkboxStren.Value == CheckState.Checked;
					// The text rows are not checked, so an empty cell stores an empty string.
					if (CheckForNull(dataGridView1.Rows[_strn].Cells[1].Value) != various)
						so.StrNormal = CheckForNull(dataGridView1.Rows[_strn].Cells[1].Value);
					if (CheckForNull(dataGridView1.Rows[_strw].Cells[1].Value) != various)
						so.StrWarning = CheckForNull(dataGridView1.Rows[_strw].Cells[1].Value);
					if (CheckForNull(dataGridView1.Rows[_strf].Cells[1].Value) != various)
						so.StrFailure = CheckForNull(dataGridView1.Rows[_strf].Cells[1].Value);
				}
				// Setting DialogResult closes the modal dialog. Every failed check returns earlier
				// and leaves it open.
				this.DialogResult = DialogResult.OK;
			}

		}

		void ButtonCancel_Click(object sender, EventArgs e)
		{
			// Throws away any edit in progress. The objects are unchanged, since only OK writes to
			// them. The cancel button does not cause validation, so a failing cell cannot block
			// it.
			dataGridView1.CancelEdit();
			this.DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a blue title bar at the top, a bottom panel with the error label and the
		/// buttons, and the grid filling the rest. It wires the grid events and Load. Users cannot
		/// add, delete, resize or sort rows, which keeps the row order that the stored indices rely
		/// on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.panel1 = new Panel();
			this.labelTitle = new Label();
			this.panel2 = new Panel();
			this.labelError = new Label();
			this.buttonCancel = new Button();
			this.buttonOk = new Button();
			this.panel3 = new Panel();
			this.dataGridView1 = new DataGridView();
			this.sm4dcSnmpObjectBindingSource = new BindingSource(this.components);
			this.ColumnParameter = new DataGridViewTextBoxColumn();
			this.ColumnValue = new DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sm4dcSnmpObjectBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(0, 141, 210);
			this.panel1.Controls.Add(this.labelTitle);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(884, 30);
			this.panel1.TabIndex = 0;
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelTitle.ForeColor = SystemColors.HighlightText;
			this.labelTitle.Location = new Point(8, 6);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new Size(38, 20);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "Title";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelError);
			this.panel2.Controls.Add(this.buttonCancel);
			this.panel2.Controls.Add(this.buttonOk);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Location = new Point(0, 611);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(884, 50);
			this.panel2.TabIndex = 1;
			// 
			// labelError
			// 
			this.labelError.AutoSize = true;
			this.labelError.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelError.ForeColor = Color.Red;
			this.labelError.Location = new Point(16, 20);
			this.labelError.Name = "labelError";
			this.labelError.Size = new Size(39, 15);
			this.labelError.TabIndex = 0;
			this.labelError.Text = "Error";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = AnchorStyles.Right;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.buttonCancel.Location = new Point(761, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(104, 32);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.ButtonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = AnchorStyles.Right;
			this.buttonOk.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.buttonOk.Location = new Point(641, 8);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(104, 32);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new EventHandler(this.ButtonOk_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.dataGridView1);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(0, 30);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(884, 581);
			this.panel3.TabIndex = 53;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BackgroundColor = SystemColors.ControlLightLight;
			this.dataGridView1.BorderStyle = BorderStyle.None;
			this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			this.dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
				this.ColumnParameter,
				this.ColumnValue});
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Window;
			dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(0, 141, 210);
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.GridColor = SystemColors.ControlLight;
			this.dataGridView1.Location = new Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.dataGridView1.Size = new Size(884, 581);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.DataGridView1_CellClick);
			this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.DataGridView1_CellContentClick);
			this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.DataGridView1_CellEndEdit);
			this.dataGridView1.CellValidating += new DataGridViewCellValidatingEventHandler(this.DataGridView1_CellValidating);
			this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.DataGridView1_CellValueChanged);
			this.dataGridView1.CurrentCellDirtyStateChanged += new EventHandler(this.DataGridView1_CurrentCellDirtyStateChanged);
			// 
			// sm4dcSnmpObjectBindingSource
			// 
			this.sm4dcSnmpObjectBindingSource.DataSource = typeof(Sm4dcSnmpObject);
			// 
			// ColumnParameter
			// 
			this.ColumnParameter.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.ColumnParameter.HeaderText = "Property";
			this.ColumnParameter.Name = "ColumnParameter";
			this.ColumnParameter.ReadOnly = true;
			this.ColumnParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// ColumnValue
			// 
			this.ColumnValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.ColumnValue.HeaderText = "Value";
			this.ColumnValue.Name = "ColumnValue";
			this.ColumnValue.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// FormEditSnmp
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.BackgroundImageLayout = ImageLayout.Center;
			this.ClientSize = new Size(884, 661);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "FormEditSnmp";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.FormEditSnmp_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sm4dcSnmpObjectBindingSource)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
