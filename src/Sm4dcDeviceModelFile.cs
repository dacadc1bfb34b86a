/*
 * Saves and loads a list of Sm4dcSnmpObject definitions as UTF-8 XML. The list is stored as a
 * SnmpObjects element holding Snmp items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace pridania.sm4dc
{
  public class Sm4dcDeviceModelFile
  {
    // xml ------------------------------------
    [XmlArray(ElementName = "SnmpObjects")]
    [XmlArrayItem(ElementName = "Snmp")]
    public List<Sm4dcSnmpObject> SnmpObjects { get; set; }

    // export & import
    public Sm4dcDeviceModelFile ImportFile(string filename)
    {
      // Leaves this instance unchanged and returns a newly deserialized object. Any failure in
      // reading or parsing is swallowed and yields null.
      var serializer = new XmlSerializer(typeof(Sm4dcDeviceModelFile));
      Sm4dcDeviceModelFile model = null;
      try
      {
        using (var stream = new StreamReader(filename, Encoding.UTF8))
        {
          model = (Sm4dcDeviceModelFile)serializer.Deserialize(stream);
        }
      }
      catch (Exception) { }
      return model;
    }
    public bool ExportFile(string filename)
    {
      // Any exception gives false. Opening the StreamWriter with append set to false overwrites an
      // existing file.
      var serializer = new XmlSerializer(typeof(Sm4dcDeviceModelFile));
      try
      {
        using (var stream = new StreamWriter(filename, false, Encoding.UTF8))
        {
          serializer.Serialize(stream, this);
        }
        return true;
      }
      catch (Exception) { return false; }
    }
  }
}
