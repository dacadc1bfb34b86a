/*
 * Combines the settings and the location tree into one project document, saved and loaded as UTF-8
 * XML under Settings and Locations elements.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace pridania.sm4dc
{
  public class Sm4dcProjectFile
  {
    [XmlElement(ElementName = "Settings")]
    public Sm4dcSettings Settings { get; set; }

    [XmlArray(ElementName = "Locations")]
    [XmlArrayItem(ElementName = "Loc")]
    public Sm4dcTreeObjectList Locations { get; set; }

    // export & import
    public Sm4dcProjectFile OpenProject(string filename)
    {
      // Returns a new project object rather than filling this one. A failure in reading or parsing
      // gives null with no detail.
      var serializer = new XmlSerializer(typeof(Sm4dcProjectFile));
      Sm4dcProjectFile project = null;
      try
      {
        using (var stream = new StreamReader(filename, Encoding.UTF8))
        {
          project = (Sm4dcProjectFile)serializer.Deserialize(stream);
        }
      }
      catch (Exception) { }
      return project;
    }
    public bool SaveProject(string filename)
    {
      var serializer = new XmlSerializer(typeof(Sm4dcProjectFile));
      try
      {
        using (var stream = new StreamWriter(filename, false, Encoding.UTF8))
        {
          // Settings is written through its own XML mapping, so properties marked XmlIgnore there
          // are left out, including the plain MailCredentialPassword.
          serializer.Serialize(stream, this);
        }
        return true;
      }
      catch (Exception) { return false; }
    }
  }
}
