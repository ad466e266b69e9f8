/*
 * Concrete, serializable types for the async document model, each built on its generated base,
 * plus a value node for the search-order enum that can be compared directly with a string. The
 * string comparison parses the string into the enum and compares the result with the node's
 * current value. A blank string counts as matching a node that holds no value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
   
    [Serializable]
    public partial class DocumentAsyncModel : DocumentAsyncModelGenerated
    {
        public DocumentAsyncModel()
        {
        }
    }

    [Serializable]
    public partial class DocumentAsyncModelValueNode : DocumentAsyncModelValueNodeGenerated
    {
        public DocumentAsyncModelValueNode()
        {
        }

        public DocumentAsyncModelValueNode(DocumentAsyncModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public partial class DocumentAsyncModelCollection : DocumentAsyncModelCollectionGenerated
    {
        public DocumentAsyncModelCollection()
        {
        }
    }

    [Serializable]
    public partial class DocumentAsyncModelValueNodeCollectionValueNode : DocumentAsyncModelValueNodeCollectionValueNodeGenerated
    {    
        public DocumentAsyncModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public partial class DocumentAsyncModelValidator : DocumentAsyncModelValidatorGenerated
    {
        public DocumentAsyncModelValidator()
        {
        }
    }

    #region Enums

    [Serializable]
    public partial class DocumentAsyncSearchOrderParamValueNode : EnumValueNodeBase<DocumentAsyncSearchOrderParamDataContract>
    {
        public DocumentAsyncSearchOrderParamValueNode()
        {
        }

        public DocumentAsyncSearchOrderParamValueNode(DocumentAsyncSearchOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Equal when both sides are empty, meaning a null node or null value against a null, empty
        /// or whitespace string. Also equal when the string parses to the node's enum value. A node
        /// with a value against a blank string is unequal.
        /// </summary>
        public static bool operator ==(DocumentAsyncSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws for a string that is neither a
                    // member name nor a number, so an unknown string raises an exception instead
                    // of returning false.
                    return v1.Value.Value.Equals(((DocumentAsyncSearchOrderParamDataContract)(Enum.Parse(typeof(DocumentAsyncSearchOrderParamDataContract), v2))));
                }
                return false;
            }
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exact negation of ==, case by case. For example, a node with no value against "   "
        /// gives false, and the same node against any non-blank string gives true without parsing.
        /// </summary>
        public static bool operator !=(DocumentAsyncSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals(((DocumentAsyncSearchOrderParamDataContract)(Enum.Parse(typeof(DocumentAsyncSearchOrderParamDataContract), v2))));
                }
                return true;
            }
            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides only delegate to the base, so object equality and hashing ignore the
        /// string operators above.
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
    [Serializable]
    public partial class DocumentAsyncSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentAsyncSearchOrderParamValueNode, DocumentAsyncSearchOrderParamDataContract?>
    {
        public DocumentAsyncSearchOrderParamValueNodeCollection()
        {
        }
    }
    #endregion
}
