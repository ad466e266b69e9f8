/*
 * Adapts a document upload type enum to the tree model as a value node, and adds a collection type
 * for such nodes. The `==` and `!=` operators compare a node against a string by parsing that
 * string into the enum. An empty node and a blank string count as equal. Object equality and
 * hashing stay with the base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [System.Serializable]
    public class DocumentUploadTypeExternalIntegrationValueNode : EnumValueNodeBase<DocumentUploadTypeExternalIntegrationDataContract>
    {
        public DocumentUploadTypeExternalIntegrationValueNode() : base()
        {
        }

        public DocumentUploadTypeExternalIntegrationValueNode(DocumentUploadTypeExternalIntegrationDataContract value) : base(value)
        {
        }




        /// <summary>
        /// The result is true when both sides are empty, or when both have values and the parsed
        /// string equals the stored member. With a value present and a blank `v2`, it is false.
        /// With a null node or empty value and a non-blank `v2`, it is also false.
        /// </summary>
        public static bool operator ==(DocumentUploadTypeExternalIntegrationValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            { // v1 has value
                if (!string.IsNullOrWhiteSpace(v2))
                { // if v2 has value is used to compare with v1

                    // `Enum.Parse` accepts a member name or numeric text, matches
                    // case-sensitively, and throws if `v2` matches neither. The outer `Value` is
                    // nullable, so `.Value.Value` reads the underlying enum member.
                    return v1.Value.Value.Equals(((DocumentUploadTypeExternalIntegrationDataContract)Enum.Parse(typeof(DocumentUploadTypeExternalIntegrationDataContract), v2)));
                }
                return false;
            }
            else
            { // v1 doesn't have value

                if (string.IsNullOrWhiteSpace(v2))
                { // if v2 and v1 doesn't have value
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// This mirrors `==` case by case and returns its negation. An empty node against a blank
        /// string gives false, and the same node against a non-blank string gives true.
        /// </summary>
        public static bool operator !=(DocumentUploadTypeExternalIntegrationValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            { // v1 has value
                if (!string.IsNullOrWhiteSpace(v2))
                { // if v2 has value is used to compare with v1

                    return !v1.Value.Value.Equals(((DocumentUploadTypeExternalIntegrationDataContract)Enum.Parse(typeof(DocumentUploadTypeExternalIntegrationDataContract), v2)));
                }
                return true;
            }
            else
            { // v1 doesn't have value

                if (!string.IsNullOrWhiteSpace(v2))
                { // if v2 has value
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// `Equals` and `GetHashCode` keep the base behavior. The string operators above do not
        /// take part in object equality.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

    }

    /// <summary>
    /// The element value type is the nullable enum, so stored items can be empty.
    /// </summary>
    [System.Serializable]
    public class DocumentUploadTypeExternalIntegrationValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentUploadTypeExternalIntegrationValueNode, DocumentUploadTypeExternalIntegrationDataContract?>
    {
        public DocumentUploadTypeExternalIntegrationValueNodeCollection()
            : base()
        {
        }
    }
  
}
