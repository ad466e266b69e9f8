/*
 * A tree value node that holds an optional DocumentAsyncTypeDataContract, plus a collection type
 * for such nodes, with operators that compare a node against an enum member given as a string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentAsyncTypeValueNode : EnumValueNodeBase<DocumentAsyncTypeDataContract>
    {
        public DocumentAsyncTypeValueNode()
        {
        }

        public DocumentAsyncTypeValueNode(DocumentAsyncTypeDataContract value) : base(value)
        {
        }

        /// <summary>
        /// A null or whitespace string equals only a null node or a node without a value. Any other
        /// string goes through Enum.Parse, which throws ArgumentException for text that is neither
        /// a member name nor a number. Casting to object keeps the null test from calling the !=
        /// operator below.
        /// </summary>
        public static bool operator ==(DocumentAsyncTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return !string.IsNullOrWhiteSpace(v2) &&
                                v1.Value.Value.Equals((DocumentAsyncTypeDataContract)Enum.Parse(typeof(DocumentAsyncTypeDataContract), v2));
            }
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Negates == in every case and throws on the same unparsable strings.
        /// </summary>
        public static bool operator !=(DocumentAsyncTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return  string.IsNullOrWhiteSpace(v2) ||
                        !v1.Value.Value.Equals((DocumentAsyncTypeDataContract)Enum.Parse(typeof(DocumentAsyncTypeDataContract), v2));
            }
            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Keeps the base equality, so Equals and GetHashCode ignore the string operators.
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
    public class DocumentAsyncTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentAsyncTypeValueNode, DocumentAsyncTypeDataContract?>
    {
    }
}
