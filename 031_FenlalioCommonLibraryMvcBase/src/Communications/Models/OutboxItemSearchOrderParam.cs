/*
 * Wraps the search order enum in a tree value node that can be compared with a string naming an
 * enum member. The collection class holds such nodes with nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class OutboxItemSearchOrderParamValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemSearchOrderParamDataContract>
    {
        public OutboxItemSearchOrderParamValueNode()
            : base()
        { }
        public OutboxItemSearchOrderParamValueNode(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemSearchOrderParamDataContract value)
            : base(value)
        { }

        /// <summary>
        /// A null node, or one with no value, equals only a null, empty or whitespace string, and a
        /// set node never equals a blank string. Otherwise the string goes through Enum.Parse,
        /// which is case-sensitive, accepts numeric text and throws ArgumentException for an
        /// unknown name. So an unset node compared with "x" gives false without parsing, but a set
        /// node compared with an unknown name throws.
        /// </summary>
        public static bool operator ==(OutboxItemSearchOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemSearchOrderParamDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemSearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Gives the exact negation of == in each branch; for example, a blank string against an
        /// unset node gives false, and the same Enum.Parse exceptions apply.
        /// </summary>
        public static bool operator !=(OutboxItemSearchOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !(v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemSearchOrderParamDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemSearchOrderParamDataContract), v2)));
                else
                    return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Both overrides defer to the base, so node-to-node equality and hashing ignore the string
        /// operators above.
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
    public class OutboxItemSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<OutboxItemSearchOrderParamValueNode, global::System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemSearchOrderParamDataContract>> { }
}
