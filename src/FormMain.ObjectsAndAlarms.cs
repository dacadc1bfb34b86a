/*
 * Handles grid menu actions on selected SNMP objects, colours active-alarm rows, shows historical
 * alarms filtered by date range and text, and reacts to tree-object and alarm state changes.
 * Handlers that may run off the UI thread re-invoke themselves through Invoke before touching
 * controls. An alarm change is appended to the history, RemoveOldObjects is called on it, a CSV
 * save is scheduled, and the active-alarm grid and counters are refreshed. A summary mail may then
 * go out, throttled by mailTimer: changes that arrive while the timer runs only set a pending
 * flag, which the next tick turns into one mail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace pridania.sm4dc
{
    public partial class FormMain : Form
    {
        #region Menu

        /// <summary>
        /// Inserting each item at index 0 builds the list in reverse of the SelectedRows
        /// enumeration order. The `as` cast stores null for a row not bound to an Sm4dcSnmpObject.
        /// </summary>
        private void ExportAsDeviceModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var snmpList = new List<Sm4dcSnmpObject>();
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                snmpList.Insert(0, row.DataBoundItem as Sm4dcSnmpObject);
            }

            var frmExport = new FormExport(snmpList);
            frmExport.ShowDialog();
            // A form shown with ShowDialog is not disposed when closed, so it is disposed here
            // explicitly.
            frmExport.Dispose();
        }

        private void DeleteObjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var userResponse = MessageBox.Show("Delete selected objects?", Application.ProductName, MessageBoxButtons.YesNo);
            if (userResponse == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Change events stay off during the bulk removal and are turned back on at the
                // end, so the alarm list is not refreshed once per removed object.
                alarmActiveList.DisableOnChangeEvent();

                // Objects shown from all sublocations are removed from their own locations.
                var treeObjs = dataGridView1.SelectedRows.Cast<DataGridViewRow>().Select(r => ((Sm4dcSnmpObject)r.DataBoundItem).Parent).Distinct().ToList();
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    var snmpObj = (Sm4dcSnmpObject)row.DataBoundItem;
                    // Each object is removed both from its owning location and from the active
                    // alarms.
                    snmpObj.Parent.RemoveSnmpObject(snmpObj);
                    alarmActiveList.RemoveAlarmObject(snmpObj, false);
                }

                // The parents were collected with Distinct before the loop, so each affected
                // location rewrites its CSV and recomputes its state once, however many of its
                // objects were deleted.
                foreach (var treeObj in treeObjs)
                {
                    treeObj.PrepareNewCsvFile();
                    treeObj.UpdateTreeObjectState();
                }

                alarmActiveList.EnableOnChangeEvent(true);
                // The grid is rebuilt with the default withSublocations=false, so it afterwards
                // shows only the selected location's own objects.
                DisplayFilteredObjectList();

                Cursor.Current = Cursors.Default;
            }
        }

        private void EditObjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var snmpList = new List<Sm4dcSnmpObject>();
            // Same reverse-order collection as the export handler, done by index.
            for (var i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {                
                snmpList.Insert(0, dataGridView1.SelectedRows[i].DataBoundItem as Sm4dcSnmpObject);
            }

            var frmEditSnmp = new FormEditSnmp(snmpList, "Edit snmp objects");
            if (frmEditSnmp.ShowDialog() == DialogResult.OK)
            {
                // The edit dialog changes the bound objects in place, so a repaint is enough to
                // show the new values.
                dataGridView1.Invalidate();
            }
            frmEditSnmp.Dispose();
        }
        #endregion

        #region DataGridView events

        private void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formatting runs for every cell, so the whole row takes the colour of its status
            // column.
            var status = dataGridView2.Rows[e.RowIndex].Cells["statusDataGridViewTextBoxColumn2"].Value.ToString();
            // Codes -12, 12, 22 and 2 give red; -11, 11 and 21 give yellow. For example, a status
            // of 21 yields a yellow row with black text, and any other code keeps the default
            // style.
            if (status == "-12" || status == "12" || status == "22" || status == "2")
            {
                e.CellStyle.BackColor = Color.Red;
                e.CellStyle.ForeColor = Color.White;
            }
            else if (status == "-11" || status == "11" || status == "21")
            {
                e.CellStyle.BackColor = Color.Yellow;
                e.CellStyle.ForeColor = Color.Black;
            }
        }

        #endregion 

        #region Alarm History

        private void buttonAlarmHistorical_Click(object sender, EventArgs e)
        {
            // Opens the fourth tab and selects the range from midnight 30 days ago to today's
            // midnight. Setting the pickers also raises their ValueChanged handlers, so the list
            // may be refreshed more than once.
            tabControl1.SelectedIndex = 3;
            dateTimePicker1.Value = DateTime.Now.Date.AddDays(-30);
            dateTimePicker2.Value = DateTime.Now.Date;
            textBoxHistoricalAlarmFilter.Text = "";            
            DisplayFilteredHistoricalAlarmList();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps start ≤ end by pulling the end date up to the start. That assignment itself
            // raises the other picker's handler, which refreshes the list again.
            if (dateTimePicker2.Value < dateTimePicker1.Value)
            {
                dateTimePicker2.Value = dateTimePicker1.Value;
            }
            // Changing a date clears the text filter; if the text actually changes, TextChanged
            // triggers another refresh.
            textBoxHistoricalAlarmFilter.Text = "";
            DisplayFilteredHistoricalAlarmList();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Mirror rule: an end date moved before the start drags the start back to it.
            if (dateTimePicker1.Value > dateTimePicker2.Value)
            {
                dateTimePicker1.Value = dateTimePicker2.Value;                
            }
            textBoxHistoricalAlarmFilter.Text = "";
            DisplayFilteredHistoricalAlarmList();
        }        

        private void buttonSaveAlarmToCsv_Click(object sender, EventArgs e)
        {
            // The default name joins both range dates as yyyy-MM-dd with "_" and ends in
            // "_alarms.csv".
            saveCsvFileDialog.FileName = dateTimePicker1.Value.ToString("yyyy-MM-dd") + "_" + dateTimePicker2.Value.ToString("yyyy-MM-dd") + "_alarms.csv";
            saveCsvFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            if (saveCsvFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the currently displayed (date- and text-filtered) alarms are exported, not
                // the whole history.
                alarmHistoricalList.SaveObjectsToCsvFileDelayedDefinite(alarmHistoricalDisplayList.ToList(), saveCsvFileDialog.FileName, true, Application.ProductName + " file - Alarm history", 100);
            }
        }

        private void textBoxHistoricalAlarmFilter_TextChanged(object sender, EventArgs e)
        {
            DisplayFilteredHistoricalAlarmList();
        }

        private void DisplayFilteredHistoricalAlarmList()
        {
            // The result is kept in alarmHistoricalDisplayList because the CSV export reads that
            // same filtered list.
            alarmHistoricalDisplayList = alarmHistoricalList.GetAlarmObjects(dateTimePicker1.Value, dateTimePicker2.Value, textBoxHistoricalAlarmFilter.Text);

            dataGridView3.DataSource = alarmHistoricalDisplayList;
            dataGridView3.Invalidate();
            dataGridView3.ClearSelection();
            // The status bar count reflects the filtered list.
            toolStripStatusLabel5.Text = "Displayed alarms: " + alarmHistoricalDisplayList.Count;
        }
        #endregion

        #region Shared methods

        /// <summary>
        /// Walks child nodes depth first: each child's objects are appended, then its descendants,
        /// before the next sibling. Each node's Tag is cast to Sm4dcTreeObject. The passed list is
        /// mutated and returned.
        /// </summary>
        private List<Sm4dcSnmpObject> GetObjectsFromSublocations(TreeNode node, List<Sm4dcSnmpObject> objList)
        {
            foreach (TreeNode sNode in node.Nodes)
            {
                var obj = (Sm4dcTreeObject)sNode.Tag;
                objList.AddRange(obj.SnmpObjects);
                GetObjectsFromSublocations(sNode, objList);
            }
            return objList;
        }

        private void DisplayFilteredObjectList(bool withSublocations = false)
        {
            string filter = textBoxFilter.Text;
            var treeNode = treeView1.SelectedNode;
            // A node without a Tag leaves the current display list unchanged.
            if (treeNode.Tag == null)
            {
                return;
            }
            var obj = (Sm4dcTreeObject)treeNode.Tag;
            if (withSublocations)
            {
                // ToList copies the location's objects, so appending descendants does not alter
                // the location's own collection.
                objectDisplayList = obj.SnmpObjects.ToList();
                objectDisplayList = GetObjectsFromSublocations(obj.Node, objectDisplayList);
            }
            else
            {
                objectDisplayList = obj.SnmpObjects.ToList();
            }

            FilterObjectList(filter);
        }

        /// <summary>
        /// Returns five counters, of which only slots 0, 3 and 4 are filled here; slots 1 and 2
        /// stay 0. Slot 0 is the total object count, slot 3 counts objects with status 10 or 20,
        /// and slot 4 counts objects with both ThresEn and StrCheckEn false.
        /// </summary>
        private List<int> CalculateObjectsNumber()
        {
            var snmpNum = new List<int> { 0, 0, 0, 0, 0 };
            for (int i = 0; i < sm4dcTreeObjectList.Count; i++)
            {
                snmpNum[0] += sm4dcTreeObjectList[i].SnmpObjects.Count;
                snmpNum[3] += sm4dcTreeObjectList[i].SnmpObjects.Count(o => o.Status == 10 || o.Status == 20);
                snmpNum[4] += sm4dcTreeObjectList[i].SnmpObjects.Count(o => o.ThresEn == false && o.StrCheckEn == false);
            }
            return snmpNum;
        }
        #endregion

        #region Sm4dcTreeObject events

        private void Sm4dcTreeObject_OnStateChange(Sm4dcTreeObject treeobj)
        {
            UpdateTreeView_Safe(treeobj);
        }

        private delegate void SafeCallTreeViewDelegate(Sm4dcTreeObject treeobj);

        private void UpdateTreeView_Safe(Sm4dcTreeObject treeobj)
        {
            // When called from another thread, the method re-runs itself on the UI thread via a
            // delegate; Invoke blocks the caller until that finishes.
            if (treeView1.InvokeRequired)
            {
                var d = new SafeCallTreeViewDelegate(UpdateTreeView_Safe);
                Invoke(d, new object[] { treeobj });
            }
            else
            {
                // Copies the computed state icon to the node and scrolls it into view.
                treeobj.Node.StateImageIndex = treeobj.StateImageIndex;
                treeobj.Node.EnsureVisible();
            }
        }
        #endregion

        #region Alarms events, mail notification

        private void AlarmActiveList_OnStateChange(Sm4dcAlarmObject almobj)
        {
            // A null alarm adds nothing, but the history is still pruned, saved and the display
            // refreshed.
            if (almobj != null)
            {
                alarmHistoricalList.Add(almobj);
            }
            alarmHistoricalList.RemoveOldObjects(alarmHistoricalList, 60);

            // Runs on the raising thread before any marshalling; the whole history overwrites the
            // CSV file under appDataPath/Alarms.
            alarmHistoricalList.SaveObjectsToCsvFileDelayedOverwrite(alarmHistoricalList, appDataPath + "/Alarms/sm4dc_alarms.csv", false, Application.ProductName + " file - Alarm history", 1000);

            UpdateAlarmList_Safe(almobj);
        }

        private delegate void SafeCallActiveAlarmListDelegate(Sm4dcAlarmObject almobj);

        private void UpdateAlarmList_Safe(Sm4dcAlarmObject almobj)
        {
            if (dataGridView2.InvokeRequired)
            {
                var d = new SafeCallActiveAlarmListDelegate(UpdateAlarmList_Safe);
                Invoke(d, new object[] { almobj });
            }
            else
            {
                DisplayFilteredActiveAlarmList();
                // SendAlarmMail is not awaited, so the UI continues while the mail is sent.
                SendAlarmMail();
            }
        }

        private void DisplayFilteredActiveAlarmList()
        {
            // A snapshot ordered newest TimeOn first is bound, rather than the live list.
            dataGridView2.DataSource = alarmActiveList.OrderByDescending(o => o.TimeOn).ToList();
            dataGridView2.Invalidate();
            dataGridView2.ClearSelection();

            var fCount = alarmActiveList.FailuresCount;
            var wCount = alarmActiveList.WarningsCount;
            toolStripStatusLabel2a.Text = "Failures: " + fCount + " | Warnings: " + wCount;

            labelFail.Text = fCount.ToString();
            labelWarn.Text = wCount.ToString();
            var snmpNum = CalculateObjectsNumber();
            // Slot 3 of CalculateObjectsNumber (status 10 or 20) feeds the normal-objects label.
            labelNorm.Text = snmpNum[3].ToString();
            buttonAlarms.Text = @"Alarms (" + (fCount + wCount) + @")";

            // Failures take precedence: any failure makes the button red, even if warnings also
            // exist.
            if (fCount > 0)
            {
                buttonAlarms.BackColor = Color.Red;
                buttonAlarms.ForeColor = Color.White;
            }
            else if (wCount > 0)
            {
                buttonAlarms.BackColor = Color.Yellow;
                buttonAlarms.ForeColor = Color.DarkGreen;
            }
            else
            {
                buttonAlarms.BackColor = Color.Green;
                buttonAlarms.ForeColor = Color.White;
            }
        }

        private async Task SendAlarmMail()
        {
            if (Sm4dcSettings.Instance.MailEnableOnAlarm == false)
            {
                return;
            }
            // A running timer means a mail went out recently; the change is only marked pending
            // and is sent by MailTimer_Tick.
            if (mailTimer.Enabled)
            {
                Sm4dcSettings.Instance.MailAlarmPending = true;
                return;
            }
            // Starting the timer opens the throttle window before the mail is built.
            mailTimer.Enabled = true;
            var mail = new Sm4dcMail();
            mail.MailSmtpServer = Sm4dcSettings.Instance.MailSmtpServer;
            mail.MailSmtpPort = Sm4dcSettings.Instance.MailSmtpPort;
            mail.MailTo = Sm4dcSettings.Instance.MailTo;
            mail.MailCredentialUser = Sm4dcSettings.Instance.MailCredentialUser;
            mail.MailCredentialPassword = Sm4dcSettings.Instance.MailCredentialPassword;
            mail.MailEnableSsl = Sm4dcSettings.Instance.MailEnableSsl;
            mail.MailSubject = Sm4dcSettings.Instance.MailSubject + " - alarm changes";

            var fCount = alarmActiveList.FailuresCount;
            var wCount = alarmActiveList.WarningsCount;

            var builder = new StringBuilder();
            // The headline is FAILURE if any failure is active, otherwise WARNING if any warning
            // is, otherwise NORMAL.
            builder.AppendLine(Application.ProductName + " - " + (fCount > 0 ? "FAILURE" : (wCount > 0 ? "WARNING" : "NORMAL")) + " STATUS");
            
            string ipAddress = "";
            // Takes the host's first IPv4 address; if none exists, the body shows an empty
            // address.
            foreach (var ip in System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()))
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    ipAddress = ip.ToString();
                    break;
                }
            }

            builder.AppendLine("Server IP address: " + ipAddress);
            builder.AppendLine("Server time: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.AppendLine("Active failures: " + fCount);
            builder.AppendLine("Active warnings: " + wCount);
            mail.MailBody = builder.ToString();

            await mail.SendMailAsync();
        }

        private void MailTimer_Tick(object sender, EventArgs e)
        {
            // The timer must be stopped before the pending send below, otherwise SendAlarmMail
            // would see it running and only set the pending flag again.
            mailTimer.Enabled = false;
            // MailMinPeriod is in seconds, so 60 gives 60000 ms. The new interval applies from the
            // next start, so the first window uses the timer's previous interval.
            mailTimer.Interval = Sm4dcSettings.Instance.MailMinPeriod * 1000;
            if (Sm4dcSettings.Instance.MailAlarmPending)
            {
                SendAlarmMail();
                // Cleared after the call because SendAlarmMail runs synchronously up to its await,
                // having already restarted the timer.
                Sm4dcSettings.Instance.MailAlarmPending = false;
            }
        }
        #endregion   

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose call, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
