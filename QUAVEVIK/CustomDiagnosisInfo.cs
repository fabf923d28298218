/*
 * Event arguments that carry a Telerik tree node and an integer, both set once in the constructor
 * and exposed read-only.
 */
using System;
using Telerik.WinControls.UI;

namespace QUAVEVIK
{
    #region <<Internal classes to pass argument when the event is raised>>
    internal sealed class CustomDiagnosisInfo : EventArgs
    {
        RadTreeNode objRadTreeNode = null;
        internal RadTreeNode RadTreeNodeInfo { get { return this.objRadTreeNode; } }

        int intValue = 0;
        internal int Value { get { return this.intValue; } }

        /// <summary>
        /// Both values are stored as given, with no checks, so a null node comes back as null from
        /// RadTreeNodeInfo.
        /// </summary>
        internal CustomDiagnosisInfo(RadTreeNode RadTreeNode, int value)
        {            
            this.intValue = value;                                 
            this.objRadTreeNode = RadTreeNode;
        }
    }
    #endregion
}
