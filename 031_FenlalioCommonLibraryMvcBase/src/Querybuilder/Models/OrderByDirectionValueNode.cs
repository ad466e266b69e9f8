/*
 * Enum value node for an order-by direction that can also be compared with a string naming the
 * direction; Equals and GetHashCode keep the base behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class OrderByDirectionValueNode : EnumValueNodeBase<OrderByDirectionDataContract>
    {
        public OrderByDirectionValueNode() :base() { }
        public OrderByDirectionValueNode( OrderByDirectionDataContract value ) : base(value) { }

        public static bool operator == (OrderByDirectionValueNode v1, string v2)
        {
            // The object cast stops null from binding to this operator as the string argument.
            // When the node has a value, a non-blank v2 goes through Enum.Parse, which throws
            // ArgumentException for an unknown name; a blank v2 gives false.
            if ((object)v1 != null && v1.Value.HasValue)
                return (!string.IsNullOrWhiteSpace(v2)) && v1.Value.Value.Equals((OrderByDirectionDataContract)Enum.Parse(typeof(OrderByDirectionDataContract), v2));
            // With no node or no value, the operator returns true only for a null, empty or
            // whitespace string.
            if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public static bool operator != (OrderByDirectionValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
                return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((OrderByDirectionDataContract)Enum.Parse(typeof(OrderByDirectionDataContract), v2));
            if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
