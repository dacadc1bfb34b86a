/*
 * Reads the .NET Framework 4.x release number from the local machine's 32-bit registry view and
 * turns it into a version label. If the key or its Release value is missing, it returns a message
 * instead. A local function finds the label by testing thresholds from the newest release down to
 * the oldest.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace pridania.sm4dc
{
  internal class GetDotNetVersion
  {
    public static string Get45PlusFromRegistry()
    {
      const string subkey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\";

      // RegistryView.Registry32 opens the 32-bit view even when the process is 64-bit. OpenSubKey
      // returns null when the key does not exist, which the check below handles.
      using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(subkey))
      {
        if (ndpKey != null && ndpKey.GetValue("Release") != null)
        {
          return (CheckFor45PlusVersion((int) ndpKey.GetValue("Release")));
        }
        else return (".NET Framework Version 4.5 or later is not detected.");
      }

      // Checking the version using >= enables forward compatibility.
      string CheckFor45PlusVersion(int releaseKey)
      {
        // Thresholds are tested from highest to lowest, so the first match wins. For example,
        // 461310 fails the 528040 and 461808 tests but passes 461308, giving "4.7.1".
        if (releaseKey >= 528040)
          return "4.8 or later";
        if (releaseKey >= 461808)
          return "4.7.2";
        if (releaseKey >= 461308)
          return "4.7.1";
        if (releaseKey >= 460798)
          return "4.7";
        if (releaseKey >= 394802)
          return "4.6.2";
        if (releaseKey >= 394254)
          return "4.6.1";
        if (releaseKey >= 393295)
          return "4.6";
        if (releaseKey >= 379893)
          return "4.5.2";
        if (releaseKey >= 378675)
          return "4.5.1";
        if (releaseKey >= 378389)
          return "4.5";
        return "No 4.5 or later version detected";
      }
    }
  }
}
