using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace pridania.sm4dc.Tests
{
  /// <summary>
  /// Drives the program's windows as a user would, under Xvfb: reaches their members, answers the
  /// modal dialogs they open and lets their message loop run.
  /// </summary>
  static class Ui
  {
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object o, string name) =>
      (T)(o.GetType().GetField(name, All)?.GetValue(o) ?? o.GetType().GetProperty(name, All).GetValue(o));

    public static object Call(object o, string method, params object[] args) =>
      o.GetType().GetMethod(method, All).Invoke(o, args);

    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    /// <summary>The next modal window (a message box or a dialog) is handed to answer once it shows.</summary>
    public static void OnModal(Action<Form> answer)
    {
      var timer = new Timer { Interval = 50 };
      timer.Tick += (s, e) =>
      {
        var modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
        if (modal == null) return;
        timer.Dispose();
        answer(modal);
      };
      timer.Start();
    }

    /// <summary>
    /// A click on a grid cell as the window system sends it: the button's down and up messages
    /// go through the grid's own message handling.
    /// </summary>
    public static void ClickCell(DataGridView grid, int column, int row, MouseButtons button = MouseButtons.Left)
    {
      var r = grid.GetCellDisplayRectangle(column, row, false);
      var at = (IntPtr)(((r.Y + r.Height / 2) << 16) | (r.X + r.Width / 2));
      var down = button == MouseButtons.Left ? 0x201 : 0x204; // WM_LBUTTONDOWN, WM_RBUTTONDOWN; up is the next
      Call(grid, "WndProc", Message.Create(grid.Handle, down, (IntPtr)(button == MouseButtons.Left ? 1 : 2), at));
      Call(grid, "WndProc", Message.Create(grid.Handle, down + 1, IntPtr.Zero, at));
    }

    public static void Answer(DialogResult result) => OnModal(f => f.DialogResult = result);

    public static void Pump(int ms = 100)
    {
      var end = DateTime.Now.AddMilliseconds(ms);
      while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }

    public static void WaitFor(Func<bool> done, int ms = 10000)
    {
      var end = DateTime.Now.AddMilliseconds(ms);
      while (!done() && DateTime.Now < end) Pump(20);
      Assert.True(done());
    }
  }

  /// <summary>
  /// The program keeps its project, data and alarm files under CommonApplicationData; the tests
  /// move a user's folder aside while they run and put it back afterwards.
  /// </summary>
  public class AppDataFixture : IDisposable
  {
    public static readonly string AppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PRIDANIA Elektronik", "SM4DC Freeware");
    readonly string saved = AppData + ".saved-by-tests";

    public AppDataFixture()
    {
      if (Directory.Exists(AppData) && !Directory.Exists(saved)) Directory.Move(AppData, saved);
    }

    public void Dispose()
    {
      if (Directory.Exists(AppData)) Directory.Delete(AppData, true);
      if (Directory.Exists(saved)) Directory.Move(saved, AppData);
    }
  }

  [CollectionDefinition("app")]
  public class AppCollection : ICollectionFixture<AppDataFixture> { }
}
