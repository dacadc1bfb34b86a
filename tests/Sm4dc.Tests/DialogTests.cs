/*
 * Each test opens a dialog with Show, sets its controls by name, presses a button and then checks
 * DialogResult, the error label and what the dialog produced or stored. Import reads a file, or
 * the host and Ec335 port from Peers. Export writes a model to a path. The chart turns location
 * rows into series. The settings dialog writes into the shared Sm4dcSettings.Instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pridania.sm4dc.Tests
{
	/// <summary>
	/// The import, export, chart and settings dialogs, shown (not modal) and driven through their
	/// named controls.
	/// </summary>
	public class DialogTests
	{
		static T Find<T>(Control form, string name) where T : Control => Ui.Find<T>(form, name);

		/// <summary>
		/// PerformClick raises Click only when the button can be selected, which needs the form to
		/// be shown, so every dialog is shown before its button is pressed.
		/// </summary>
		static void Click(Form form, string button) => Find<Button>(form, button).PerformClick();

		/// <summary>
		/// Fills every field of the import dialog whichever source is chosen, uses "public" as the
		/// read community and presses OK. The form is not disposed here; the caller owns it and
		/// wraps it in using.
		/// </summary>
		internal static FormImport Import(bool file, string path, string ver, string ip, int port)
		{
			FormImport form = new FormImport();
			form.Show();
			Find<RadioButton>(form, file ? "radioButtonFile" : "radioButtonEc335").Checked = true;
			Find<TextBox>(form, "textBoxFile").Text = path;
			Find<ComboBox>(form, "comboBoxSnmpVer").SelectedItem = ver;
			Find<TextBox>(form, "textBoxIp").Text = ip;
			Find<TextBox>(form, "textBoxPort").Text = port.ToString();
			Find<TextBox>(form, "textBoxReadCommunity").Text = "public";
			Click(form, "buttonOk");
			return form;
		}

		/// <summary>
		/// With the device source at the Ec335 port the walk gives twelve rows, eight of them
		/// without thresholds. Temperature's LL, L, H and HH limits are 5, 10, 35 and 40, and
		/// battery voltage's HH is 58.
		/// </summary>
		[Fact]
		public void Ec335WalkGivesNamedRowsAndThresholds()
		{
			using (FormImport form = Import(false, "", "v1", Peers.Host, Peers.Ec335Port))
			{
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.Equal(12, form.ImportList.Count);
				Assert.Contains(form.ImportList, o => o.Name == "Door");
				Assert.Contains(form.ImportList, o => o.Name == "Output B");
				Sm4dcSnmpObject temp = form.ImportList.Single(o => o.Name == "Temperature");
				Assert.True(temp.ThresEn);
				Assert.Equal(new double[] { 5, 10, 35, 40 }, new[] { temp.ValueLL, temp.ValueL, temp.ValueH, temp.ValueHH });
				Assert.True(form.ImportList.Single(o => o.Name == "Battery voltage").ThresEn);
				Assert.Equal(58.0, form.ImportList.Single(o => o.Name == "Battery voltage").ValueHH);
				Assert.Equal(8, form.ImportList.Count(o => !o.ThresEn));
			}
		}

		/// <summary>
		/// Both imports read a missing file, the first with an empty IP address and the second with
		/// the real host. Each must keep DialogResult off OK, put a reason in labelError and leave
		/// ImportList empty.
		/// </summary>
		[Fact]
		public void BadIpOrUnreadableFileShowsWhyAndGivesNoList()
		{
			using (FormImport form = Import(true, "/nonexistent/model.xml", "v1", "", 161))
			{
				Assert.NotEqual(DialogResult.OK, form.DialogResult);
				Assert.NotEqual("", Find<Label>(form, "labelError").Text);
				Assert.Empty(form.ImportList);
			}
			using (FormImport form = Import(true, "/nonexistent/model.xml", "v1", Peers.Host, 161))
			{
				Assert.NotEqual(DialogResult.OK, form.DialogResult);
				Assert.NotEqual("", Find<Label>(form, "labelError").Text);
				Assert.Empty(form.ImportList);
			}
		}

		/// <summary>
		/// The parent directory does not exist, so the write fails; the dialog must report this and
		/// not close with OK.
		/// </summary>
		[Fact]
		public void ExportToUnwritablePathShowsFailure()
		{
			using (FormExport form = new FormExport(new List<Sm4dcSnmpObject> { new Sm4dcSnmpObject { Name = "A" } }))
			{
				form.Show();
				Find<TextBox>(form, "textBoxFile").Text = "/nonexistent-dir/model.xml";
				Click(form, "buttonOk");
				Assert.NotEqual(DialogResult.OK, form.DialogResult);
				Assert.NotEqual("", Find<Label>(form, "labelError").Text);
			}
		}

		/// <summary>
		/// Builds one row as an ExpandoObject used through IDictionary: a Time text with the given
		/// second, then name/value pairs taken two at a time, so nameValues needs an even length.
		/// Every value is a string.
		/// </summary>
		static void AddRow(Sm4dcTreeObject loc, int second, params string[] nameValues)
		{
			IDictionary<string, object> row = new ExpandoObject();
			row.Add("Time", "2024-01-02 10:00:" + second.ToString("00"));
			for (int i = 0; i < nameValues.Length; i += 2)
				row.Add(nameValues[i], nameValues[i + 1]);
			loc.DataObjects.Add(row);
		}

		/// <summary>
		/// A, B and Text share loc, and orphan has no Parent. The expected counts are 2, 2, 0, 0:
		/// Text's values are not numbers, and orphan gets no points even though its name is A. The
		/// second A value, written "2,5", must come out as 2.5.
		/// </summary>
		[Fact]
		public void ChartSeriesFollowTheRows()
		{
			var loc = new Sm4dcTreeObject(new TreeNode("Loc"));
			var a = new Sm4dcSnmpObject { Name = "A", Parent = loc };
			var b = new Sm4dcSnmpObject { Name = "B", Parent = loc };
			var text = new Sm4dcSnmpObject { Name = "Text", Parent = loc };
			var orphan = new Sm4dcSnmpObject { Name = "A" };
			AddRow(loc, 1, "A", "1.5", "B", "20", "Text", "normal");
			AddRow(loc, 2, "A", "2,5", "B", "21", "Text", "normal");
			using (var timer = new System.Windows.Forms.Timer())
			using (var form = new FormChart(timer, new List<Sm4dcSnmpObject> { a, b, text, orphan }))
			{
				var series = form.GetSeries();
				Assert.Equal(new[] { 2, 2, 0, 0 }, series.Select(s => s.Count));
				Assert.Equal(2.5, series[0][1].Value);
				Assert.Equal(new DateTime(2024, 1, 2, 10, 0, 2), series[1][1].Key);

				// The row added after construction must appear on the next GetSeries call, so the
				// series are read from the rows each time.
				AddRow(loc, 3, "A", "3", "B", "22", "Text", "alarm");
				Assert.Equal(new[] { 3, 3, 0, 0 }, form.GetSeries().Select(s => s.Count));

				using (var bmp = new Bitmap(600, 300))
				using (var g = Graphics.FromImage(bmp))
					form.DrawChart(g, new Rectangle(0, 0, 600, 300));
			}
		}

		/// <summary>
		/// Sm4dcSettings.Instance is shared by all tests, so the eleven fields this test sets are
		/// saved first and written back in finally, even when an assert fails.
		/// </summary>
		[Fact]
		public void SettingsOkWritesFieldsAndRejectsBadPort()
		{
			Sm4dcSettings s = Sm4dcSettings.Instance;
			var saved = new object[] { s.ComPollingPeriod, s.ComSnmpTimeOut, s.MailEnableOnAlarm, s.MailMinPeriod, s.MailSmtpServer,
				s.MailSmtpPort, s.MailEnableSsl, s.MailCredentialUser, s.MailCredentialPassword, s.MailSubject, s.MailTo };
			try
			{
				using (FormSettings form = new FormSettings())
				{
					form.Show();
					Assert.Equal(s.ComPollingPeriod.ToString(), Find<TextBox>(form, "textBoxPollingPeriod").Text);
					// 70000 is above the highest port, 65535, so OK must be refused with a message
					// and the stored port must stay as it was.
					Find<TextBox>(form, "textBoxSmtpPort").Text = "70000";
					Click(form, "buttonOk");
					Assert.NotEqual(DialogResult.OK, form.DialogResult);
					Assert.NotEqual("", Find<Label>(form, "labelError").Text);
					Assert.Equal((int)saved[5], s.MailSmtpPort);

					Find<TextBox>(form, "textBoxPollingPeriod").Text = "7";
					Find<TextBox>(form, "textBoxSnmpTimeOut").Text = "1500";
					Find<CheckBox>(form, "checkBoxMailEnableOnAlarm").Checked = true;
					Find<TextBox>(form, "textBoxMailMinPeriod").Text = "120";
					Find<TextBox>(form, "textBoxSmtpServer").Text = "mail.example.org";
					Find<TextBox>(form, "textBoxSmtpPort").Text = "587";
					Find<CheckBox>(form, "checkBoxEnableSsl").Checked = true;
					Find<TextBox>(form, "textBoxUser").Text = "me@example.org";
					Find<TextBox>(form, "textBoxPassword").Text = "secret";
					Find<TextBox>(form, "textBoxSubject").Text = "Subj";
					Find<TextBox>(form, "textBoxTo").Text = "you@example.org";
					Click(form, "buttonOk");
					Assert.Equal(DialogResult.OK, form.DialogResult);
				}
				// These are read from the singleton after the form is disposed, so the typed
				// values were stored there, each one converted to its type.
				Assert.Equal(new object[] { 7, 1500, true, 120, "mail.example.org", 587, true, "me@example.org", "secret", "Subj", "you@example.org" },
					new object[] { s.ComPollingPeriod, s.ComSnmpTimeOut, s.MailEnableOnAlarm, s.MailMinPeriod, s.MailSmtpServer,
						s.MailSmtpPort, s.MailEnableSsl, s.MailCredentialUser, s.MailCredentialPassword, s.MailSubject, s.MailTo });
			}
			finally
			{
				s.ComPollingPeriod = (int)saved[0]; s.ComSnmpTimeOut = (int)saved[1]; s.MailEnableOnAlarm = (bool)saved[2];
				s.MailMinPeriod = (int)saved[3]; s.MailSmtpServer = (string)saved[4]; s.MailSmtpPort = (int)saved[5];
				s.MailEnableSsl = (bool)saved[6]; s.MailCredentialUser = (string)saved[7]; s.MailCredentialPassword = (string)saved[8];
				s.MailSubject = (string)saved[9]; s.MailTo = (string)saved[10];
			}
		}

		/// <summary>
		/// At Peers.SmtpPort the test mail gets through, and at Peers.NoAgentPort sending fails.
		/// Only the result text of the first case starts with the sent message.
		/// </summary>
		[Theory]
		[InlineData(Peers.SmtpPort, true)]
		[InlineData(Peers.NoAgentPort, false)]
		public void TestMailUsesTypedSettings(int port, bool sent)
		{
			int savedPort = Sm4dcSettings.Instance.MailSmtpPort;
			using (FormSettings form = new FormSettings())
			{
				form.Show();
				Find<TextBox>(form, "textBoxSmtpServer").Text = Peers.Host;
				Find<TextBox>(form, "textBoxSmtpPort").Text = port.ToString();
				Find<CheckBox>(form, "checkBoxEnableSsl").Checked = false;
				Find<TextBox>(form, "textBoxUser").Text = "sm4dc@example.org";
				Find<TextBox>(form, "textBoxTo").Text = "admin@example.org";
				// The mail uses the port typed into the form, but the stored MailSmtpPort must
				// stay as it was saved: sending a test mail does not save the form.
				Click(form, "buttonTestMail");
				string result = Find<Label>(form, "labelTestMail").Text;
				Assert.NotEqual("", result);
				Assert.Equal(sent, result.StartsWith("The test mail was sent"));
				Assert.Equal(savedPort, Sm4dcSettings.Instance.MailSmtpPort);
			}
		}
	}
}
