using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace QUAVEVIK
{
    /// <summary>
    /// Kind of diagnosis tree: the normal overview, or the overview in simulation mode.
    /// </summary>
    internal enum DiagnosisControlType
    {
        Overview,
        OverviewSimulation
    }

    /// <summary>
    /// Diagnosis tree of the diagnosis overview.
    /// </summary>
    internal sealed class DiagnosisTree : RadTreeView
    {
        /// <summary>
        /// Builds the nodes: a root titled for the type; in simulation the nodes carry check boxes.
        /// </summary>
        /// <param name="alwaysView">DTM object that loads the texts</param>
        /// <param name="type">Kind of tree</param>
        internal void Initialize(IAlwaysView alwaysView, DiagnosisControlType type)
        {
            this.CheckBoxes = type == DiagnosisControlType.OverviewSimulation;
            this.Nodes.Add(new RadTreeNode(alwaysView.LoadResString(type == DiagnosisControlType.Overview ? "DTM_DIAGNOSIS_OVERVIEW" : "DTM_DIAGNOSIS_SIMULATION")));
        }

        /// <summary>
        /// Removes every node.
        /// </summary>
        internal void ClearNodes()
        {
            this.Nodes.Clear();
        }

        /// <summary>
        /// Unchecks every node.
        /// </summary>
        internal void ClearCheckState()
        {
            Uncheck(this.Nodes);
        }

        private static void Uncheck(RadTreeNodeCollection nodes)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                nodes[i].Checked = false;
                Uncheck(nodes[i].Nodes);
            }
        }
    }
}
