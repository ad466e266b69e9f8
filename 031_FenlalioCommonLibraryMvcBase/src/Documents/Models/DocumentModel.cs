/*
 * A value node for the indexed-search order enum, with == and != that compare it against an enum
 * member name given as a string, and a collection of such nodes. A null node, or one with no
 * value, matches only a null, empty or whitespace string. A non-blank string is parsed with
 * Enum.Parse, so an unknown name throws rather than returning false.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentIndexedSearchOrderParamValueNode : EnumValueNodeBase<DocumentIndexedSearchOrderParamDataContract>
    {
        public DocumentIndexedSearchOrderParamValueNode() { }

        public DocumentIndexedSearchOrderParamValueNode(DocumentIndexedSearchOrderParamDataContract value) : base(value) { }

        public static bool operator ==(DocumentIndexedSearchOrderParamValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and also accepts a numeric string; a name
                        // matching no member throws ArgumentException.
                        return v1.Value.Value.Equals((DocumentIndexedSearchOrderParamDataContract) Enum.Parse(typeof(DocumentIndexedSearchOrderParamDataContract), v2));
                    }

                    return false;
                }
            }

            return (String.IsNullOrWhiteSpace(v2));

        }

        /// <summary>
        /// Mirrors == in every branch, so for the same inputs the two operators give opposite
        /// answers, and both throw on an unknown name.
        /// </summary>
        public static bool operator !=(DocumentIndexedSearchOrderParamValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        Boolean res = !v1.Value.Value.Equals(Enum.Parse(typeof(DocumentIndexedSearchOrderParamDataContract), v2));
                        return res;
                    }

                    return true;
                }
            }
            return (!String.IsNullOrWhiteSpace(v2));
        }

        /// <summary>
        /// C# expects Equals and GetHashCode to be overridden alongside a user-defined ==; both
        /// keep base behaviour, so Equals(object) does not use the string comparison above.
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
    public class DocumentIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentIndexedSearchOrderParamValueNode, DocumentIndexedSearchOrderParamDataContract?>
    {
    }
}
