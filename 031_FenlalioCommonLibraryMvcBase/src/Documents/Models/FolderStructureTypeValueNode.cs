using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Represents a value node for <code>FolderStructureType</code>
    /// </summary>
    [Serializable]
    public class FolderStructureTypeValueNode : EnumValueNodeBase<FolderStructureTypeDataContract>
    {
        #region Constructors

        /// <summary>
        /// Used for serialization purposes and best left untouched.
        /// </summary>
        public FolderStructureTypeValueNode()
            : base()
        { }

        /// <summary>
        /// Creates a <see cref="FolderStructureTypeValueNode"/> with a <see cref="FolderStructureTypeDataContract"/> having its value set to <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value of the instance.</param>
        public FolderStructureTypeValueNode(FolderStructureTypeDataContract value)
            : base(value)
        { }

        #endregion

        #region Equality Operators

        /// <summary>
        /// Evaluates if <paramref name="v2"/> equals <paramref name="v1"/>.
        /// </summary>
        /// <param name="v1">v1</param>
        /// <param name="v2">v2</param>
        /// <returns><b>True</b> if <paramref name="v1" /> value exists and is the same as the <paramref name="v2"/>, otherwise <b>false</b>.</returns>
        public static bool operator ==(FolderStructureTypeValueNode v1, string v2)
        {
            // A null node and a node with no value are both treated as empty, so they match only a
            // null, empty or whitespace string.
            if ((object)v1 != null && v1.Value != null)
            {
                // Checked before parsing because Enum.Parse throws on an empty or whitespace
                // string.
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return false;
                }
                
                // Enum.Parse is case-sensitive here and throws for a name that is not a
                // FolderStructureTypeDataContract member, so an unknown string raises an exception
                // instead of returning false.
                return (v1.Value.Value.Equals((FolderStructureTypeDataContract)Enum.Parse(typeof(FolderStructureTypeDataContract), v2)));
            }
            else
            {
                // Reached when there is no value: equal only to a blank string, so a null node
                // compares equal to "" and to "  ".
                return (string.IsNullOrWhiteSpace(v2));
            }
        }

        /// <summary>
        /// Evaluates if <paramref name="v2"/> does not equal <paramref name="v1"/>.
        /// </summary>
        /// <param name="v1">v1</param>
        /// <param name="v2">v2</param>
        /// <returns><b>False</b> if <paramref name="v1" /> value exists and is the same as the <paramref name="v2"/>, otherwise <b>true</b>.</returns>
        public static bool operator !=(FolderStructureTypeValueNode v1, string v2)
        {
            // Kept as the exact negation of == so the two operators never disagree; change both
            // together.
            if ((object)v1 != null && v1.Value != null)
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }

                // Same parse as in ==, so an unrecognised name throws here as well.
                return !(v1.Value.Value.Equals((FolderStructureTypeDataContract) Enum.Parse(typeof(FolderStructureTypeDataContract), v2)));
            }
            else
            {
                // No value differs from any non-blank string.
                return (!string.IsNullOrWhiteSpace(v2));
            }
        }

        /// <summary>
        /// Serves as a default hash function.
        /// </summary>
        /// <returns>The hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Overridden only because the class defines ==; hashing and Equals stay with the base
            // and ignore the string operators.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }
}
