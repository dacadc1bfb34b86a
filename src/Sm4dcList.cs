/*
 * Extends List<T> with CSV import and export through CsvHelper, plus timed saves. With regional
 * set to true, the current culture is used; with it false, a comma delimiter and the invariant
 * culture are used. A file should be read back with the same choice it was written with. Delayed
 * saves copy the list into a SavingData snapshot at call time and write it when a
 * System.Timers.Timer fires on a thread-pool thread.
 */
using CsvHelper;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Timers;

namespace pridania.sm4dc
{
  public class Sm4dcList<T> : List<T>
  {
    // private class ------------------------
    private class SavingData
    {
      public List<T> List { get; set; }
      public string Path { get; set; }
      public bool Regional { get; set; }
      public string Comment { get; set; }

      public SavingData(List<T> list, string path, bool regional, string comment)
      {
        // Copying the list means later adds or removes on the source do not change what gets
        // saved. The items themselves are still shared.
        List = new List<T>(list);
        Path = path;
        Regional = regional;
        Comment = comment;
      }
    }

    /// <summary>
    /// Holds only the timer for the latest overwrite request and is replaced on each call.
    /// </summary>
    private System.Timers.Timer sharedTimer;
    public bool IsSavingInProgress { get; private set; }
    /// <summary>
    /// Holds the text of the last failure and is not cleared when a later call succeeds.
    /// </summary>
    public string Error { get; set; }

    // construction & destruction --------------
    public Sm4dcList() : base() { }
    public Sm4dcList(List<T> list) : base(list) { }

    // operations -------------------------------

    // import & export to csv file
    public bool AddObjectsFromCsvFile(string path, bool regional)
    {
      CsvReader csv;
      try
      {
        using (var sr = new StreamReader(path, Encoding.UTF8))
        {
          using (csv = new CsvReader(sr, CultureInfo.CurrentCulture))
          {
            // With regional false, numbers and dates use invariant formats and commas separate
            // fields, so the file reads the same on any machine.
            if (regional == false)
            {
              csv.Configuration.Delimiter = ",";
              csv.Configuration.CultureInfo = CultureInfo.InvariantCulture;
            }
            // This lets the reader skip the comment line that SaveObjectsToCsvFile writes first.
            csv.Configuration.AllowComments = true;
            foreach (T model in csv.GetRecords<T>())
            {
              // Records are appended to the existing items. Records read before an error stay in
              // the list, and only IOException and CsvHelperException are turned into false.
              Add(model);
            }
          }
        }
        return true;
      }
      catch (IOException ex)
      {
        Error = "Reading file error: " + ex.ToString();
        return false;
      }
      catch (CsvHelper.CsvHelperException ex)
      {
        Error = "Wrong csv file format: " + ex.ToString();
        return false;
      }
    }
    public bool SaveObjectsToCsvFile(List<T> list, string path, bool regional, string comment)
    {
      CsvWriter csv;
      try
      {
        // Creates the target folder if it does not exist yet.
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        if (File.Exists(path))   // allow save file if has defined attribute
        {
          // Each save leaves the file read-only, so the attribute has to be cleared before the
          // file can be overwritten.
          File.SetAttributes(path, FileAttributes.Normal);
        }
        using (var sw = new StreamWriter(path, false, Encoding.UTF8))
        {
          using (csv = new CsvWriter(sw, CultureInfo.CurrentCulture))
          {
            if (regional == false)
            {
              csv.Configuration.Delimiter = ",";
              csv.Configuration.CultureInfo = CultureInfo.InvariantCulture;
            }
            // The comment line is ended before WriteRecords writes the header and the records.
            csv.WriteComment(comment);
            csv.NextRecord();
            csv.WriteRecords(list);
          }
        }
        // The file stays read-only until the next save clears the attribute.
        File.SetAttributes(path, FileAttributes.ReadOnly);
        return true;
      }
      // A path with no folder part or an invalid one throws ArgumentException, not IOException.
      catch (System.Exception ex)
      {
        Error = "Writing file error: " + ex.ToString();
        return false;
      }
    }
    public void SaveObjectsToCsvFileDelayedOverwrite(List<T> list, string path, bool regional, string comment, int delay)
    {
      var writingData = new SavingData(list, path, regional, comment);
      // Disposing the previous timer stops a save that has not fired yet. For example, calls at 0
      // ms and 300 ms with a delay of 1000 write once, near 1300 ms, with the second snapshot.
      if (sharedTimer != null) sharedTimer.Dispose();
      sharedTimer = new System.Timers.Timer(delay);
      sharedTimer.Elapsed += (o, x) => { SharedTimer_OnElapsedEvent(writingData); };
      // With AutoReset false, each timer fires only once.
      sharedTimer.AutoReset = false;
      sharedTimer.Enabled = true;
    }
    private void SharedTimer_OnElapsedEvent(SavingData data)
    {
      // Runs on a thread-pool thread, and a failure only sets Error.
      SaveObjectsToCsvFile(data.List, data.Path, data.Regional, data.Comment);
    }
    public void SaveObjectsToCsvFileDelayedDefinite(List<T> list, string path, bool regional, string comment, int delay)
    {
      var writingData = new SavingData(list, path, regional, comment);
      System.Timers.Timer definiteTimer = new System.Timers.Timer(delay);
      // Each request gets its own timer, so every request is written. The timer is passed to its
      // handler so it can dispose of itself after writing.
      definiteTimer.Elapsed += (o, x) => { DefiniteTimer_OnElapsedEvent(definiteTimer, writingData); };
      definiteTimer.AutoReset = false;
      definiteTimer.Enabled = true;
    }
    private void DefiniteTimer_OnElapsedEvent(System.Timers.Timer timer, SavingData data)
    {
      SaveObjectsToCsvFile(data.List, data.Path, data.Regional, data.Comment);
      timer.Dispose();
    }
  }
}
