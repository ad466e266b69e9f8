/*
 * Gives ExpressionRuleDataContract values a value node that can be compared directly with text
 * naming an enum member, plus a collection type for several such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.Receiver.Services.Contracts.Certificatekb;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    [Serializable]
    public class ExpressionRuleValueNode : EnumValueNodeBase<ExpressionRuleDataContract>
    {
        public ExpressionRuleValueNode() { }
        public ExpressionRuleValueNode(ExpressionRuleDataContract value) : base(value)
        {
        }

        public static bool operator ==(ExpressionRuleValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if(!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((ExpressionRuleDataContract)Enum.Parse(typeof(ExpressionRuleDataContract), v2));
                }
            }
            else if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(ExpressionRuleValueNode v1, string v2)
        {
            // != gives the opposite of == in every case: a node holding a value is unequal to
            // blank text, and an empty or null node is unequal only to non-blank text.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Parsing happens on every comparison, so text that names no member throws
                    // here too, not just in ==.
                    return !v1.Value.Value.Equals((ExpressionRuleDataContract)Enum.Parse(typeof(ExpressionRuleDataContract), v2));
                }
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides only delegate to the base class, so Equals(object) ignores the string
        /// operators, and node.Equals("Name") does not parse the text.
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
    public class ExpressionRuleValueNodeCollection : PrimitiveValueNodeCollectionBase<ExpressionRuleValueNode, ExpressionRuleDataContract?>
    {
        public ExpressionRuleValueNodeCollection() { }
    }
}
