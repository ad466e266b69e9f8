/*
 * Wraps a nullable AsyncRequestStateDataContract as a serializable tree value node, so it can be
 * compared directly with text naming an enum member. Equals and GetHashCode pass straight to the
 * base node, so these string operators do not change how two nodes compare.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models

{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common; 

	[Serializable()]
	public  class AsyncRequestStateValueNode : EnumValueNodeBase<AsyncRequestStateDataContract>
	{
	
	      
          
          public AsyncRequestStateValueNode() {}

 			public AsyncRequestStateValueNode(AsyncRequestStateDataContract value):base(value){}
		
		
	 	/// <summary>
	 	/// A null node, or a node with no value, matches only null, empty or whitespace text. A
	 	/// node with a value never matches blank text. Any other text goes through Enum.Parse,
	 	/// which is case-sensitive and throws if it cannot read the text.
	 	/// </summary>
	 	public static bool operator ==(AsyncRequestStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                    if (!string.IsNullOrWhiteSpace(v2)) { return v1.Value.Value == ((AsyncRequestStateDataContract)Enum.Parse(typeof(AsyncRequestStateDataContract), v2)); }
                    else { return false; }
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Always returns the opposite of ==. For example, a node with no value gives false against
        /// "" and true against any non-blank text, without parsing it.
        /// </summary>
        public static bool operator !=(AsyncRequestStateValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                    if (!string.IsNullOrWhiteSpace(v2)) { return v1.Value.Value != ((AsyncRequestStateDataContract)Enum.Parse(typeof(AsyncRequestStateDataContract), v2)); }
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
