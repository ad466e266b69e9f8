using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// SPGRIntegrationStateValueNode model
    /// </summary>
    [Serializable]
    public class SPGRIntegrationStateValueNode : EnumValueNodeBase<SPGRIntegrationStateDataContract>
	{
		/// <summary>
		/// Class default constructor
		/// </summary>
		public SPGRIntegrationStateValueNode() : base() { }
        /// <summary>
        /// Sets instance fields
        /// </summary>
        public SPGRIntegrationStateValueNode(SPGRIntegrationStateDataContract value): base(value) {} 
        /// <summary>
        /// Overrides == operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator ==(SPGRIntegrationStateValueNode v1, string v2)
        {            
            // A null node is treated as empty and reaches the blank check below.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    // Blank text is never equal to a node that holds a value.
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Case-sensitive parse that also accepts numeric text. Text matching no
                        // SPGRIntegrationStateDataContract member throws ArgumentException.
                        return v1.Value.Value.Equals((SPGRIntegrationStateDataContract)Enum.Parse(typeof(SPGRIntegrationStateDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Example: new SPGRIntegrationStateValueNode() == "" is true and == null is true, but
            // compared with any member name the result is false.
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
        public static bool operator !=(SPGRIntegrationStateValueNode v1, string v2)
        {
            // Mirrors ==, so != is always its negation.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // The same parse as ==, so unknown names throw.
                        return !v1.Value.Value.Equals((SPGRIntegrationStateDataContract)Enum.Parse(typeof(SPGRIntegrationStateDataContract), v2));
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
            // Defers to the base. It is overridden only because == and != are overloaded.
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
	/// SPGRIntegrationStateValueNode collection
	/// </summary>
    [Serializable]
    public class SPGRIntegrationStateValueNodeCollection : PrimitiveValueNodeCollectionBase<SPGRIntegrationStateValueNode, SPGRIntegrationStateDataContract?>
    {
    }
}
