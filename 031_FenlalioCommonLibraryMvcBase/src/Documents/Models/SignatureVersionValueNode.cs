/*
 * Value node for a nullable SignatureVersionDataContract that can be compared with == and != to a
 * string holding an enum name. All other equality stays with the base node.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [System.SerializableAttribute]
    public class SignatureVersionValueNode : EnumValueNodeBase<SignatureVersionDataContract>
    {
        public SignatureVersionValueNode() : base()
        {}
        public SignatureVersionValueNode(SignatureVersionDataContract value): base(value)
        {}

		/// <summary>
		/// Blank text matches only a null node or one with no value. Non-blank text matches only a
		/// node whose value equals Enum.Parse(v2), and a name that cannot be parsed throws instead
		/// of returning false.
		/// </summary>
		public static bool operator ==(SignatureVersionValueNode v1, string v2)
        {
			if(!object.ReferenceEquals(v1, null) && v1.Value != null)
			{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((SignatureVersionDataContract)Enum.Parse(typeof(SignatureVersionDataContract), v2));
				}
				return false;
            }

			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
        }

		/// <summary>
		/// Same branches as ==, with each result negated.
		/// </summary>
		public static bool operator !=(SignatureVersionValueNode v1, string v2)
        {
			if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((SignatureVersionDataContract)Enum.Parse(typeof(SignatureVersionDataContract), v2));
				}
				return true;
            }

			if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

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

    /// <summary>
    /// Collection of these nodes over nullable version values.
    /// </summary>
    [System.SerializableAttribute]
    public class SignatureVersionValueNodeCollection : PrimitiveValueNodeCollectionBase<SignatureVersionValueNode, SignatureVersionDataContract?>
    { }

}
