/*
 * Value node holding a nullable SignatureSearchForMigrationOrderParamDataContract, with == and !=
 * against a string so the node can be compared to an enum name directly. These operators treat a
 * null node, a node without a value and a blank string as matching one another.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [System.SerializableAttribute]
    public class SignatureSearchForMigrationOrderParamValueNode : EnumValueNodeBase<SignatureSearchForMigrationOrderParamDataContract>
    {
        public SignatureSearchForMigrationOrderParamValueNode() : base()
        {}
        public SignatureSearchForMigrationOrderParamValueNode(SignatureSearchForMigrationOrderParamDataContract value): base(value)
        {}

		/// <summary>
		/// With a value and non-blank text, v2 is parsed by Enum.Parse, which throws
		/// ArgumentException for an unknown name. A node with a value compared with "" gives false;
		/// a null node compared with "  " gives true.
		/// </summary>
		public static bool operator ==(SignatureSearchForMigrationOrderParamValueNode v1, string v2)
        {
			if(!object.ReferenceEquals(v1, null) && v1.Value != null)
			{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((SignatureSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(SignatureSearchForMigrationOrderParamDataContract), v2));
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
		/// Returns the exact negation of == in every case, including the blank-string ones.
		/// </summary>
		public static bool operator !=(SignatureSearchForMigrationOrderParamValueNode v1, string v2)
        {
			if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((SignatureSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(SignatureSearchForMigrationOrderParamDataContract), v2));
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

        /// <summary>
        /// Equals and GetHashCode defer to the base, so Equals(object) does not use the string
        /// comparison above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [System.SerializableAttribute]
    public class SignatureSearchForMigrationOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SignatureSearchForMigrationOrderParamValueNode, SignatureSearchForMigrationOrderParamDataContract?>
    { }

}
