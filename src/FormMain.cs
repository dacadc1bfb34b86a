/*
 * Main window of an SNMP monitoring tool. It keeps a tree of locations, each holding SNMP objects,
 * in step with a TreeView, and shows the objects of the selected location in a filtered grid. On
 * load it restores settings and locations from an XML project under common application data and
 * subscribes every location and object to the state and alarm handlers. On close it saves them
 * back. A timer polls every object in turn with awaited requests and then has each location write
 * its values to CSV. Renames, deletes and drag-drop moves change a location's data directory first
 * and then bring the tree, the grid and the active alarms up to date.
 */
using CsvHelper;
using SnmpSharpNet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace pridania.sm4dc {
	public partial class FormMain : Form {
		/// <summary>
		/// Cap on child locations per node. It also bounds the search for a free default name in
		/// AddLocation, so new children are named Location1 to Location100.
		/// </summary>
		private const int MaxSubLocationObjects = 100;
		/// <summary>
		/// Base folder made of the company and product names under common application data. It
		/// holds the project XML, the Alarms CSV and the Data folder named in the error messages.
		/// </summary>
		private readonly string appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName, Application.ProductName);
		/// <summary>
		/// Location objects paired with tree nodes. Load replaces this list with the project's list
		/// when one loads, and closing saves it sorted by node id.
		/// </summary>
		private Sm4dcTreeObjectList sm4dcTreeObjectList = new Sm4dcTreeObjectList();
		/// <summary>
		/// Active alarms. Every SNMP object's StatusChanged event feeds this list, and its
		/// StateChanged event goes to AlarmActiveList_OnStateChange.
		/// </summary>
		private Sm4dcAlarmList alarmActiveList = new Sm4dcAlarmList();
		/// <summary>
		/// Historical alarms read from CSV at startup. Renames and location moves append the alarm
		/// objects returned when active alarms are re-evaluated.
		/// </summary>
		private Sm4dcAlarmList alarmHistoricalList = new Sm4dcAlarmList();
		/// <summary>
		/// Objects currently bound to the grid. FilterObjectList narrows this list in place, and
		/// grid rows are found by their position in it, so list index and row index must match.
		/// </summary>
		private List<Sm4dcSnmpObject> objectDisplayList = new List<Sm4dcSnmpObject>();
		private SortableBindingList<Sm4dcAlarmObject> alarmHistoricalDisplayList;
		/// <summary>
		/// Set for the length of one poll pass, so a timer tick that arrives while earlier requests
		/// are still awaited returns at once instead of starting a second, overlapping pass.
		/// </summary>
		private bool pollingInProgress;
		/// <summary>
		/// Rows that were selected when the right button went down, kept so MouseUp can restore a
		/// multi-row selection.
		/// </summary>
		private List<DataGridViewRow> rightClickRows = new List<DataGridViewRow>();

		public FormMain() {
			InitializeComponent();
		}
		/// <summary>
		/// The settings and the location tree are serialized to this file on close and read back on
		/// load.
		/// </summary>
		private string ProjectFileName => Path.Combine(appDataPath, "sm4dc_project.xml");
		/// <summary>
		/// The project's locations are adopted only when they produce a root node. Otherwise the
		/// designer's first node is registered as the root location. Events are wired only after
		/// that choice, so they attach to the list that is actually used.
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e) {
			Text = Application.ProductName + " " + Application.ProductVersion;
			labelAppName.Text = Application.ProductName + " " + Application.ProductVersion + " | .NET " + GetDotNetVersion.Get45PlusFromRegistry();

			// When OpenProject returns null or the project has no Locations, the null-conditional
			// chain leaves root null and the else branch runs.
			Sm4dcProjectFile project = new Sm4dcProjectFile().OpenProject(ProjectFileName);
			TreeNode root = project?.Locations?.SetTreeNodes();
			if (root != null) {
				// Null project settings keep the current settings instance.
				Sm4dcSettings.Instance = project.Settings ?? Sm4dcSettings.Instance;
				sm4dcTreeObjectList = project.Locations;
				treeView1.Nodes.Clear();
				treeView1.Nodes.Add(root);
				sm4dcTreeObjectList.UpdateTreeObjectsSubobjectsLocation();
			} else {
				sm4dcTreeObjectList.AddNode(treeView1.Nodes[0]);
			}
			foreach (Sm4dcTreeObject treeObject in sm4dcTreeObjectList) {
				treeObject.OnStateChanged += Sm4dcTreeObject_OnStateChange;
				foreach (Sm4dcSnmpObject snmpObject in treeObject.SnmpObjects) {
					SubscribeToSnmpObject_OnChangedEvents(treeObject, snmpObject);
				}
			}
			alarmActiveList.StateChanged += AlarmActiveList_OnStateChange;
			alarmHistoricalList.AddObjectsFromCsvFile(appDataPath + "/Alarms/sm4dc_alarms.csv", false);
			// ComPollingPeriod is in seconds and Interval is in milliseconds, so a period of 10
			// gives 10000. The same conversion is repeated after the settings dialog.
			pollingTimer.Interval = Sm4dcSettings.Instance.ComPollingPeriod * 1000;

			// A node is selected before the list is displayed because FilterObjectList reads
			// SelectedNode.FullPath.
			treeView1.SelectedNode = treeView1.Nodes[0];
			DisplayFilteredObjectList(false);
			DisplayFilteredActiveAlarmList();
			// Of the returned counts, index 0 feeds labelAll and index 4 feeds labelUnmon. The
			// poll tick does the same.
			List<int> snmpNum = CalculateObjectsNumber();
			labelAll.Text = snmpNum[0].ToString();
			labelUnmon.Text = snmpNum[4].ToString();
		}
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e) {
			// The timer is stopped first so no poll tick runs while the project is being written.
			pollingTimer.Enabled = false;
			// CreateDirectory does nothing when the folder already exists, and it ensures that
			// SaveProject has a folder to write into.
			Directory.CreateDirectory(appDataPath);
			var project = new Sm4dcProjectFile { Settings = Sm4dcSettings.Instance, Locations = sm4dcTreeObjectList.SortByNodeId() };
			project.SaveProject(ProjectFileName);
		}
		/// <summary>
		/// The location is taken from the object's Parent when the event fires, so an object
		/// dragged to another location reports to that location.
		/// </summary>
		private void SubscribeToSnmpObject_OnChangedEvents(Sm4dcTreeObject treeobj, Sm4dcSnmpObject snmpobj) {
			snmpobj.StatusChanged += o => o.Parent.Sm4dcSnmpObject_OnStatusChanged(o);
			// Multicast handlers run in subscription order, so the object's location handles a
			// status change before the alarm list does.
			snmpobj.StatusChanged += alarmActiveList.Sm4dcSnmpObject_OnStatusChanged;
			snmpobj.NameChanged += o => o.Parent.Sm4dcSnmpObject_OnNameChanged(o);
		}
		/// <summary>
		/// Case-insensitive substring match over the fields joined by spaces. For example, the
		/// filter "10.0" keeps an object whose IP address is 10.0.0.5. An empty filter keeps every
		/// object. Because the fields are joined, a filter with a space can match across two
		/// neighbouring fields.
		/// </summary>
		private void FilterObjectList(string filter) {
			filter = filter.ToLower();
			objectDisplayList = objectDisplayList.Where(o => (o.Name + " " + o.Unit + " " + o.Device + " " + o.IpAddress + " " + o.Oid + " " + o.Value + " " + o.Location).ToLower().Contains(filter)).ToList();
			// Mono's grid rebuilds its rows at the old list position, which throws when the new
			// list is shorter but not empty, so the position goes to the first row first.
			sm4dcSnmpObjectBindingSource.Position = 0;
			sm4dcSnmpObjectBindingSource.DataSource = objectDisplayList;
			dataGridView1.ClearSelection();
			// Relies on a node being selected.
			toolStripStatusLabel1.Text = treeView1.SelectedNode.FullPath;
			toolStripStatusLabel2.Text = "| Objects: " + objectDisplayList.Count;
		}
		private void textBoxFilter_TextChanged(object sender, EventArgs e) {
			DisplayFilteredObjectList(false);
		}
		/// <summary>
		/// Runs on the UI thread. Each request is awaited in turn, so objects are polled one after
		/// another while the window stays responsive.
		/// </summary>
		private async void PollingTimer_Tick(object sender, EventArgs e) {
			if (pollingInProgress) {
				return;
			}
			pollingInProgress = true;
			// The objects are copied to a list at the start, so objects added while requests are
			// awaited wait for the next tick.
			var snmpList = sm4dcTreeObjectList.SelectMany(o => o.SnmpObjects).ToList();
			// Keeps Maximum at 1 or more even with no objects. With 3 objects, Value goes 0, 1, 2,
			// 3 and ends at Maximum.
			progressBar1.Maximum = Math.Max(snmpList.Count, 1);
			progressBar1.Value = 0;
			progressBar1.Visible = true;
			foreach (Sm4dcSnmpObject snmpObject in snmpList) {
				// Timeout and retry are copied from the settings before each request, so changed
				// settings apply from the next pass.
				snmpObject.TimeOut = Sm4dcSettings.Instance.ComSnmpTimeOut;
				snmpObject.Retry = Sm4dcSettings.Instance.ComSnmpRetry;
				await snmpObject.SnmpGetRequestAsync();
				progressBar1.Value++;
			}
			// Values are written to CSV only after every request in the pass has finished.
			foreach (Sm4dcTreeObject treeObject in sm4dcTreeObjectList) {
				treeObject.SaveDataObjectValuesToCsv();
			}
			progressBar1.Visible = false;
			dataGridView1.Invalidate();
			toolStripStatusLabel3.Text = "| Objects requested: " + snmpList.Count;
			List<int> snmpNum = CalculateObjectsNumber();
			labelAll.Text = snmpNum[0].ToString();
			labelUnmon.Text = snmpNum[4].ToString();
			pollingInProgress = false;
		}
		private void checkBoxStart_CheckedChanged(object sender, EventArgs e) {
			pollingTimer.Enabled = checkBoxStart.Checked;
		}
		private void TimeTimer_Tick(object sender, EventArgs e) {
			labelTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}
		/// <summary>
		/// Switches the tab and shows the one panel that matches the index. Any index other than 0,
		/// 1 or 2 hides all three panels.
		/// </summary>
		private void SelectMenu(int index) {
			tabControl1.SelectedIndex = index;
			panelMenu0.Visible = index == 0;
			panelMenu1.Visible = index == 1;
			panelMenu2.Visible = index == 2;
		}
		private void buttonDashboard_Click(object sender, EventArgs e) {
			SelectMenu(0);
		}
		private void buttonObjects_Click(object sender, EventArgs e) {
			SelectMenu(1);
		}
		private void buttonAlarms_Click(object sender, EventArgs e) {
			SelectMenu(2);
			DisplayFilteredActiveAlarmList();
		}
		private void buttonSettings_Click(object sender, EventArgs e) {
			FormSettings formSettings = new FormSettings();
			if (formSettings.ShowDialog() == DialogResult.OK) {
				// The interval is refreshed only when the dialog returns OK.
				pollingTimer.Interval = Sm4dcSettings.Instance.ComPollingPeriod * 1000;
			}
			formSettings.Dispose();
		}
		private void buttonImportDevice_Click(object sender, EventArgs e) {
			FormImport formImport = new FormImport();
			if (formImport.ShowDialog() == DialogResult.OK) {
				Cursor.Current = Cursors.WaitCursor;

				// Imported objects go into the selected location and are subscribed the same way
				// as objects loaded from the project.
				Sm4dcTreeObject selectedTreeObject = (Sm4dcTreeObject)treeView1.SelectedNode.Tag;
				foreach (Sm4dcSnmpObject snmpObject in formImport.ImportList) {
					selectedTreeObject.AddSnmpObject(snmpObject);
					SubscribeToSnmpObject_OnChangedEvents(selectedTreeObject, snmpObject);
				}
				// Called once after all the additions, as in the other places where a location's
				// set of objects changes.
				selectedTreeObject.PrepareNewCsvFile();
				DisplayFilteredObjectList(false);

				// Rows are looked up through objectDisplayList. An imported object that is hidden
				// by the current filter gets index -1 and is not selected.
				foreach (Sm4dcSnmpObject snmpObject in formImport.ImportList) {
					if (objectDisplayList.IndexOf(snmpObject) != -1) {
						dataGridView1.Rows[objectDisplayList.IndexOf(snmpObject)].Selected = true;
					}
				}
				if (objectDisplayList.IndexOf(formImport.ImportList.Last()) != -1) {
					// Scrolls so the last imported object is the first visible row, when it passed
					// the filter.
					dataGridView1.FirstDisplayedScrollingRowIndex = objectDisplayList.IndexOf(formImport.ImportList.Last());
				}

				Cursor.Current = Cursors.Default;
			}
			formImport.Dispose();
		}
		private void buttonAddObject_Click(object sender, EventArgs e) {
			Sm4dcSnmpObject newSnmpObject = new Sm4dcSnmpObject();
			// Device, address, port, community and OID are copied from the grid's current row, if
			// there is one, into the new object before the dialog opens.
			if (dataGridView1.CurrentRow != null) {
				Sm4dcSnmpObject snmpObject = (Sm4dcSnmpObject)dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].DataBoundItem;
				newSnmpObject.Device = snmpObject.Device;
				newSnmpObject.IpAddress = snmpObject.IpAddress;
				newSnmpObject.Port = snmpObject.Port;
				newSnmpObject.ReadCommunity = snmpObject.ReadCommunity;
				newSnmpObject.Oid = snmpObject.Oid;
			}
			Sm4dcTreeObject sm4dcTreeObject = (Sm4dcTreeObject)treeView1.SelectedNode.Tag;
			FormEditSnmp formEditSnmp = new FormEditSnmp(sm4dcTreeObject, newSnmpObject, @"Add new snmp object");
			if (formEditSnmp.ShowDialog() == DialogResult.OK) {
				// The dialog's first list entry is the object that gets added. It is subscribed
				// just like imported objects.
				sm4dcTreeObject.AddSnmpObject(formEditSnmp.SnmpObjectList[0]);
				sm4dcTreeObject.PrepareNewCsvFile();
				SubscribeToSnmpObject_OnChangedEvents(sm4dcTreeObject, formEditSnmp.SnmpObjectList[0]);
				DisplayFilteredObjectList(false);

				if (objectDisplayList.IndexOf(formEditSnmp.SnmpObjectList[0]) != -1) {
					dataGridView1.Rows[objectDisplayList.IndexOf(formEditSnmp.SnmpObjectList[0])].Selected = true;
				}
			}
			formEditSnmp.Dispose();
		}
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e) {
			// Clearing a non-empty filter raises TextChanged, which also redisplays the list, so
			// the list may be built twice.
			textBoxFilter.Text = string.Empty;
			DisplayFilteredObjectList(false);
		}
		private void treeView1_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Right) {
				return;
			}
			// Selecting the node under the pointer first makes every menu action work on the node
			// that was right-clicked.
			var selectedNode = treeView1.GetNodeAt(e.X, e.Y);
			treeView1.SelectedNode = selectedNode;
			if (selectedNode == null) {
				return;
			}

			// Move up is disabled for the first sibling. Move down is disabled for the last
			// sibling and for a root, which has no parent to reorder within.
			if (treeView1.SelectedNode.Index == 0) {
				moveUpToolStripMenuItem.Enabled = false;
			} else {
				moveUpToolStripMenuItem.Enabled = true;
			}
			if (treeView1.SelectedNode.Parent == null || treeView1.SelectedNode.Index == treeView1.SelectedNode.Parent.Nodes.Count - 1) {
				moveDownToolStripMenuItem.Enabled = false;
			} else {
				moveDownToolStripMenuItem.Enabled = true;
			}

			cmsTreeView.Show(treeView1, new Point(e.X, e.Y));
		}
		private void AddLocationToolStripMenuItem_Click(object sender, EventArgs e) {
			TreeNode item = treeView1.SelectedNode;
			// GetNodeCount(false) counts direct children only.
			if (item.GetNodeCount(false) >= MaxSubLocationObjects) {
				MessageBox.Show(@"The maximum number of sublocations has been reached.", Application.ProductName);
			} else {
				// Takes the lowest free name, searching children by Name key only. With Location1
				// and Location3 present, Location2 is created. Since there are fewer than 100
				// children, at least one of the 100 names is free.
				for (int index = 1; index <= MaxSubLocationObjects; index++) {
					if (item.Nodes.Find("Location" + index, false).Length == 0) {
						TreeNode newNode = item.Nodes.Add("Location" + index);
						// Name is set to the same key so later Find calls and duplicate checks can
						// match this node.
						newNode.Name = "Location" + index;
						newNode.EnsureVisible();
						treeView1.SelectedNode = newNode;
						// The node's Tag is cast only after AddNode, and the cast relies on it
						// holding the location object.
						sm4dcTreeObjectList.AddNode(newNode);
						((Sm4dcTreeObject)newNode.Tag).OnStateChanged += Sm4dcTreeObject_OnStateChange;
						// Label editing opens at once on the new name. AfterLabelEdit turns
						// LabelEdit off again.
						treeView1.LabelEdit = true;
						if (!newNode.IsEditing) {
							newNode.BeginEdit();
						}
						break;
					}
				}
			}
			DisplayFilteredObjectList(false);
		}	
		private void DeleteLocationToolStripMenuItem_Click(object sender, EventArgs e) {
			var treeObject = (Sm4dcTreeObject)treeView1.SelectedNode.Tag;
			// Only a root that is already empty is refused. A root with content is cleared further
			// down but kept.
			if (treeView1.SelectedNode.Parent == null && treeView1.SelectedNode.Nodes.Count == 0 && treeObject.SnmpObjects.Count == 0) {
				MessageBox.Show(@"The system root cannot be deleted.", Application.ProductName);
				return;
			}
			if (MessageBox.Show(@"Delete location and all objects inside" + Environment.NewLine + treeView1.SelectedNode.FullPath + @" ?" + Environment.NewLine + Environment.NewLine + @"WARNING: All data belonging to this location will be erased.", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes) {
				Cursor.Current = Cursors.WaitCursor;
				// The data directory is deleted first. If that fails, the method returns before
				// any alarm or tree change.
				if (!sm4dcTreeObjectList.DeleteDataDirectory(treeView1.SelectedNode)) {
					MessageBox.Show(@"The data folder name can not be deleted." + Environment.NewLine + @"Make sure the " + appDataPath + "\\Data\\" + " folder is not in use.", Application.ProductName);
					return;
				}

				// delete alarms within this data directory
				alarmActiveList.DisableOnChangeEvent();
				// Iterates over a copy because RemoveAlarmObject changes the list during the loop.
				// Alarms whose object is not found for this location are left alone.
				foreach (Sm4dcAlarmObject alarmObject in alarmActiveList.ToList()) {
					var snmpObject = sm4dcTreeObjectList.FindSnmpObject(treeObject, alarmObject.ID);
					if (snmpObject != null) {
						alarmActiveList.RemoveAlarmObject(snmpObject, false);
					}
				}
				alarmActiveList.EnableOnChangeEvent(true);

				if (treeView1.SelectedNode.Parent == null) {
					// Children are removed from last to first, so removing one does not shift the
					// indexes still to be visited.
					for (int i = treeView1.SelectedNode.Nodes.Count - 1; i > -1; i--) {
						sm4dcTreeObjectList.RemoveNode(treeView1.SelectedNode.Nodes[i]);
						treeView1.SelectedNode.Nodes[i].Remove();
					}
					treeObject.SnmpObjects.Clear();
					DisplayFilteredObjectList(false);
				} else {
					// This branch handles a non-root location. The location object is unregistered
					// before its node is removed from the tree, and its parent is taken before the
					// removal moves the selection.
					var parent = treeView1.SelectedNode.Parent;
					sm4dcTreeObjectList.RemoveNode(treeView1.SelectedNode);
					treeView1.SelectedNode.Remove();
					sm4dcTreeObjectList.UpdateNode(parent);
					// Under Mono the removal may leave no node selected and raises no AfterSelect,
					// so the parent is selected and its objects shown.
					treeView1.SelectedNode = parent;
					DisplayFilteredObjectList(false);
				}
				Cursor.Current = Cursors.Default;
			}
		}
		private void EditLocationNameToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			treeView1.LabelEdit = true;
			if (!item.IsEditing) {
				item.BeginEdit();
			}
		}
		/// <summary>
		/// Label is null when editing ends with no change or is cancelled, and then only LabelEdit
		/// is reset. The checks run in order: blank, a sibling with the same Name key (roots skip
		/// this), forbidden characters, then the data directory rename. Each rejection except the
		/// directory failure reopens editing.
		/// </summary>
		private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
			if (e.Label != null) {
				if (e.Label.Length == 0) {
					e.CancelEdit = true;
					MessageBox.Show(@"Invalid name." + Environment.NewLine + @"The name cannot be blank", Application.ProductName);
					e.Node.BeginEdit();
					return;
				} 
				if (e.Node.Parent != null && e.Node.Parent.Nodes.Find(e.Label, false).Length != 0) {
					e.CancelEdit = true;
					MessageBox.Show(@"Such name exists in this location", Application.ProductName);
					e.Node.BeginEdit();
					return;
				}
				if (e.Label.IndexOfAny(new char[] { '/', '\\', '>', '.', ',', ';' }) != -1) {
					e.CancelEdit = true;
					MessageBox.Show(@"Invalid name." + Environment.NewLine + @"The invalid characters are: / \ > . , ;", Application.ProductName);
					e.Node.BeginEdit();
					return;
				}
				// The folder is renamed before the node, so a failure leaves the tree and its
				// directories still matching.
				if (!sm4dcTreeObjectList.EditDataDirectory(e.Node, e.Label)) {
					e.CancelEdit = true;
					MessageBox.Show(@"The data folder name can not be changed." + Environment.NewLine + @"Make sure the " + appDataPath + "\\Data\\" + " folder is not in use.", Application.ProductName);
					return;
				}
				// The label is committed before EditNodeName, and the update from the root
				// refreshes every location, since a rename can change the paths of descendants.
				e.Node.EndEdit(false);
				sm4dcTreeObjectList.EditNodeName(e.Node, e.Label);
				sm4dcTreeObjectList.UpdateNode(treeView1.Nodes[0]);

				// update alarms with new data directory name
				alarmActiveList.DisableOnChangeEvent();
				// Each active alarm whose object is in the renamed location is re-evaluated, and
				// the returned alarm object is appended to history.
				var treeObject = (Sm4dcTreeObject)e.Node.Tag;
				foreach (Sm4dcAlarmObject alarmObject in alarmActiveList.ToList()) {
					var snmpObject = sm4dcTreeObjectList.FindSnmpObject(treeObject, alarmObject.ID);
					if (snmpObject != null) {
						Sm4dcAlarmObject newAlarmObject = alarmActiveList.UpdateSnmpObjectAlarmState(snmpObject, false);
						alarmHistoricalList.Add(newAlarmObject);
					}
				}
				alarmActiveList.EnableOnChangeEvent(true);

				DisplayFilteredObjectList(false);
			}
			treeView1.LabelEdit = false;
		}
		private void ShowSublocationObjectsToolStripMenuItem_Click(object sender, EventArgs e) {
			textBoxFilter.Text = string.Empty;
			// Clears the filter, then asks for the objects of this location and of every
			// sublocation.
			DisplayFilteredObjectList(true);
		}
		private void moveUpToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			var parent = treeView1.SelectedNode.Parent;
			// The index is taken before Remove, because a detached node reports no position.
			var index = item.Index;
			item.Remove();
			// The menu is disabled at index 0, so index - 1 is at least 0 here.
			parent.Nodes.Insert(index - 1, item);
			treeView1.SelectedNode = item;
			// Updated after the reorder so the location list follows the new sibling order.
			sm4dcTreeObjectList.UpdateNode(parent);
		}
		private void moveDownToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			var parent = treeView1.SelectedNode.Parent;
			var index = item.Index;
			item.Remove();
			// The menu is disabled for the last sibling, so index + 1 is within the collection
			// once the node is reinserted.
			parent.Nodes.Insert(index + 1, item);
			treeView1.SelectedNode = item;
			sm4dcTreeObjectList.UpdateNode(parent);
		}
		private void earthToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			// Both image indexes are set so the icon stays the same when the node is selected. The
			// code stored on the location keeps the choice in the saved project, and each icon
			// handler pairs its own index and code.
			item.ImageIndex = 0;
			item.SelectedImageIndex = 0;
			((Sm4dcTreeObject)item.Tag).Icon = "ert";
		}
		private void cityToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			item.ImageIndex = 1;
			item.SelectedImageIndex = 1;
			((Sm4dcTreeObject)item.Tag).Icon = "cit";
		}
		private void buildingToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			item.ImageIndex = 2;
			item.SelectedImageIndex = 2;
			((Sm4dcTreeObject)item.Tag).Icon = "bld";
		}
		private void levelToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			item.ImageIndex = 3;
			item.SelectedImageIndex = 3;
			((Sm4dcTreeObject)item.Tag).Icon = "lev";
		}
		private void aisleToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			item.ImageIndex = 4;
			item.SelectedImageIndex = 4;
			((Sm4dcTreeObject)item.Tag).Icon = "ais";
		}
		private void cabinetToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			item.ImageIndex = 5;
			item.SelectedImageIndex = 5;
			((Sm4dcTreeObject)item.Tag).Icon = "cab";
		}
		private void deviceToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			item.ImageIndex = 6;
			item.SelectedImageIndex = 6;
			((Sm4dcTreeObject)item.Tag).Icon = "dev";
		}
		private void expandAllToolStripMenuItem_Click(object sender, EventArgs e) {
			// Expands the selected node and all of its descendants.
			treeView1.SelectedNode.ExpandAll();
		}
		private void colapseAllToolStripMenuItem_Click(object sender, EventArgs e) {
			treeView1.SelectedNode.Collapse();
		}
		private void expandAlmToolStripMenuItem_Click(object sender, EventArgs e) {
			var item = treeView1.SelectedNode;
			foreach (Sm4dcTreeObject treeObject in sm4dcTreeObjectList) {
				// The selected node and its descendants are searched. State images 1 and 2 are
				// the ones treated as alarmed.
				if (treeObject.Node == item || ContainsNode(item, treeObject.Node)) {
					if (treeObject.StateImageIndex == 1 || treeObject.StateImageIndex == 2) {
						// EnsureVisible expands the ancestors of each alarmed location. Branches
						// without alarms keep their expanded state.
						treeObject.Node.EnsureVisible();
					}
				}
			}
		}
		private void dataGridView1_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				// Dragging with the left button over a row adds that row to the selection and then
				// drags all selected objects. HitTest gives -1 off the rows.
				int index = dataGridView1.HitTest(e.X, e.Y).RowIndex;
				if (index == -1) {
					return;
				}

				dataGridView1.Rows[index].Selected = true;

				var snmpList = new List<Sm4dcSnmpObject>();
				foreach (DataGridViewRow selectedRow in dataGridView1.SelectedRows) {
					snmpList.Add((Sm4dcSnmpObject)selectedRow.DataBoundItem);
				}
				// The payload type List<Sm4dcSnmpObject> is what treeView1_DragDrop tests for to
				// tell an object move from a location move.
				dataGridView1.DoDragDrop(snmpList, DragDropEffects.Move);
			}
		}
		private void dataGridView1_DragOver(object sender, DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}
		private void treeView1_ItemDrag(object sender, ItemDragEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				// A dragged location travels as its TreeNode.
				DoDragDrop(e.Item, DragDropEffects.Move);
			}
		}
		private void treeView1_DragEnter(object sender, DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}
		private void treeView1_DragOver(object sender, DragEventArgs e) {
			var position = treeView1.PointToClient(new Point(e.X, e.Y));
			var hitTestInfo = treeView1.HitTest(position);
			if (hitTestInfo.Node != null) {
				// The node under the pointer is selected as hover feedback. It is expanded unless
				// the dragged location could not be dropped there, using the same test as the
				// drop.
				treeView1.SelectedNode = hitTestInfo.Node;
				if (e.Data.GetDataPresent(typeof(TreeNode))) {
					var draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
					if (draggedNode.Parent == null || draggedNode.Parent.Equals(hitTestInfo.Node) || draggedNode.Equals(hitTestInfo.Node) || ContainsNode(draggedNode, hitTestInfo.Node)) {
						return;
					}
				}
				hitTestInfo.Node.Expand();
			} 
		}
		private void treeView1_DragDrop(object sender, DragEventArgs e) {
			var position = treeView1.PointToClient(new Point(e.X, e.Y));
			
			var target = treeView1.GetNodeAt(position);
			if (target != null) {
				// Each object leaves the location that currently holds it and joins the target.
				// The source locations are collected without duplicates, so each one prepares its
				// CSV once after the loop.
				if (e.Data.GetDataPresent(typeof(List<Sm4dcSnmpObject>))) {
					var snmpList = (List<Sm4dcSnmpObject>)e.Data.GetData(typeof(List<Sm4dcSnmpObject>));
					if (MessageBox.Show(@"Move selected objects to" + Environment.NewLine + target.FullPath + @" ?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes) {
						Cursor.Current = Cursors.WaitCursor;

						Sm4dcTreeObject targetTreeObject = (Sm4dcTreeObject)target.Tag;
						var treeObjectList = new List<Sm4dcTreeObject>();
						foreach (Sm4dcSnmpObject snmpObject in snmpList) {
							Sm4dcTreeObject sourceTreeObject = sm4dcTreeObjectList.FindTreeObject(snmpObject);
							if (!treeObjectList.Contains(sourceTreeObject)) {
								treeObjectList.Add(sourceTreeObject);
							}
							sourceTreeObject.RemoveSnmpObject(snmpObject);
							targetTreeObject.AddSnmpObject(snmpObject);
							sourceTreeObject.UpdateTreeObjectState();
							// The alarm state is updated right after the move, so it reflects the
							// object's new location.
							alarmActiveList.UpdateSnmpObjectAlarmState(snmpObject, true);
						}
						DisplayFilteredObjectList(false);
						targetTreeObject.PrepareNewCsvFile();
						foreach (Sm4dcTreeObject tObject in treeObjectList) {
							tObject.PrepareNewCsvFile();
						}
						targetTreeObject.UpdateTreeObjectState();
						Cursor.Current = Cursors.Default;
					}
				} else if (e.Data.GetDataPresent(typeof(TreeNode))) {
					var draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
					// A root cannot be moved. Nor can a location be dropped onto its own parent,
					// onto itself or into its own subtree.
					if (draggedNode.Parent == null || draggedNode.Parent.Equals(target) || draggedNode.Equals(target) || ContainsNode(draggedNode, target)) {
						return;
					}
					// Children are matched by Name key, the same key that renames check.
					if (target.Nodes.Find(draggedNode.Name, false).Length != 0) {
						MessageBox.Show(draggedNode.Name + @" name exists already here.", Application.ProductName);
						return;
					}
					if (MessageBox.Show(@"Move location '" + draggedNode.Name + "' to" + Environment.NewLine + target.FullPath + @" ?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes) {
						Cursor.Current = Cursors.WaitCursor;

						// The data directory moves first. If that fails, the node stays where it
						// was.
						if (!sm4dcTreeObjectList.MoveDataDirectory(draggedNode, target)) {
							MessageBox.Show(@"The data folder can not be moved." + Environment.NewLine + @"Make sure the " + appDataPath + @"\Data\ folder is not in use.", Application.ProductName);
							return;
						}

						draggedNode.Remove();
						target.Nodes.Add(draggedNode);
						target.Expand();

						// Updated from the root because moving a location changes the paths of all
						// its descendants.
						sm4dcTreeObjectList.UpdateNode(treeView1.Nodes[0]);
						treeView1.SelectedNode = draggedNode;

						// update alarms with new data directory pathname
						alarmActiveList.DisableOnChangeEvent();
						// As after a rename, alarms of objects in the moved location are
						// re-evaluated and the results appended to history.
						var treeObject = (Sm4dcTreeObject)draggedNode.Tag;
						foreach (Sm4dcAlarmObject alarmObject in alarmActiveList.ToList()) {
							var snmpObject = sm4dcTreeObjectList.FindSnmpObject(treeObject, alarmObject.ID);
							if (snmpObject != null) {
								Sm4dcAlarmObject newAlarmObject = alarmActiveList.UpdateSnmpObjectAlarmState(snmpObject, false);
								alarmHistoricalList.Add(newAlarmObject);
							}
						}
						alarmActiveList.EnableOnChangeEvent(true);

						Cursor.Current = Cursors.Default;
					}
				}
			}
		}
		/// <summary>
		/// Walks up from node through its ancestors and returns true when ancestor is one of them,
		/// so a location can never be dropped into its own subtree. A root node has no ancestors
		/// and yields false.
		/// </summary>
		private bool ContainsNode(TreeNode ancestor, TreeNode node) {
			if (node.Parent == null) {
				return false;
			}
			if (node.Parent.Equals(ancestor)) {
				return true;
			}
			return ContainsNode(ancestor, node.Parent);
		}
		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			// The unit is appended to the shown value, so 23.5 with unit C is displayed as "23.5
			// C".
			if (dataGridView1.Columns[e.ColumnIndex].Name == "valueDataGridViewTextBoxColumn") {
				e.Value = e.Value + " " + dataGridView1.Rows[e.RowIndex].Cells[dataGridView1.Columns["unitDataGridViewTextBoxColumn"].Index].Value;
			}
			if (dataGridView1.Columns[e.ColumnIndex].Name == "valuellDataGridViewTextBoxColumn" || dataGridView1.Columns[e.ColumnIndex].Name == "valuelDataGridViewTextBoxColumn" || dataGridView1.Columns[e.ColumnIndex].Name == "valuehDataGridViewTextBoxColumn" || dataGridView1.Columns[e.ColumnIndex].Name == "valuehhDataGridViewTextBoxColumn") {
				// Threshold columns are blanked when the row's threshold checkbox is off, and
				// string columns when its string check is off. Both casts expect a bool in the
				// checkbox cell.
				if (!(bool)dataGridView1.Rows[e.RowIndex].Cells[dataGridView1.Columns["thresenDataGridViewCheckBoxColumn"].Index].Value) {
					e.Value = string.Empty;
				}
			}
			if (dataGridView1.Columns[e.ColumnIndex].Name == "strnormalDataGridViewTextBoxColumn" || dataGridView1.Columns[e.ColumnIndex].Name == "strwarningDataGridViewTextBoxColumn" || dataGridView1.Columns[e.ColumnIndex].Name == "strfailureDataGridViewTextBoxColumn") {
				if (!(bool)dataGridView1.Rows[e.RowIndex].Cells[dataGridView1.Columns["strcheckenDataGridViewCheckBoxColumn"].Index].Value) {
					e.Value = string.Empty;
				}
			}
			if (dataGridView1.Columns[e.ColumnIndex].Name == "valueDataGridViewTextBoxColumn") {
				// The colour comes from the status text: 1 is grey; 10 and 20 are green; 11, -11
				// and 21 are yellow; 12, -12, 22 and 2 are red. Any other status keeps the default
				// style.
				string status = dataGridView1.Rows[e.RowIndex].Cells[dataGridView1.Columns["statusDataGridViewTextBoxColumn"].Index].Value.ToString();
				if (status == "1") {
					e.CellStyle.BackColor = Color.LightGray;
					e.CellStyle.ForeColor = Color.Black;
				} else if (status == "10" || status == "20") {
					e.CellStyle.BackColor = Color.Green;
					e.CellStyle.ForeColor = Color.White;
				} else if (status == "11" || status == "-11" || status == "21") {
					e.CellStyle.BackColor = Color.Yellow;
					e.CellStyle.ForeColor = Color.Black;
				} else if (status == "12" || status == "-12" || status == "22" || status == "2") {
					e.CellStyle.BackColor = Color.Red;
					e.CellStyle.ForeColor = Color.White;
				}
			}
		}
		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// A double click on the header row, index -1, is ignored.
			if (e.RowIndex == -1) {
				return;
			}
			ShowChartsToolStripMenuItem1_Click(sender, e);
		}
		private void ShowChartsToolStripMenuItem1_Click(object sender, EventArgs e) {
			var snmpList = new List<Sm4dcSnmpObject>();
			for (int i = 0; i < dataGridView1.SelectedRows.Count; i++) {
				// Inserting at the front reverses the SelectedRows order. For example, [c, b, a]
				// becomes [a, b, c].
				snmpList.Insert(0, dataGridView1.SelectedRows[i].DataBoundItem as Sm4dcSnmpObject);
			}
			// The chart dialog receives the polling timer as well as the objects.
			FormChart formChart = new FormChart(pollingTimer, snmpList);
			formChart.ShowDialog();
			formChart.Dispose();
		}
		private void dataGridView1_MouseDown(object sender, MouseEventArgs e) {
			// Mono's grid makes the row under a right click the only selected one before MouseUp,
			// so the selection that the click lands in is kept here for MouseUp.
			if (e.Button == MouseButtons.Right) {
				rightClickRows = dataGridView1.SelectedRows.Cast<DataGridViewRow>().ToList();
			}
		}
		private void dataGridView1_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Right) {
				return;
			}

			var hitTest = dataGridView1.HitTest(e.X, e.Y);
			// A right click off the data rows opens the column menu. A click inside an earlier
			// multi-row selection restores that selection and opens the multi-row menu. Any other
			// click makes that row the only current row and opens the single-row menu.
			if (hitTest.RowIndex == -1) {
				cmsDataGridViewHeader.Show(dataGridView1, new Point(e.X, e.Y));
			} else {
				if (rightClickRows.Count > 1 && rightClickRows.Contains(dataGridView1.Rows[hitTest.RowIndex])) {
					rightClickRows.ForEach(row => row.Selected = true);
					cmsDataGridViewMulti.Show(dataGridView1, new Point(e.X, e.Y));
				} else {
					dataGridView1.CurrentCell = dataGridView1.Rows[hitTest.RowIndex].Cells[1];
					dataGridView1.CurrentCell.Selected = true;
					cmsDataGridView.Show(dataGridView1, new Point(e.X, e.Y));
				}
			}
		}
		private void ColumnToolStripMenuItem_Click(object sender, EventArgs e) {
			// Each column's visibility follows its checked menu item, and all of them are applied
			// on every click.
			IDDataGridViewTextBoxColumn.Visible = idColumnToolStripMenuItem.Checked;
			deviceDataGridViewTextBoxColumn.Visible = deviceColumnToolStripMenuItem.Checked;
			TypeDataGridViewTextBoxColumn.Visible = typeColumnToolStripMenuItem.Checked;
			oidDataGridViewTextBoxColumn.Visible = oidColumnToolStripMenuItem.Checked;
			ipAddressDataGridViewTextBoxColumn.Visible = ipColumnToolStripMenuItem.Checked;
			valuellDataGridViewTextBoxColumn.Visible = valuellColumnToolStripMenuItem.Checked;
			valuelDataGridViewTextBoxColumn.Visible = valuelColumnToolStripMenuItem.Checked;
			valuehDataGridViewTextBoxColumn.Visible = valuehColumnToolStripMenuItem.Checked;
			valuehhDataGridViewTextBoxColumn.Visible = valuehhColumnToolStripMenuItem.Checked;
			strnormalDataGridViewTextBoxColumn.Visible = strnormalColumnToolStripMenuItem.Checked;
			strwarningDataGridViewTextBoxColumn.Visible = strwarningColumnToolStripMenuItem.Checked;
			strfailureDataGridViewTextBoxColumn.Visible = strfailureColumnToolStripMenuItem.Checked;
			timeDataGridViewTextBoxColumn.Visible = lastreadtimeColumnToolStripMenuItem.Checked;
			transOkNoDataGridViewTextBoxColumn.Visible = ackNoColumnToolStripMenuItem.Checked;
			transErrorNoDataGridViewTextBoxColumn.Visible = errNoColumnToolStripMenuItem.Checked;
		}
		private void cmsDataGridViewHeader_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked) {
				// The menu stays open after an item is clicked, so several columns can be toggled
				// in one opening.
				e.Cancel = true;
			}
		}
		private void DeleteObjectToolStripMenuItem_Click(object sender, EventArgs e) {
			// Only the first selected row is deleted, even when several are selected.
			int firstRow = dataGridView1.Rows.GetFirstRow(DataGridViewElementStates.Selected);
			var snmpObject = (Sm4dcSnmpObject)dataGridView1.Rows[firstRow].DataBoundItem;
			if (MessageBox.Show("Delete object" + Environment.NewLine + snmpObject.Name + "?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes) {
				// The object's own location, which differs from the selected one when objects of
				// all sublocations are shown.
				var treeObject = snmpObject.Parent;
				// Removal, CSV, location state and alarm removal follow the same order as in an
				// object move.
				treeObject.RemoveSnmpObject(snmpObject);
				treeObject.PrepareNewCsvFile();
				treeObject.UpdateTreeObjectState();
				alarmActiveList.RemoveAlarmObject(snmpObject, true);
				DisplayFilteredObjectList(false);
			}
		}
		private void EditObjectToolStripMenuItem_Click(object sender, EventArgs e) {
			int firstRow = dataGridView1.Rows.GetFirstRow(DataGridViewElementStates.Selected);
			// Only the first selected row is edited.
			var snmpObject = (Sm4dcSnmpObject)dataGridView1.Rows[firstRow].DataBoundItem;
			// The name is kept unique in the object's own location.
			FormEditSnmp formEditSnmp = new FormEditSnmp(snmpObject.Parent, snmpObject, @"Edit snmp object");
			if (formEditSnmp.ShowDialog() == DialogResult.OK) {
				// On OK the grid is only repainted, not rebound.
				dataGridView1.Invalidate();
			}
			formEditSnmp.Dispose();
		}
	}
}
