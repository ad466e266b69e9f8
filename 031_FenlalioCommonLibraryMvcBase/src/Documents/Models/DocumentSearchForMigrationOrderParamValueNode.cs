/*
 * Wraps the migration order parameter enum in a tree value node and lets that node be compared
 * directly with a string holding an enum member name. The string operators treat a node without a
 * value and a null or whitespace string as equal, and parse any other string with Enum.Parse, so a
 * name that matches no member throws rather than returning false. A collection type groups such
 * nodes by their nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
 
 
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public class DocumentSearchForMigrationOrderParamValueNode : EnumValueNodeBase<DocumentSearchForMigrationOrderParamDataContract>
	{
 
        public DocumentSearchForMigrationOrderParamValueNode()
            : base()
        {

        }
        public DocumentSearchForMigrationOrderParamValueNode(DocumentSearchForMigrationOrderParamDataContract value)
            : base(value)
		{
		}
		/// <summary>
		/// Example: a node whose value is unset compared with "" or "  " yields true, while a node
		/// holding a value compared with a blank string yields false.
		/// </summary>
		public static bool operator ==(DocumentSearchForMigrationOrderParamValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value != null)
			{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((DocumentSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(DocumentSearchForMigrationOrderParamDataContract), v2));
				}
				return false;
			}
			else
			{
				if(string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Gives the exact negation of == in every case, including the unset-node and blank-string
		/// cases.
		/// </summary>
		public static bool operator !=(DocumentSearchForMigrationOrderParamValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value != null)
				{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					return !(v1.Value.Value.Equals((DocumentSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(DocumentSearchForMigrationOrderParamDataContract), v2)));
				}
				return true;
			}
			else
			{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode only defer to the base, so the string operators above leave
        /// node-to-node equality and hashing unchanged.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class DocumentSearchForMigrationOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentSearchForMigrationOrderParamValueNode, DocumentSearchForMigrationOrderParamDataContract?>
    {

        public DocumentSearchForMigrationOrderParamValueNodeCollection()
            : base()
        {

        }
    }
}
