/*
 * Holds a nullable BaseStateDataContract in a serializable value node and adds == and != against a
 * string that names a member. Equals and GetHashCode keep the base node's behaviour, so equality
 * between nodes ignores these operators.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models

{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common; 

	[Serializable()]
	public  class BaseStateValueNode : EnumValueNodeBase<BaseStateDataContract>
	{
	
	      
          
          public BaseStateValueNode() {}

 			public BaseStateValueNode(BaseStateDataContract value):base(value){}
		
		
	 	/// <summary>
	 	/// Blank text (null, empty or whitespace) equals a null node or one with no value. It never
	 	/// equals a set value. Non-blank text is parsed case-sensitively with Enum.Parse, which
	 	/// throws on text it cannot read.
	 	/// </summary>
	 	public static bool operator ==(BaseStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                    if (!string.IsNullOrWhiteSpace(v2)) { return v1.Value.Value == ((BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), v2)); }
                    else { return false; }
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mirrors == case by case. A set value against blank text gives true, and an unset node
        /// against blank text gives false.
        /// </summary>
        public static bool operator !=(BaseStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                    if (!string.IsNullOrWhiteSpace(v2)) { return v1.Value.Value != ((BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), v2)); }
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
