/*
 * Wraps a FolderTypeDataContract enum value in a tree value node and lets callers compare it
 * directly with a member-name string. Both operators treat a null node, a node with no value, and
 * a blank string as matching one another.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class FolderTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<FolderTypeDataContract>
    {
        public FolderTypeValueNode() { }
		
		public FolderTypeValueNode(FolderTypeDataContract value) : base(value) {}
		 /// <summary>
		 /// Mirrors == exactly. An unset node against "" gives false, and a set node against ""
		 /// gives true.
		 /// </summary>
		 public static bool operator != (FolderTypeValueNode v1, string v2)
        {
		    // The cast to object makes this an ordinary reference null test, so it does not call
		    // the overloaded operator.
		    if ((object)v1 != null && v1.Value != null)
		    {
			    if(!string.IsNullOrWhiteSpace(v2))
			    {
			        // Enum.Parse is case-sensitive and throws for a string that names no member. A
			        // numeric string maps to the matching underlying value.
			        return !v1.Value.Value.Equals((FolderTypeDataContract)Enum.Parse(typeof(FolderTypeDataContract), v2));
			    }

			    return true;
		    }

		    return !string.IsNullOrWhiteSpace(v2);
        }
		public static bool operator == (FolderTypeValueNode v1, string v2)
        {
		    if ((object)v1 != null && v1.Value != null)
		    {
			    if(!string.IsNullOrWhiteSpace(v2))
			    {
			        return v1.Value.Value.Equals((FolderTypeDataContract)Enum.Parse(typeof(FolderTypeDataContract), v2));
			    }

			    return false;
		    }

		    return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Equals and GetHashCode delegate to the base, so the string operators leave them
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
