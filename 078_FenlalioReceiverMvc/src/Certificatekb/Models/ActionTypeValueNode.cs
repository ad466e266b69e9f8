/*
 * Wraps an optional ActionTypeDataContract value as a serializable tree value node, and lets a
 * node be compared directly with a string naming an enum member. The string operators parse the
 * name and compare it with the held value. Equality and hash code are overridden only to pass
 * through to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using DCModel = Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	[Serializable]
	public class ActionTypeValueNode : EnumValueNodeBase<DCModel.ActionTypeDataContract>
	{

		public ActionTypeValueNode()
		{
		}

		public ActionTypeValueNode(DCModel.ActionTypeDataContract value) : base(value)
		{
		}

        public static bool operator == (ActionTypeValueNode v1, string v2) {
            if((object)v1 != null && v1.Value.HasValue) {
                // A null or blank string never equals a set value; otherwise Enum.Parse matches
                // the name case-sensitively and throws ArgumentException for a name that is no
                // member.
                return string.IsNullOrWhiteSpace(v2) ? false : v1.Value.Value.Equals((DCModel.ActionTypeDataContract)Enum.Parse(typeof(DCModel.ActionTypeDataContract), v2));
            }
            // A null node, or one without a value, equals only a null or blank string.
            return string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator != (ActionTypeValueNode v1, string v2) {
            if((object)v1 != null && v1.Value.HasValue) {
                return string.IsNullOrWhiteSpace(v2) ? true : !(v1.Value.Value.Equals((DCModel.ActionTypeDataContract)Enum.Parse(typeof(DCModel.ActionTypeDataContract), v2)));
            }
            return !(string.IsNullOrWhiteSpace(v2));
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override bool Equals(object obj) {
            return base.Equals(obj);
        }
    }
}
