// The spot of step 6's hole-card matrix: CombinationForm numbers its radios 1-12 and casts them.
namespace Categories
{
    internal enum SpotKind
    {
    }
}
