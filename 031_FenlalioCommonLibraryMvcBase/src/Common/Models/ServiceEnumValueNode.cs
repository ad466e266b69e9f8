using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// ServiceEnumValueNode model
    /// </summary>
    [Serializable]
    public class ServiceEnumValueNode : EnumValueNodeBase<ServiceEnumDataContract>
	{
		/// <summary>
		/// Class default constructor
		/// </summary>
		public ServiceEnumValueNode() : base() { }
        /// <summary>
        /// Sets instance fields
        /// </summary>
        public ServiceEnumValueNode(ServiceEnumDataContract value): base(value) {} 
        /// <summary>
        /// Overrides == operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator ==(ServiceEnumValueNode v1, string v2)
        {            
            // A null node is handled like a node without a value; see the blank check below.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    // A node holding a value is never equal to null, empty or whitespace text.
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Case-sensitive parse that also accepts numeric text. An unknown name
                        // throws ArgumentException rather than comparing unequal.
                        return v1.Value.Value.Equals((ServiceEnumDataContract)Enum.Parse(typeof(ServiceEnumDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // A null node or a node without a value equals only blank text.
            if(string.IsNullOrWhiteSpace(v2))            
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Overrides != operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator !=(ServiceEnumValueNode v1, string v2)
        {
            // Mirrors == branch for branch, so != is always its negation.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // The same parse as ==, so unknown names throw here too.
                        return !v1.Value.Value.Equals((ServiceEnumDataContract)Enum.Parse(typeof(ServiceEnumDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if(!string.IsNullOrWhiteSpace(v2))            
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Overrides GetHashCode method
        /// </summary>
        public override int GetHashCode()
        {
            // Defers to the base. It is overridden only alongside the string operators, and node
            // equality is unchanged.
            return base.GetHashCode();
        }
        /// <summary>
        /// Overrides Equals method
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
	}
	/// <summary>
	/// ServiceEnumValueNode collection
	/// </summary>
    [Serializable]
    public class ServiceEnumValueNodeCollection : PrimitiveValueNodeCollectionBase<ServiceEnumValueNode, ServiceEnumDataContract?>
    {
    }
}
