using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Core;
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    #region DocumentTypeValueNode
    /// <summary>
    /// Provides a node that wraps the enum DocumentTypeDataContract and provides its properties
    /// </summary>
    [Serializable]
    public class DocumentTypeValueNode : EnumValueNodeBase<DocumentTypeDataContract>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentTypeValueNode"/> class.
        /// </summary>
        public DocumentTypeValueNode()
            : base()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentTypeValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public DocumentTypeValueNode(DocumentTypeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(DocumentTypeValueNode v1, string v2)
        {
            // Comparing against text parses v2 as an enum name or number. Enum.Parse throws for
            // text that matches no member.
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    // A node holding a value never equals blank or whitespace text.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value == (DocumentTypeDataContract)Enum.Parse(typeof(DocumentTypeDataContract), v2);
                    }
                    else return false;
                }
            }
            // A null node, or one without a value, equals only null, empty or whitespace text. For
            // example, a null node == " " is true.
            if (string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(DocumentTypeValueNode v1, string v2)
        {
            // This mirrors ==, so for any input exactly one of == and != returns true.
            if (!ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    // A node holding a value is always unequal to blank text, and non-blank text
                    // is parsed with Enum.Parse, which throws on unknown names.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value != (DocumentTypeDataContract)Enum.Parse(typeof(DocumentTypeDataContract), v2);
                    }
                    else return true;
                }
            }
            // A null node, or one without a value, is unequal to any non-blank text.
            if (!string.IsNullOrWhiteSpace(v2)) return true;
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // This only restates the base behaviour; the override is required because == and !=
            // are declared.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // The string operators do not affect Equals, which uses the base comparison only.
            return base.Equals(obj);
        }

    }
    #endregion
    #region DocumentTypeValueNodeCollection
    /// <summary>
    /// Generated value node collection of <see cref="DocumentTypeDataContract"/>.
    /// </summary>
    [Serializable]
    public class DocumentTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentTypeValueNode,DocumentTypeDataContract?>
    {
    }
    #endregion
}
