// The rows of the hands grid (missing from the first commit).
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
