/*
 * Shows the objects to be exported in a read-only grid and writes them to a device model file
 * chosen by the user. OK hands the whole list to Sm4dcDeviceModelFile.ExportFile. The dialog
 * closes only when that call reports success; otherwise it stays open with the reason in
 * labelError.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pridania.sm4dc
{
	/// <summary>
	/// Writes the given objects to a device model file. The dialog stays open until the file is
	/// written or it is cancelled.
	/// </summary>
	public class FormExport : Form
	{
		readonly List<Sm4dcSnmpObject> snmpObjects;

		// form controls
		private Panel panel1;
		private Label labelTitle;
		private Panel panel2;
		private Label labelError;
		private Button buttonCancel;
		private Button buttonOk;
		private Panel panel3;
		private DataGridView dataGridViewObjects;
		private Panel panelFile;
		private Label labelFile;
		private TextBox textBoxFile;
		private Button buttonBrowse;

		public FormExport(List<Sm4dcSnmpObject> snmpList)
		{
			InitializeComponent();
			snmpObjects = snmpList;

			this.Text = Application.ProductName;
			labelTitle.Text = "Export objects as device model";
			labelError.Text = string.Empty;
			foreach (Sm4dcSnmpObject so in snmpObjects)
				dataGridViewObjects.Rows.Add(so.Name, so.Device, so.Oid);
		}

		void ButtonBrowse_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = "Device model files (*.xml)|*.xml|All files (*.*)|*.*";
				dlg.DefaultExt = "xml";
				dlg.AddExtension = true;
				if (dlg.ShowDialog(this) == DialogResult.OK)
					textBoxFile.Text = dlg.FileName;
			}
		}

		// Buttons
		void ButtonOk_Click(object sender, EventArgs e)
		{
			labelError.Text = string.Empty;
			// The path is the trimmed text, so a name made only of spaces counts as empty.
			string path = textBoxFile.Text.Trim();
			if (path == string.Empty)
			{
				labelError.Text = "Enter a file name.";
				return;
			}
			// Writes every object given to the constructor, not a selection from the grid.
			if (!new Sm4dcDeviceModelFile { SnmpObjects = snmpObjects }.ExportFile(path))
			{
				labelError.Text = "The file can't be written: " + path;
				return;
			}
			// Setting DialogResult closes a dialog that was shown with ShowDialog.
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
			this.dataGridViewObjects = new DataGridView();
			this.panelFile = new Panel();
			this.labelFile = new Label();
			this.textBoxFile = new TextBox();
			this.buttonBrowse = new Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panelFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(0, 141, 210);
			this.panel1.Controls.Add(this.labelTitle);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(600, 30);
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
			this.panel2.Size = new Size(600, 50);
			this.panel2.TabIndex = 2;
			// 
			// labelError
			// 
			this.labelError.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.labelError.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelError.ForeColor = Color.Red;
			this.labelError.Location = new Point(16, 5);
			this.labelError.Name = "labelError";
			this.labelError.Size = new Size(350, 40);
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
			this.buttonCancel.Location = new Point(485, 8);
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
			this.buttonOk.Location = new Point(372, 8);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(104, 32);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new EventHandler(this.ButtonOk_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.dataGridViewObjects);
			this.panel3.Controls.Add(this.panelFile);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Name = "panel3";
			this.panel3.TabIndex = 1;
			// 
			// dataGridViewObjects
			// 
			this.dataGridViewObjects.AllowUserToAddRows = false;
			this.dataGridViewObjects.AllowUserToDeleteRows = false;
			this.dataGridViewObjects.AllowUserToResizeRows = false;
			this.dataGridViewObjects.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewObjects.BackgroundColor = SystemColors.ControlLightLight;
			this.dataGridViewObjects.BorderStyle = BorderStyle.None;
			this.dataGridViewObjects.ColumnCount = 3;
			this.dataGridViewObjects.Columns[0].HeaderText = "Name";
			this.dataGridViewObjects.Columns[0].Name = "ColumnName";
			this.dataGridViewObjects.Columns[1].HeaderText = "Device";
			this.dataGridViewObjects.Columns[1].Name = "ColumnDevice";
			this.dataGridViewObjects.Columns[2].HeaderText = "Oid";
			this.dataGridViewObjects.Columns[2].Name = "ColumnOid";
			this.dataGridViewObjects.Dock = DockStyle.Fill;
			this.dataGridViewObjects.Name = "dataGridViewObjects";
			this.dataGridViewObjects.ReadOnly = true;
			this.dataGridViewObjects.RowHeadersVisible = false;
			this.dataGridViewObjects.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewObjects.TabIndex = 1;
			// 
			// panelFile
			// 
			this.panelFile.Controls.Add(this.labelFile);
			this.panelFile.Controls.Add(this.textBoxFile);
			this.panelFile.Controls.Add(this.buttonBrowse);
			this.panelFile.Dock = DockStyle.Top;
			this.panelFile.Name = "panelFile";
			this.panelFile.Size = new Size(600, 40);
			this.panelFile.TabIndex = 0;
			// 
			// labelFile
			// 
			this.labelFile.AutoSize = true;
			this.labelFile.Location = new Point(12, 13);
			this.labelFile.Name = "labelFile";
			this.labelFile.Text = "File name";
			// 
			// textBoxFile
			// 
			this.textBoxFile.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.textBoxFile.Location = new Point(80, 10);
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.Size = new Size(410, 20);
			this.textBoxFile.TabIndex = 0;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Anchor = AnchorStyles.Right | AnchorStyles.Top;
			this.buttonBrowse.Location = new Point(499, 8);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new Size(90, 24);
			this.buttonBrowse.TabIndex = 1;
			this.buttonBrowse.Text = "Browse...";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new EventHandler(this.ButtonBrowse_Click);
			// 
			// FormExport
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(600, 400);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "FormExport";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panelFile.ResumeLayout(false);
			this.panelFile.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).EndInit();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
