/*
 * Clones values only through ICloneable. Deep and shallow cloning both call the same Clone, so the
 * copy's depth depends on the value's own Clone method.
 */
namespace Ace.Unsupported
{
    using System;

    internal class CloneableObjectCloner : IObjectCloner
    {
        public object DeepClone(object value)
        {
            if (value is ICloneable cloneable)
            {
                return cloneable.Clone();
            }

            // Any value that does not implement ICloneable, null included, ends here and throws
            // NotImplementedException.
            throw new NotImplementedException();
        }

        public object ShallowClone(object value)
        {
            if (value is ICloneable cloneable)
            {
                return cloneable.Clone();
            }

            throw new NotImplementedException();
        }
    }
}
