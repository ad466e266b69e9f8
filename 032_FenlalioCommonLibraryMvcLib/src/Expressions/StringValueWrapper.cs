using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    [Serializable]
    public class StringValueWrapper : ValueWrapper<String>
    {
        /// <summary>
        /// A shared instance that is not read-only; setting Value on it changes it for every user.
        /// </summary>
        public static readonly StringValueWrapper Empty = new StringValueWrapper(string.Empty);

        public StringValueWrapper()
        {
        }

        public StringValueWrapper(String value)
            :
                base(value)
        {
        }

        public override string ToString()
        {
            // Returns null when no value is set.
            return this.Value;
        }
    }
}
