using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// Value node for WidgetSearchOptions enum values for easier show in UI.
    /// </summary>
    [Serializable]
    public class WidgetSearchOptionsValueNode : EnumValueNodeBase<WidgetSearchOptionsDataContract>
    {
        #region Constructors

        /// <summary>
        /// Default tree constructor
        /// </summary>
        public WidgetSearchOptionsValueNode() { }

        /// <summary>
        /// Constructor with initial value
        /// </summary>
        /// <param name="value"></param>
        public WidgetSearchOptionsValueNode(WidgetSearchOptionsDataContract value) : base(value) { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Defines equals operator
        /// </summary>
        /// <param name="v1">First value</param>
        /// <param name="v2">Second value</param>
        /// <returns>Are operators equal</returns>
        public static bool operator ==(WidgetSearchOptionsValueNode v1, string v2)
        {
            // A null node and a node with no value are treated alike; both match only blank text.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Text is parsed by enum name or number; unknown text throws rather than
                    // returning false.
                    return v1.Value.Value.Equals((WidgetSearchOptionsDataContract)Enum.Parse(typeof(WidgetSearchOptionsDataContract), v2));
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // Null or empty node against null, empty or whitespace text counts as equal.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Defines not equals operator
        /// </summary>
        /// <param name="v1">First value</param>
        /// <param name="v2">Second value</param>
        /// <returns>Are operators not equal</returns>
        public static bool operator !=(WidgetSearchOptionsValueNode v1, string v2)
        {
            // Mirrors the == operator case by case so that != always returns its negation.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((WidgetSearchOptionsDataContract)Enum.Parse(typeof(WidgetSearchOptionsDataContract), v2));
                }
                else
                {
                    // A node holding a value never equals blank text.
                    return true;
                }
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Part of the == operator logic
        /// </summary>
        /// <returns>An int representing hashcode</returns>
        public override int GetHashCode()
        {
            // Kept only alongside the operators; hashing and equality stay the base behaviour, so
            // node == node compares references.
            return base.GetHashCode();
        }

        /// <summary>
        /// Part of the == operator logic
        /// </summary>
        /// <param name="obj">Second to compare to</param>
        /// <returns>If equal or not</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion Methods
    }
}
