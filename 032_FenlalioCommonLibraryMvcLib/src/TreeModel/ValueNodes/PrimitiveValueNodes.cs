/*
 * Value nodes for primitive and nullable values, including a boolean node that can be set from
 * text and compared against string operands. NullableValueNode exposes its value as text through
 * IValueWrapper<string>. BooleanValueNode adds string-to-bool parsing, equality against a string,
 * and several IValueWrapper views of the same stored bool?. Of the comparisons declared by
 * IComparableActionsValueNode, the boolean node supports only Equal.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    [Serializable]
    public class PrimitiveValueNodeBase<T> : ValueNodeBase<T>
    {
        public PrimitiveValueNodeBase()
        {

        }

        public PrimitiveValueNodeBase(T value)
            : base(value)
        {
        }

    }

    [Serializable]
    public class NullableValueNode<T> : PrimitiveValueNodeBase<T?>, IValueWrapper<string>
        where T : struct
    {
        public NullableValueNode()
        {
        }

        /// <summary>
        /// The node's value; null for a null node.
        /// </summary>
        public static explicit operator T?(NullableValueNode<T> node)
        {
            // Casting a node that holds null also yields null rather than throwing.
            return node == null ? null : node.Value;
        }

        public NullableValueNode(T? value)
            : base(value)
        {
        }

        public void SetValue(T? value)
        {
            Value = value;
        }

        #region IValueWrapper<string> Members

        string IValueWrapper<string>.Value
        {
            get
            {
                // Null when there is no value, otherwise the value's ToString, for example "True"
                // for a bool node holding true.
                string returnValue = null;
                if (HasValue)
                {
                    returnValue = Value.ToString();
                }

                return returnValue;
            }
            set
            {
                // Passes the raw text to the base class's SetValue overload, not to this class's
                // typed SetValue(T?).
                base.SetValue(value);
            }
        }
        #endregion
    }

    /// <summary>
    /// Comparison operations against a value given as a string.
    /// </summary>
    public interface IComparableActionsValueNode : IValueWrapper
    {
        bool Equal(string v2);
        bool Bigger(string v2);
        bool Smaller(string v2);
        bool BiggerOrEqual(string v2);
        bool SmallerOrEqual(string v2);
    }

    [Serializable]
    public class BooleanValueNode : NullableValueNode<bool>, IComparableActionsValueNode, IValueWrapper<bool?>
    {
        /// <summary>
        /// "on" in any letter case maps to true. Any other text goes to Convert.ToBoolean, which
        /// accepts "true" or "false" in any case and throws FormatException otherwise; null text
        /// throws at ToLower.
        /// </summary>
        protected override void SetValueFromStringInternal(string value)
        {
            if (value.ToLower().Equals("on"))
            {
                Value = true;
            }
            else
            {
                Value = Convert.ToBoolean(value);
            }
        }

        #region IComparableActionsValueNode Members

        /// <summary>
        /// Trace: a null value with blank v2 gives true, a set value with blank v2 gives false, and
        /// true with "TRUE" gives true. Boolean.Parse does not accept "on", so text the setter
        /// allows can throw here.
        /// </summary>
        public bool Equal(string v2)
        {
            if (Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return Value.Value.Equals(Boolean.Parse(v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This node defines no ordering, so all four ordering comparisons throw and only Equal can
        /// be used.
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


        #endregion

        /// <summary>
        /// Retrieves the value of the current System.Nullable&lt;T&gt; object, or
        /// the object's default value.
        /// </summary>
        public bool GetValueOrDefault()
        {
            return GetValueOrDefault(false);
        }

        /// <summary>
        /// Retrieves the value of the current System.Nullable&lt;T&gt; object, or
        /// the specified default value.
        /// </summary>
        /// <param name="defaultValue">
        /// A value to return if the System.Nullable&lt;T&gt;.HasValue property is
        /// false.
        /// </param>
        public bool GetValueOrDefault(bool defaultValue)
        {
            // A node without a value and a node holding null both return defaultValue.
            return !HasValue ? defaultValue : Value.GetValueOrDefault(defaultValue);
        }

        #region IValueWrapper<bool?> Members

        bool? IValueWrapper<bool?>.Value
        {
            get
            {
                return Value;
            }
            set
            {
                Value = value;
            }
        }

        #endregion

        #region IValueWrapper Members

        bool IValueWrapper.HasValue
        {
            get
            {
                return HasValue;
            }
        }

        object IValueWrapper.Value
        {
            get
            {
                return Value;
            }
            set
            {
                // The as cast turns anything that is not a boxed bool into null, so setting, say,
                // the string "true" here clears the value instead of parsing it.
                Value = value as bool?;
            }
        }

        #endregion

        public BooleanValueNode()
        {
        }
    }
}
