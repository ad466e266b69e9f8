/*
 * Wraps the document search order parameter enum in a tree value node and allows it to be compared
 * with a string naming an enum member. An unset node equals only a null or whitespace string, and
 * a set node never equals a blank string. Otherwise the node equals the string whose Enum.Parse
 * result matches its value, and a string naming no member makes Enum.Parse throw. The Equals and
 * GetHashCode overrides only defer to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
 
 
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public class DocumentSearchOrderParamValueNode : EnumValueNodeBase<DocumentSearchOrderParamDataContract>
	{
 
        public DocumentSearchOrderParamValueNode()
            : base()
        {

        }
        public DocumentSearchOrderParamValueNode(DocumentSearchOrderParamDataContract value)
            : base(value)
		{
		}
		public static bool operator ==(DocumentSearchOrderParamValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value != null)
			{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					// Example: a node holding a member compared with that member's name yields
					// true; compared with the name of another member it yields false.
					return v1.Value.Value.Equals((DocumentSearchOrderParamDataContract)Enum.Parse(typeof(DocumentSearchOrderParamDataContract), v2));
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
		public static bool operator !=(DocumentSearchOrderParamValueNode v1, string v2)
		{
			if((object)v1 != null && v1.Value != null)
				{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					return !(v1.Value.Value.Equals((DocumentSearchOrderParamDataContract)Enum.Parse(typeof(DocumentSearchOrderParamDataContract), v2)));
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

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class DocumentSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentSearchOrderParamValueNode, DocumentSearchOrderParamDataContract?>
    {

        public DocumentSearchOrderParamValueNodeCollection()
            : base()
        {

        }
    }
}
