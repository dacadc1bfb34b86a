/*
 * Loads the settings singleton into text boxes and check boxes and validates the typed numbers. It
 * writes every field back to Sm4dcSettings.Instance only when all of them pass. CheckFields
 * returns the message of the first failing rule, so only one problem is shown at a time. The test
 * mail button builds a separate Sm4dcMail from the typed values without touching the settings.
 * AddField lays out the repeated caption and text box pairs that InitializeComponent uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pridania.sm4dc
{
	/// <summary>
	/// Edits the communication and mail settings of Sm4dcSettings.Instance that are kept in the
	/// project file. MailEnablePeriodically is left out on purpose.
	/// </summary>
	public class FormSettings : Form
	{
		// form controls
		private Panel panel1;
		private Label labelTitle;
		private Panel panel2;
		private Label labelError;
		private Button buttonCancel;
		private Button buttonOk;
		private Panel panel3;
		private GroupBox groupBoxCom;
		private TextBox textBoxPollingPeriod;
		private TextBox textBoxSnmpTimeOut;
		private GroupBox groupBoxMail;
		private CheckBox checkBoxMailEnableOnAlarm;
		private TextBox textBoxMailMinPeriod;
		private TextBox textBoxSmtpServer;
		private TextBox textBoxSmtpPort;
		private CheckBox checkBoxEnableSsl;
		private TextBox textBoxUser;
		private TextBox textBoxPassword;
		private TextBox textBoxSubject;
		private TextBox textBoxTo;
		private Button buttonTestMail;
		private Label labelTestMail;

		public FormSettings()
		{
			InitializeComponent();
			this.Text = Application.ProductName;
			labelTitle.Text = "Settings";
			labelError.Text = string.Empty;
			labelTestMail.Text = string.Empty;

			Sm4dcSettings s = Sm4dcSettings.Instance;
			textBoxPollingPeriod.Text = s.ComPollingPeriod.ToString();
			textBoxSnmpTimeOut.Text = s.ComSnmpTimeOut.ToString();
			checkBoxMailEnableOnAlarm.Checked = s.MailEnableOnAlarm;
			textBoxMailMinPeriod.Text = s.MailMinPeriod.ToString();
			textBoxSmtpServer.Text = s.MailSmtpServer;
			textBoxSmtpPort.Text = s.MailSmtpPort.ToString();
			checkBoxEnableSsl.Checked = s.MailEnableSsl;
			textBoxUser.Text = s.MailCredentialUser;
			textBoxPassword.Text = s.MailCredentialPassword;
			textBoxSubject.Text = s.MailSubject;
			textBoxTo.Text = s.MailTo;
		}

		// Validation functions
		bool ValidatePositive(string str)
		{
			int number;
			// int.TryParse with its default styles also accepts surrounding spaces and a plus
			// sign, so " 5" passes; 0, negatives and non-numbers fail.
			return int.TryParse(str, out number) && number > 0;
		}

		bool ValidatePort(string str)
		{
			int port;
			return int.TryParse(str, out port) && port > 0 && port <= 65535;
		}

		/// <summary>
		/// The reason the typed settings can't be saved, or null when they can.
		/// </summary>
		string CheckFields()
		{
			if (!ValidatePositive(textBoxPollingPeriod.Text))
				return "Polling period must be a whole number of seconds greater than 0.";
			if (!ValidatePositive(textBoxSnmpTimeOut.Text))
				return "Snmp timeout must be a whole number of milliseconds greater than 0.";
			if (!ValidatePositive(textBoxMailMinPeriod.Text))
				return "Minimal mail period must be a whole number of seconds greater than 0.";
			if (!ValidatePort(textBoxSmtpPort.Text))
				return "SMTP port number must be between 1 and 65535.";
			return null;
		}

		void ButtonTestMail_Click(object sender, EventArgs e)
		{
			// Red is the default color for the result; only a successful send turns it green.
			labelTestMail.ForeColor = Color.Red;
			// Only the port is checked, as it is the one value int.Parse needs here; the other
			// fields are passed as typed.
			if (!ValidatePort(textBoxSmtpPort.Text))
			{
				labelTestMail.Text = "SMTP port number must be between 1 and 65535.";
				return;
			}
			// Sent with the typed settings, which are not saved yet.
			Sm4dcMail mail = new Sm4dcMail();
			mail.MailSmtpServer = textBoxSmtpServer.Text;
			mail.MailSmtpPort = int.Parse(textBoxSmtpPort.Text);
			mail.MailEnableSsl = checkBoxEnableSsl.Checked;
			mail.MailCredentialUser = textBoxUser.Text;
			mail.MailCredentialPassword = textBoxPassword.Text;
			mail.MailSubject = textBoxSubject.Text;
			mail.MailTo = textBoxTo.Text;
			mail.MailBody = "This is a test mail sent from the settings of " + Application.ProductName + ".";
			Cursor.Current = Cursors.WaitCursor;
			// The wait cursor is shown for as long as the SendMail call takes; on failure, its
			// MailError text is displayed.
			bool sent = mail.SendMail();
			Cursor.Current = Cursors.Default;
			if (sent)
			{
				labelTestMail.ForeColor = Color.Green;
				labelTestMail.Text = "The test mail was sent to " + textBoxTo.Text + ".";
			}
			else
			{
				labelTestMail.Text = "Sending failed: " + mail.MailError;
			}
		}

		// Buttons
		void ButtonOk_Click(object sender, EventArgs e)
		{
			string error = CheckFields();
			labelError.Text = error ?? string.Empty;
			// Nothing is written to the settings while any field is invalid.
			if (error != null)
				return;

			Sm4dcSettings s = Sm4dcSettings.Instance;
			// These int.Parse calls can't fail, since CheckFields has already accepted the same
			// texts.
			s.ComPollingPeriod = int.Parse(textBoxPollingPeriod.Text);
			s.ComSnmpTimeOut = int.Parse(textBoxSnmpTimeOut.Text);
			s.MailEnableOnAlarm = checkBoxMailEnableOnAlarm.Checked;
			s.MailMinPeriod = int.Parse(textBoxMailMinPeriod.Text);
			s.MailSmtpServer = textBoxSmtpServer.Text;
			s.MailSmtpPort = int.Parse(textBoxSmtpPort.Text);
			s.MailEnableSsl = checkBoxEnableSsl.Checked;
			s.MailCredentialUser = textBoxUser.Text;
			s.MailCredentialPassword = textBoxPassword.Text;
			s.MailSubject = textBoxSubject.Text;
			s.MailTo = textBoxTo.Text;
			this.DialogResult = DialogResult.OK;
		}

		void ButtonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Adds a caption and a text box on the given row of a group box.
		/// </summary>
		TextBox AddField(GroupBox box, string name, string caption, int row, int width)
		{
			// The label's name drops the first seven characters of the text box name, so
			// textBoxUser gives labelUser; a name shorter than seven characters makes Substring
			// throw.
			Label label = new Label { AutoSize = true, Location = new Point(12, 25 + row * 28), Name = "label" + name.Substring(7), Text = caption };
			// Rows are 28 px apart, with the text box 3 px above its caption: row 3 puts the
			// caption at y 109 and the box at y 106. The row number also serves as the tab index.
			TextBox textBox = new TextBox { Location = new Point(190, 22 + row * 28), Name = name, Size = new Size(width, 20), TabIndex = row };
			box.Controls.Add(label);
			box.Controls.Add(textBox);
			return textBox;
		}

		/// <summary>
		/// In the mail group, the fields take rows 1 to 7 below the alarm check box on row 0. The
		/// SSL check box shares the SMTP port's row at x 290, and the test mail button and its
		/// result label use row 8.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.labelTitle = new Label();
			this.panel2 = new Panel();
			this.labelError = new Label();
			this.buttonCancel = new Button();
			this.buttonOk = new Button();
			this.panel3 = new Panel();
			this.groupBoxCom = new GroupBox();
			this.groupBoxMail = new GroupBox();
			this.checkBoxMailEnableOnAlarm = new CheckBox();
			this.checkBoxEnableSsl = new CheckBox();
			this.buttonTestMail = new Button();
			this.labelTestMail = new Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBoxCom.SuspendLayout();
			this.groupBoxMail.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(0, 141, 210);
			this.panel1.Controls.Add(this.labelTitle);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(500, 30);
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
			this.panel2.Size = new Size(500, 50);
			this.panel2.TabIndex = 2;
			// 
			// labelError
			// 
			this.labelError.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.labelError.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelError.ForeColor = Color.Red;
			this.labelError.Location = new Point(16, 5);
			this.labelError.Name = "labelError";
			this.labelError.Size = new Size(250, 40);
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
			this.buttonCancel.Location = new Point(385, 8);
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
			this.buttonOk.Location = new Point(272, 8);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(104, 32);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new EventHandler(this.ButtonOk_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.groupBoxCom);
			this.panel3.Controls.Add(this.groupBoxMail);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Name = "panel3";
			this.panel3.TabIndex = 1;
			// 
			// groupBoxCom
			// 
			this.textBoxPollingPeriod = AddField(this.groupBoxCom, "textBoxPollingPeriod", "Polling period (s)", 0, 80);
			this.textBoxSnmpTimeOut = AddField(this.groupBoxCom, "textBoxSnmpTimeOut", "Snmp timeout (ms)", 1, 80);
			this.groupBoxCom.Location = new Point(12, 10);
			this.groupBoxCom.Name = "groupBoxCom";
			this.groupBoxCom.Size = new Size(476, 80);
			this.groupBoxCom.TabIndex = 0;
			this.groupBoxCom.TabStop = false;
			this.groupBoxCom.Text = "Communication";
			// 
			// groupBoxMail
			// 
			this.checkBoxMailEnableOnAlarm.AutoSize = true;
			this.checkBoxMailEnableOnAlarm.Location = new Point(12, 22);
			this.checkBoxMailEnableOnAlarm.Name = "checkBoxMailEnableOnAlarm";
			this.checkBoxMailEnableOnAlarm.TabIndex = 0;
			this.checkBoxMailEnableOnAlarm.Text = "Send a mail on alarm";
			this.groupBoxMail.Controls.Add(this.checkBoxMailEnableOnAlarm);
			this.textBoxMailMinPeriod = AddField(this.groupBoxMail, "textBoxMailMinPeriod", "Minimal period between mails (s)", 1, 80);
			this.textBoxSmtpServer = AddField(this.groupBoxMail, "textBoxSmtpServer", "SMTP server", 2, 270);
			this.textBoxSmtpPort = AddField(this.groupBoxMail, "textBoxSmtpPort", "SMTP port", 3, 80);
			this.checkBoxEnableSsl.AutoSize = true;
			this.checkBoxEnableSsl.Location = new Point(290, 24 + 3 * 28);
			this.checkBoxEnableSsl.Name = "checkBoxEnableSsl";
			this.checkBoxEnableSsl.TabIndex = 4;
			this.checkBoxEnableSsl.Text = "Enable SSL";
			this.groupBoxMail.Controls.Add(this.checkBoxEnableSsl);
			this.textBoxUser = AddField(this.groupBoxMail, "textBoxUser", "User (sender address)", 4, 270);
			this.textBoxPassword = AddField(this.groupBoxMail, "textBoxPassword", "Password", 5, 270);
			this.textBoxPassword.UseSystemPasswordChar = true;
			this.textBoxSubject = AddField(this.groupBoxMail, "textBoxSubject", "Subject", 6, 270);
			this.textBoxTo = AddField(this.groupBoxMail, "textBoxTo", "To", 7, 270);
			this.buttonTestMail.Location = new Point(12, 24 + 8 * 28);
			this.buttonTestMail.Name = "buttonTestMail";
			this.buttonTestMail.Size = new Size(120, 26);
			this.buttonTestMail.TabIndex = 9;
			this.buttonTestMail.Text = "Send test mail";
			this.buttonTestMail.UseVisualStyleBackColor = true;
			this.buttonTestMail.Click += new EventHandler(this.ButtonTestMail_Click);
			this.groupBoxMail.Controls.Add(this.buttonTestMail);
			this.labelTestMail.Location = new Point(140, 22 + 8 * 28);
			this.labelTestMail.Name = "labelTestMail";
			this.labelTestMail.Size = new Size(326, 32);
			this.labelTestMail.Text = "Result";
			this.groupBoxMail.Controls.Add(this.labelTestMail);
			this.groupBoxMail.Location = new Point(12, 100);
			this.groupBoxMail.Name = "groupBoxMail";
			this.groupBoxMail.Size = new Size(476, 290);
			this.groupBoxMail.TabIndex = 1;
			this.groupBoxMail.TabStop = false;
			this.groupBoxMail.Text = "Mail notification";
			// 
			// FormSettings
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(500, 480);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSettings";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.groupBoxCom.ResumeLayout(false);
			this.groupBoxCom.PerformLayout();
			this.groupBoxMail.ResumeLayout(false);
			this.groupBoxMail.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
