// Stand-in for the Telerik WinForms tree (Telerik.WinControls, Telerik.WinControls.UI) over the WinForms TreeView;
// written from its callers in this repo.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// Root element of a Telerik control; the designer sets its border thickness.
    /// </summary>
    public class RootRadElement
    {
        /// <summary>Border thickness (stored only).</summary>
        public Padding BorderThickness { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    #region RadTreeView

    /// <summary>
    /// Tree view over the WinForms TreeView: RadTreeNode collections, NodeMouseUp and the designer properties.
    /// </summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        /// <summary>Handler of the mouse events carrying a node.</summary>
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        /// <summary>Raised when the mouse is released over a node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        /// <summary>Top-level nodes.</summary>
        public new RadTreeNodeCollection Nodes
        {
            get { return new RadTreeNodeCollection(base.Nodes); }
        }

        /// <summary>Root element (border settings).</summary>
        public Telerik.WinControls.RootRadElement RootElement { get; } = new Telerik.WinControls.RootRadElement();

        /// <summary>Whether the built-in context menu is offered (stored only).</summary>
        public bool AllowDefaultContextMenu { get; set; }

        /// <summary>Theme name (stored only).</summary>
        public string ThemeName { get; set; }

        /// <summary>
        /// Back colour; a transparent colour (which a tree view cannot show) falls back to the window colour.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? SystemColors.Window : value; }
        }

        /// <summary>Lays the tree out and repaints it.</summary>
        public void InvalidateLayout()
        {
            Invalidate();
        }

        /// <summary>Raises NodeMouseUp for the node clicked.</summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            RadTreeNode objNode = e.Node as RadTreeNode;
            if (objNode != null && NodeMouseUp != null) NodeMouseUp(this, new RadTreeViewMouseEventArgs(objNode));
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Arguments of RadTreeView.NodeMouseUp: the node under the mouse.
    /// </summary>
    public class RadTreeViewMouseEventArgs : EventArgs
    {
        /// <summary>Creates the arguments for a node.</summary>
        public RadTreeViewMouseEventArgs(RadTreeNode objNode)
        {
            Node = objNode;
        }

        /// <summary>The node under the mouse.</summary>
        public RadTreeNode Node { get; }
    }

    #endregion

    #region RadTreeNode

    /// <summary>
    /// Tree node over the WinForms TreeNode.
    /// </summary>
    public class RadTreeNode : TreeNode
    {
        private static int intAdded;
        private bool blnVisible = true;
        private int intOrder;
        private TreeNode objHiddenParent;

        /// <summary>Creates an empty node.</summary>
        public RadTreeNode() { }

        /// <summary>Creates a node with a text.</summary>
        public RadTreeNode(string strText) : base(strText) { }

        /// <summary>Child nodes.</summary>
        public new RadTreeNodeCollection Nodes
        {
            get { return new RadTreeNodeCollection(base.Nodes); }
        }

        /// <summary>Font of the node.</summary>
        public Font Font
        {
            get { return NodeFont; }
            set { NodeFont = value; }
        }

        /// <summary>Whether the node is the selected node of its tree.</summary>
        public bool Selected
        {
            get { return IsSelected; }
            set
            {
                if (TreeView == null) return;
                if (value) TreeView.SelectedNode = this;
                else if (IsSelected) TreeView.SelectedNode = null;
            }
        }

        /// <summary>Whether the node shows a check box (stored only).</summary>
        public bool ShowCheckBox { get; set; }

        /// <summary>
        /// Whether the node is shown: a hidden node leaves its parent's nodes but keeps its place (Level, parents by
        /// depth) and comes back there, in the order it was added, when shown again.
        /// </summary>
        public bool Visible
        {
            get { return blnVisible; }
            set
            {
                if (value == blnVisible) return;
                blnVisible = value;
                if (!value && Parent != null)
                {
                    objHiddenParent = Parent;
                    Remove();
                }
                else if (value && objHiddenParent != null)
                {
                    int intIndex = 0;
                    foreach (TreeNode objSibling in objHiddenParent.Nodes)
                    {
                        if (objSibling is RadTreeNode && ((RadTreeNode)objSibling).intOrder < intOrder) intIndex++;
                    }
                    objHiddenParent.Nodes.Insert(intIndex, this);
                    objHiddenParent = null;
                }
            }
        }

        /// <summary>Depth of the node (0 = top level); a hidden node keeps the depth of its place.</summary>
        public new int Level
        {
            get { return objHiddenParent != null ? LevelOf(objHiddenParent) + 1 : base.Level; }
        }

        /// <summary>
        /// The node on this node's path at the given depth (0 = top level): this node or an ancestor; null when none.
        /// </summary>
        public RadTreeNode GetParentByDepth(int intDepth)
        {
            TreeNode objNode = this;
            while (objNode != null && LevelOf(objNode) > intDepth) objNode = (objNode as RadTreeNode)?.objHiddenParent ?? objNode.Parent;
            return objNode != null && LevelOf(objNode) == intDepth ? objNode as RadTreeNode : null;
        }

        /// <summary>Marks the order a node was added in (Visible puts it back in that order).</summary>
        internal void MarkAdded()
        {
            if (intOrder == 0) intOrder = ++intAdded;
        }

        private static int LevelOf(TreeNode objNode)
        {
            return objNode is RadTreeNode ? ((RadTreeNode)objNode).Level : objNode.Level;
        }
    }

    /// <summary>
    /// Node collection: Add returns the node, an index out of range gives null.
    /// </summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly TreeNodeCollection objNodes;

        internal RadTreeNodeCollection(TreeNodeCollection objNodes)
        {
            this.objNodes = objNodes;
        }

        /// <summary>Number of nodes.</summary>
        public int Count
        {
            get { return objNodes.Count; }
        }

        /// <summary>The node at an index; null when there is none.</summary>
        public RadTreeNode this[int intIndex]
        {
            get { return intIndex >= 0 && intIndex < objNodes.Count ? objNodes[intIndex] as RadTreeNode : null; }
        }

        /// <summary>Appends a node and returns it.</summary>
        public RadTreeNode Add(RadTreeNode objNode)
        {
            objNode.MarkAdded();
            objNodes.Add(objNode);
            return objNode;
        }

        /// <summary>Removes every node.</summary>
        public void Clear()
        {
            objNodes.Clear();
        }

        /// <summary>Enumerates the nodes.</summary>
        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            foreach (TreeNode objNode in objNodes)
            {
                RadTreeNode objRadNode = objNode as RadTreeNode;
                if (objRadNode != null) yield return objRadNode;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    #endregion
}
