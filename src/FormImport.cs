/*
 * Builds a list of SNMP objects for the caller, either from a device model file or from a full
 * walk of one device, using the connection settings typed in the dialog. ButtonOk_Click validates
 * the address and port, then calls ReadModelFile or WalkEc335, depending on which radio button is
 * checked. Each of these returns null after writing its reason to labelError. Only a non-null list
 * is copied into ImportList before the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace pridania.sm4dc
{
	/// <summary>
	/// Reads SNMP objects either from a device model file or by walking a PRIDANIA EMS - EC335
	/// device. OK returns DialogResult.OK only when ImportList holds at least one object.
	/// </summary>
	public class FormImport : Form
	{
		// form controls
		private Panel panel1;
		private Label labelTitle;
		private Panel panel2;
		private Label labelError;
		private Button buttonCancel;
		private Button buttonOk;
		private Panel panel3;
		private RadioButton radioButtonFile;
		private TextBox textBoxFile;
		private Button buttonBrowse;
		private RadioButton radioButtonEc335;
		private GroupBox groupBoxConnection;
		private Label labelSnmpVer;
		private ComboBox comboBoxSnmpVer;
		private Label labelIp;
		private TextBox textBoxIp;
		private Label labelPort;
		private TextBox textBoxPort;
		private Label labelReadCommunity;
		private TextBox textBoxReadCommunity;

		/// <summary>
		/// Filled only by a successful OK; stays empty otherwise.
		/// </summary>
		public List<Sm4dcSnmpObject> ImportList { get; } = new List<Sm4dcSnmpObject>();

		public FormImport()
		{
			InitializeComponent();
			this.Text = Application.ProductName;
			labelTitle.Text = "Import device objects";
			labelError.Text = string.Empty;

			// The defaults of Sm4dcSnmpCom's constructor
			Sm4dcSnmpCom defaults = new Sm4dcSnmpCom();
			// Any version other than 2 is shown as v1.
			comboBoxSnmpVer.SelectedItem = defaults.SnmpVer == 2 ? "v2c" : "v1";
			textBoxIp.Text = defaults.IpAddress;
			textBoxPort.Text = defaults.Port.ToString();
			textBoxReadCommunity.Text = defaults.ReadCommunity;
		}

		// Validation functions, with the rules of FormEditSnmp
		bool ValidateIP(string str)
		{
			try
			{
				return IPAddress.Parse(str).ToString() == str;
			}
			catch (Exception)
			{
				return false;
			}
		}

		bool ValidatePort(string str)
		{
			int port;
			// Accepts 1 to 65535; 0, 65536 and non-numbers fail.
			return int.TryParse(str, out port) && port > 0 && port <= 65535;
		}

		void RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons share this handler. The connection settings stay editable in
			// either mode, because file objects also take them.
			textBoxFile.Enabled = radioButtonFile.Checked;
			buttonBrowse.Enabled = radioButtonFile.Checked;
		}

		void ButtonBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = "Device model files (*.xml)|*.xml|All files (*.*)|*.*";
				if (dlg.ShowDialog(this) == DialogResult.OK)
					textBoxFile.Text = dlg.FileName;
			}
		}

		/// <summary>
		/// Returns the file's objects with the typed connection settings, or null with the reason
		/// in labelError.
		/// </summary>
		List<Sm4dcSnmpObject> ReadModelFile(int snmpVer, string ip, int port, string rcom)
		{
			if (textBoxFile.Text.Trim() == string.Empty)
			{
				labelError.Text = "Choose a device model file.";
				return null;
			}
			Sm4dcDeviceModelFile model = new Sm4dcDeviceModelFile().ImportFile(textBoxFile.Text.Trim());
			if (model == null)
			{
				labelError.Text = "The file can't be read as a device model file.";
				return null;
			}
			if (model.SnmpObjects == null || model.SnmpObjects.Count == 0)
			{
				labelError.Text = "The device model file holds no objects.";
				return null;
			}
			// Any connection settings the objects were read with are overwritten by the typed
			// ones, for every object.
			foreach (Sm4dcSnmpObject so in model.SnmpObjects)
			{
				so.SnmpVer = snmpVer;
				so.IpAddress = ip;
				so.Port = port;
				so.ReadCommunity = rcom;
			}
			return model.SnmpObjects;
		}

		/// <summary>
		/// Walks the whole device. Returns null with the reason in labelError when the walk fails
		/// or finds nothing; a partial walk is not returned.
		/// </summary>
		List<Sm4dcSnmpObject> WalkEc335(int snmpVer, string ip, int port, string rcom)
		{
			List<Sm4dcSnmpObject> list = new List<Sm4dcSnmpObject>();
			Sm4dcSnmpPridaniaEmsEc335 device = new Sm4dcSnmpPridaniaEmsEc335(snmpVer, ip, port, rcom);
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Sm4dcSnmpObject so;
				// Objects are taken until the walker returns null, whether it finished or hit an
				// error; the outcome is read afterwards from Error.
				while ((so = device.GetNextObject()) != null)
					list.Add(so);
			}
			finally
			{
				// Restored in finally, so an exception from the walk doesn't leave the wait cursor
				// showing.
				Cursor.Current = Cursors.Default;
			}
			// Only the exact text done marks a completed walk. Any other Error text is shown as
			// the failure reason, and the objects found so far are dropped.
			if (device.Error != "done")
			{
				labelError.Text = "Device walk failed: " + device.Error;
				return null;
			}
			if (list.Count == 0)
			{
				labelError.Text = "No objects were found on the device.";
				return null;
			}
			return list;
		}

		// Buttons
		void ButtonOk_Click(object sender, EventArgs e)
		{
			labelError.Text = string.Empty;
			// Cleared first, so a failed attempt leaves ImportList empty even if it was filled
			// before.
			ImportList.Clear();
			if (!ValidateIP(textBoxIp.Text))
			{
				labelError.Text = "Enter correct IP address format eg. 192.168.0.1";
				return;
			}
			if (!ValidatePort(textBoxPort.Text))
			{
				labelError.Text = "Port number must be between 1 and 65535. Default snmp port is 161.";
				return;
			}

			// v2c maps to 2; anything else maps to 1.
			int snmpVer = (string)comboBoxSnmpVer.SelectedItem == "v2c" ? 2 : 1;
			// Can't throw, since ValidatePort has already accepted the same text.
			int port = int.Parse(textBoxPort.Text);
			List<Sm4dcSnmpObject> list = radioButtonFile.Checked
				? ReadModelFile(snmpVer, textBoxIp.Text, port, textBoxReadCommunity.Text)
				: WalkEc335(snmpVer, textBoxIp.Text, port, textBoxReadCommunity.Text);
			if (list == null)
				return;

			ImportList.AddRange(list);
			this.DialogResult = DialogResult.OK;
		}

		void ButtonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.labelTitle = new Label();
			this.panel2 = new Panel();
			this.labelError = new Label();
			this.buttonCancel = new Button();
			this.buttonOk = new Button();
			this.panel3 = new Panel();
			this.radioButtonFile = new RadioButton();
			this.textBoxFile = new TextBox();
			this.buttonBrowse = new Button();
			this.radioButtonEc335 = new RadioButton();
			this.groupBoxConnection = new GroupBox();
			this.labelSnmpVer = new Label();
			this.comboBoxSnmpVer = new ComboBox();
			this.labelIp = new Label();
			this.textBoxIp = new TextBox();
			this.labelPort = new Label();
			this.textBoxPort = new TextBox();
			this.labelReadCommunity = new Label();
			this.textBoxReadCommunity = new TextBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBoxConnection.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(0, 141, 210);
			this.panel1.Controls.Add(this.labelTitle);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(520, 30);
			this.panel1.TabIndex = 0;
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelTitle.ForeColor = SystemColors.HighlightText;
			this.labelTitle.Location = new Point(8, 6);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "Title";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelError);
			this.panel2.Controls.Add(this.buttonCancel);
			this.panel2.Controls.Add(this.buttonOk);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(520, 50);
			this.panel2.TabIndex = 2;
			// 
			// labelError
			// 
			this.labelError.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.labelError.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelError.ForeColor = Color.Red;
			this.labelError.Location = new Point(16, 5);
			this.labelError.Name = "labelError";
			this.labelError.Size = new Size(270, 40);
			this.labelError.TabIndex = 0;
			this.labelError.Text = "Error";
			this.labelError.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = AnchorStyles.Right;
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.buttonCancel.Location = new Point(405, 8);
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
			this.buttonOk.Location = new Point(292, 8);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(104, 32);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new EventHandler(this.ButtonOk_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.radioButtonFile);
			this.panel3.Controls.Add(this.textBoxFile);
			this.panel3.Controls.Add(this.buttonBrowse);
			this.panel3.Controls.Add(this.radioButtonEc335);
			this.panel3.Controls.Add(this.groupBoxConnection);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Name = "panel3";
			this.panel3.TabIndex = 1;
			// 
			// radioButtonFile
			// 
			this.radioButtonFile.AutoSize = true;
			this.radioButtonFile.Checked = true;
			this.radioButtonFile.Location = new Point(16, 12);
			this.radioButtonFile.Name = "radioButtonFile";
			this.radioButtonFile.TabIndex = 0;
			this.radioButtonFile.TabStop = true;
			this.radioButtonFile.Text = "Device model file";
			this.radioButtonFile.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
			// 
			// textBoxFile
			// 
			this.textBoxFile.Location = new Point(34, 36);
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.Size = new Size(370, 20);
			this.textBoxFile.TabIndex = 1;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new Point(412, 34);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new Size(90, 24);
			this.buttonBrowse.TabIndex = 2;
			this.buttonBrowse.Text = "Browse...";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new EventHandler(this.ButtonBrowse_Click);
			// 
			// radioButtonEc335
			// 
			this.radioButtonEc335.AutoSize = true;
			this.radioButtonEc335.Location = new Point(16, 68);
			this.radioButtonEc335.Name = "radioButtonEc335";
			this.radioButtonEc335.TabIndex = 3;
			this.radioButtonEc335.Text = "PRIDANIA EMS - EC335 device";
			this.radioButtonEc335.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
			// 
			// groupBoxConnection
			// 
			this.groupBoxConnection.Controls.Add(this.labelSnmpVer);
			this.groupBoxConnection.Controls.Add(this.comboBoxSnmpVer);
			this.groupBoxConnection.Controls.Add(this.labelIp);
			this.groupBoxConnection.Controls.Add(this.textBoxIp);
			this.groupBoxConnection.Controls.Add(this.labelPort);
			this.groupBoxConnection.Controls.Add(this.textBoxPort);
			this.groupBoxConnection.Controls.Add(this.labelReadCommunity);
			this.groupBoxConnection.Controls.Add(this.textBoxReadCommunity);
			this.groupBoxConnection.Location = new Point(12, 100);
			this.groupBoxConnection.Name = "groupBoxConnection";
			this.groupBoxConnection.Size = new Size(490, 140);
			this.groupBoxConnection.TabIndex = 4;
			this.groupBoxConnection.TabStop = false;
			this.groupBoxConnection.Text = "Communication settings";
			// 
			// labelSnmpVer
			// 
			this.labelSnmpVer.AutoSize = true;
			this.labelSnmpVer.Location = new Point(12, 25);
			this.labelSnmpVer.Name = "labelSnmpVer";
			this.labelSnmpVer.Text = "Snmp version";
			// 
			// comboBoxSnmpVer
			// 
			this.comboBoxSnmpVer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxSnmpVer.Items.AddRange(new object[] { "v1", "v2c" });
			this.comboBoxSnmpVer.Location = new Point(160, 22);
			this.comboBoxSnmpVer.Name = "comboBoxSnmpVer";
			this.comboBoxSnmpVer.Size = new Size(80, 21);
			this.comboBoxSnmpVer.TabIndex = 0;
			// 
			// labelIp
			// 
			this.labelIp.AutoSize = true;
			this.labelIp.Location = new Point(12, 53);
			this.labelIp.Name = "labelIp";
			this.labelIp.Text = "IP address";
			// 
			// textBoxIp
			// 
			this.textBoxIp.Location = new Point(160, 50);
			this.textBoxIp.Name = "textBoxIp";
			this.textBoxIp.Size = new Size(160, 20);
			this.textBoxIp.TabIndex = 1;
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.Location = new Point(12, 81);
			this.labelPort.Name = "labelPort";
			this.labelPort.Text = "Port number";
			// 
			// textBoxPort
			// 
			this.textBoxPort.Location = new Point(160, 78);
			this.textBoxPort.Name = "textBoxPort";
			this.textBoxPort.Size = new Size(80, 20);
			this.textBoxPort.TabIndex = 2;
			// 
			// labelReadCommunity
			// 
			this.labelReadCommunity.AutoSize = true;
			this.labelReadCommunity.Location = new Point(12, 109);
			this.labelReadCommunity.Name = "labelReadCommunity";
			this.labelReadCommunity.Text = "Read community string";
			// 
			// textBoxReadCommunity
			// 
			this.textBoxReadCommunity.Location = new Point(160, 106);
			this.textBoxReadCommunity.Name = "textBoxReadCommunity";
			this.textBoxReadCommunity.Size = new Size(160, 20);
			this.textBoxReadCommunity.TabIndex = 3;
			// 
			// FormImport
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(520, 335);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormImport";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.groupBoxConnection.ResumeLayout(false);
			this.groupBoxConnection.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
