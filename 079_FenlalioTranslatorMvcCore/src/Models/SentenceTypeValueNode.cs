/*
 * Wraps a nullable SentenceTypeDataContract enum as a tree value node and adds == and != operators
 * that compare it against an enum member name given as a string. A null or whitespace string
 * counts as "no value". The paired collection type holds several such nodes.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// Domain ValueNode facade wrapping System.Nullable&lt;Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract&gt;.
    /// </summary>
    [Serializable]
    public class SentenceTypeValueNode : EnumValueNodeBase<SentenceTypeDataContract>
    {

        public SentenceTypeValueNode()
		    : base()
	    {

	    }

        public SentenceTypeValueNode(SentenceTypeDataContract value):base(value)
        {
        }

        /// <summary>
        /// A node with a value compares by parsing the string with Enum.Parse, which is
        /// case-sensitive here and throws ArgumentException for an unknown name. A node with a
        /// value never equals a null or whitespace string. A null node, or one without a value,
        /// equals only a null or whitespace string.
        /// </summary>
        public static bool operator ==(SentenceTypeValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((SentenceTypeDataContract)Enum.Parse(typeof(SentenceTypeDataContract),v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gives the exact opposite of == in every case: for a null node or a node without a value,
        /// any non-blank string is unequal and a blank one is equal.
        /// </summary>
        public static bool operator !=(SentenceTypeValueNode v1, string v2)
        {
            if((object)v1 != null)
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals((SentenceTypeDataContract)Enum.Parse(typeof(SentenceTypeDataContract),v2)));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if(!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides pass straight to the base, so equality between two nodes is unchanged;
        /// only comparisons with strings use the operators above.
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
    /// A ValueNode-based collection of Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract instances
    /// </summary>
    [Serializable]
    public class SentenceTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SentenceTypeValueNode, SentenceTypeDataContract?>
    {
        public SentenceTypeValueNodeCollection()
		    : base()
	    {
        }
    }
}
