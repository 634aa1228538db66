/*
 * Declares a class whose only method ignores all input and always returns null.
 */
using Solvania.Renvevel.Customization.Special;

namespace Solvania.Renvevel.Customization.Special
{
    class Special
    {
        public object Read220_QuickPropertiesRoot()
        {
            return null;
        }
    }
}
