/*
 * Drives the main window end to end. Each test gets a new FormMain on an emptied app data folder.
 * It calls the form's private handlers by name through Ui, queues answers for message boxes and
 * modal dialogs before the click that opens them, and then checks the tree, the grids, the alarm
 * lists, the data folders and the settings. Polls go to a live SNMP agent and mails go to a sink,
 * both reached through Peers. SetAgent writes a value to a writable OID on that agent, so a poll
 * can move across thresholds. Several tests reset the shared agent value and settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pridania.sm4dc.Tests
{
  /// <summary>
  /// Every class in the "app" collection runs one at a time under xUnit. These tests need that
  /// because they share the app data folder, the agent and the settings.
  /// </summary>
  [Collection("app")]
  public class FormMainTests : IDisposable
  {
    /// <summary>
    /// The restart test replaces this form with a new one from Open, so the properties below look
    /// their control up again on every access.
    /// </summary>
    FormMain main;
    /// <summary>
    /// Each location has a folder here. Its path is the chain of location names from the root down.
    /// </summary>
    static readonly string Data = Path.Combine(AppDataFixture.AppData, "Data");

    /// <summary>
    /// xUnit builds a new instance for each test, so deleting the app data folder first gives every
    /// test an empty project and no data folders left by earlier tests.
    /// </summary>
    public FormMainTests()
    {
      if (Directory.Exists(AppDataFixture.AppData)) Directory.Delete(AppDataFixture.AppData, true);
      main = Open();
    }

    public void Dispose()
    {
      main.Close();
      main.Dispose();
      // Pumping messages for 1100 ms after disposal lets events still queued for the old form run
      // now, not during the next test.
      Ui.Pump(1100);
    }

    /// <summary>
    /// Show creates the handles and raises Load. One Pump then runs the queued startup messages
    /// before a test touches the controls.
    /// </summary>
    static FormMain Open()
    {
      var form = new FormMain();
      form.Show();
      Ui.Pump();
      return form;
    }

    TreeView Tree => Ui.Get<TreeView>(main, "treeView1");
    DataGridView Grid => Ui.Get<DataGridView>(main, "dataGridView1");
    Sm4dcTreeObjectList Locations => Ui.Get<Sm4dcTreeObjectList>(main, "sm4dcTreeObjectList");
    Sm4dcAlarmList ActiveAlarms => Ui.Get<Sm4dcAlarmList>(main, "alarmActiveList");
    Sm4dcAlarmList HistoricalAlarms => Ui.Get<Sm4dcAlarmList>(main, "alarmHistoricalList");
    /// <summary>
    /// The handler gets a null sender and empty args, so a handler driven this way must not read
    /// its sender.
    /// </summary>
    void Click(string handler) => Ui.Call(main, handler, null, EventArgs.Empty);

    /// <summary>
    /// The add handler selects the new node, so the node is taken from the selection. It is then
    /// renamed through label editing, which puts the name through the same checks a user's name
    /// gets.
    /// </summary>
    TreeNode AddLocation(TreeNode parent, string name)
    {
      Tree.SelectedNode = parent;
      Click("AddLocationToolStripMenuItem_Click");
      var node = Tree.SelectedNode;
      Rename(node, name);
      return node;
    }

    /// <summary>
    /// Turns label editing on and types into the single TextBox the TreeView hosts while a node is
    /// edited. EndEdit(false) commits rather than cancels, so the form's after-edit handling runs
    /// and may reject the text. BeginEdit is skipped when the node is already being edited.
    /// </summary>
    void Rename(TreeNode node, string label)
    {
      Tree.LabelEdit = true;
      if (!node.IsEditing) node.BeginEdit();
      Ui.Pump();
      Tree.Controls.OfType<TextBox>().Single().Text = label;
      node.EndEdit(false);
      Ui.Pump();
    }

    /// <summary>
    /// The edit dialog lists property names in column 0 and values in column 1. Each key picks the
    /// first row with that name, and First throws if none matches. A click toggles a check box, so
    /// CheckState.Checked only leaves it ticked when it was clear. OK is pressed last.
    /// </summary>
    static void FillEditSnmp(Form dialog, Dictionary<string, object> values)
    {
      var grid = Ui.Find<DataGridView>(dialog, "dataGridView1");
      foreach (var v in values)
      {
        var row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == v.Key);
        // A check box is ticked by a click on it, as a user does.
        if (v.Value is CheckState) Ui.ClickCell(grid, 1, row.Index);
        else row.Cells[1].Value = v.Value;
      }
      Ui.Find<Button>(dialog, "buttonOk").PerformClick();
    }

    /// <summary>
    /// Every object points at the test agent. With thresholds the limits are 0, 10, 100 and 200, so
    /// 50 is normal, 150 is a warning and 250 is a failure. The result is found by name in the
    /// selected location, so names there must be unique or Single throws.
    /// </summary>
    Sm4dcSnmpObject AddObject(string name, string oid, bool thresholds = false)
    {
      var values = new Dictionary<string, object> { { "Name", name }, { "IP address", Peers.Host }, { "Port number", Peers.SnmpPort.ToString() }, { "Snmp object identifier OID", oid } };
      if (thresholds)
      {
        values["Check snmp value against thresholds"] = CheckState.Checked;
        values["- Low threshold failure"] = "0";
        values["- Low threshold warning"] = "10";
        values["- High threshold warning"] = "100";
        values["- High threshold failure"] = "200";
      }
      Click("buttonObjects_Click");
      // The answer is queued before the click because the dialog is modal and the click does not
      // return until it closes.
      Ui.OnModal(f => FillEditSnmp(f, values));
      Click("buttonAddObject_Click");
      return ((Sm4dcTreeObject)Tree.SelectedNode.Tag).SnmpObjects.Single(o => o.Name == name);
    }

    /// <summary>
    /// An OID on the test agent that accepts set requests. SetAgent writes to it and threshold
    /// objects poll it.
    /// </summary>
    const string Writable = ".1.3.6.1.4.1.99999.1.0";

    /// <summary>
    /// Both the get and the set must succeed, and a failed set reports the object's Error text.
    /// </summary>
    static void SetAgent(string value)
    {
      var o = new Sm4dcSnmpObject { IpAddress = Peers.Host, Port = Peers.SnmpPort, Oid = Writable };
      Assert.True(o.SnmpGetRequest());
      Assert.True(o.SnmpSetRequest(value), o.Error);
    }

    void Poll()
    {
      // The tick returns before the poll ends, so the test waits on the form's pollingInProgress
      // flag. The last Pump lets the results reach the grid and the alarm lists.
      Click("PollingTimer_Tick");
      Ui.WaitFor(() => !Ui.Get<bool>(main, "pollingInProgress"));
      Ui.Pump();
    }

    void Drop(TreeNode target, object data)
    {
      // Queues Yes for the confirmation the drop asks for.
      Ui.Answer(DialogResult.Yes);
      // DragEventArgs carries screen coordinates, so a point two pixels inside the target's bounds
      // is converted from tree coordinates.
      var p = Tree.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + 2));
      Ui.Call(main, "treeView1_DragDrop", Tree, new DragEventArgs(new DataObject(data), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
      Ui.Pump();
    }

    void SelectRows(params int[] rows)
    {
      // Clearing first leaves exactly the listed rows selected.
      Grid.ClearSelection();
      foreach (var r in rows) Grid.Rows[r].Selected = true;
    }

    /// <summary>Right-clicks a grid row and gives the name of the menu that shows.</summary>
    string RightClick(int row)
    {
      Ui.ClickCell(Grid, 1, row, MouseButtons.Right);
      // Single throws unless exactly one of the two menus is open. The multi menu opens when the
      // clicked row belongs to a selection of several rows; otherwise the single menu opens.
      var menu = new[] { "cmsDataGridView", "cmsDataGridViewMulti" }.Single(m => Ui.Get<ContextMenuStrip>(main, m).Visible);
      Ui.Pump();
      // Closing the menu leaves no menu open for the next step.
      Ui.Get<ContextMenuStrip>(main, menu).Close();
      return menu;
    }

    /// <summary>
    /// Every label must be refused and the name must stay Hall. The labels are a blank, a sibling's
    /// name, text with / or a dot, and Gone, whose data folder already exists and holds a file.
    /// That file must survive. The queued OK dismisses the message each refusal shows.
    /// </summary>
    [Fact]
    public void RenameRejectsBlankDuplicateAndInvalidNames()
    {
      AddLocation(Tree.Nodes[0], "Room");
      var node = AddLocation(Tree.Nodes[0], "Hall");
      Directory.CreateDirectory(Path.Combine(Data, "PRIDANIA System", "Hall"));
      var kept = Path.Combine(Data, "PRIDANIA System", "Gone", "data.csv");
      Directory.CreateDirectory(Path.GetDirectoryName(kept));
      File.WriteAllText(kept, "");
      foreach (var label in new[] { "", "Room", "a/b", "a.b", "Gone" })
      {
        Ui.Answer(DialogResult.OK);
        Rename(node, label);
        Assert.Equal("Hall", node.Text);
      }
      Assert.True(File.Exists(kept));
    }

    /// <summary>
    /// Ids follow the position in the tree. The root is 0, so B is 0.0 after it moves to first
    /// place and 0.1 after it moves back.
    /// </summary>
    [Fact]
    public void MovesALocationUpAndDown()
    {
      AddLocation(Tree.Nodes[0], "A");
      var b = AddLocation(Tree.Nodes[0], "B");
      Tree.SelectedNode = b;
      Click("moveUpToolStripMenuItem_Click");
      Assert.Equal(0, b.Index);
      Assert.Equal("0.0", ((Sm4dcTreeObject)b.Tag).Id);
      Click("moveDownToolStripMenuItem_Click");
      Assert.Equal(1, b.Index);
      Assert.Equal("0.1", ((Sm4dcTreeObject)b.Tag).Id);
    }

    /// <summary>
    /// Dropping B on A makes it A's child, renumbers it to 0.0.0 and moves its data folder inside
    /// A's.
    /// </summary>
    [Fact]
    public void DragsALocationWithItsDataFolderIntoAnother()
    {
      var a = AddLocation(Tree.Nodes[0], "A");
      var b = AddLocation(Tree.Nodes[0], "B");
      Directory.CreateDirectory(Path.Combine(Data, "PRIDANIA System", "B"));
      Drop(a, b);
      Assert.Same(a, b.Parent);
      Assert.Equal("0.0.0", ((Sm4dcTreeObject)b.Tag).Id);
      Assert.True(Directory.Exists(Path.Combine(Data, "PRIDANIA System", "A", "B")));
    }

    /// <summary>
    /// After the delete only the root stays in the tree and in the location list. The root becomes
    /// selected, the grid no longer shows A's object, and A's data folder is gone.
    /// </summary>
    [Fact]
    public void DeletesALocationWithItsDataFolder()
    {
      var a = AddLocation(Tree.Nodes[0], "A");
      AddObject("Descr", ".1.3.6.1.2.1.1.1.0");
      Directory.CreateDirectory(Path.Combine(Data, "PRIDANIA System", "A"));
      Tree.SelectedNode = a;
      Ui.Answer(DialogResult.Yes);
      Click("DeleteLocationToolStripMenuItem_Click");
      Assert.Empty(Tree.Nodes[0].Nodes);
      Assert.Single(Locations);
      Assert.Same(Tree.Nodes[0], Tree.SelectedNode);
      Assert.Empty(Grid.Rows);
      Assert.False(Directory.Exists(Path.Combine(Data, "PRIDANIA System", "A")));
    }

    /// <summary>
    /// The root, selected at start, takes each icon in turn. The seven handlers set image indexes 0
    /// to 6 and a three-letter key, and GetImageIndex maps the key back to the same index.
    /// </summary>
    [Fact]
    public void SetsTheLocationIcon()
    {
      var handlers = new[] { "earth", "city", "building", "level", "aisle", "cabinet", "device" };
      var keys = new[] { "ert", "cit", "bld", "lev", "ais", "cab", "dev" };
      for (var i = 0; i < handlers.Length; i++)
      {
        Click(handlers[i] + "ToolStripMenuItem_Click");
        Assert.Equal(i, Tree.Nodes[0].ImageIndex);
        Assert.Equal(keys[i], ((Sm4dcTreeObject)Tree.Nodes[0].Tag).Icon);
        Assert.Equal(i, ((Sm4dcTreeObject)Tree.Nodes[0].Tag).GetImageIndex());
      }
    }

    /// <summary>
    /// B sits inside A, so expand all must reach nested nodes. Collapse all must close the root.
    /// </summary>
    [Fact]
    public void ExpandsAllAndCollapses()
    {
      var a = AddLocation(Tree.Nodes[0], "A");
      AddLocation(a, "B");
      Tree.Nodes[0].Collapse();
      Tree.SelectedNode = Tree.Nodes[0];
      Click("expandAllToolStripMenuItem_Click");
      Assert.True(a.IsExpanded);
      Click("colapseAllToolStripMenuItem_Click");
      Assert.False(Tree.Nodes[0].IsExpanded);
    }

    /// <summary>
    /// The root has no objects of its own, so its grid stays empty until the objects of its
    /// sublocations are shown. The filter ignores case: VOLT finds Volt. The status bar shows the
    /// object count and the location path.
    /// </summary>
    [Fact]
    public void ShowsObjectsOfAllSublocationsAndFilters()
    {
      AddLocation(Tree.Nodes[0], "A");
      AddObject("Temp", ".1.3.6.1.2.1.1.1.0");
      AddObject("Volt", ".1.3.6.1.2.1.1.5.0");
      Tree.SelectedNode = Tree.Nodes[0];
      Assert.Empty(Grid.Rows);
      Click("ShowSublocationObjectsToolStripMenuItem_Click");
      Assert.Equal(2, Grid.Rows.Count);
      RightClick(0);
      Ui.Answer(DialogResult.Yes);
      Click("DeleteObjectToolStripMenuItem_Click");
      Assert.Equal("Volt", Assert.Single(((Sm4dcTreeObject)Tree.Nodes[0].Nodes[0].Tag).SnmpObjects).Name);
      Tree.SelectedNode = Tree.Nodes[0].Nodes[0];
      Ui.Get<TextBox>(main, "textBoxFilter").Text = "VOLT";
      Assert.Equal("Volt", Assert.Single(Grid.Rows.Cast<DataGridViewRow>()).Cells["nameDataGridViewTextBoxColumn"].Value);
      Assert.Equal("| Objects: 1", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text);
      Assert.Equal("PRIDANIA System /A", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text);
    }

    [Fact]
    public void EditsAndDeletesOneOrSeveralObjects()
    {
      AddLocation(Tree.Nodes[0], "A");
      var t = AddObject("Temp", ".1.3.6.1.2.1.1.1.0", thresholds: true);
      var v = AddObject("Volt", ".1.3.6.1.2.1.1.5.0");
      var a = AddObject("Amp", ".1.3.6.1.2.1.1.1.0");
      // Row 2 is Amp; the queued handler types Volt over its name.
      SelectRows(2);
      Ui.OnModal(f =>
      {
        // The name is typed into the cell, which is left by a click on the next row.
        var grid = Ui.Find<DataGridView>(f, "dataGridView1");
        var row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Name").Index;
        Ui.ClickCell(grid, 1, row);
        grid.BeginEdit(true);
        grid.EditingControl.Text = "Volt";
        Ui.ClickCell(grid, 1, row + 1);
        Ui.Find<Button>(f, "buttonOk").PerformClick();
      });
      Click("EditObjectToolStripMenuItem_Click");
      // Volt is already used in the location, so the renamed object becomes Volt (2).
      Assert.Equal("Volt (2)", a.Name);
      SelectRows(0);
      // Ticking the text check on Temp leaves its threshold check off.
      Ui.OnModal(f => FillEditSnmp(f, new Dictionary<string, object> { { "Unit", "C" }, { "Check snmp value against defined text", CheckState.Checked } }));
      Click("EditObjectToolStripMenuItem_Click");
      Assert.Equal("C", t.Unit);
      Assert.True(t.StrCheckEn);
      Assert.False(t.ThresEn);
      // With rows 0 and 1 selected, a right click on row 1 opens the multi menu and keeps both
      // rows selected. One Unit edit then changes both objects.
      SelectRows(0, 1);
      Assert.Equal("cmsDataGridViewMulti", RightClick(1));
      Assert.Equal(2, Grid.SelectedRows.Count);
      Ui.OnModal(f => FillEditSnmp(f, new Dictionary<string, object> { { "Unit", "V" } }));
      Ui.Get<ToolStripMenuItem>(main, "editObjectsToolStripMenuItem").PerformClick();
      Assert.Equal("V", t.Unit);
      Assert.Equal("V", v.Unit);
      // Row 2 lies outside the selection, so the right click opens the single menu and selects
      // only row 2. The delete that follows removes Volt (2) alone.
      SelectRows(0, 1);
      Assert.Equal("cmsDataGridView", RightClick(2));
      Assert.Equal(2, Assert.Single(Grid.SelectedRows.Cast<DataGridViewRow>()).Index);
      Ui.Answer(DialogResult.Yes);
      Click("DeleteObjectToolStripMenuItem_Click");
      Assert.Equal(new[] { "Temp", "Volt" }, ((Sm4dcTreeObject)Tree.SelectedNode.Tag).SnmpObjects.Select(o => o.Name));
      // A delete from the multi menu removes both remaining objects.
      SelectRows(0, 1);
      RightClick(0);
      Ui.Answer(DialogResult.Yes);
      Ui.Get<ToolStripMenuItem>(main, "deleteObjectsToolStripMenuItem").PerformClick();
      Assert.Empty(((Sm4dcTreeObject)Tree.SelectedNode.Tag).SnmpObjects);
      Assert.Empty(Grid.Rows);
    }

    [Fact]
    public void DragsObjectsToAnotherLocation()
    {
      var b = AddLocation(Tree.Nodes[0], "B");
      AddLocation(Tree.Nodes[0], "A");
      var t = AddObject("Temp", ".1.3.6.1.2.1.1.1.0");
      Drop(b, new List<Sm4dcSnmpObject> { t });
      Assert.Empty(((Sm4dcTreeObject)Tree.Nodes[0].Nodes[1].Tag).SnmpObjects);
      Assert.Same(t, Assert.Single(((Sm4dcTreeObject)b.Tag).SnmpObjects));
      Assert.Equal("PRIDANIA System /B", t.Location);
    }

    [Fact]
    public void ColumnMenuShowsAndHidesColumns()
    {
      // The test asks only that the click changes the ID column's visibility, whichever state it
      // starts in.
      var id = Ui.Get<DataGridViewTextBoxColumn>(main, "IDDataGridViewTextBoxColumn");
      Ui.Get<ToolStripMenuItem>(main, "idColumnToolStripMenuItem").Checked = !id.Visible;
      var before = id.Visible;
      Click("ColumnToolStripMenuItem_Click");
      Assert.NotEqual(before, id.Visible);
    }

    [Fact]
    public void MenuButtonsSelectTheirTabsAndTheClockRuns()
    {
      var tabs = Ui.Get<TabControl>(main, "tabControl1");
      // Each menu button selects its tab and shows the panelMenu with the same index.
      foreach (var (button, index) in new[] { ("buttonObjects_Click", 1), ("buttonAlarms_Click", 2), ("buttonDashboard_Click", 0) })
      {
        Click(button);
        Assert.Equal(index, tabs.SelectedIndex);
        Assert.True(Ui.Get<Panel>(main, "panelMenu" + index).Visible);
      }
      Click("TimeTimer_Tick");
      Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), Ui.Get<Label>(main, "labelTime").Text);
      Ui.Get<CheckBox>(main, "checkBoxStart").Checked = true;
      // The start check box switches the polling timer on and off.
      Assert.True(Ui.Get<Timer>(main, "pollingTimer").Enabled);
      Ui.Get<CheckBox>(main, "checkBoxStart").Checked = false;
      Assert.False(Ui.Get<Timer>(main, "pollingTimer").Enabled);
    }

    [Fact]
    public void AThresholdCrossingRaisesAnAlarmAndClearsItIntoTheHistory()
    {
      SetAgent("50");
      var room = AddLocation(Tree.Nodes[0], "Room");
      var o = AddObject("Level", Writable, thresholds: true);
      // 50 lies between the warning limits 10 and 100, which gives status 10.
      Poll();
      Assert.Equal(10, o.Status);
      // 150 passes the high warning limit of 100. This gives status 11, one active alarm, state
      // image 1 on the location, a yellow Alarms button with the count, and a warn label of 1.
      SetAgent("150");
      Poll();
      Assert.Equal(11, o.Status);
      Assert.Single(ActiveAlarms);
      Assert.Equal(1, room.StateImageIndex);
      var alarms = Ui.Get<Button>(main, "buttonAlarms");
      Assert.Equal("Alarms (1)", alarms.Text);
      Assert.Equal(Color.Yellow, alarms.BackColor);
      Assert.Equal("1", Ui.Get<Label>(main, "labelWarn").Text);
      // Cell formatting is raised by hand with a fresh style for the value cell of row 0; the
      // handler must paint the warning yellow.
      var style = new DataGridViewCellStyle();
      Ui.Call(main, "dataGridView1_CellFormatting", Grid, new DataGridViewCellFormattingEventArgs(Grid.Columns["valueDataGridViewTextBoxColumn"].Index, 0, "150", typeof(string), style));
      Assert.Equal(Color.Yellow, style.BackColor);
      // The root is collapsed first, so expandAlm has to open it to reach the alarmed location.
      Tree.Nodes[0].Collapse();
      Tree.SelectedNode = Tree.Nodes[0];
      Click("expandAlmToolStripMenuItem_Click");
      Assert.True(Tree.Nodes[0].IsExpanded);

      // 250 passes the failure limit of 200: status 12, a red button, state image 2 and a fail
      // label of 1.
      SetAgent("250");
      Poll();
      Assert.Equal(12, o.Status);
      Assert.Equal(Color.Red, alarms.BackColor);
      Assert.Equal("1", Ui.Get<Label>(main, "labelFail").Text);
      Assert.Equal(2, room.StateImageIndex);

      // Back at 50 the active list empties, the state image is cleared to -1 and the button turns
      // green. The history then holds two alarms, each with a TimeOff.
      SetAgent("50");
      Poll();
      Assert.Empty(ActiveAlarms);
      Assert.Equal(-1, room.StateImageIndex);
      Assert.Equal(Color.Green, alarms.BackColor);
      Assert.Equal(2, HistoricalAlarms.Count);
      Assert.All(HistoricalAlarms, a => Assert.NotNull(a.TimeOff));
    }

    [Fact]
    public void PollingWritesTheLocationDataFile()
    {
      AddLocation(Tree.Nodes[0], "Room");
      AddObject("Descr", ".1.3.6.1.2.1.1.1.0");
      for (var i = 0; i < 6; i++) Poll();
      var folder = Path.Combine(Data, "PRIDANIA System", "Room");
      string[] lines = null;
      Ui.WaitFor(() => Directory.Exists(folder) && Directory.GetFiles(folder, "*.csv").Length == 1 && (lines = File.ReadAllLines(Directory.GetFiles(folder, "*.csv")[0])).Length == 8);
      Assert.Equal("Time,Descr", lines[1]);
      Assert.EndsWith(",sm4dc test agent", lines[7]);
    }

    [Fact]
    public void ClosingAndStartingAgainBringsBackTreeObjectsSettingsAndHistory()
    {
      // The settings are changed before the close and altered again in memory after it. Only
      // loading them at start-up can then bring back 7 and the password.
      var period = Sm4dcSettings.Instance.ComPollingPeriod;
      Sm4dcSettings.Instance.ComPollingPeriod = 7;
      Sm4dcSettings.Instance.MailCredentialPassword = "pa$$";
      SetAgent("150");
      AddLocation(AddLocation(Tree.Nodes[0], "Room"), "Rack");
      AddObject("Level", Writable, thresholds: true);
      Poll();
      Assert.Single(HistoricalAlarms);
      Ui.Pump(1500);
      main.Close();
      Sm4dcSettings.Instance.ComPollingPeriod = period;
      Sm4dcSettings.Instance.MailCredentialPassword = "";
      main = Open();
      Assert.Equal(7, Sm4dcSettings.Instance.ComPollingPeriod);
      Assert.Equal("pa$$", Sm4dcSettings.Instance.MailCredentialPassword);
      // The password must come back, but it must not appear as plain text in the project file.
      Assert.DoesNotContain("pa$$", File.ReadAllText(Path.Combine(AppDataFixture.AppData, "sm4dc_project.xml")));
      // The period in seconds becomes the interval in milliseconds: 7 gives 7000.
      Assert.Equal(7000, Ui.Get<Timer>(main, "pollingTimer").Interval);
      var rack = Tree.Nodes[0].Nodes[0].Nodes[0];
      Assert.Equal("Rack", rack.Text);
      var o = Assert.Single(((Sm4dcTreeObject)rack.Tag).SnmpObjects);
      Assert.True(o.ThresEn);
      Assert.Equal("PRIDANIA System /Room /Rack", o.Location);
      Assert.Equal("Level", Assert.Single(HistoricalAlarms).Name);
      // The agent still returns 150, so a poll after the restart has one active alarm.
      Poll();
      Assert.Single(ActiveAlarms);
      // Resets the shared settings and the agent value for the tests that follow.
      Sm4dcSettings.Instance.ComPollingPeriod = period;
      Sm4dcSettings.Instance.MailCredentialPassword = "";
      SetAgent("50");
    }

    /// <summary>The mail sink prints each mail with its base64 body line by line.</summary>
    static string LastMailBody()
    {
      // The newest mail is the text after the last MESSAGE FOLLOWS marker in the sink's log.
      var mail = File.ReadAllText(Peers.MailLog).Split(new[] { "MESSAGE FOLLOWS" }, StringSplitOptions.None).Last();
      // From the first b'' line on, only lines printed as b'...' with content are kept. The
      // Substring below strips the b' prefix and the closing quote, so b'QWJj' gives QWJj, and the
      // pieces are joined and decoded as base64 UTF-8.
      var body = mail.Substring(mail.IndexOf("b''")).Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("b'") && l.Length > 3);
      return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(string.Concat(body.Select(l => l.Substring(2, l.Length - 3)))));
    }

    [Fact]
    public void AlarmChangesSendOneMailAndTheRestWhenTheMailTimerFires()
    {
      var s = Sm4dcSettings.Instance;
      var (server, port, to) = (s.MailSmtpServer, s.MailSmtpPort, s.MailTo);
      s.MailEnableOnAlarm = true;
      s.MailSmtpServer = Peers.Host;
      s.MailSmtpPort = Peers.SmtpPort;
      s.MailTo = "ops@example.com";
      // Stopping the mail timer leaves the explicit tick as the only way the held mail is sent.
      Ui.Get<Timer>(main, "mailTimer").Enabled = false;
      // Split gives one piece more than the marker occurs, hence the minus one. Counts are taken
      // relative to the start because the log is shared.
      int Mails() => File.ReadAllText(Peers.MailLog).Split(new[] { "- alarm changes" }, StringSplitOptions.None).Length - 1;
      var before = Mails();
      try
      {
        SetAgent("150");
        AddLocation(Tree.Nodes[0], "Room");
        AddObject("Level", Writable, thresholds: true);
        Poll();
        Ui.WaitFor(() => Mails() == before + 1);
        Assert.Contains("Active warnings: 1", LastMailBody());
        SetAgent("250");
        Poll();
        SetAgent("50");
        Poll();
        Ui.Pump(1000);
        // The first alarm change sends a mail at once. The two later changes are held, so after a
        // second the count is still one above the start. The tick then sends them in one more
        // mail.
        Assert.Equal(before + 1, Mails());
        Click("MailTimer_Tick");
        Ui.WaitFor(() => Mails() == before + 2);
      }
      finally
      {
        s.MailEnableOnAlarm = false;
        (s.MailSmtpServer, s.MailSmtpPort, s.MailTo) = (server, port, to);
        SetAgent("50");
      }
    }

    [Fact]
    public void HistoricalAlarmsFilterByDateAndTextSortAndExport()
    {
      // The alarms are dated 40 days ago, today and yesterday.
      foreach (var (name, days) in new[] { ("Old", -40), ("Beta", 0), ("Alpha", -1) })
        HistoricalAlarms.Add(new Sm4dcAlarmObject { Name = name, Location = "L", Type = "T", TimeOn = DateTime.Now.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss") });
      Click("buttonAlarmHistorical_Click");
      var grid = Ui.Get<DataGridView>(main, "dataGridView3");
      string[] Shown() => grid.Rows.Cast<DataGridViewRow>().Select(r => ((Sm4dcAlarmObject)r.DataBoundItem).Name).ToArray();
      // The default date range shows only the two recent alarms, newest first. The text filter ALP
      // finds Alpha whatever the case. Moving the start 50 days back brings Old in. Sorting by
      // Name gives alphabetical order.
      Assert.Equal(new[] { "Beta", "Alpha" }, Shown());
      Ui.Get<TextBox>(main, "textBoxHistoricalAlarmFilter").Text = "ALP";
      Assert.Equal(new[] { "Alpha" }, Shown());
      Ui.Get<DateTimePicker>(main, "dateTimePicker1").Value = DateTime.Now.Date.AddDays(-50);
      Assert.Equal(new[] { "Beta", "Alpha", "Old" }, Shown());
      grid.Sort(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Name"), System.ComponentModel.ListSortDirection.Ascending);
      Assert.Equal(new[] { "Alpha", "Beta", "Old" }, Shown());

      var dir = Path.Combine(Path.GetTempPath(), "sm4dc-export");
      Directory.CreateDirectory(dir);
      Ui.Get<SaveFileDialog>(main, "saveCsvFileDialog").InitialDirectory = dir;
      Ui.OnModal(f => f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick());
      Click("buttonSaveAlarmToCsv_Click");
      var file = Path.Combine(dir, DateTime.Now.Date.AddDays(-50).ToString("yyyy-MM-dd") + "_" + DateTime.Now.ToString("yyyy-MM-dd") + "_alarms.csv");
      Ui.WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length == 5);
      Assert.StartsWith("Name", File.ReadAllLines(file)[1]);
      Directory.Delete(dir, true);
      Assert.False(HistoricalAlarms.SaveObjectsToCsvFile(HistoricalAlarms, "alarms.csv", true, ""));
    }

    [Fact]
    public void ExportedObjectsImportIntoTheSelectedLocationWithTheTypedConnection()
    {
      var path = Path.Combine(Path.GetTempPath(), "sm4dc-model.xml");
      AddLocation(Tree.Nodes[0], "A");
      AddObject("Temp", Writable, thresholds: true);
      AddObject("Descr", ".1.3.6.1.2.1.1.1.0");
      // Both objects are exported as a device model. They are then imported into B with v2c and
      // the agent's address typed into the import dialog.
      SelectRows(0, 1);
      Ui.OnModal(f => { Ui.Find<TextBox>(f, "textBoxFile").Text = path; Ui.Find<Button>(f, "buttonOk").PerformClick(); });
      Click("ExportAsDeviceModelToolStripMenuItem_Click");
      var b = AddLocation(Tree.Nodes[0], "B");
      Ui.Get<TextBox>(main, "textBoxFilter").Text = "Descr";
      Ui.OnModal(f =>
      {
        Ui.Find<TextBox>(f, "textBoxFile").Text = path;
        Ui.Find<ComboBox>(f, "comboBoxSnmpVer").SelectedItem = "v2c";
        Ui.Find<TextBox>(f, "textBoxIp").Text = Peers.Host;
        Ui.Find<TextBox>(f, "textBoxPort").Text = Peers.SnmpPort.ToString();
        Ui.Find<Button>(f, "buttonOk").PerformClick();
      });
      Click("buttonImportDevice_Click");
      File.Delete(path);
      var imported = ((Sm4dcTreeObject)b.Tag).SnmpObjects;
      // The import keeps the names, their order and the thresholds (HH 200), sets version 2, and
      // gives both objects B's location. The Descr filter leaves one row, and that row must be the
      // selected one, bound to the imported Descr.
      Assert.Equal(new[] { "Temp", "Descr" }, imported.Select(o => o.Name));
      Assert.True(imported[0].ThresEn);
      Assert.Equal(200, imported[0].ValueHH);
      Assert.All(imported, o => Assert.Equal(2, o.SnmpVer));
      Assert.All(imported, o => Assert.Equal("PRIDANIA System /B", o.Location));
      Assert.Same(imported[1], Assert.Single(Grid.SelectedRows.Cast<DataGridViewRow>()).DataBoundItem);
    }

    [Fact]
    public void SettingsChangeThePollingPeriod()
    {
      var period = Sm4dcSettings.Instance.ComPollingPeriod;
      Ui.OnModal(f => { Ui.Find<TextBox>(f, "textBoxPollingPeriod").Text = "3"; Ui.Find<Button>(f, "buttonOk").PerformClick(); });
      Click("buttonSettings_Click");
      // The period is typed in seconds and the timer counts milliseconds: 3 gives 3000.
      Assert.Equal(3000, Ui.Get<Timer>(main, "pollingTimer").Interval);
      Sm4dcSettings.Instance.ComPollingPeriod = period;
    }

    [Fact]
    public void ChartOfTheSelectedObjectsFollowsThePolls()
    {
      SetAgent("50");
      AddLocation(Tree.Nodes[0], "A");
      AddObject("Level", Writable);
      AddObject("Level x10", Writable);
      AddObject("Descr", ".1.3.6.1.2.1.1.1.0");
      Poll();
      Poll();
      SelectRows(0, 1, 2);
      int[] counts = null;
      // A double click opens the chart modally, so the queued handler reads the series and closes
      // the chart. Two polls give two points for each numeric object; Descr is text and gets none.
      Ui.OnModal(f => { counts = ((FormChart)f).GetSeries().Select(s => s.Count).ToArray(); f.Close(); });
      Ui.Call(main, "dataGridView1_CellDoubleClick", Grid, new DataGridViewCellEventArgs(1, 0));
      Assert.Equal(new[] { 2, 2, 0 }, counts);
    }

    [Fact]
    public void StartsOnTheDashboardWithTheRootLocation()
    {
      // A new start opens on the dashboard tab with only the root in the tree and in the location
      // list.
      Assert.Equal(0, Ui.Get<TabControl>(main, "tabControl1").SelectedIndex);
      Assert.Equal("PRIDANIA System", Tree.Nodes[0].Text);
      Assert.Same(Tree.Nodes[0], Assert.Single(Locations).Node);
    }

    [Fact]
    public void AddsAndRenamesALocationWithItsDataFolder()
    {
      Tree.SelectedNode = Tree.Nodes[0];
      Click("AddLocationToolStripMenuItem_Click");
      var node = Tree.SelectedNode;
      // A new location is named Location1, and renaming it moves its existing data folder to the
      // new name.
      Assert.Equal("Location1", node.Text);
      Directory.CreateDirectory(Path.Combine(Data, "PRIDANIA System", "Location1"));
      Rename(node, "Room");
      Assert.Equal("Room", node.Text);
      Assert.Equal("Room", ((Sm4dcTreeObject)node.Tag).Name);
      Assert.True(Directory.Exists(Path.Combine(Data, "PRIDANIA System", "Room")));
    }

    [Fact]
    public void AddsAnObjectThatPollingReads()
    {
      AddLocation(Tree.Nodes[0], "Room");
      var obj = AddObject("Descr", ".1.3.6.1.2.1.1.1.0");
      // The port typed as text into the dialog becomes the object's integer port.
      Assert.Equal(Peers.SnmpPort, obj.Port);
      Assert.Single(Grid.Rows.Cast<DataGridViewRow>());
      Click("PollingTimer_Tick");
      Ui.WaitFor(() => !Ui.Get<bool>(main, "pollingInProgress"));
      // One poll stores the agent's description in Value, and labelAll counts the one object.
      Assert.Equal("sm4dc test agent", obj.Value);
      Assert.Equal("1", Ui.Get<Label>(main, "labelAll").Text);
    }
  }
}
