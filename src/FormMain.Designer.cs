using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

using System.Net.Mail;
using System.Timers;
using System.Net.NetworkInformation;
using CsvHelper;

namespace pridania.sm4dc
{
    public partial class FormMain
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("PRIDANIA System");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            pollingTimer = new System.Windows.Forms.Timer(this.components);
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.imageLocationIcon = new System.Windows.Forms.ImageList(this.components);
            this.treeviewStateImageList = new System.Windows.Forms.ImageList(this.components);
            this.cmsTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.locationMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSublocationObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.addLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.earthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.levelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aisleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cabinetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editLocationNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandAlmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeTimer = new System.Windows.Forms.Timer(this.components);
            this.cmsDataGridView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.singleObjectMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.editObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exportObjectAsDeviceModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDataGridViewMulti = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.multiobjectMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showChartsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.editObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportAsDeviceModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDataGridViewHeader = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.titleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.idColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ipColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oidColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lastreadtimeColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valuellColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valuelColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valuehColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valuehhColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strnormalColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strwarningColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strfailureColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ackNoColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errNoColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailTimer = new System.Windows.Forms.Timer(this.components);
            this.saveCsvFileDialog = new System.Windows.Forms.SaveFileDialog();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            panelTab0 = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            panel18 = new System.Windows.Forms.Panel();
            panel16 = new System.Windows.Forms.Panel();
            labelAppName = new System.Windows.Forms.Label();
            labelAppCopyright = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel15 = new System.Windows.Forms.Panel();
            label15 = new System.Windows.Forms.Label();
            labelUnmon = new System.Windows.Forms.Label();
            panel14 = new System.Windows.Forms.Panel();
            label13 = new System.Windows.Forms.Label();
            labelNorm = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            label11 = new System.Windows.Forms.Label();
            labelWarn = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            labelFail = new System.Windows.Forms.Label();
            panel17 = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            labelAll = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            tabPage2 = new System.Windows.Forms.TabPage();
            panelTab1 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            IDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            locationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            deviceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ipAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            portDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            oidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            readCommunityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            timeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            thresenDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            valuellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valuelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            unitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valuehDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valuehhDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            strcheckenDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            strnormalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            strwarningDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            strfailureDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            transErrorNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            transOkNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            errorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sm4dcSnmpObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            panelStrip1 = new System.Windows.Forms.Panel();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel0 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            panel5 = new System.Windows.Forms.Panel();
            buttonImportDevice = new System.Windows.Forms.Button();
            buttonAddObject = new System.Windows.Forms.Button();
            panel3 = new System.Windows.Forms.Panel();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            textBoxFilter = new System.Windows.Forms.TextBox();
            tabPage3 = new System.Windows.Forms.TabPage();
            panelTab2 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            dataGridView2 = new System.Windows.Forms.DataGridView();
            nameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            locationDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            timeOnDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            timeOffDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            typeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valueDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            thresEnDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            valueLLDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valueLDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valueHDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            valueHHDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            hysteresisDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            strCheckEnDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            strNormalDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            strWarningDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            strFailureDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            timeAckDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            statusDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panelStrip2 = new System.Windows.Forms.Panel();
            statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2a = new System.Windows.Forms.ToolStripStatusLabel();
            panel6 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            buttonAlarmHistorical = new System.Windows.Forms.Button();
            tabPage4 = new System.Windows.Forms.TabPage();
            panelTab3 = new System.Windows.Forms.Panel();
            panel7 = new System.Windows.Forms.Panel();
            dataGridView3 = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel8 = new System.Windows.Forms.Panel();
            statusStrip3 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            panel9 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            textBoxHistoricalAlarmFilter = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            buttonSaveAlarmToCsv = new System.Windows.Forms.Button();
            panelTop = new System.Windows.Forms.Panel();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            panelMenu2 = new System.Windows.Forms.Panel();
            panelMenu0 = new System.Windows.Forms.Panel();
            panelMenu1 = new System.Windows.Forms.Panel();
            buttonSettings = new System.Windows.Forms.Button();
            buttonAlarms = new System.Windows.Forms.Button();
            buttonDashboard = new System.Windows.Forms.Button();
            buttonObjects = new System.Windows.Forms.Button();
            checkBoxStart = new System.Windows.Forms.CheckBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            labelTime = new System.Windows.Forms.Label();
            sm4dcAlarmObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmsTreeView.SuspendLayout();
            this.cmsDataGridView.SuspendLayout();
            this.cmsDataGridViewMulti.SuspendLayout();
            this.cmsDataGridViewHeader.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            panelTab0.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            panel18.SuspendLayout();
            panel16.SuspendLayout();
            panel15.SuspendLayout();
            panel14.SuspendLayout();
            panel13.SuspendLayout();
            panel12.SuspendLayout();
            panel17.SuspendLayout();
            tabPage2.SuspendLayout();
            panelTab1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sm4dcSnmpObjectBindingSource)).BeginInit();
            panelStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            tabPage3.SuspendLayout();
            panelTab2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView2)).BeginInit();
            panelStrip2.SuspendLayout();
            statusStrip2.SuspendLayout();
            panel6.SuspendLayout();
            tabPage4.SuspendLayout();
            panelTab3.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView3)).BeginInit();
            panel8.SuspendLayout();
            statusStrip3.SuspendLayout();
            panel9.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sm4dcAlarmObjectBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pollingTimer
            // 
            pollingTimer.Interval = 5000;
            pollingTimer.Tick += new System.EventHandler(this.PollingTimer_Tick);
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.BottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.RightToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // ContentPanel
            // 
            this.ContentPanel.AutoScroll = true;
            this.ContentPanel.Size = new System.Drawing.Size(1174, 546);
            // 
            // imageLocationIcon
            // 
            this.imageLocationIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLocationIcon.ImageStream")));
            this.imageLocationIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imageLocationIcon.Images.SetKeyName(0, "ear.png");
            this.imageLocationIcon.Images.SetKeyName(1, "cit.png");
            this.imageLocationIcon.Images.SetKeyName(2, "bld.png");
            this.imageLocationIcon.Images.SetKeyName(3, "lev.png");
            this.imageLocationIcon.Images.SetKeyName(4, "ais.png");
            this.imageLocationIcon.Images.SetKeyName(5, "cab.png");
            this.imageLocationIcon.Images.SetKeyName(6, "dev.png");
            // 
            // treeviewStateImageList
            // 
            this.treeviewStateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeviewStateImageList.ImageStream")));
            this.treeviewStateImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.treeviewStateImageList.Images.SetKeyName(0, "ok.png");
            this.treeviewStateImageList.Images.SetKeyName(1, "warning.png");
            this.treeviewStateImageList.Images.SetKeyName(2, "failure.png");
            // 
            // cmsTreeView
            // 
            this.cmsTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.locationMenuToolStripMenuItem,
            this.showSublocationObjectsToolStripMenuItem,
            this.toolStripSeparator5,
            this.addLocationToolStripMenuItem,
            this.deleteLocationToolStripMenuItem,
            this.editLocationNameToolStripMenuItem,
            this.iconToolStripMenuItem,
            this.toolStripSeparator6,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.toolStripSeparator7,
            this.expandAllToolStripMenuItem,
            this.expandAlmToolStripMenuItem,
            this.colapseAllToolStripMenuItem});
            this.cmsTreeView.Name = "contextMenuStrip1";
            this.cmsTreeView.Size = new System.Drawing.Size(259, 286);
            // 
            // locationMenuToolStripMenuItem
            // 
            this.locationMenuToolStripMenuItem.BackColor = System.Drawing.SystemColors.Menu;
            this.locationMenuToolStripMenuItem.Enabled = false;
            this.locationMenuToolStripMenuItem.Name = "locationMenuToolStripMenuItem";
            this.locationMenuToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.locationMenuToolStripMenuItem.Text = "Location menu";
            // 
            // showSublocationObjectsToolStripMenuItem
            // 
            this.showSublocationObjectsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showSublocationObjectsToolStripMenuItem.Image")));
            this.showSublocationObjectsToolStripMenuItem.Name = "showSublocationObjectsToolStripMenuItem";
            this.showSublocationObjectsToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.showSublocationObjectsToolStripMenuItem.Text = "Show objects from all sublocations";
            this.showSublocationObjectsToolStripMenuItem.Click += new System.EventHandler(this.ShowSublocationObjectsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(255, 6);
            // 
            // addLocationToolStripMenuItem
            // 
            this.addLocationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addLocationToolStripMenuItem.Image")));
            this.addLocationToolStripMenuItem.Name = "addLocationToolStripMenuItem";
            this.addLocationToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addLocationToolStripMenuItem.Text = "Add location";
            this.addLocationToolStripMenuItem.Click += new System.EventHandler(this.AddLocationToolStripMenuItem_Click);
            // 
            // deleteLocationToolStripMenuItem
            // 
            this.deleteLocationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteLocationToolStripMenuItem.Image")));
            this.deleteLocationToolStripMenuItem.Name = "deleteLocationToolStripMenuItem";
            this.deleteLocationToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.deleteLocationToolStripMenuItem.Text = "Delete location";
            this.deleteLocationToolStripMenuItem.Click += new System.EventHandler(this.DeleteLocationToolStripMenuItem_Click);
            // 
            // iconToolStripMenuItem
            // 
            this.iconToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.earthToolStripMenuItem,
            this.cityToolStripMenuItem,
            this.buildingToolStripMenuItem1,
            this.levelToolStripMenuItem,
            this.aisleToolStripMenuItem,
            this.cabinetToolStripMenuItem,
            this.deviceToolStripMenuItem});
            this.iconToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("iconToolStripMenuItem.Image")));
            this.iconToolStripMenuItem.Name = "iconToolStripMenuItem";
            this.iconToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.iconToolStripMenuItem.Text = "Icon";
            // 
            // earthToolStripMenuItem
            // 
            this.earthToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("earthToolStripMenuItem.Image")));
            this.earthToolStripMenuItem.Name = "earthToolStripMenuItem";
            this.earthToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.earthToolStripMenuItem.Text = "Earth";
            this.earthToolStripMenuItem.Click += new System.EventHandler(this.earthToolStripMenuItem_Click);
            // 
            // cityToolStripMenuItem
            // 
            this.cityToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cityToolStripMenuItem.Image")));
            this.cityToolStripMenuItem.Name = "cityToolStripMenuItem";
            this.cityToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cityToolStripMenuItem.Text = "City";
            this.cityToolStripMenuItem.Click += new System.EventHandler(this.cityToolStripMenuItem_Click);
            // 
            // buildingToolStripMenuItem1
            // 
            this.buildingToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("buildingToolStripMenuItem1.Image")));
            this.buildingToolStripMenuItem1.Name = "buildingToolStripMenuItem1";
            this.buildingToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.buildingToolStripMenuItem1.Text = "Building";
            this.buildingToolStripMenuItem1.Click += new System.EventHandler(this.buildingToolStripMenuItem_Click);
            // 
            // levelToolStripMenuItem
            // 
            this.levelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("levelToolStripMenuItem.Image")));
            this.levelToolStripMenuItem.Name = "levelToolStripMenuItem";
            this.levelToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.levelToolStripMenuItem.Text = "Level";
            this.levelToolStripMenuItem.Click += new System.EventHandler(this.levelToolStripMenuItem_Click);
            // 
            // aisleToolStripMenuItem
            // 
            this.aisleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aisleToolStripMenuItem.Image")));
            this.aisleToolStripMenuItem.Name = "aisleToolStripMenuItem";
            this.aisleToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aisleToolStripMenuItem.Text = "Aisle containment";
            this.aisleToolStripMenuItem.Click += new System.EventHandler(this.aisleToolStripMenuItem_Click);
            // 
            // cabinetToolStripMenuItem
            // 
            this.cabinetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cabinetToolStripMenuItem.Image")));
            this.cabinetToolStripMenuItem.Name = "cabinetToolStripMenuItem";
            this.cabinetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cabinetToolStripMenuItem.Text = "Cabinet";
            this.cabinetToolStripMenuItem.Click += new System.EventHandler(this.cabinetToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deviceToolStripMenuItem.Image")));
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deviceToolStripMenuItem.Text = "Device";
            this.deviceToolStripMenuItem.Click += new System.EventHandler(this.deviceToolStripMenuItem_Click);
            // 
            // editLocationNameToolStripMenuItem
            // 
            this.editLocationNameToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editLocationNameToolStripMenuItem.Image")));
            this.editLocationNameToolStripMenuItem.Name = "editLocationNameToolStripMenuItem";
            this.editLocationNameToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.editLocationNameToolStripMenuItem.Text = "Edit location name";
            this.editLocationNameToolStripMenuItem.Click += new System.EventHandler(this.EditLocationNameToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(255, 6);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveUpToolStripMenuItem.Image")));
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.moveUpToolStripMenuItem.Text = "Move up";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moveDownToolStripMenuItem.Image")));
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.moveDownToolStripMenuItem.Text = "Move down";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(255, 6);
            // 
            // expandAllToolStripMenuItem
            // 
            this.expandAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("expandAllToolStripMenuItem.Image")));
            this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.expandAllToolStripMenuItem.Text = "Expand all";
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // expandAlmToolStripMenuItem
            // 
            this.expandAlmToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("expandAlmToolStripMenuItem.Image")));
            this.expandAlmToolStripMenuItem.Name = "expandAlmToolStripMenuItem";
            this.expandAlmToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.expandAlmToolStripMenuItem.Text = "Expand alarming";
            this.expandAlmToolStripMenuItem.Click += new System.EventHandler(this.expandAlmToolStripMenuItem_Click);
            // 
            // colapseAllToolStripMenuItem
            // 
            this.colapseAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("colapseAllToolStripMenuItem.Image")));
            this.colapseAllToolStripMenuItem.Name = "colapseAllToolStripMenuItem";
            this.colapseAllToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.colapseAllToolStripMenuItem.Text = "Collapse all";
            this.colapseAllToolStripMenuItem.Click += new System.EventHandler(this.colapseAllToolStripMenuItem_Click);
            // 
            // timeTimer
            // 
            this.timeTimer.Enabled = true;
            this.timeTimer.Interval = 1000;
            this.timeTimer.Tick += new System.EventHandler(this.TimeTimer_Tick);
            // 
            // cmsDataGridView
            // 
            this.cmsDataGridView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singleObjectMenuToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator2,
            this.editObjectToolStripMenuItem,
            this.deleteObjectToolStripMenuItem,
            this.toolStripSeparator4,
            this.exportObjectAsDeviceModelToolStripMenuItem});
            this.cmsDataGridView.Name = "cmsDataGridView";
            this.cmsDataGridView.Size = new System.Drawing.Size(233, 126);
            // 
            // singleObjectMenuToolStripMenuItem
            // 
            this.singleObjectMenuToolStripMenuItem.BackColor = System.Drawing.SystemColors.Menu;
            this.singleObjectMenuToolStripMenuItem.Enabled = false;
            this.singleObjectMenuToolStripMenuItem.Name = "singleObjectMenuToolStripMenuItem";
            this.singleObjectMenuToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.singleObjectMenuToolStripMenuItem.Text = "Single object menu";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.toolStripMenuItem1.Text = "Show Chart";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ShowChartsToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(229, 6);
            // 
            // editObjectToolStripMenuItem
            // 
            this.editObjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editObjectToolStripMenuItem.Image")));
            this.editObjectToolStripMenuItem.Name = "editObjectToolStripMenuItem";
            this.editObjectToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.editObjectToolStripMenuItem.Text = "Edit object";
            this.editObjectToolStripMenuItem.Click += new System.EventHandler(this.EditObjectToolStripMenuItem_Click);
            // 
            // deleteObjectToolStripMenuItem
            // 
            this.deleteObjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteObjectToolStripMenuItem.Image")));
            this.deleteObjectToolStripMenuItem.Name = "deleteObjectToolStripMenuItem";
            this.deleteObjectToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.deleteObjectToolStripMenuItem.Text = "Delete object";
            this.deleteObjectToolStripMenuItem.Click += new System.EventHandler(this.DeleteObjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(229, 6);
            // 
            // exportObjectAsDeviceModelToolStripMenuItem
            // 
            this.exportObjectAsDeviceModelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportObjectAsDeviceModelToolStripMenuItem.Image")));
            this.exportObjectAsDeviceModelToolStripMenuItem.Name = "exportObjectAsDeviceModelToolStripMenuItem";
            this.exportObjectAsDeviceModelToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.exportObjectAsDeviceModelToolStripMenuItem.Text = "Export object as device model";
            this.exportObjectAsDeviceModelToolStripMenuItem.Click += new System.EventHandler(this.ExportAsDeviceModelToolStripMenuItem_Click);
            // 
            // cmsDataGridViewMulti
            // 
            this.cmsDataGridViewMulti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.multiobjectMenuToolStripMenuItem,
            this.showChartsToolStripMenuItem1,
            this.toolStripSeparator3,
            this.editObjectsToolStripMenuItem,
            this.deleteObjectsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportAsDeviceModelToolStripMenuItem});
            this.cmsDataGridViewMulti.Name = "cmsDataGridViewMulti";
            this.cmsDataGridViewMulti.Size = new System.Drawing.Size(238, 126);
            // 
            // multiobjectMenuToolStripMenuItem
            // 
            this.multiobjectMenuToolStripMenuItem.BackColor = System.Drawing.SystemColors.Menu;
            this.multiobjectMenuToolStripMenuItem.Enabled = false;
            this.multiobjectMenuToolStripMenuItem.Name = "multiobjectMenuToolStripMenuItem";
            this.multiobjectMenuToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.multiobjectMenuToolStripMenuItem.Text = "Multi-object menu";
            // 
            // showChartsToolStripMenuItem1
            // 
            this.showChartsToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("showChartsToolStripMenuItem1.Image")));
            this.showChartsToolStripMenuItem1.Name = "showChartsToolStripMenuItem1";
            this.showChartsToolStripMenuItem1.Size = new System.Drawing.Size(237, 22);
            this.showChartsToolStripMenuItem1.Text = "Show charts";
            this.showChartsToolStripMenuItem1.Click += new System.EventHandler(this.ShowChartsToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(234, 6);
            // 
            // editObjectsToolStripMenuItem
            // 
            this.editObjectsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editObjectsToolStripMenuItem.Image")));
            this.editObjectsToolStripMenuItem.Name = "editObjectsToolStripMenuItem";
            this.editObjectsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.editObjectsToolStripMenuItem.Text = "Edit objects";
            this.editObjectsToolStripMenuItem.Click += new System.EventHandler(this.EditObjectsToolStripMenuItem_Click);
            // 
            // deleteObjectsToolStripMenuItem
            // 
            this.deleteObjectsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteObjectsToolStripMenuItem.Image")));
            this.deleteObjectsToolStripMenuItem.Name = "deleteObjectsToolStripMenuItem";
            this.deleteObjectsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.deleteObjectsToolStripMenuItem.Text = "Delete objects";
            this.deleteObjectsToolStripMenuItem.Click += new System.EventHandler(this.DeleteObjectsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(234, 6);
            // 
            // exportAsDeviceModelToolStripMenuItem
            // 
            this.exportAsDeviceModelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportAsDeviceModelToolStripMenuItem.Image")));
            this.exportAsDeviceModelToolStripMenuItem.Name = "exportAsDeviceModelToolStripMenuItem";
            this.exportAsDeviceModelToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.exportAsDeviceModelToolStripMenuItem.Text = "Export objects as device model";
            this.exportAsDeviceModelToolStripMenuItem.Click += new System.EventHandler(this.ExportAsDeviceModelToolStripMenuItem_Click);
            // 
            // cmsDataGridViewHeader
            // 
            this.cmsDataGridViewHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleToolStripMenuItem,
            this.idColumnToolStripMenuItem,
            this.deviceColumnToolStripMenuItem,
            this.ipColumnToolStripMenuItem,
            this.oidColumnToolStripMenuItem,
            this.typeColumnToolStripMenuItem,
            this.lastreadtimeColumnToolStripMenuItem,
            this.valuellColumnToolStripMenuItem,
            this.valuelColumnToolStripMenuItem,
            this.valuehColumnToolStripMenuItem,
            this.valuehhColumnToolStripMenuItem,
            this.strnormalColumnToolStripMenuItem,
            this.strwarningColumnToolStripMenuItem,
            this.strfailureColumnToolStripMenuItem,
            this.ackNoColumnToolStripMenuItem,
            this.errNoColumnToolStripMenuItem});
            this.cmsDataGridViewHeader.Name = "cmsDataGridViewHeader";
            this.cmsDataGridViewHeader.Size = new System.Drawing.Size(249, 356);
            this.cmsDataGridViewHeader.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsDataGridViewHeader_Closing);
            // 
            // titleToolStripMenuItem
            // 
            this.titleToolStripMenuItem.BackColor = System.Drawing.SystemColors.Menu;
            this.titleToolStripMenuItem.Enabled = false;
            this.titleToolStripMenuItem.Name = "titleToolStripMenuItem";
            this.titleToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.titleToolStripMenuItem.Text = "Column view menu";
            // 
            // idColumnToolStripMenuItem
            // 
            this.idColumnToolStripMenuItem.CheckOnClick = true;
            this.idColumnToolStripMenuItem.Name = "idColumnToolStripMenuItem";
            this.idColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.idColumnToolStripMenuItem.Text = "Id";
            this.idColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // deviceColumnToolStripMenuItem
            // 
            this.deviceColumnToolStripMenuItem.CheckOnClick = true;
            this.deviceColumnToolStripMenuItem.Name = "deviceColumnToolStripMenuItem";
            this.deviceColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.deviceColumnToolStripMenuItem.Text = "Device";
            this.deviceColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // ipColumnToolStripMenuItem
            // 
            this.ipColumnToolStripMenuItem.CheckOnClick = true;
            this.ipColumnToolStripMenuItem.Name = "ipColumnToolStripMenuItem";
            this.ipColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.ipColumnToolStripMenuItem.Text = "IP address";
            this.ipColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // oidColumnToolStripMenuItem
            // 
            this.oidColumnToolStripMenuItem.CheckOnClick = true;
            this.oidColumnToolStripMenuItem.Name = "oidColumnToolStripMenuItem";
            this.oidColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.oidColumnToolStripMenuItem.Text = "OID - object identifier";
            this.oidColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // typeColumnToolStripMenuItem
            // 
            this.typeColumnToolStripMenuItem.CheckOnClick = true;
            this.typeColumnToolStripMenuItem.Name = "typeColumnToolStripMenuItem";
            this.typeColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.typeColumnToolStripMenuItem.Text = "Type";
            this.typeColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // lastreadtimeColumnToolStripMenuItem
            // 
            this.lastreadtimeColumnToolStripMenuItem.CheckOnClick = true;
            this.lastreadtimeColumnToolStripMenuItem.Name = "lastreadtimeColumnToolStripMenuItem";
            this.lastreadtimeColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.lastreadtimeColumnToolStripMenuItem.Text = "Last reading time";
            this.lastreadtimeColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // valuellColumnToolStripMenuItem
            // 
            this.valuellColumnToolStripMenuItem.CheckOnClick = true;
            this.valuellColumnToolStripMenuItem.Name = "valuellColumnToolStripMenuItem";
            this.valuellColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.valuellColumnToolStripMenuItem.Text = "LL - low threshold failure value";
            this.valuellColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // valuelColumnToolStripMenuItem
            // 
            this.valuelColumnToolStripMenuItem.CheckOnClick = true;
            this.valuelColumnToolStripMenuItem.Name = "valuelColumnToolStripMenuItem";
            this.valuelColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.valuelColumnToolStripMenuItem.Text = "L - low threshold warning value";
            this.valuelColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // valuehColumnToolStripMenuItem
            // 
            this.valuehColumnToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.valuehColumnToolStripMenuItem.CheckOnClick = true;
            this.valuehColumnToolStripMenuItem.Name = "valuehColumnToolStripMenuItem";
            this.valuehColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.valuehColumnToolStripMenuItem.Text = "H - high threshold warning value";
            this.valuehColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // valuehhColumnToolStripMenuItem
            // 
            this.valuehhColumnToolStripMenuItem.CheckOnClick = true;
            this.valuehhColumnToolStripMenuItem.Name = "valuehhColumnToolStripMenuItem";
            this.valuehhColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.valuehhColumnToolStripMenuItem.Text = "HH - high threshold failure value";
            this.valuehhColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // strnormalColumnToolStripMenuItem
            // 
            this.strnormalColumnToolStripMenuItem.CheckOnClick = true;
            this.strnormalColumnToolStripMenuItem.Name = "strnormalColumnToolStripMenuItem";
            this.strnormalColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.strnormalColumnToolStripMenuItem.Text = "Normal state text";
            this.strnormalColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // strwarningColumnToolStripMenuItem
            // 
            this.strwarningColumnToolStripMenuItem.CheckOnClick = true;
            this.strwarningColumnToolStripMenuItem.Name = "strwarningColumnToolStripMenuItem";
            this.strwarningColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.strwarningColumnToolStripMenuItem.Text = "Warning state text";
            this.strwarningColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // strfailureColumnToolStripMenuItem
            // 
            this.strfailureColumnToolStripMenuItem.CheckOnClick = true;
            this.strfailureColumnToolStripMenuItem.Name = "strfailureColumnToolStripMenuItem";
            this.strfailureColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.strfailureColumnToolStripMenuItem.Text = "Failure state text";
            this.strfailureColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // ackNoColumnToolStripMenuItem
            // 
            this.ackNoColumnToolStripMenuItem.CheckOnClick = true;
            this.ackNoColumnToolStripMenuItem.Name = "ackNoColumnToolStripMenuItem";
            this.ackNoColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.ackNoColumnToolStripMenuItem.Text = "Ack No - correct reading counter";
            this.ackNoColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // errNoColumnToolStripMenuItem
            // 
            this.errNoColumnToolStripMenuItem.CheckOnClick = true;
            this.errNoColumnToolStripMenuItem.Name = "errNoColumnToolStripMenuItem";
            this.errNoColumnToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.errNoColumnToolStripMenuItem.Text = "Err No - reading error counter";
            this.errNoColumnToolStripMenuItem.Click += new System.EventHandler(this.ColumnToolStripMenuItem_Click);
            // 
            // mailTimer
            // 
            this.mailTimer.Enabled = true;
            this.mailTimer.Interval = 30000;
            this.mailTimer.Tick += new System.EventHandler(this.MailTimer_Tick);
            // 
            // tabControl1
            // 
            tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.ItemSize = new System.Drawing.Size(0, 70);
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Margin = new System.Windows.Forms.Padding(0);
            tabControl1.Name = "tabControl1";
            tabControl1.Padding = new System.Drawing.Point(30, 30);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1299, 521);
            tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            tabControl1.TabIndex = 50;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.SystemColors.Control;
            tabPage1.Controls.Add(panelTab0);
            tabPage1.Location = new System.Drawing.Point(4, 74);
            tabPage1.Margin = new System.Windows.Forms.Padding(0);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(1291, 443);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Dashboard";
            // 
            // panelTab0
            // 
            panelTab0.BackColor = System.Drawing.SystemColors.Control;
            panelTab0.Controls.Add(tableLayoutPanel1);
            panelTab0.Controls.Add(panel18);
            panelTab0.Controls.Add(panel11);
            panelTab0.Controls.Add(panel10);
            panelTab0.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTab0.Location = new System.Drawing.Point(0, 0);
            panelTab0.Name = "panelTab0";
            panelTab0.Size = new System.Drawing.Size(1291, 443);
            panelTab0.TabIndex = 49;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(pictureBox2, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanel1.Location = new System.Drawing.Point(132, 136);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1159, 307);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox2.Image = global::pridania.sm4dc.Properties.Resources.sm4dc_freeware;
            pictureBox2.Location = new System.Drawing.Point(389, 105);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(380, 96);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 0;
            pictureBox2.TabStop = false;
            // 
            // panel18
            // 
            panel18.BackColor = System.Drawing.Color.WhiteSmoke;
            panel18.Controls.Add(panel16);
            panel18.Controls.Add(panel15);
            panel18.Controls.Add(panel14);
            panel18.Controls.Add(panel13);
            panel18.Controls.Add(panel12);
            panel18.Controls.Add(panel17);
            panel18.Dock = System.Windows.Forms.DockStyle.Top;
            panel18.Location = new System.Drawing.Point(132, 40);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(1159, 96);
            panel18.TabIndex = 3;
            // 
            // panel16
            // 
            panel16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel16.Controls.Add(labelAppName);
            panel16.Controls.Add(labelAppCopyright);
            panel16.Controls.Add(label1);
            panel16.Location = new System.Drawing.Point(968, 8);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(184, 80);
            panel16.TabIndex = 5;
            // 
            // labelAppName
            // 
            labelAppName.AutoSize = true;
            labelAppName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelAppName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            labelAppName.Location = new System.Drawing.Point(8, 38);
            labelAppName.Name = "labelAppName";
            labelAppName.Size = new System.Drawing.Size(115, 13);
            labelAppName.TabIndex = 0;
            labelAppName.Text = "PRIDANIA SM4DC Freeware";
            labelAppName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAppCopyright
            // 
            labelAppCopyright.AutoSize = true;
            labelAppCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelAppCopyright.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            labelAppCopyright.Location = new System.Drawing.Point(8, 56);
            labelAppCopyright.Name = "labelAppCopyright";
            labelAppCopyright.Size = new System.Drawing.Size(164, 13);
            labelAppCopyright.TabIndex = 0;
            labelAppCopyright.Text = "Copyright © 2020 PRIDANIA Elektronik";
            labelAppCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label1.Location = new System.Drawing.Point(8, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(97, 16);
            label1.TabIndex = 0;
            label1.Text = "About program";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel15
            // 
            panel15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel15.Controls.Add(label15);
            panel15.Controls.Add(labelUnmon);
            panel15.Location = new System.Drawing.Point(776, 8);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(184, 80);
            panel15.TabIndex = 4;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label15.Location = new System.Drawing.Point(8, 8);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(85, 16);
            label15.TabIndex = 0;
            label15.Text = "Unmonitored";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnmon
            // 
            labelUnmon.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelUnmon.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            labelUnmon.Location = new System.Drawing.Point(8, 32);
            labelUnmon.Name = "labelUnmon";
            labelUnmon.Size = new System.Drawing.Size(168, 40);
            labelUnmon.TabIndex = 0;
            labelUnmon.Text = "0";
            labelUnmon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel14
            // 
            panel14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel14.Controls.Add(label13);
            panel14.Controls.Add(labelNorm);
            panel14.Location = new System.Drawing.Point(584, 8);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(184, 80);
            panel14.TabIndex = 3;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label13.Location = new System.Drawing.Point(8, 8);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(52, 16);
            label13.TabIndex = 0;
            label13.Text = "Normal";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNorm
            // 
            labelNorm.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelNorm.ForeColor = System.Drawing.Color.Green;
            labelNorm.Location = new System.Drawing.Point(8, 32);
            labelNorm.Name = "labelNorm";
            labelNorm.Size = new System.Drawing.Size(168, 40);
            labelNorm.TabIndex = 0;
            labelNorm.Text = "0";
            labelNorm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            panel13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel13.Controls.Add(label11);
            panel13.Controls.Add(labelWarn);
            panel13.Location = new System.Drawing.Point(392, 8);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(184, 80);
            panel13.TabIndex = 2;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label11.Location = new System.Drawing.Point(8, 8);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(65, 16);
            label11.TabIndex = 0;
            label11.Text = "Warnings";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWarn
            // 
            labelWarn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            labelWarn.Location = new System.Drawing.Point(8, 32);
            labelWarn.Name = "labelWarn";
            labelWarn.Size = new System.Drawing.Size(168, 40);
            labelWarn.TabIndex = 0;
            labelWarn.Text = "0";
            labelWarn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel12.Controls.Add(label9);
            panel12.Controls.Add(labelFail);
            panel12.Location = new System.Drawing.Point(200, 8);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(184, 80);
            panel12.TabIndex = 1;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label9.Location = new System.Drawing.Point(8, 8);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(56, 16);
            label9.TabIndex = 0;
            label9.Text = "Failures";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFail
            // 
            labelFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelFail.ForeColor = System.Drawing.Color.Red;
            labelFail.Location = new System.Drawing.Point(8, 32);
            labelFail.Name = "labelFail";
            labelFail.Size = new System.Drawing.Size(168, 40);
            labelFail.TabIndex = 0;
            labelFail.Text = "0";
            labelFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel17
            // 
            panel17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panel17.Controls.Add(label8);
            panel17.Controls.Add(labelAll);
            panel17.Location = new System.Drawing.Point(8, 8);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(184, 80);
            panel17.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label8.Location = new System.Drawing.Point(8, 8);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(70, 16);
            label8.TabIndex = 0;
            label8.Text = "All objects";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAll
            // 
            labelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelAll.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            labelAll.Location = new System.Drawing.Point(8, 32);
            labelAll.Name = "labelAll";
            labelAll.Size = new System.Drawing.Size(168, 40);
            labelAll.TabIndex = 0;
            labelAll.Text = "0";
            labelAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.Silver;
            panel11.Dock = System.Windows.Forms.DockStyle.Left;
            panel11.Location = new System.Drawing.Point(0, 40);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(132, 403);
            panel11.TabIndex = 1;
            // 
            // panel10
            // 
            panel10.BackColor = System.Drawing.SystemColors.Control;
            panel10.Dock = System.Windows.Forms.DockStyle.Top;
            panel10.Location = new System.Drawing.Point(0, 0);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(1291, 40);
            panel10.TabIndex = 0;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.SystemColors.Control;
            tabPage2.Controls.Add(panelTab1);
            tabPage2.Location = new System.Drawing.Point(4, 74);
            tabPage2.Margin = new System.Windows.Forms.Padding(0);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(1291, 443);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Objects";
            // 
            // panelTab1
            // 
            panelTab1.Controls.Add(panel1);
            panelTab1.Controls.Add(panelStrip1);
            panelTab1.Controls.Add(panel5);
            panelTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTab1.Location = new System.Drawing.Point(0, 0);
            panelTab1.Name = "panelTab1";
            panelTab1.Size = new System.Drawing.Size(1291, 443);
            panelTab1.TabIndex = 48;
            // 
            // panel1
            // 
            panel1.Controls.Add(splitContainer1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 40);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1291, 381);
            panel1.TabIndex = 51;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(dataGridView1);
            splitContainer1.Size = new System.Drawing.Size(1291, 381);
            splitContainer1.SplitterDistance = 257;
            splitContainer1.TabIndex = 50;
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 6;
            this.treeView1.ImageList = this.imageLocationIcon;
            this.treeView1.LineColor = System.Drawing.Color.SteelBlue;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode9.Name = "PRIDANIA System";
            treeNode9.Text = "PRIDANIA System";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode9});
            this.treeView1.PathSeparator = " /";
            this.treeView1.SelectedImageIndex = 6;
            this.treeView1.Size = new System.Drawing.Size(257, 381);
            this.treeView1.StateImageList = this.treeviewStateImageList;
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView1_DragOver);
            this.treeView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseUp);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowDrop = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToOrderColumns = true;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            IDDataGridViewTextBoxColumn,
            nameDataGridViewTextBoxColumn,
            locationDataGridViewTextBoxColumn,
            deviceDataGridViewTextBoxColumn,
            ipAddressDataGridViewTextBoxColumn,
            portDataGridViewTextBoxColumn,
            oidDataGridViewTextBoxColumn,
            TypeDataGridViewTextBoxColumn,
            readCommunityDataGridViewTextBoxColumn,
            timeDataGridViewTextBoxColumn,
            thresenDataGridViewCheckBoxColumn,
            valuellDataGridViewTextBoxColumn,
            valuelDataGridViewTextBoxColumn,
            valueDataGridViewTextBoxColumn,
            unitDataGridViewTextBoxColumn,
            valuehDataGridViewTextBoxColumn,
            valuehhDataGridViewTextBoxColumn,
            strcheckenDataGridViewCheckBoxColumn,
            strnormalDataGridViewTextBoxColumn,
            strwarningDataGridViewTextBoxColumn,
            strfailureDataGridViewTextBoxColumn,
            transErrorNoDataGridViewTextBoxColumn,
            transOkNoDataGridViewTextBoxColumn,
            errorDataGridViewTextBoxColumn,
            statusDataGridViewTextBoxColumn});
            dataGridView1.DataSource = sm4dcSnmpObjectBindingSource;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle25;
            dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView1.GridColor = System.Drawing.SystemColors.ControlLight;
            dataGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dataGridView1.Location = new System.Drawing.Point(0, 0);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(1030, 381);
            dataGridView1.TabIndex = 0;
            dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            dataGridView1.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragOver);
            dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            dataGridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseMove);
            dataGridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseUp);
            // 
            // IDDataGridViewTextBoxColumn
            // 
            IDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            IDDataGridViewTextBoxColumn.FillWeight = 15F;
            IDDataGridViewTextBoxColumn.HeaderText = "ID";
            IDDataGridViewTextBoxColumn.Name = "IDDataGridViewTextBoxColumn";
            IDDataGridViewTextBoxColumn.ReadOnly = true;
            IDDataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            nameDataGridViewTextBoxColumn.FillWeight = 94.99527F;
            nameDataGridViewTextBoxColumn.HeaderText = "Name";
            nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // locationDataGridViewTextBoxColumn
            // 
            locationDataGridViewTextBoxColumn.DataPropertyName = "Location";
            locationDataGridViewTextBoxColumn.HeaderText = "Location";
            locationDataGridViewTextBoxColumn.Name = "locationDataGridViewTextBoxColumn";
            locationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // deviceDataGridViewTextBoxColumn
            // 
            deviceDataGridViewTextBoxColumn.DataPropertyName = "Device";
            deviceDataGridViewTextBoxColumn.FillWeight = 75F;
            deviceDataGridViewTextBoxColumn.HeaderText = "Device";
            deviceDataGridViewTextBoxColumn.Name = "deviceDataGridViewTextBoxColumn";
            deviceDataGridViewTextBoxColumn.ReadOnly = true;
            deviceDataGridViewTextBoxColumn.Visible = false;
            // 
            // ipAddressDataGridViewTextBoxColumn
            // 
            ipAddressDataGridViewTextBoxColumn.DataPropertyName = "IpAddress";
            ipAddressDataGridViewTextBoxColumn.HeaderText = "IP address";
            ipAddressDataGridViewTextBoxColumn.Name = "ipAddressDataGridViewTextBoxColumn";
            ipAddressDataGridViewTextBoxColumn.ReadOnly = true;
            ipAddressDataGridViewTextBoxColumn.ToolTipText = "Device IP address";
            ipAddressDataGridViewTextBoxColumn.Visible = false;
            // 
            // portDataGridViewTextBoxColumn
            // 
            portDataGridViewTextBoxColumn.DataPropertyName = "Port";
            portDataGridViewTextBoxColumn.HeaderText = "Port";
            portDataGridViewTextBoxColumn.Name = "portDataGridViewTextBoxColumn";
            portDataGridViewTextBoxColumn.ReadOnly = true;
            portDataGridViewTextBoxColumn.ToolTipText = "Communication port";
            portDataGridViewTextBoxColumn.Visible = false;
            // 
            // oidDataGridViewTextBoxColumn
            // 
            oidDataGridViewTextBoxColumn.DataPropertyName = "Oid";
            oidDataGridViewTextBoxColumn.HeaderText = "OID";
            oidDataGridViewTextBoxColumn.Name = "oidDataGridViewTextBoxColumn";
            oidDataGridViewTextBoxColumn.ReadOnly = true;
            oidDataGridViewTextBoxColumn.ToolTipText = "Snmp object identifier";
            oidDataGridViewTextBoxColumn.Visible = false;
            // 
            // TypeDataGridViewTextBoxColumn
            // 
            TypeDataGridViewTextBoxColumn.DataPropertyName = "Type";
            TypeDataGridViewTextBoxColumn.FillWeight = 75F;
            TypeDataGridViewTextBoxColumn.HeaderText = "Type";
            TypeDataGridViewTextBoxColumn.Name = "TypeDataGridViewTextBoxColumn";
            TypeDataGridViewTextBoxColumn.ReadOnly = true;
            TypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // readCommunityDataGridViewTextBoxColumn
            // 
            readCommunityDataGridViewTextBoxColumn.DataPropertyName = "ReadCommunity";
            readCommunityDataGridViewTextBoxColumn.HeaderText = "ReadCommunity";
            readCommunityDataGridViewTextBoxColumn.Name = "readCommunityDataGridViewTextBoxColumn";
            readCommunityDataGridViewTextBoxColumn.ReadOnly = true;
            readCommunityDataGridViewTextBoxColumn.Visible = false;
            // 
            // timeDataGridViewTextBoxColumn
            // 
            timeDataGridViewTextBoxColumn.DataPropertyName = "Time";
            timeDataGridViewTextBoxColumn.FillWeight = 75F;
            timeDataGridViewTextBoxColumn.HeaderText = "Last reading time";
            timeDataGridViewTextBoxColumn.Name = "timeDataGridViewTextBoxColumn";
            timeDataGridViewTextBoxColumn.ReadOnly = true;
            timeDataGridViewTextBoxColumn.Visible = false;
            // 
            // thresenDataGridViewCheckBoxColumn
            // 
            thresenDataGridViewCheckBoxColumn.DataPropertyName = "ThresEn";
            thresenDataGridViewCheckBoxColumn.HeaderText = "ThresEn";
            thresenDataGridViewCheckBoxColumn.Name = "thresenDataGridViewCheckBoxColumn";
            thresenDataGridViewCheckBoxColumn.ReadOnly = true;
            thresenDataGridViewCheckBoxColumn.Visible = false;
            // 
            // valuellDataGridViewTextBoxColumn
            // 
            valuellDataGridViewTextBoxColumn.DataPropertyName = "ValueLL";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            valuellDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle27;
            valuellDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            valuellDataGridViewTextBoxColumn.HeaderText = "LL";
            valuellDataGridViewTextBoxColumn.Name = "valuellDataGridViewTextBoxColumn";
            valuellDataGridViewTextBoxColumn.ReadOnly = true;
            valuellDataGridViewTextBoxColumn.ToolTipText = "Low threshold failure value";
            valuellDataGridViewTextBoxColumn.Visible = false;
            // 
            // valuelDataGridViewTextBoxColumn
            // 
            valuelDataGridViewTextBoxColumn.DataPropertyName = "ValueL";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            valuelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle28;
            valuelDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            valuelDataGridViewTextBoxColumn.HeaderText = "L";
            valuelDataGridViewTextBoxColumn.Name = "valuelDataGridViewTextBoxColumn";
            valuelDataGridViewTextBoxColumn.ReadOnly = true;
            valuelDataGridViewTextBoxColumn.ToolTipText = "Low threshold warning value";
            valuelDataGridViewTextBoxColumn.Visible = false;
            // 
            // valueDataGridViewTextBoxColumn
            // 
            valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
            valueDataGridViewTextBoxColumn.FillWeight = 75F;
            valueDataGridViewTextBoxColumn.HeaderText = "Value";
            valueDataGridViewTextBoxColumn.Name = "valueDataGridViewTextBoxColumn";
            valueDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unitDataGridViewTextBoxColumn
            // 
            unitDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            unitDataGridViewTextBoxColumn.DataPropertyName = "Unit";
            unitDataGridViewTextBoxColumn.FillWeight = 50F;
            unitDataGridViewTextBoxColumn.HeaderText = "Unit";
            unitDataGridViewTextBoxColumn.Name = "unitDataGridViewTextBoxColumn";
            unitDataGridViewTextBoxColumn.ReadOnly = true;
            unitDataGridViewTextBoxColumn.Visible = false;
            // 
            // valuehDataGridViewTextBoxColumn
            // 
            valuehDataGridViewTextBoxColumn.DataPropertyName = "ValueH";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            valuehDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle29;
            valuehDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            valuehDataGridViewTextBoxColumn.HeaderText = "H";
            valuehDataGridViewTextBoxColumn.Name = "valuehDataGridViewTextBoxColumn";
            valuehDataGridViewTextBoxColumn.ReadOnly = true;
            valuehDataGridViewTextBoxColumn.ToolTipText = "High threshold warning value";
            valuehDataGridViewTextBoxColumn.Visible = false;
            // 
            // valuehhDataGridViewTextBoxColumn
            // 
            valuehhDataGridViewTextBoxColumn.DataPropertyName = "ValueHH";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            valuehhDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle30;
            valuehhDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            valuehhDataGridViewTextBoxColumn.HeaderText = "HH";
            valuehhDataGridViewTextBoxColumn.Name = "valuehhDataGridViewTextBoxColumn";
            valuehhDataGridViewTextBoxColumn.ReadOnly = true;
            valuehhDataGridViewTextBoxColumn.ToolTipText = "High threshold failure value";
            valuehhDataGridViewTextBoxColumn.Visible = false;
            // 
            // strcheckenDataGridViewCheckBoxColumn
            // 
            strcheckenDataGridViewCheckBoxColumn.DataPropertyName = "StrCheckEn";
            strcheckenDataGridViewCheckBoxColumn.HeaderText = "StrCheckEn";
            strcheckenDataGridViewCheckBoxColumn.Name = "strcheckenDataGridViewCheckBoxColumn";
            strcheckenDataGridViewCheckBoxColumn.ReadOnly = true;
            strcheckenDataGridViewCheckBoxColumn.Visible = false;
            // 
            // strnormalDataGridViewTextBoxColumn
            // 
            strnormalDataGridViewTextBoxColumn.DataPropertyName = "StrNormal";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            strnormalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle31;
            strnormalDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            strnormalDataGridViewTextBoxColumn.HeaderText = "Normal text";
            strnormalDataGridViewTextBoxColumn.Name = "strnormalDataGridViewTextBoxColumn";
            strnormalDataGridViewTextBoxColumn.ReadOnly = true;
            strnormalDataGridViewTextBoxColumn.ToolTipText = "Text of normal state";
            strnormalDataGridViewTextBoxColumn.Visible = false;
            // 
            // strwarningDataGridViewTextBoxColumn
            // 
            strwarningDataGridViewTextBoxColumn.DataPropertyName = "StrWarning";
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            strwarningDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle32;
            strwarningDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            strwarningDataGridViewTextBoxColumn.HeaderText = "Warning text";
            strwarningDataGridViewTextBoxColumn.Name = "strwarningDataGridViewTextBoxColumn";
            strwarningDataGridViewTextBoxColumn.ReadOnly = true;
            strwarningDataGridViewTextBoxColumn.ToolTipText = "Text of warning state";
            strwarningDataGridViewTextBoxColumn.Visible = false;
            // 
            // strfailureDataGridViewTextBoxColumn
            // 
            strfailureDataGridViewTextBoxColumn.DataPropertyName = "StrFailure";
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            strfailureDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle33;
            strfailureDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            strfailureDataGridViewTextBoxColumn.HeaderText = "Failure text";
            strfailureDataGridViewTextBoxColumn.Name = "strfailureDataGridViewTextBoxColumn";
            strfailureDataGridViewTextBoxColumn.ReadOnly = true;
            strfailureDataGridViewTextBoxColumn.ToolTipText = "Text of failure state";
            strfailureDataGridViewTextBoxColumn.Visible = false;
            // 
            // transErrorNoDataGridViewTextBoxColumn
            // 
            transErrorNoDataGridViewTextBoxColumn.DataPropertyName = "TransErrorNo";
            transErrorNoDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            transErrorNoDataGridViewTextBoxColumn.HeaderText = "Err No";
            transErrorNoDataGridViewTextBoxColumn.Name = "transErrorNoDataGridViewTextBoxColumn";
            transErrorNoDataGridViewTextBoxColumn.ReadOnly = true;
            transErrorNoDataGridViewTextBoxColumn.ToolTipText = "Communication error counter";
            transErrorNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // transOkNoDataGridViewTextBoxColumn
            // 
            transOkNoDataGridViewTextBoxColumn.DataPropertyName = "TransOkNo";
            transOkNoDataGridViewTextBoxColumn.FillWeight = 23.74882F;
            transOkNoDataGridViewTextBoxColumn.HeaderText = "Ack No";
            transOkNoDataGridViewTextBoxColumn.Name = "transOkNoDataGridViewTextBoxColumn";
            transOkNoDataGridViewTextBoxColumn.ReadOnly = true;
            transOkNoDataGridViewTextBoxColumn.ToolTipText = "Correct communication counter";
            transOkNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // errorDataGridViewTextBoxColumn
            // 
            errorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            errorDataGridViewTextBoxColumn.DataPropertyName = "Error";
            errorDataGridViewTextBoxColumn.FillWeight = 94.99527F;
            errorDataGridViewTextBoxColumn.HeaderText = "Error message";
            errorDataGridViewTextBoxColumn.Name = "errorDataGridViewTextBoxColumn";
            errorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            statusDataGridViewTextBoxColumn.HeaderText = "Status";
            statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            statusDataGridViewTextBoxColumn.ReadOnly = true;
            statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // sm4dcSnmpObjectBindingSource
            // 
            this.sm4dcSnmpObjectBindingSource.DataSource = typeof(Sm4dcSnmpObject);
            this.sm4dcSnmpObjectBindingSource.Filter = "";
            // 
            // panelStrip1
            // 
            panelStrip1.Controls.Add(statusStrip1);
            panelStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelStrip1.Location = new System.Drawing.Point(0, 421);
            panelStrip1.Name = "panelStrip1";
            panelStrip1.Size = new System.Drawing.Size(1291, 22);
            panelStrip1.TabIndex = 50;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel0,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            statusStrip1.Location = new System.Drawing.Point(0, 2);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1291, 20);
            statusStrip1.TabIndex = 0;
            // 
            // toolStripStatusLabel0
            // 
            this.toolStripStatusLabel0.Name = "toolStripStatusLabel0";
            this.toolStripStatusLabel0.Size = new System.Drawing.Size(56, 15);
            this.toolStripStatusLabel0.Text = "Location:";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 15);
            this.toolStripStatusLabel1.Text = "PRIDANIA System";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(56, 15);
            this.toolStripStatusLabel2.Text = "| Objects:";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(111, 15);
            this.toolStripStatusLabel3.Text = "| Objects requested:";
            // 
            // panel5
            // 
            panel5.Controls.Add(buttonImportDevice);
            panel5.Controls.Add(buttonAddObject);
            panel5.Controls.Add(panel3);
            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(1291, 40);
            panel5.TabIndex = 0;
            // 
            // buttonImportDevice
            // 
            buttonImportDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            buttonImportDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            buttonImportDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonImportDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            buttonImportDevice.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonImportDevice.Location = new System.Drawing.Point(1067, 4);
            buttonImportDevice.Name = "buttonImportDevice";
            buttonImportDevice.Size = new System.Drawing.Size(108, 32);
            buttonImportDevice.TabIndex = 0;
            buttonImportDevice.Text = "Import device";
            buttonImportDevice.UseVisualStyleBackColor = false;
            buttonImportDevice.Click += new System.EventHandler(this.buttonImportDevice_Click);
            // 
            // buttonAddObject
            // 
            buttonAddObject.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            buttonAddObject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            buttonAddObject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonAddObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            buttonAddObject.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonAddObject.Location = new System.Drawing.Point(1179, 4);
            buttonAddObject.Name = "buttonAddObject";
            buttonAddObject.Size = new System.Drawing.Size(108, 32);
            buttonAddObject.TabIndex = 1;
            buttonAddObject.Text = "Add object";
            buttonAddObject.UseVisualStyleBackColor = false;
            buttonAddObject.Click += new System.EventHandler(this.buttonAddObject_Click);
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.SystemColors.Window;
            panel3.Controls.Add(pictureBox3);
            panel3.Controls.Add(textBoxFilter);
            panel3.Location = new System.Drawing.Point(0, 4);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(465, 32);
            panel3.TabIndex = 2;
            // 
            // pictureBox3
            // 
            pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            pictureBox3.Location = new System.Drawing.Point(441, 4);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(24, 24);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 52;
            pictureBox3.TabStop = false;
            // 
            // textBoxFilter
            // 
            textBoxFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxFilter.Cursor = System.Windows.Forms.Cursors.IBeam;
            textBoxFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBoxFilter.ForeColor = System.Drawing.Color.DodgerBlue;
            textBoxFilter.Location = new System.Drawing.Point(7, 4);
            textBoxFilter.Margin = new System.Windows.Forms.Padding(0);
            textBoxFilter.Name = "textBoxFilter";
            textBoxFilter.Size = new System.Drawing.Size(431, 26);
            textBoxFilter.TabIndex = 0;
            textBoxFilter.TextChanged += new System.EventHandler(this.textBoxFilter_TextChanged);
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.SystemColors.Control;
            tabPage3.Controls.Add(panelTab2);
            tabPage3.Location = new System.Drawing.Point(4, 74);
            tabPage3.Margin = new System.Windows.Forms.Padding(0);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(1291, 443);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Alarms-active";
            // 
            // panelTab2
            // 
            panelTab2.Controls.Add(panel2);
            panelTab2.Controls.Add(panelStrip2);
            panelTab2.Controls.Add(panel6);
            panelTab2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTab2.Location = new System.Drawing.Point(0, 0);
            panelTab2.Name = "panelTab2";
            panelTab2.Size = new System.Drawing.Size(1291, 443);
            panelTab2.TabIndex = 49;
            // 
            // panel2
            // 
            panel2.Controls.Add(dataGridView2);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 40);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1291, 383);
            panel2.TabIndex = 36;
            // 
            // dataGridView2
            // 
            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            nameDataGridViewTextBoxColumn2,
            locationDataGridViewTextBoxColumn2,
            timeOnDataGridViewTextBoxColumn2,
            timeOffDataGridViewTextBoxColumn2,
            typeDataGridViewTextBoxColumn2,
            valueDataGridViewTextBoxColumn2,
            thresEnDataGridViewCheckBoxColumn2,
            valueLLDataGridViewTextBoxColumn2,
            valueLDataGridViewTextBoxColumn2,
            valueHDataGridViewTextBoxColumn2,
            valueHHDataGridViewTextBoxColumn2,
            hysteresisDataGridViewTextBoxColumn2,
            strCheckEnDataGridViewCheckBoxColumn2,
            strNormalDataGridViewTextBoxColumn2,
            strWarningDataGridViewTextBoxColumn2,
            strFailureDataGridViewTextBoxColumn2,
            timeAckDataGridViewTextBoxColumn2,
            idDataGridViewTextBoxColumn2,
            statusDataGridViewTextBoxColumn2});
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView2.DefaultCellStyle = dataGridViewCellStyle35;
            dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView2.GridColor = System.Drawing.SystemColors.ControlLight;
            dataGridView2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dataGridView2.Location = new System.Drawing.Point(0, 0);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.ReadOnly = true;
            dataGridView2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridView2.RowTemplate.ReadOnly = true;
            this.dataGridView2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView2.Size = new System.Drawing.Size(1291, 383);
            dataGridView2.TabIndex = 0;
            dataGridView2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView2_CellFormatting);
            // 
            // nameDataGridViewTextBoxColumn2
            // 
            nameDataGridViewTextBoxColumn2.DataPropertyName = "Name";
            nameDataGridViewTextBoxColumn2.HeaderText = "Name";
            nameDataGridViewTextBoxColumn2.Name = "nameDataGridViewTextBoxColumn2";
            nameDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // locationDataGridViewTextBoxColumn2
            // 
            locationDataGridViewTextBoxColumn2.DataPropertyName = "Location";
            locationDataGridViewTextBoxColumn2.HeaderText = "Location";
            locationDataGridViewTextBoxColumn2.Name = "locationDataGridViewTextBoxColumn2";
            locationDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // timeOnDataGridViewTextBoxColumn2
            // 
            timeOnDataGridViewTextBoxColumn2.DataPropertyName = "TimeOn";
            timeOnDataGridViewTextBoxColumn2.FillWeight = 50F;
            timeOnDataGridViewTextBoxColumn2.HeaderText = "Activation time";
            timeOnDataGridViewTextBoxColumn2.Name = "timeOnDataGridViewTextBoxColumn2";
            timeOnDataGridViewTextBoxColumn2.ReadOnly = true;
            timeOnDataGridViewTextBoxColumn2.ToolTipText = "Time of alarm activation";
            // 
            // timeOffDataGridViewTextBoxColumn2
            // 
            timeOffDataGridViewTextBoxColumn2.DataPropertyName = "TimeOff";
            timeOffDataGridViewTextBoxColumn2.FillWeight = 50F;
            timeOffDataGridViewTextBoxColumn2.HeaderText = "Deactivation time";
            timeOffDataGridViewTextBoxColumn2.Name = "timeOffDataGridViewTextBoxColumn2";
            timeOffDataGridViewTextBoxColumn2.ReadOnly = true;
            timeOffDataGridViewTextBoxColumn2.ToolTipText = "Time of alarm deactivation";
            // 
            // typeDataGridViewTextBoxColumn2
            // 
            typeDataGridViewTextBoxColumn2.DataPropertyName = "Type";
            typeDataGridViewTextBoxColumn2.HeaderText = "Type";
            typeDataGridViewTextBoxColumn2.Name = "typeDataGridViewTextBoxColumn2";
            typeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // valueDataGridViewTextBoxColumn2
            // 
            valueDataGridViewTextBoxColumn2.DataPropertyName = "Value";
            valueDataGridViewTextBoxColumn2.FillWeight = 50F;
            valueDataGridViewTextBoxColumn2.HeaderText = "Value";
            valueDataGridViewTextBoxColumn2.Name = "valueDataGridViewTextBoxColumn2";
            valueDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // thresEnDataGridViewCheckBoxColumn2
            // 
            thresEnDataGridViewCheckBoxColumn2.DataPropertyName = "ThresEn";
            thresEnDataGridViewCheckBoxColumn2.FillWeight = 20F;
            thresEnDataGridViewCheckBoxColumn2.HeaderText = "Thresholds enabled";
            thresEnDataGridViewCheckBoxColumn2.Name = "thresEnDataGridViewCheckBoxColumn2";
            thresEnDataGridViewCheckBoxColumn2.ReadOnly = true;
            thresEnDataGridViewCheckBoxColumn2.Visible = false;
            // 
            // valueLLDataGridViewTextBoxColumn2
            // 
            valueLLDataGridViewTextBoxColumn2.DataPropertyName = "ValueLL";
            valueLLDataGridViewTextBoxColumn2.FillWeight = 20F;
            valueLLDataGridViewTextBoxColumn2.HeaderText = "LL";
            valueLLDataGridViewTextBoxColumn2.Name = "valueLLDataGridViewTextBoxColumn2";
            valueLLDataGridViewTextBoxColumn2.ReadOnly = true;
            valueLLDataGridViewTextBoxColumn2.ToolTipText = "Low threshold failure value";
            // 
            // valueLDataGridViewTextBoxColumn2
            // 
            valueLDataGridViewTextBoxColumn2.DataPropertyName = "ValueL";
            valueLDataGridViewTextBoxColumn2.FillWeight = 20F;
            valueLDataGridViewTextBoxColumn2.HeaderText = "L";
            valueLDataGridViewTextBoxColumn2.Name = "valueLDataGridViewTextBoxColumn2";
            valueLDataGridViewTextBoxColumn2.ReadOnly = true;
            valueLDataGridViewTextBoxColumn2.ToolTipText = "Low threshold warning value";
            // 
            // valueHDataGridViewTextBoxColumn2
            // 
            valueHDataGridViewTextBoxColumn2.DataPropertyName = "ValueH";
            valueHDataGridViewTextBoxColumn2.FillWeight = 20F;
            valueHDataGridViewTextBoxColumn2.HeaderText = "H";
            valueHDataGridViewTextBoxColumn2.Name = "valueHDataGridViewTextBoxColumn2";
            valueHDataGridViewTextBoxColumn2.ReadOnly = true;
            valueHDataGridViewTextBoxColumn2.ToolTipText = "High threshold warning value";
            // 
            // valueHHDataGridViewTextBoxColumn2
            // 
            valueHHDataGridViewTextBoxColumn2.DataPropertyName = "ValueHH";
            valueHHDataGridViewTextBoxColumn2.FillWeight = 20F;
            valueHHDataGridViewTextBoxColumn2.HeaderText = "HH";
            valueHHDataGridViewTextBoxColumn2.Name = "valueHHDataGridViewTextBoxColumn2";
            valueHHDataGridViewTextBoxColumn2.ReadOnly = true;
            valueHHDataGridViewTextBoxColumn2.ToolTipText = "High threshold failure value";
            // 
            // hysteresisDataGridViewTextBoxColumn2
            // 
            hysteresisDataGridViewTextBoxColumn2.DataPropertyName = "Hysteresis";
            hysteresisDataGridViewTextBoxColumn2.FillWeight = 20F;
            hysteresisDataGridViewTextBoxColumn2.HeaderText = "Hysteresis";
            hysteresisDataGridViewTextBoxColumn2.Name = "hysteresisDataGridViewTextBoxColumn2";
            hysteresisDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // strCheckEnDataGridViewCheckBoxColumn2
            // 
            strCheckEnDataGridViewCheckBoxColumn2.DataPropertyName = "StrCheckEn";
            strCheckEnDataGridViewCheckBoxColumn2.FillWeight = 20F;
            strCheckEnDataGridViewCheckBoxColumn2.HeaderText = "Text match enabled";
            strCheckEnDataGridViewCheckBoxColumn2.Name = "strCheckEnDataGridViewCheckBoxColumn2";
            strCheckEnDataGridViewCheckBoxColumn2.ReadOnly = true;
            strCheckEnDataGridViewCheckBoxColumn2.Visible = false;
            // 
            // strNormalDataGridViewTextBoxColumn2
            // 
            strNormalDataGridViewTextBoxColumn2.DataPropertyName = "StrNormal";
            strNormalDataGridViewTextBoxColumn2.FillWeight = 20F;
            strNormalDataGridViewTextBoxColumn2.HeaderText = "Normal text";
            strNormalDataGridViewTextBoxColumn2.Name = "strNormalDataGridViewTextBoxColumn2";
            strNormalDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // strWarningDataGridViewTextBoxColumn2
            // 
            strWarningDataGridViewTextBoxColumn2.DataPropertyName = "StrWarning";
            strWarningDataGridViewTextBoxColumn2.FillWeight = 20F;
            strWarningDataGridViewTextBoxColumn2.HeaderText = "Warning text";
            strWarningDataGridViewTextBoxColumn2.Name = "strWarningDataGridViewTextBoxColumn2";
            strWarningDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // strFailureDataGridViewTextBoxColumn2
            // 
            strFailureDataGridViewTextBoxColumn2.DataPropertyName = "StrFailure";
            strFailureDataGridViewTextBoxColumn2.FillWeight = 20F;
            strFailureDataGridViewTextBoxColumn2.HeaderText = "Failure text";
            strFailureDataGridViewTextBoxColumn2.Name = "strFailureDataGridViewTextBoxColumn2";
            strFailureDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // timeAckDataGridViewTextBoxColumn2
            // 
            timeAckDataGridViewTextBoxColumn2.DataPropertyName = "TimeAck";
            timeAckDataGridViewTextBoxColumn2.HeaderText = "Acknowledged";
            timeAckDataGridViewTextBoxColumn2.Name = "timeAckDataGridViewTextBoxColumn2";
            timeAckDataGridViewTextBoxColumn2.ReadOnly = true;
            timeAckDataGridViewTextBoxColumn2.Visible = false;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            idDataGridViewTextBoxColumn2.DataPropertyName = "ID";
            idDataGridViewTextBoxColumn2.HeaderText = "ID";
            idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            idDataGridViewTextBoxColumn2.ReadOnly = true;
            idDataGridViewTextBoxColumn2.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn2
            // 
            statusDataGridViewTextBoxColumn2.DataPropertyName = "Status";
            statusDataGridViewTextBoxColumn2.HeaderText = "Status";
            statusDataGridViewTextBoxColumn2.Name = "statusDataGridViewTextBoxColumn2";
            statusDataGridViewTextBoxColumn2.ReadOnly = true;
            statusDataGridViewTextBoxColumn2.Visible = false;
            // 
            // panelStrip2
            // 
            panelStrip2.Controls.Add(statusStrip2);
            panelStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelStrip2.Location = new System.Drawing.Point(0, 423);
            panelStrip2.Name = "panelStrip2";
            panelStrip2.Size = new System.Drawing.Size(1291, 20);
            panelStrip2.TabIndex = 35;
            // 
            // statusStrip2
            // 
            statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2a});
            statusStrip2.Location = new System.Drawing.Point(0, -2);
            statusStrip2.Name = "statusStrip2";
            statusStrip2.Size = new System.Drawing.Size(1291, 22);
            statusStrip2.TabIndex = 0;
            statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabel2a
            // 
            this.toolStripStatusLabel2a.Name = "toolStripStatusLabel2a";
            this.toolStripStatusLabel2a.Size = new System.Drawing.Size(112, 17);
            this.toolStripStatusLabel2a.Text = "Failures: | Warnings:";
            // 
            // panel6
            // 
            panel6.Controls.Add(label5);
            panel6.Controls.Add(buttonAlarmHistorical);
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(1291, 40);
            panel6.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label5.Location = new System.Drawing.Point(9, 12);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(56, 17);
            label5.TabIndex = 0;
            label5.Text = "ACTIVE";
            // 
            // buttonAlarmHistorical
            // 
            buttonAlarmHistorical.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            buttonAlarmHistorical.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            buttonAlarmHistorical.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonAlarmHistorical.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            buttonAlarmHistorical.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonAlarmHistorical.Location = new System.Drawing.Point(1179, 4);
            buttonAlarmHistorical.Name = "buttonAlarmHistorical";
            buttonAlarmHistorical.Size = new System.Drawing.Size(108, 32);
            buttonAlarmHistorical.TabIndex = 0;
            buttonAlarmHistorical.Text = "Historical";
            buttonAlarmHistorical.UseVisualStyleBackColor = false;
            buttonAlarmHistorical.Click += new System.EventHandler(this.buttonAlarmHistorical_Click);
            // 
            // tabPage4
            // 
            tabPage4.BackColor = System.Drawing.SystemColors.Control;
            tabPage4.Controls.Add(panelTab3);
            tabPage4.Location = new System.Drawing.Point(4, 74);
            tabPage4.Margin = new System.Windows.Forms.Padding(0);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new System.Drawing.Size(1291, 443);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Alarms-historical";
            // 
            // panelTab3
            // 
            panelTab3.Controls.Add(panel7);
            panelTab3.Controls.Add(panel8);
            panelTab3.Controls.Add(panel9);
            panelTab3.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTab3.Location = new System.Drawing.Point(0, 0);
            panelTab3.Name = "panelTab3";
            panelTab3.Size = new System.Drawing.Size(1291, 443);
            panelTab3.TabIndex = 50;
            // 
            // panel7
            // 
            panel7.Controls.Add(dataGridView3);
            panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            panel7.Location = new System.Drawing.Point(0, 40);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(1291, 383);
            panel7.TabIndex = 36;
            // 
            // dataGridView3
            // 
            dataGridView3.AllowUserToAddRows = false;
            dataGridView3.AllowUserToDeleteRows = false;
            dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView3.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridView3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn1,
            dataGridViewTextBoxColumn2,
            dataGridViewTextBoxColumn3,
            dataGridViewTextBoxColumn4,
            dataGridViewTextBoxColumn5,
            dataGridViewTextBoxColumn6,
            dataGridViewCheckBoxColumn1,
            dataGridViewTextBoxColumn7,
            dataGridViewTextBoxColumn8,
            dataGridViewTextBoxColumn9,
            dataGridViewTextBoxColumn10,
            dataGridViewTextBoxColumn11,
            dataGridViewCheckBoxColumn2,
            dataGridViewTextBoxColumn12,
            dataGridViewTextBoxColumn13,
            dataGridViewTextBoxColumn14,
            dataGridViewTextBoxColumn15,
            dataGridViewTextBoxColumn16,
            dataGridViewTextBoxColumn17});
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView3.DefaultCellStyle = dataGridViewCellStyle38;
            dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView3.GridColor = System.Drawing.SystemColors.ControlLight;
            dataGridView3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dataGridView3.Location = new System.Drawing.Point(0, 0);
            dataGridView3.Name = "dataGridView3";
            dataGridView3.ReadOnly = true;
            dataGridView3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridView3.RowTemplate.ReadOnly = true;
            this.dataGridView3.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView3.Size = new System.Drawing.Size(1291, 383);
            dataGridView3.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "Name";
            dataGridViewTextBoxColumn1.HeaderText = "Name";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "Location";
            dataGridViewTextBoxColumn2.HeaderText = "Location";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "TimeOn";
            dataGridViewTextBoxColumn3.FillWeight = 50F;
            dataGridViewTextBoxColumn3.HeaderText = "Activation time";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.ToolTipText = "Time of alarm activation";
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "TimeOff";
            dataGridViewTextBoxColumn4.FillWeight = 50F;
            dataGridViewTextBoxColumn4.HeaderText = "Deactivation time";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.ToolTipText = "Time of alarm deactivation";
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.DataPropertyName = "Type";
            dataGridViewTextBoxColumn5.HeaderText = "Type";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.DataPropertyName = "Value";
            dataGridViewTextBoxColumn6.FillWeight = 50F;
            dataGridViewTextBoxColumn6.HeaderText = "Value";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            dataGridViewCheckBoxColumn1.DataPropertyName = "ThresEn";
            dataGridViewCheckBoxColumn1.FillWeight = 20F;
            dataGridViewCheckBoxColumn1.HeaderText = "Thresholds enabled";
            dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            dataGridViewCheckBoxColumn1.ReadOnly = true;
            dataGridViewCheckBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.DataPropertyName = "ValueLL";
            dataGridViewTextBoxColumn7.FillWeight = 20F;
            dataGridViewTextBoxColumn7.HeaderText = "LL";
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            dataGridViewTextBoxColumn7.ReadOnly = true;
            dataGridViewTextBoxColumn7.ToolTipText = "Low threshold failure value";
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.DataPropertyName = "ValueL";
            dataGridViewTextBoxColumn8.FillWeight = 20F;
            dataGridViewTextBoxColumn8.HeaderText = "L";
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            dataGridViewTextBoxColumn8.ReadOnly = true;
            dataGridViewTextBoxColumn8.ToolTipText = "Low threshold warning value";
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.DataPropertyName = "ValueH";
            dataGridViewTextBoxColumn9.FillWeight = 20F;
            dataGridViewTextBoxColumn9.HeaderText = "H";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            dataGridViewTextBoxColumn9.ReadOnly = true;
            dataGridViewTextBoxColumn9.ToolTipText = "High threshold warning value";
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.DataPropertyName = "ValueHH";
            dataGridViewTextBoxColumn10.FillWeight = 20F;
            dataGridViewTextBoxColumn10.HeaderText = "HH";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.ReadOnly = true;
            dataGridViewTextBoxColumn10.ToolTipText = "High threshold failure value";
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.DataPropertyName = "Hysteresis";
            dataGridViewTextBoxColumn11.FillWeight = 20F;
            dataGridViewTextBoxColumn11.HeaderText = "Hysteresis";
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            dataGridViewCheckBoxColumn2.DataPropertyName = "StrCheckEn";
            dataGridViewCheckBoxColumn2.FillWeight = 20F;
            dataGridViewCheckBoxColumn2.HeaderText = "Text match enabled";
            dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            dataGridViewCheckBoxColumn2.ReadOnly = true;
            dataGridViewCheckBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.DataPropertyName = "StrNormal";
            dataGridViewTextBoxColumn12.FillWeight = 20F;
            dataGridViewTextBoxColumn12.HeaderText = "Normal text";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.DataPropertyName = "StrWarning";
            dataGridViewTextBoxColumn13.FillWeight = 20F;
            dataGridViewTextBoxColumn13.HeaderText = "Warning text";
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewTextBoxColumn14.DataPropertyName = "StrFailure";
            dataGridViewTextBoxColumn14.FillWeight = 20F;
            dataGridViewTextBoxColumn14.HeaderText = "Failure text";
            dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewTextBoxColumn15.DataPropertyName = "TimeAck";
            dataGridViewTextBoxColumn15.HeaderText = "Acknowledged";
            dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            dataGridViewTextBoxColumn15.ReadOnly = true;
            dataGridViewTextBoxColumn15.Visible = false;
            // 
            // dataGridViewTextBoxColumn16
            // 
            dataGridViewTextBoxColumn16.DataPropertyName = "ID";
            dataGridViewTextBoxColumn16.HeaderText = "ID";
            dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            dataGridViewTextBoxColumn16.ReadOnly = true;
            dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewTextBoxColumn17.DataPropertyName = "Status";
            dataGridViewTextBoxColumn17.HeaderText = "Status";
            dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            dataGridViewTextBoxColumn17.ReadOnly = true;
            dataGridViewTextBoxColumn17.Visible = false;
            // 
            // panel8
            // 
            panel8.Controls.Add(statusStrip3);
            panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel8.Location = new System.Drawing.Point(0, 423);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(1291, 20);
            panel8.TabIndex = 35;
            // 
            // statusStrip3
            // 
            statusStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel5});
            statusStrip3.Location = new System.Drawing.Point(0, -2);
            statusStrip3.Name = "statusStrip3";
            statusStrip3.Size = new System.Drawing.Size(1291, 22);
            statusStrip3.TabIndex = 0;
            statusStrip3.Text = "statusStrip3";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(99, 17);
            this.toolStripStatusLabel5.Text = "Displayed alarms:";
            // 
            // panel9
            // 
            panel9.Controls.Add(panel4);
            panel9.Controls.Add(label4);
            panel9.Controls.Add(dateTimePicker2);
            panel9.Controls.Add(dateTimePicker1);
            panel9.Controls.Add(label3);
            panel9.Controls.Add(label2);
            panel9.Controls.Add(buttonSaveAlarmToCsv);
            panel9.Dock = System.Windows.Forms.DockStyle.Top;
            panel9.Location = new System.Drawing.Point(0, 0);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(1291, 40);
            panel9.TabIndex = 0;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.SystemColors.Window;
            panel4.Controls.Add(pictureBox4);
            panel4.Controls.Add(textBoxHistoricalAlarmFilter);
            panel4.Location = new System.Drawing.Point(104, 4);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(445, 32);
            panel4.TabIndex = 1;
            // 
            // pictureBox4
            // 
            pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            pictureBox4.Location = new System.Drawing.Point(421, 4);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(24, 24);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox4.TabIndex = 53;
            pictureBox4.TabStop = false;
            // 
            // textBoxHistoricalAlarmFilter
            // 
            textBoxHistoricalAlarmFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxHistoricalAlarmFilter.Cursor = System.Windows.Forms.Cursors.IBeam;
            textBoxHistoricalAlarmFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBoxHistoricalAlarmFilter.ForeColor = System.Drawing.Color.DodgerBlue;
            textBoxHistoricalAlarmFilter.Location = new System.Drawing.Point(7, 4);
            textBoxHistoricalAlarmFilter.Margin = new System.Windows.Forms.Padding(0);
            textBoxHistoricalAlarmFilter.Name = "textBoxHistoricalAlarmFilter";
            textBoxHistoricalAlarmFilter.Size = new System.Drawing.Size(411, 26);
            textBoxHistoricalAlarmFilter.TabIndex = 0;
            textBoxHistoricalAlarmFilter.TextChanged += new System.EventHandler(this.textBoxHistoricalAlarmFilter_TextChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label4.Location = new System.Drawing.Point(9, 12);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(89, 17);
            label4.TabIndex = 0;
            label4.Text = "HISTORICAL";
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dateTimePicker2.CustomFormat = "dd MMMM yyyy";
            dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePicker2.Location = new System.Drawing.Point(971, 10);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new System.Drawing.Size(169, 20);
            dateTimePicker2.TabIndex = 1;
            dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dateTimePicker1.CustomFormat = "dd MMMM yyyy";
            dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePicker1.Location = new System.Drawing.Point(771, 10);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(168, 20);
            dateTimePicker1.TabIndex = 0;
            dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label3.Location = new System.Drawing.Point(949, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(21, 15);
            label3.TabIndex = 4;
            label3.Text = "To";
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label2.Location = new System.Drawing.Point(733, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(36, 15);
            label2.TabIndex = 2;
            label2.Text = "From";
            // 
            // buttonSaveAlarmToCsv
            // 
            buttonSaveAlarmToCsv.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            buttonSaveAlarmToCsv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            buttonSaveAlarmToCsv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSaveAlarmToCsv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            buttonSaveAlarmToCsv.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonSaveAlarmToCsv.Location = new System.Drawing.Point(1179, 4);
            buttonSaveAlarmToCsv.Name = "buttonSaveAlarmToCsv";
            buttonSaveAlarmToCsv.Size = new System.Drawing.Size(108, 32);
            buttonSaveAlarmToCsv.TabIndex = 2;
            buttonSaveAlarmToCsv.Text = "Export to csv";
            buttonSaveAlarmToCsv.UseVisualStyleBackColor = false;
            buttonSaveAlarmToCsv.Click += new System.EventHandler(this.buttonSaveAlarmToCsv_Click);
            // 
            // panelTop
            // 
            panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            panelTop.Controls.Add(progressBar1);
            panelTop.Controls.Add(panelMenu2);
            panelTop.Controls.Add(panelMenu0);
            panelTop.Controls.Add(panelMenu1);
            panelTop.Controls.Add(buttonSettings);
            panelTop.Controls.Add(buttonAlarms);
            panelTop.Controls.Add(buttonDashboard);
            panelTop.Controls.Add(buttonObjects);
            panelTop.Controls.Add(checkBoxStart);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Controls.Add(labelTime);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(1299, 48);
            panelTop.TabIndex = 51;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            this.progressBar1.Location = new System.Drawing.Point(5, 38);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(121, 4);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 60;
            this.progressBar1.Visible = false;
            // 
            // panelMenu2
            // 
            panelMenu2.BackColor = System.Drawing.SystemColors.Control;
            panelMenu2.Location = new System.Drawing.Point(396, 38);
            panelMenu2.Name = "panelMenu2";
            panelMenu2.Size = new System.Drawing.Size(132, 10);
            panelMenu2.TabIndex = 57;
            panelMenu2.Visible = false;
            // 
            // panelMenu0
            // 
            panelMenu0.BackColor = System.Drawing.SystemColors.Control;
            panelMenu0.Location = new System.Drawing.Point(132, 38);
            panelMenu0.Name = "panelMenu0";
            panelMenu0.Size = new System.Drawing.Size(132, 10);
            panelMenu0.TabIndex = 56;
            // 
            // panelMenu1
            // 
            panelMenu1.BackColor = System.Drawing.SystemColors.Control;
            panelMenu1.Location = new System.Drawing.Point(264, 38);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(132, 10);
            panelMenu1.TabIndex = 56;
            panelMenu1.Visible = false;
            // 
            // buttonSettings
            // 
            buttonSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            buttonSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            buttonSettings.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            buttonSettings.FlatAppearance.BorderSize = 0;
            buttonSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            buttonSettings.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonSettings.Image")));
            buttonSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonSettings.Location = new System.Drawing.Point(528, 0);
            buttonSettings.Name = "buttonSettings";
            buttonSettings.Size = new System.Drawing.Size(132, 48);
            buttonSettings.TabIndex = 4;
            buttonSettings.Text = "Settings";
            buttonSettings.UseVisualStyleBackColor = false;
            buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonAlarms
            // 
            buttonAlarms.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            buttonAlarms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            buttonAlarms.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            buttonAlarms.FlatAppearance.BorderSize = 0;
            buttonAlarms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonAlarms.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonAlarms.Image = ((System.Drawing.Image)(resources.GetObject("buttonAlarms.Image")));
            buttonAlarms.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonAlarms.Location = new System.Drawing.Point(396, 0);
            buttonAlarms.Name = "buttonAlarms";
            buttonAlarms.Size = new System.Drawing.Size(132, 48);
            buttonAlarms.TabIndex = 3;
            buttonAlarms.Text = "Alarms";
            buttonAlarms.UseVisualStyleBackColor = false;
            buttonAlarms.Click += new System.EventHandler(this.buttonAlarms_Click);
            // 
            // buttonDashboard
            // 
            buttonDashboard.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            buttonDashboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            buttonDashboard.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            buttonDashboard.FlatAppearance.BorderSize = 0;
            buttonDashboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonDashboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            buttonDashboard.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonDashboard.Image = ((System.Drawing.Image)(resources.GetObject("buttonDashboard.Image")));
            buttonDashboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonDashboard.Location = new System.Drawing.Point(132, 0);
            buttonDashboard.Name = "buttonDashboard";
            buttonDashboard.Size = new System.Drawing.Size(132, 48);
            buttonDashboard.TabIndex = 1;
            buttonDashboard.Text = "Dashboard";
            buttonDashboard.UseVisualStyleBackColor = false;
            buttonDashboard.Click += new System.EventHandler(this.buttonDashboard_Click);
            // 
            // buttonObjects
            // 
            buttonObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            buttonObjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(210)))));
            buttonObjects.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            buttonObjects.FlatAppearance.BorderSize = 0;
            buttonObjects.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonObjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            buttonObjects.ForeColor = System.Drawing.SystemColors.HighlightText;
            buttonObjects.Image = ((System.Drawing.Image)(resources.GetObject("buttonObjects.Image")));
            buttonObjects.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonObjects.Location = new System.Drawing.Point(264, 0);
            buttonObjects.Name = "buttonObjects";
            buttonObjects.Size = new System.Drawing.Size(132, 48);
            buttonObjects.TabIndex = 2;
            buttonObjects.Text = "Objects";
            buttonObjects.UseVisualStyleBackColor = false;
            buttonObjects.Click += new System.EventHandler(this.buttonObjects_Click);
            // 
            // checkBoxStart
            // 
            checkBoxStart.Appearance = System.Windows.Forms.Appearance.Button;
            checkBoxStart.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            checkBoxStart.FlatAppearance.BorderSize = 0;
            checkBoxStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            checkBoxStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            checkBoxStart.ForeColor = System.Drawing.SystemColors.HighlightText;
            checkBoxStart.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxStart.Image")));
            checkBoxStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            checkBoxStart.Location = new System.Drawing.Point(0, 0);
            checkBoxStart.Name = "checkBoxStart";
            checkBoxStart.Size = new System.Drawing.Size(132, 48);
            checkBoxStart.TabIndex = 0;
            checkBoxStart.Text = "Run";
            checkBoxStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBoxStart.UseVisualStyleBackColor = true;
            checkBoxStart.CheckedChanged += new System.EventHandler(this.checkBoxStart_CheckedChanged);
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = global::pridania.sm4dc.Properties.Resources.pridania;
            pictureBox1.Location = new System.Drawing.Point(1181, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(115, 40);
            pictureBox1.TabIndex = 55;
            pictureBox1.TabStop = false;
            // 
            // labelTime
            // 
            labelTime.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            labelTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            labelTime.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            labelTime.Location = new System.Drawing.Point(877, 16);
            labelTime.Name = "labelTime";
            labelTime.Size = new System.Drawing.Size(272, 16);
            labelTime.TabIndex = 5;
            labelTime.Text = "00:00:00";
            labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sm4dcAlarmObjectBindingSource
            // 
            this.sm4dcAlarmObjectBindingSource.DataSource = typeof(Sm4dcAlarmObject);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1299, 521);
            this.Controls.Add(panelTop);
            this.Controls.Add(tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.cmsTreeView.ResumeLayout(false);
            this.cmsDataGridView.ResumeLayout(false);
            this.cmsDataGridViewMulti.ResumeLayout(false);
            this.cmsDataGridViewHeader.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panelTab0.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            panel18.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            tabPage2.ResumeLayout(false);
            panelTab1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sm4dcSnmpObjectBindingSource)).EndInit();
            panelStrip1.ResumeLayout(false);
            panelStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panel5.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            tabPage3.ResumeLayout(false);
            panelTab2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView2)).EndInit();
            panelStrip2.ResumeLayout(false);
            panelStrip2.PerformLayout();
            statusStrip2.ResumeLayout(false);
            statusStrip2.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            tabPage4.ResumeLayout(false);
            panelTab3.ResumeLayout(false);
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView3)).EndInit();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            statusStrip3.ResumeLayout(false);
            statusStrip3.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sm4dcAlarmObjectBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem ackNoColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aisleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildingToolStripMenuItem1;
        private System.Windows.Forms.Button buttonAddObject;
        private System.Windows.Forms.Button buttonAlarmHistorical;
        private System.Windows.Forms.Button buttonAlarms;
        private System.Windows.Forms.Button buttonDashboard;
        private System.Windows.Forms.Button buttonImportDevice;
        private System.Windows.Forms.Button buttonObjects;
        private System.Windows.Forms.Button buttonSaveAlarmToCsv;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.ToolStripMenuItem cabinetToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueLLDataGridViewTextBoxColumn2;
        private System.Windows.Forms.CheckBox checkBoxStart;
        private System.Windows.Forms.ToolStripMenuItem cityToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsDataGridView;
        private System.Windows.Forms.ContextMenuStrip cmsDataGridViewHeader;
        private System.Windows.Forms.ContextMenuStrip cmsDataGridViewMulti;
        private System.Windows.Forms.ContextMenuStrip cmsTreeView;
        private System.Windows.Forms.ToolStripMenuItem colapseAllToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.ToolStripMenuItem deleteLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteObjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteObjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviceDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem earthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editLocationNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editObjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editObjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem errNoColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn errorDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandAlmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportAsDeviceModelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportObjectAsDeviceModelToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn hysteresisDataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem iconToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem idColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private System.Windows.Forms.ImageList imageLocationIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem ipColumnToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelAll;
        private System.Windows.Forms.Label labelAppCopyright;
        private System.Windows.Forms.Label labelAppName;
        private System.Windows.Forms.Label labelFail;
        private System.Windows.Forms.Label labelNorm;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelUnmon;
        private System.Windows.Forms.Label labelWarn;
        private System.Windows.Forms.ToolStripMenuItem lastreadtimeColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationDataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem locationMenuToolStripMenuItem;
        private System.Windows.Forms.Timer mailTimer;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiobjectMenuToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem oidColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn oidDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panelMenu0;
        private System.Windows.Forms.Panel panelMenu1;
        private System.Windows.Forms.Panel panelMenu2;
        private System.Windows.Forms.Panel panelStrip1;
        private System.Windows.Forms.Panel panelStrip2;
        private System.Windows.Forms.Panel panelTab0;
        private System.Windows.Forms.Panel panelTab1;
        private System.Windows.Forms.Panel panelTab2;
        private System.Windows.Forms.Panel panelTab3;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Timer pollingTimer;
        private System.Windows.Forms.DataGridViewTextBoxColumn portDataGridViewTextBoxColumn;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn readCommunityDataGridViewTextBoxColumn;
        private System.Windows.Forms.SaveFileDialog saveCsvFileDialog;
        private System.Windows.Forms.ToolStripMenuItem showChartsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem showSublocationObjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleObjectMenuToolStripMenuItem;
        private System.Windows.Forms.BindingSource sm4dcAlarmObjectBindingSource;
        private System.Windows.Forms.BindingSource sm4dcSnmpObjectBindingSource;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.StatusStrip statusStrip3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn strCheckEnDataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn strFailureDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn strNormalDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn strWarningDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn strcheckenDataGridViewCheckBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem strfailureColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn strfailureDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem strnormalColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn strnormalDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem strwarningColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn strwarningDataGridViewTextBoxColumn;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox textBoxFilter;
        private System.Windows.Forms.TextBox textBoxHistoricalAlarmFilter;
        private System.Windows.Forms.DataGridViewCheckBoxColumn thresEnDataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn thresenDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeAckDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeOffDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeOnDataGridViewTextBoxColumn2;
        private System.Windows.Forms.Timer timeTimer;
        private System.Windows.Forms.ToolStripMenuItem titleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel0;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2a;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn transErrorNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn transOkNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList treeviewStateImageList;
        private System.Windows.Forms.ToolStripMenuItem typeColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueHDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueHHDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueLDataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem valuehColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn valuehDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem valuehhColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn valuehhDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem valuelColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn valuelDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem valuellColumnToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn valuellDataGridViewTextBoxColumn;
    }
}
