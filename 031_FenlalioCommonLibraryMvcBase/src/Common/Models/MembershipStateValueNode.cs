/*
 * Value node holding a nullable MembershipStateDataContract, with == and != operators that compare
 * it against an enum name or number given as a string.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	[Serializable]
	public class MembershipStateValueNode
		: EnumValueNodeBase<MembershipStateDataContract>
	{

		public MembershipStateValueNode()
			: base() { }

		public MembershipStateValueNode(MembershipStateDataContract value)
			: base(value) { }

		/// <summary>
		/// A null node or a null value equals only a null, empty or whitespace string, and a set
		/// value never equals a blank string. Otherwise v2 goes through Enum.Parse, which is
		/// case-sensitive and throws ArgumentException for an unknown name.
		/// </summary>
		public static bool operator == (MembershipStateValueNode v1, string v2)
		{
			if ((object)v1 != null) {
				if (v1.Value != null) {
					if (!string.IsNullOrWhiteSpace(v2)) {
						return v1.Value.Value.Equals((MembershipStateDataContract)Enum.Parse(typeof(MembershipStateDataContract), v2));
					}
					else {
						return false;
					}
				}
			}

			if (string.IsNullOrWhiteSpace(v2)) {return true;}
			else {return false;}
		}

		/// <summary>
		/// Negates == in every case, so a null node compared with a blank string gives false.
		/// </summary>
		public static bool operator != (MembershipStateValueNode v1, string v2)
		{
			if ((object)v1 != null) {
				if (v1.Value != null) {
					if (!string.IsNullOrWhiteSpace(v2)) {
						return !v1.Value.Value.Equals((MembershipStateDataContract)Enum.Parse(typeof(MembershipStateDataContract), v2));
					}
					else {
						return true;
					}
				}
			}

			if (!string.IsNullOrWhiteSpace(v2)) {return true;}
		else {return false;}
		}

        /// <summary>
        /// Equals and GetHashCode defer to the base, so the string operators leave object equality
        /// unchanged.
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
}
