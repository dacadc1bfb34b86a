/*
 * Deletes a directory tree depth-first, resetting each file's attributes before deleting it, and
 * stores the message of an IOException in DeleteDirectoryErrorMessage.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace pridania.sm4dc
{
  class Sm4dcFiles
  {
    public string DeleteDirectoryErrorMessage { get; private set; }
    public bool DeleteDirectory(string path)
    {
      try
      {
        foreach (string directory in Directory.GetDirectories(path))
        {
          // Subdirectories go first because dir.Delete without recursion fails on a folder that is
          // not empty.
          DeleteDirectory(directory);
        }

        DirectoryInfo dir = new DirectoryInfo(path);

        dir.GetFiles().ToList().ForEach(f =>
        {
          // Resetting the attributes to Normal allows deleting read-only files, such as the CSV
          // files Sm4dcList leaves read-only.
          f.Attributes = FileAttributes.Normal;
          f.Delete();
        });
        dir.Delete();
      }
      catch (IOException ex)
      {
        // Only IOException is caught here; other exception types reach the caller.
        DeleteDirectoryErrorMessage = ex.Message;
        return false;
      }
      return true;
    }
  }
}
