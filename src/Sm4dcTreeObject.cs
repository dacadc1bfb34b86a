/*
 * Models one location in a tree of places and devices and holds the SNMP objects found there. The
 * object and its TreeNode point at each other through Node and Tag. The dotted Id, such as
 * "0.3.1", records the node's position counted from the root, and the level, index and parent Id
 * are all parsed from it. Status changes of the SNMP objects recompute an alarm icon index and
 * raise OnStateChanged, and name changes start a new CSV file. SaveDataObjectValuesToCsv buffers
 * one row per call and writes the buffer to a timestamped file in the location's data folder,
 * starting a new file when the day changes.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace pridania.sm4dc
{
    public class Sm4dcTreeObject
    {
        /// <summary>
        /// The parameterless constructor lets XmlSerializer create instances, which it then fills
        /// from the attributes and elements. Node is XmlIgnore, so it has to be linked afterwards.
        /// </summary>
        public Sm4dcTreeObject()
        {
            StateImageIndex = -1;
            DataObjects = new Sm4dcList<object>();
            CsvFileName = "";
        }

        /// <summary>
        /// Links both ways by setting node.Tag. The Id is taken from where the node sits at this
        /// moment.
        /// </summary>
        public Sm4dcTreeObject(TreeNode node)
        {
            StateImageIndex = -1;
            Id = GetTreeNodeId(node);
            Name = node.Name;
            Node = node;
            node.Tag = this;
            Icon = "dev";
            SnmpObjects = new List<Sm4dcSnmpObject>();
            DataObjects = new Sm4dcList<object>();
            CsvFileName = "";
        }

        /// <summary>
        /// Raised only by UpdateTreeObjectState, and only when StateImageIndex actually changes.
        /// </summary>
        public event Sm4dcTreeObjectDelegate OnStateChanged;

        [XmlAttribute("id")] public string Id { get; set; }

        [XmlAttribute("name")] public string Name { get; set; }

        [XmlArray("SnmpObjects")]
        [XmlArrayItem("Snmp")]
        public List<Sm4dcSnmpObject> SnmpObjects { get; set; }

        [XmlAttribute("icon")] public string Icon { get; set; }

        [XmlIgnore] public Sm4dcList<object> DataObjects { get; private set; }

        [XmlIgnore] public TreeNode Node { get; set; }

        /// <summary>
        /// -1 means no alarm, 1 means a warning-class status was found and 2 means a critical-class
        /// status was found.
        /// </summary>
        [XmlIgnore] public int StateImageIndex { get; private set; }

        /// <summary>
        /// Counts the rows added since the last overwrite save. It climbs from 0 to 5, and the next
        /// call saves and resets it, so the file is written on every sixth row.
        /// </summary>
        [XmlIgnore] private int CsvSavingCounter { get; set; }

        /// <summary>
        /// Empty until the first file is prepared, then "yyyy-MM-dd_HH-mm-ss". The date prefix is
        /// checked to decide when to roll over to a new file.
        /// </summary>
        [XmlIgnore] private string CsvFileName { get; set; }

        private int MaxSnmpObjects = 1000;

        /// <summary>
        /// Ends in "Data/", so a location's folder is formed by plain string concatenation with its
        /// node path.
        /// </summary>
        private string dataDirectory =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                @"PRIDANIA Elektronik", System.Windows.Forms.Application.ProductName, @"Data/");

        public void Sm4dcSnmpObject_OnStatusChanged(Sm4dcSnmpObject snmpobj)
        {
            UpdateTreeObjectState();
        }

        /// <summary>
        /// Rows are keyed by object names. After a rename, the rows gathered so far are flushed and
        /// a file with a new timestamp begins.
        /// </summary>
        public void Sm4dcSnmpObject_OnNameChanged(Sm4dcSnmpObject snmpobj)
        {
            PrepareNewCsvFile();
        }

        /// <summary>
        /// Maps the icon key to the tree image index; "dev" and any unknown key give 6.
        /// </summary>
        public int GetImageIndex()
        {
            if (Icon == "ert")
                return 0;
            if (Icon == "cit")
                return 1;
            if (Icon == "bld")
                return 2;
            if (Icon == "lev")
                return 3;
            if (Icon == "ais")
                return 4;
            if (Icon == "cab")
                return 5;
            return 6;
        }

        /// <summary>
        /// Needs Node to be set. The name is made unique before the add, and CreateUniqueName skips
        /// the object itself anyway.
        /// </summary>
        public void AddSnmpObject(Sm4dcSnmpObject snmpobj)
        {
            snmpobj.Location = Node.FullPath;
            snmpobj.Parent = this;
            snmpobj.Name = CreateUniqueName(snmpobj, snmpobj.Name);
            SnmpObjects.Add(snmpobj);
        }

        /// <summary>
        /// Example: with "Temp" and "Temp (2)" already present, adding "Temp" checks "Temp (2)"
        /// (taken), then "Temp (3)" (free), and returns "Temp (3)". If suffixes 2 to MaxSnmpObjects
        /// are all taken, the name comes back unchanged. Excluding snmpobj lets an object keep its
        /// own current name.
        /// </summary>
        public string CreateUniqueName(Sm4dcSnmpObject snmpobj, string name)
        {
            var list = SnmpObjects.Where(o => o.Name == name && o != snmpobj).ToList();
            if (list.Count != 0)
            {
                for (var i = 2; i <= MaxSnmpObjects; i++)
                {
                    list = SnmpObjects.Where(o => o.Name == name + " (" + i + ")" && o != snmpobj).ToList();
                    if (list.Count == 0)
                    {
                        name = name + " (" + i + ")";
                        break;
                    }
                }
            }

            return name;
        }

        public void RemoveSnmpObject(Sm4dcSnmpObject snmpobj)
        {
            SnmpObjects.Remove(snmpobj);
        }

        /// <summary>
        /// Critical-class statuses take priority: the warning scan runs only when no critical
        /// status was found. Repeated updates at the same severity therefore raise no event.
        /// </summary>
        public void UpdateTreeObjectState()
        {
            var stateImageIndex = -1;
            var alarmFound = false;
            foreach (var snmpObject in SnmpObjects)
            {
                if (snmpObject.Status != (int)Sm4dc.Status.LowerCritical && snmpObject.Status != (int)Sm4dc.Status.UpperCritical &&
                    snmpObject.Status != (int)Sm4dc.Status.Major && snmpObject.Status != (int)Sm4dc.Status.Critical)
                    continue;

                stateImageIndex = 2;
                alarmFound = true;
                break;
            }

            if (!alarmFound)
            {
                foreach (var snmpObject in SnmpObjects)
                {
                    if (snmpObject.Status != (int)Sm4dc.Status.LowerNonCritical && snmpObject.Status != (int)Sm4dc.Status.UpperNonCritical &&
                        snmpObject.Status != (int)Sm4dc.Status.Warning)
                        continue;
                    stateImageIndex = 1;
                    break;
                }
            }

            if (StateImageIndex == stateImageIndex)
                return;
            StateImageIndex = stateImageIndex;
            OnStateChanged?.Invoke(this);
        }

        /// <summary>
        /// Prefixes each ancestor's sibling index while walking up. Example: index 1 under a node
        /// with index 3 under the root with index 0 gives "0.3.1". A null node gives "null".
        /// </summary>
        public string GetTreeNodeId(TreeNode node)
        {
            var treeNodeId = "null";
            if (node != null)
            {
                treeNodeId = node.Index.ToString();
                while (node.Parent != null)
                {
                    treeNodeId = node.Parent.Index + "." + treeNodeId;
                    node = node.Parent;
                }
            }

            return treeNodeId;
        }

        /// <summary>
        /// Returns the last segment, so "0.3.1" gives 1. An unparsable segment such as "null" gives
        /// 0.
        /// </summary>
        public int GetTreeObjectIndex()
        {
            var strArray = Id.Split('.');
            int.TryParse(strArray[strArray.Length - 1], out var result);
            return result;
        }

        /// <summary>
        /// Example: "0.3.1" builds ".0.3", and dropping the leading dot leaves "0.3". A
        /// single-segment Id has no parent, so it returns "null".
        /// </summary>
        public string GetTreeObjectParentId()
        {
            var objectParentId = "";
            var strArray = Id.Split('.');
            if (strArray.Length == 1)
                return "null";
            for (var index = 0; index < strArray.Length - 1; ++index)
                objectParentId = objectParentId + "." + strArray[index];
            return objectParentId.Remove(0, 1);
        }

        /// <summary>
        /// Counts the dots: "0" is level 0 and "0.3.1" is level 2.
        /// </summary>
        public int GetTreeObjectLevel()
        {
            return Id.Split('.').Length - 1;
        }

        /// <summary>
        /// Needed after a rename or move, because Node.FullPath changes while the SNMP objects keep
        /// their old Location.
        /// </summary>
        public void UpdateTreeObjectComObjectsLocation()
        {
            foreach (var snmpObject in SnmpObjects)
            {
                snmpObject.Location = Node.FullPath;
                snmpObject.Parent = this;
            }
        }

        /// <summary>
        /// The file name starts with the date. An empty name, or a name from an earlier day, fails
        /// the Contains test, which rolls to a new file and purges files older than 60 days.
        /// </summary>
        public void SaveDataObjectValuesToCsv()
        {
            if (SnmpObjects.Count == 0)
                return;
            if (!CsvFileName.Contains(DateTime.Now.ToString("yyyy-MM-dd")))
            {
                PrepareNewCsvFile();
                DeleteOldDataFiles(DateTime.Now.AddDays(-60.0));
            }

            // One row: a "Time" column plus one column per distinct object name. If two objects
            // share a name, only the first one's value is kept.
            IDictionary<string, object> expandoObject = new ExpandoObject();
            expandoObject.Add("Time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            for (var index = 0; index < SnmpObjects.Count; ++index)
            {
                if (!expandoObject.ContainsKey(SnmpObjects[index].Name))
                    expandoObject.Add(SnmpObjects[index].Name, SnmpObjects[index].Value);
            }

            DataObjects.Add(expandoObject);
            if (CsvSavingCounter < 5)
            {
                ++CsvSavingCounter;
            }
            else
            {
                CsvSavingCounter = 0;
                SaveObjectsToCsvFileDelayedOverwrite(100);
            }
        }

        /// <summary>
        /// The old buffer is saved while CsvFileName still holds the old name, so it goes to the
        /// old file. Only then is the name replaced and the buffer cleared.
        /// </summary>
        public void PrepareNewCsvFile()
        {
            if (CsvFileName != string.Empty)
                SaveObjectsToCsvFileDelayedDefinite(10);
            CsvFileName = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            DataObjects.Clear();
        }

        /// <summary>
        /// Example path: with separator "\" and FullPath "Site\Room", the file is
        /// "&lt;dataDirectory&gt;Site/Room/&lt;CsvFileName&gt;.csv".
        /// </summary>
        private void SaveObjectsToCsvFileDelayedOverwrite(int delay)
        {
            DataObjects.SaveObjectsToCsvFileDelayedOverwrite(DataObjects,
                dataDirectory + Node.FullPath.Replace(Node.TreeView.PathSeparator, "/") + "/" + CsvFileName + ".csv",
                false, System.Windows.Forms.Application.ProductName + " - Data of Location: " + Node.FullPath, delay);
        }

        /// <summary>
        /// Builds the same path as the overwrite variant.
        /// </summary>
        private void SaveObjectsToCsvFileDelayedDefinite(int delay)
        {
            DataObjects.SaveObjectsToCsvFileDelayedDefinite(DataObjects,
                dataDirectory + Node.FullPath.Replace(Node.TreeView.PathSeparator, "/") + "/" + CsvFileName + ".csv",
                false, System.Windows.Forms.Application.ProductName + " - Data of Location: " + Node.FullPath, delay);
        }

        /// <summary>
        /// Looks only at files directly in this location's folder. An IOException stops the rest of
        /// the pass without an error. Example: date is now minus 60 days, including today's time of
        /// day. A file dated exactly 60 days back parses to midnight, which is earlier, so it is
        /// deleted; a file from 59 days back is kept.
        /// </summary>
        private void DeleteOldDataFiles(DateTime date)
        {
            var path = dataDirectory + Node.FullPath.Replace(Node.TreeView.PathSeparator, "/");
            if (!Directory.Exists(path))
                return;
            try
            {
                new DirectoryInfo(path).GetFiles().ToList().ForEach(f =>
                {
                    // Expects names that start with "yyyy-MM-dd". Any file without that prefix is
                    // kept.
                    if (f.Name.Length < 10 || !DateTime.TryParse(f.Name.Substring(0, 10), out var day) || day >= date)
                        return;
                    // Clears attributes such as ReadOnly so that Delete does not refuse the file.
                    f.Attributes = FileAttributes.Normal;
                    f.Delete();
                });
            }
            catch (IOException)
            {
            }
        }
    }
}
