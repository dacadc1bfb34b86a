/*
 * Keeps every tree object in one flat list and rebuilds the TreeNode hierarchy from their dotted
 * Ids. It also keeps Ids and SNMP locations in step after edits. The per-location data folders are
 * renamed, moved or deleted to mirror node changes. The folder methods build their paths from
 * node.FullPath, so they must run while the node still has its old name or position.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace pridania.sm4dc
{
    public class Sm4dcTreeObjectList : List<Sm4dcTreeObject>
    {
        private string dataDirectory =
            Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                @"PRIDANIA Elektronik", System.Windows.Forms.Application.ProductName, @"Data/");

        /// <summary>
        /// Requires exactly one object with Id "0", the root; otherwise returns null. Children are
        /// then attached recursively, with each node and object linked both ways.
        /// </summary>
        public TreeNode SetTreeNodes()
        {
            var treeNode = new TreeNode();
            var list = (from o in this
                where o.GetTreeObjectLevel() == 0 && o.GetTreeObjectIndex() == 0
                select o).ToList();
            if (list.Count != 1)
                return null;
            treeNode.Name = list[0].Name;
            treeNode.Text = treeNode.Name;
            treeNode.ImageIndex = list[0].GetImageIndex();
            treeNode.SelectedImageIndex = list[0].GetImageIndex();
            treeNode.Tag = list[0];
            list[0].Node = treeNode;
            return SetNodeChildren(treeNode, 1);
        }

        /// <summary>
        /// Sorting by index inserts siblings in position order, so each one lands at its recorded
        /// index. An object is attached only when its parent Id equals the Id computed for this
        /// node. The whole list is scanned again for every node, depth first.
        /// </summary>
        private TreeNode SetNodeChildren(TreeNode node, int level)
        {
            var list = (from o in this.OrderBy(o => o.GetTreeObjectIndex())
                where o.GetTreeObjectLevel() == level
                select o).ToList();
            if (list.Count > 0)
            {
                foreach (var treeObject in list)
                {
                    if (treeObject.GetTreeNodeId(node).Equals(treeObject.GetTreeObjectParentId()))
                    {
                        var n = node.Nodes.Insert(treeObject.GetTreeObjectIndex(), treeObject.Name, treeObject.Name);
                        n.ImageIndex = treeObject.GetImageIndex();
                        n.SelectedImageIndex = treeObject.GetImageIndex();
                        n.Tag = treeObject;
                        treeObject.Node = n;
                        SetNodeChildren(n, level + 1);
                    }
                }
            }

            return node;
        }

        /// <summary>
        /// Removes only list entries, not tree nodes or folders. Recursing into a child removes
        /// that child a second time, and List.Remove then simply returns false.
        /// </summary>
        public void RemoveNode(TreeNode node)
        {
            Remove((Sm4dcTreeObject) node.Tag);
            foreach (TreeNode childNode in node.Nodes)
            {
                var childObject = (Sm4dcTreeObject) childNode.Tag;
                Remove(childObject);
                if (childNode.GetNodeCount(true) > 0)
                    RemoveNode(childNode);
            }
        }

        /// <summary>
        /// The Id is read from the node's current parents, so the node should already be inserted
        /// where it belongs.
        /// </summary>
        public void AddNode(TreeNode node)
        {
            // Add to Treeobjectlist
            Add(new Sm4dcTreeObject(node));
        }

        /// <summary>
        /// Changes neither the Id, the data folder nor the SNMP locations.
        /// </summary>
        public void EditNodeName(TreeNode node, string name)
        {
            node.Name = name;
            node.Text = name;
            ((Sm4dcTreeObject) node.Tag).Name = name;
        }

        /// <summary>
        /// The old path comes from node.FullPath, which is built from Text, so this must run before
        /// EditNodeName. Example: separator "\", FullPath "Site\Room" and name "Lab" move the
        /// folder to "&lt;dataDirectory&gt;Site/Lab". Returns true when there was no old folder.
        /// </summary>
        public bool EditDataDirectory(TreeNode node, string name)
        {
            var oldDirectory = dataDirectory + node.FullPath.Replace(node.TreeView.PathSeparator, "/");
            string newDirectory;
            if (node.Parent != null)
            {
                newDirectory = dataDirectory + node.Parent.FullPath.Replace(node.TreeView.PathSeparator, "/") + "/" + name;
            }
            else
                newDirectory = dataDirectory + name;
            var newDirectoryExisted = Directory.Exists(newDirectory);
            try
            {
                if (Directory.Exists(oldDirectory))
                    Directory.Move(oldDirectory, newDirectory);
            }
            catch (System.Exception)
            {
                // If the move fails, the code tries to delete a partial target folder that the
                // move left, then reports failure. A folder that was there before, such as another
                // location's or the node's own under other letter case, is kept.
                try
                {
                    if (!newDirectoryExisted)
                        DeleteDataDirectory(newDirectory);
                }
                catch (System.Exception)
                {
                    return false;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Must run before the node is moved in the tree, since source is its current path. The
        /// target folder is created first so that Directory.Move has an existing parent.
        /// </summary>
        public bool MoveDataDirectory(TreeNode movedNode, TreeNode targetNode)
        {
            var source = dataDirectory + movedNode.FullPath.Replace(movedNode.TreeView.PathSeparator, "/");
            var targetDirectory = dataDirectory + targetNode.FullPath.Replace(targetNode.TreeView.PathSeparator, "/");
            var newDirectory = dataDirectory + targetNode.FullPath.Replace(targetNode.TreeView.PathSeparator, "/") + "/" +
                          movedNode.Name;
            try
            {
                if (Directory.Exists(source))
                {
                    if (!Directory.Exists(targetDirectory))
                        Directory.CreateDirectory(targetDirectory);
                    Directory.Move(source, newDirectory);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }

            return true;
        }

        public bool DeleteDataDirectory(TreeNode node)
        {
            var path = dataDirectory + node.FullPath.Replace(node.TreeView.PathSeparator, "/");
            return DeleteDataDirectory(path);
        }

        /// <summary>
        /// A missing folder counts as success. A failure is shown with Sm4dcFiles' error text and
        /// returns false.
        /// </summary>
        private bool DeleteDataDirectory(string path)
        {
            var sm4dcFiles = new Sm4dcFiles();
            if (Directory.Exists(path))
            {
                if (!sm4dcFiles.DeleteDirectory(path))
                {
                    MessageBox.Show("del: " + sm4dcFiles.DeleteDirectoryErrorMessage);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Renumbers only this node and its descendants from their current positions. Siblings
        /// whose index shifted are left as they were.
        /// </summary>
        public void UpdateNode(TreeNode node)
        {
            var treeObject = (Sm4dcTreeObject) node.Tag;
            treeObject.Id = treeObject.GetTreeNodeId(node);
            treeObject.UpdateTreeObjectComObjectsLocation();
            UpdateNodeChild(node);
        }

        private void UpdateNodeChild(TreeNode node)
        {
            foreach (TreeNode childNode in node.Nodes)
            {
                var treeObject = (Sm4dcTreeObject) childNode.Tag;
                treeObject.Id = treeObject.GetTreeNodeId(childNode);
                treeObject.UpdateTreeObjectComObjectsLocation();
                UpdateNodeChild(childNode);
            }
        }

        /// <summary>
        /// Sorts by the Id string, not by numbers, so "0.10" comes before "0.2". The current list
        /// is left unchanged.
        /// </summary>
        public Sm4dcTreeObjectList SortByNodeId()
        {
            var result = new Sm4dcTreeObjectList();
            result.AddRange(this.OrderBy(o => o.Id));
            return result;
        }

        public void UpdateTreeObjectsSubobjectsLocation()
        {
            foreach (var treeObject in this)
                treeObject.UpdateTreeObjectComObjectsLocation();
        }

        /// <summary>
        /// Searches only objects whose Id is the given node's Id or starts with it and a dot, that
        /// is the node and its subtree, so "0.1" does not match "0.10".
        /// </summary>
        public Sm4dcSnmpObject FindSnmpObject(Sm4dcTreeObject treenode, long objId)
        {
            foreach (var treeObject in this)
            {
                if (treeObject.Id != treenode.Id && !treeObject.Id.StartsWith(treenode.Id + "."))
                    continue;
                foreach (var snmpObject in treeObject.SnmpObjects)
                {
                    if (snmpObject.ID == objId)
                        return snmpObject;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the owner only when exactly one tree object contains obj. No owner or several
        /// owners give null.
        /// </summary>
        public Sm4dcTreeObject FindTreeObject(Sm4dcSnmpObject obj)
        {
            var list = this.Where(o => o.SnmpObjects.Contains(obj)).ToList();
            return list.Count == 1 ? list.First() : null;
        }
    }
}
