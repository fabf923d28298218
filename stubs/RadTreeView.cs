// Stand-in for the third-party tree control (Telerik.WinControls.UI): only the members the views
// use, handing on to the WinForms TreeView.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeView : TreeView, ISupportInitialize
    {
        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public new RadTreeNodeCollection Nodes => new RadTreeNodeCollection(base.Nodes);

        /// <summary>
        /// ThemeName is only stored here and no theme is applied, unlike Telerik, where it sets the
        /// control's look; AllowDefaultContextMenu likewise offers no menu.
        /// </summary>
        public string ThemeName { get; set; }

        public bool AllowDefaultContextMenu { get; set; }

        public RootElement RootElement { get; } = new RootElement();

        public void BeginInit() => BeginUpdate();

        public void EndInit() => EndUpdate();
    }

    public class RootElement
    {
        public Padding BorderThickness { get; set; }
    }

    public class RadTreeNode : TreeNode
    {
        public RadTreeNode(string text) : base(text)
        {
        }

        public new RadTreeNodeCollection Nodes => new RadTreeNodeCollection(base.Nodes);

        public Font Font
        {
            get => NodeFont;
            set => NodeFont = value;
        }

        public bool Selected
        {
            get => IsSelected;
            set
            {
                if (value && TreeView != null)
                    TreeView.SelectedNode = this;
            }
        }
    }

    public class RadTreeNodeCollection
    {
        private readonly TreeNodeCollection nodes;

        internal RadTreeNodeCollection(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        public int Count => nodes.Count;

        public RadTreeNode this[int index] => (RadTreeNode)nodes[index];

        public void Add(RadTreeNode node) => nodes.Add(node);

        public void Clear() => nodes.Clear();
    }
}
