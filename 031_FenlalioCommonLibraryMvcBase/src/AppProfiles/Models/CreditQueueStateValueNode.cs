/*
 * Wraps a nullable CreditQueueStateDataContract value in a tree value node and lets callers
 * compare the node directly with a string naming an enum member. The string is parsed with
 * Enum.Parse. A null node, or a node with no value, counts as equal to a null, empty or whitespace
 * string. Equals and GetHashCode only defer to the base, so node-to-node equality does not use
 * these string rules.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Represents an enum value node that wraps a <see cref="CreditQueueStateDataContract"/>.
    /// </summary>
	[Serializable]
    public class CreditQueueStateValueNode : EnumValueNodeBase<CreditQueueStateDataContract>
    {
    	/// <summary>
        /// Default constructor, will set the initial value to null.
        /// </summary>
        public CreditQueueStateValueNode() : base() {}
		
        /// <summary>
        /// Initializes the node the the given value.
        /// </summary>  
		public CreditQueueStateValueNode(CreditQueueStateDataContract value) : base(value) { }
		
		public static bool operator ==(CreditQueueStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // Enum.Parse is case-sensitive here and throws an ArgumentException when v2 is not
                // a member name or numeric value. A valued node compared with a blank string is
                // never equal.
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value == (CreditQueueStateDataContract)Enum.Parse(typeof(CreditQueueStateDataContract), v2);
                else
                    return false;
            }
                
            else if (String.IsNullOrWhiteSpace(v2))
                return true;
            
            return false;
        }
		
		/// <summary>
		/// This operator gives the exact opposite of == in all four cases. For example, a node with
		/// no value compared with "   " gives false, because == gives true.
		/// </summary>
		public static bool operator !=(CreditQueueStateValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if(!String.IsNullOrWhiteSpace(v2))
            		return v1.Value.Value != (CreditQueueStateDataContract)Enum.Parse(typeof(CreditQueueStateDataContract), v2);
            	else
            		return true;
			}
            else if (!String.IsNullOrWhiteSpace(v2))
                return true;
            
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
    /// Represents a collection of <see cref="CreditQueueStateValueNode"/> nodes.
    /// </summary>
	[Serializable]
    public class CreditQueueStateValueNodeCollection : PrimitiveValueNodeCollectionBase<CreditQueueStateValueNode, CreditQueueStateDataContract?>
    {
    }
}
