/*
 * Serializable value node for a nullable BooleanTypeDataContract. It allows direct comparison with
 * the text of a member name. Equals and GetHashCode defer to the base node, so node-to-node
 * equality is unaffected by the string operators.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models

{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common; 

	[Serializable()]
	public  class BooleanTypeValueNode : EnumValueNodeBase<BooleanTypeDataContract>
	{
	
	      
          
          public BooleanTypeValueNode() {}

 			public BooleanTypeValueNode(BooleanTypeDataContract value):base(value){}
		
		
	 	/// <summary>
	 	/// A missing node or an unset value counts as equal to null, empty or whitespace text. A
	 	/// set value is never equal to such text. Other text is read by Enum.Parse,
	 	/// case-sensitively, and throws if unreadable.
	 	/// </summary>
	 	public static bool operator ==(BooleanTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                    if (!string.IsNullOrWhiteSpace(v2)) { return v1.Value.Value == ((BooleanTypeDataContract)Enum.Parse(typeof(BooleanTypeDataContract), v2)); }
                    else { return false; }
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exact inverse of ==. Example: an unset node against "x" returns true without parsing,
        /// while an unset node against "" returns false.
        /// </summary>
        public static bool operator !=(BooleanTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                    if (!string.IsNullOrWhiteSpace(v2)) { return v1.Value.Value != ((BooleanTypeDataContract)Enum.Parse(typeof(BooleanTypeDataContract), v2)); }
                    else { return true; }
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

        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }  
          
		
	
	}

}
