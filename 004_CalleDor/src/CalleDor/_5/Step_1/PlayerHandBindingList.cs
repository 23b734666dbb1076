// The rows of the hands grid.
using System.Collections.Generic;
using System.ComponentModel;

namespace CalleDor._5.Step_1
{
    internal class PlayerHandBindingList : BindingList<PlayerHand>
    {
        internal PlayerHandBindingList(IList<PlayerHand> hands) : base(hands)
        {
        }
    }
}
