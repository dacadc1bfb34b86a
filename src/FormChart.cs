/*
 * Draws a live line chart of the readings buffered for a list of SNMP objects. Each tick of the
 * caller's polling timer only invalidates the chart panel. The panel's Paint handler then calls
 * DrawChart, which rebuilds every series through GetSeries and GetPoints, so nothing is kept
 * between paints. The Tick handler is added in the constructor and removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace pridania.sm4dc
{
	/// <summary>
	/// Line chart of the buffered readings (Parent.DataObjects) of the given objects, drawn with
	/// System.Drawing and redrawn on every tick of the polling timer.
	/// </summary>
	public class FormChart : Form
	{
		/// <summary>
		/// Owned by the caller: this form only adds and removes its Tick handler on it.
		/// </summary>
		readonly System.Windows.Forms.Timer timer;
		readonly List<Sm4dcSnmpObject> snmpObjects;
		/// <summary>
		/// Picked by object index modulo 10, so the eleventh object reuses the first color.
		/// </summary>
		static readonly Color[] colors = {
			Color.FromArgb(0, 141, 210), Color.Red, Color.Green, Color.DarkOrange, Color.Purple,
			Color.Brown, Color.Teal, Color.Magenta, Color.Olive, Color.Black };

		/// <summary>
		/// A Panel that paints through a back buffer, so redraws on each tick do not flicker.
		/// </summary>
		class ChartPanel : Panel
		{
			public ChartPanel()
			{
				DoubleBuffered = true;
				ResizeRedraw = true;
			}
		}

		// form controls
		private Panel panel1;
		private Label labelTitle;
		private Panel panel2;
		private Button buttonClose;
		private ChartPanel panelChart;

		public FormChart(System.Windows.Forms.Timer pollingTimer, List<Sm4dcSnmpObject> snmpList)
		{
			InitializeComponent();
			snmpObjects = snmpList;
			timer = pollingTimer;
			timer.Tick += PollingTimer_Tick;

			this.Text = Application.ProductName;
			labelTitle.Text = "Charts";
		}

		void PollingTimer_Tick(object sender, EventArgs e)
		{
			panelChart.Invalidate();
		}

		void FormChart_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Without this, the shared timer would keep calling into this form after it has
			// closed.
			timer.Tick -= PollingTimer_Tick;
		}

		/// <summary>
		/// The numeric readings of one object in row order; empty when the object is on no
		/// location or has no numeric reading. Rows whose time can't be read are skipped.
		/// </summary>
		internal static List<KeyValuePair<DateTime, double>> GetPoints(Sm4dcSnmpObject so)
		{
			List<KeyValuePair<DateTime, double>> points = new List<KeyValuePair<DateTime, double>>();
			if (so.Parent == null)
				return points;
			// Each row is matched by the key Time and by the object's Name.
			foreach (object row in so.Parent.DataObjects.ToList())
			{
				IDictionary<string, object> values = row as IDictionary<string, object>;
				object time, value;
				DateTime t;
				if (values == null || !values.TryGetValue("Time", out time) || !values.TryGetValue(so.Name, out value) ||
					!DateTime.TryParseExact(time as string, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
					continue;
				string text = value == null ? string.Empty : value.ToString();
				// Null and empty values are dropped; the object's IsDouble and GetDouble decide
				// what counts as numeric and what number it gives.
				if (text != string.Empty && so.IsDouble(text))
					points.Add(new KeyValuePair<DateTime, double>(t, so.GetDouble(text)));
			}
			return points;
		}

		/// <summary>
		/// One point list per object, in the order of the objects.
		/// </summary>
		internal List<List<KeyValuePair<DateTime, double>>> GetSeries()
		{
			// Index i belongs to snmpObjects[i]; DrawChart relies on this to pair legend entries,
			// colors and lines.
			return snmpObjects.Select(GetPoints).ToList();
		}

		void PanelChart_Paint(object sender, PaintEventArgs e)
		{
			DrawChart(e.Graphics, panelChart.ClientRectangle);
		}

		/// <summary>
		/// Plot on the left, legend on the right. The axes show only the first and last time and
		/// the lowest and highest value.
		/// </summary>
		internal void DrawChart(Graphics g, Rectangle area)
		{
			g.Clear(Color.White);
			List<List<KeyValuePair<DateTime, double>>> series = GetSeries();
			Font font = this.Font;
			// The margins are 70 px on the left for value labels, 20 on top, 40 below for time
			// labels and 230 on the right for the legend, with 10 px as the minimum size. For
			// example, the 884 x 420 panel gives a 584 x 360 plot at (70, 20).
			Rectangle plot = new Rectangle(area.Left + 70, area.Top + 20, Math.Max(10, area.Width - 300), Math.Max(10, area.Height - 60));

			// Legend: every object is named, with or without a line
			for (int i = 0; i < snmpObjects.Count; i++)
			{
				int y = area.Top + 20 + i * 20;
				using (SolidBrush brush = new SolidBrush(colors[i % colors.Length]))
					g.FillRectangle(brush, plot.Right + 20, y + 3, 16, 8);
				string name = snmpObjects[i].Name + (string.IsNullOrEmpty(snmpObjects[i].Unit) ? "" : " [" + snmpObjects[i].Unit + "]");
				if (series[i].Count == 0)
					name += " (no numeric reading)";
				g.DrawString(name, font, Brushes.Black, plot.Right + 42, y);
			}

			g.DrawRectangle(Pens.Gray, plot);
			List<KeyValuePair<DateTime, double>> all = series.SelectMany(s => s).ToList();
			if (all.Count == 0)
			{
				g.DrawString("No numeric readings yet.", font, Brushes.Gray, plot.Left + 10, plot.Top + 10);
				return;
			}

			DateTime t0 = all.Min(p => p.Key), t1 = all.Max(p => p.Key);
			double v0 = all.Min(p => p.Value), v1 = all.Max(p => p.Value);
			// At least one second, so points that all share one time don't divide by zero and sit
			// at the left edge.
			double tSpan = Math.Max(1, (t1 - t0).TotalSeconds);
			// Example: if all values are 5, vSpan is 1 and vBase is 4.5, so each point sits (5 -
			// 4.5) / 1 of the plot height above the bottom.
			double vSpan = v1 - v0 == 0 ? 1 : v1 - v0;
			// A single value is drawn at mid height.
			double vBase = v1 - v0 == 0 ? v0 - 0.5 : v0;

			g.DrawString(v1.ToString("G6"), font, Brushes.Black, area.Left + 4, plot.Top - 6);
			g.DrawString(v0.ToString("G6"), font, Brushes.Black, area.Left + 4, plot.Bottom - 8);
			g.DrawString(t0.ToString("yyyy-MM-dd HH:mm:ss"), font, Brushes.Black, plot.Left, plot.Bottom + 6);
			string last = t1.ToString("yyyy-MM-dd HH:mm:ss");
			g.DrawString(last, font, Brushes.Black, plot.Right - g.MeasureString(last, font).Width, plot.Bottom + 6);

			for (int i = 0; i < series.Count; i++)
			{
				// With t0 at 12:00:00, t1 at 12:01:00, values from 10 to 30 and a 584 x 360 plot,
				// a reading of 20 at 12:00:30 lands 292 px right of the left edge and 180 px above
				// the bottom.
				PointF[] pts = series[i].Select(p => new PointF(
					plot.Left + (float)((p.Key - t0).TotalSeconds / tSpan * plot.Width),
					plot.Bottom - (float)((p.Value - vBase) / vSpan * plot.Height))).ToArray();
				using (Pen pen = new Pen(colors[i % colors.Length], 2))
				{
					// DrawLines needs two or more points, so a lone reading becomes a 4 px circle,
					// and an empty series draws nothing.
					if (pts.Length > 1)
						g.DrawLines(pen, pts);
					else if (pts.Length == 1)
						g.DrawEllipse(pen, pts[0].X - 2, pts[0].Y - 2, 4, 4);
				}
			}
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.labelTitle = new Label();
			this.panel2 = new Panel();
			this.buttonClose = new Button();
			this.panelChart = new ChartPanel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(0, 141, 210);
			this.panel1.Controls.Add(this.labelTitle);
			this.panel1.Dock = DockStyle.Top;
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
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "Title";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.buttonClose);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(884, 50);
			this.panel2.TabIndex = 2;
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = AnchorStyles.Right;
			this.buttonClose.DialogResult = DialogResult.Cancel;
			this.buttonClose.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.buttonClose.Location = new Point(761, 8);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(104, 32);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// panelChart
			// 
			this.panelChart.Dock = DockStyle.Fill;
			this.panelChart.Name = "panelChart";
			this.panelChart.TabIndex = 1;
			this.panelChart.Paint += new PaintEventHandler(this.PanelChart_Paint);
			// 
			// FormChart
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(884, 500);
			this.Controls.Add(this.panelChart);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "FormChart";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormClosed += new FormClosedEventHandler(this.FormChart_FormClosed);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
