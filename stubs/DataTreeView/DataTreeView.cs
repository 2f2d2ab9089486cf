// Stand-in for Chaliy.Windows.Forms.DataTreeView (a TreeView bound to a flat list of items
// with ID / parent ID columns); only the members MainForm uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chaliy.Windows.Forms
{
    /// <summary>
    /// Tree built from the items of DataSource: an item whose parent id is empty or not in the
    /// list is a root. Selecting a node moves the CurrencyManager to its item.
    /// </summary>
    public class DataTreeView : TreeView
    {
        private object m_DataSource;
        private string m_DataMember;
        private CurrencyManager m_Manager;

        public object DataSource
        {
            get { return m_DataSource; }
            set { m_DataSource = value; Bind(true); }
        }

        public string DataMember
        {
            get { return m_DataMember; }
            set { m_DataMember = value; Bind(true); }
        }

        public string IDColumn { get; set; }
        public string NameColumn { get; set; }
        public string ParentIDColumn { get; set; }
        public string ValueColumn { get; set; }

        /// <summary>
        /// Kept for the designer; every node starts checked.
        /// </summary>
        public string CheckedState { get; set; }

        /// <summary>
        /// The ValueColumn of the selected node's item, null when nothing is selected.
        /// </summary>
        public object Value
        {
            get
            {
                DataTreeViewNode node = SelectedNode as DataTreeViewNode;
                if (node == null || m_Manager == null)
                    return null;
                return GetColumn(node.Item, ValueColumn);
            }
        }

        public DataTreeViewNode FindNodeByID(object id)
        {
            return FindNode(Nodes, id);
        }

        private static DataTreeViewNode FindNode(TreeNodeCollection nodes, object id)
        {
            foreach (DataTreeViewNode node in nodes)
            {
                if (Equals(node.ID, id))
                    return node;
                DataTreeViewNode found = FindNode(node.Nodes, id);
                if (found != null)
                    return found;
            }
            return null;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Bind(false);
        }

        // The position is moved before the AfterSelect handlers run, so they see the item.
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            DataTreeViewNode node = e.Node as DataTreeViewNode;
            if (node != null && m_Manager != null)
            {
                int index = m_Manager.List.IndexOf(node.Item);
                if (index >= 0)
                    m_Manager.Position = index;
            }
            base.OnAfterSelect(e);
        }

        private void Bind(bool rebuild)
        {
            CurrencyManager cm = null;
            if (m_DataSource != null && BindingContext != null)
                cm = BindingContext[m_DataSource, m_DataMember ?? ""] as CurrencyManager;
            if (cm == m_Manager && !rebuild)
                return;

            if (m_Manager != null)
                m_Manager.ListChanged -= Manager_ListChanged;
            m_Manager = cm;
            if (m_Manager != null)
                m_Manager.ListChanged += Manager_ListChanged;
            Build();
        }

        private void Manager_ListChanged(object sender, ListChangedEventArgs e)
        {
            Build();
        }

        private object GetColumn(object item, string column)
        {
            PropertyDescriptor pd = m_Manager.GetItemProperties().Find(column, true);
            return pd == null ? null : pd.GetValue(item);
        }

        // Nodes are checked before they join the tree, so no AfterCheck is raised here.
        private void Build()
        {
            BeginUpdate();
            try
            {
                Nodes.Clear();
                if (m_Manager == null)
                    return;

                List<DataTreeViewNode> all = new List<DataTreeViewNode>();
                foreach (object item in m_Manager.List)
                {
                    DataTreeViewNode node = new DataTreeViewNode(item, GetColumn(item, IDColumn));
                    object name = GetColumn(item, NameColumn);
                    node.Text = name == null ? "" : name.ToString();
                    node.Checked = true;
                    all.Add(node);
                }

                List<DataTreeViewNode> roots = new List<DataTreeViewNode>();
                foreach (DataTreeViewNode node in all)
                {
                    object pid = GetColumn(node.Item, ParentIDColumn);
                    DataTreeViewNode parent = null;
                    if (pid != null && !pid.Equals(Guid.Empty) && !pid.Equals(node.ID))
                        parent = all.Find(_node => Equals(_node.ID, pid));
                    if (parent == null)
                        roots.Add(node);
                    else
                        parent.Nodes.Add(node);
                }
                Nodes.AddRange(roots.ToArray());
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// A node of the tree with the ID of its item.
        /// </summary>
        public class DataTreeViewNode : TreeNode
        {
            internal readonly object Item;

            public object ID { get; private set; }

            internal DataTreeViewNode(object item, object id)
            {
                Item = item;
                ID = id;
            }
        }
    }
}
