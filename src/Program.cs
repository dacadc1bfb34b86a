/*
 * Starts the main form on an STA thread behind a single-instance guard. The guard is a named mutex
 * built from the product name and version.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace pridania.sm4dc
{
  static class Program
  {
    private static Mutex mutex = null;

    /// <summary>
    /// Główny punkt wejścia dla aplikacji.
    /// </summary>
    [STAThread]
    static void Main()
    {
      var appName = System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion;
      // createdNew is false when a mutex with this name already exists. A second copy of the same
      // version then shows a message and exits, but a different version uses a different name and
      // still starts.
      mutex = new Mutex(true, appName, out bool createdNew);
      if (!createdNew) {
        MessageBox.Show(appName + " is already running.", System.Windows.Forms.Application.ProductName);
        return;
      }
      
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new FormMain());
    }
  }
}
