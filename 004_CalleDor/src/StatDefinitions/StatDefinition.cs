// One stat of a hand's opening spot that can be sent to the range trainer.
namespace StatDefinitions
{
    internal class StatDefinition
    {
        internal string Name;

        public override string ToString()
        {
            return Name;
        }
    }
}
