// Stand-in for the DevComponents DotNetBar suite: the arguments of ExpandablePanel.ExpandedChanged.
using System;

namespace DevComponents.DotNetBar
{
    public class ExpandedChangeEventArgs : EventArgs
    {
        public readonly bool NewExpandedState;
        public ExpandedChangeEventArgs(bool newExpandedState) { NewExpandedState = newExpandedState; }
    }
}
