/*
 * Holds an optional enum value that is set from an item name and compared with strings by equality
 * only; the four ordering comparisons throw NotSupportedException.
 */
using System;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
    public class EnumValueNodeBase<T> : NullableValueNode<T>, IComparableActionsValueNode, IEnumValueNode where T: struct
    {
		public EnumValueNodeBase() : base() { }

		public EnumValueNodeBase(T value) : base(value) { }

		protected override void SetValueFromStringInternal(string value)
        {
            // Enum.Parse is case-sensitive and also accepts a numeric string or comma-separated
            // flag names. It throws ArgumentException for an unknown name or when T is not an enum
            // type.
            Value = (T)Enum.Parse(typeof(T), value);
        }

        /// <summary>
        /// Sets the enumerated value from a given string, that corresponds with a enum item named in the string
        /// </summary>
        /// <param name="value"></param>
        public void SetEnumValueFromString(string value)
        {
            SetValueFromStringInternal(value);
        }

        /// <summary>
        /// Compares the enum value with a string passed.
        /// </summary>
        public bool Equal(string v2)
        {
            if (this.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // v2 is parsed by the same rules, so an unknown name throws rather than
                    // returning false; two blanks count as equal.
                    return this.Value.Value.Equals((T)Enum.Parse(typeof(T), v2));
                }
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Like the other three ordering members, throws for any input, including blank.
        /// </summary>
        public bool Bigger(string v2)
        {
            throw new NotSupportedException();
        }

        public bool Smaller(string v2)
        {
            throw new NotSupportedException();
        }

        public bool BiggerOrEqual(string v2)
        {
            throw new NotSupportedException();
        }

        public bool SmallerOrEqual(string v2)
        {
            throw new NotSupportedException();
        }
    }
}
