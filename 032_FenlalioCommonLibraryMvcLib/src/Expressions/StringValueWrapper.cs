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

        /// <summary>
        /// Plain text becomes a wrapper holding it; null stays null.
        /// </summary>
        public static implicit operator StringValueWrapper(string value)
        {
            return value == null ? null : new StringValueWrapper(value);
        }

        public static StringValueWrapper Create(string value)
        {
            return new StringValueWrapper(value);
        }

        /// <summary>
        /// The text the wrapper was built with; the same as Value.
        /// </summary>
        public string OriginalValue
        {
            get { return this.Value; }
            set { this.Value = value; }
        }

        /// <summary>
        /// This wrapper as a sequence of one.
        /// </summary>
        public System.Collections.Generic.IEnumerable<StringValueWrapper> Yield()
        {
            yield return this;
        }

        public override string ToString()
        {
            // Returns null when no value is set.
            return this.Value;
        }
    }
}
