using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace FEX100DP
{
    /// <summary>
    /// Immutable event payload: both values are set once in the constructor and exposed read-only,
    /// so every subscriber sees the same node and value.
    /// </summary>
    internal sealed class CustomDiagnosisInfo : EventArgs
    {
        /// <summary>
        /// Stored as given; null is not rejected here.
        /// </summary>
        private RadTreeNode objRadTreeNode;
        private int intValue;

        //Your own event arguments go here. Simply declare the variable(s) you want to expose,
        //and assign it in the constructor. The values will be available
        //to event subscribers...
        internal RadTreeNode RadTreeNodeInfo
        {
            get
            {
                return this.objRadTreeNode;
            }
        }
        internal int Value
        {
            get
            {
                return this.intValue;
            }
        }
        //Constructor
        internal CustomDiagnosisInfo(RadTreeNode RadTreeNode, int value)
        {
            this.intValue = value;
            this.objRadTreeNode = RadTreeNode;
        }
    }
}
