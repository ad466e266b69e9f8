using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// SkinDefinedOnValueNode model
    /// </summary>
    [Serializable]
    public class SkinDefinedOnValueNode : EnumValueNodeBase<SkinDefinedOnDataContract>
	{
		/// <summary>
		/// Class default constructor
		/// </summary>
		public SkinDefinedOnValueNode() : base() { }
        /// <summary>
        /// Sets instance fields
        /// </summary>
        public SkinDefinedOnValueNode(SkinDefinedOnDataContract value): base(value) {} 
        /// <summary>
        /// Overrides == operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator ==(SkinDefinedOnValueNode v1, string v2)
        {            
            // A null node is handled like a node without a value.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    // A node holding a value never equals blank text.
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and also accepts numeric text. A name that
                        // is not a SkinDefinedOnDataContract member throws instead of comparing
                        // unequal.
                        return v1.Value.Value.Equals((SkinDefinedOnDataContract)Enum.Parse(typeof(SkinDefinedOnDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // A null node or a node without a value equals only null, empty or whitespace strings.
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
        public static bool operator !=(SkinDefinedOnValueNode v1, string v2)
        {
            // The exact inverse of == for all inputs.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Unknown text throws here too, because of the same parse.
                        return !v1.Value.Value.Equals((SkinDefinedOnDataContract)Enum.Parse(typeof(SkinDefinedOnDataContract), v2));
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
            // Kept alongside the operator overloads and defers to the base, so node-to-node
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
	/// SkinDefinedOnValueNode collection
	/// </summary>
    [Serializable]
    public class SkinDefinedOnValueNodeCollection : PrimitiveValueNodeCollectionBase<SkinDefinedOnValueNode, SkinDefinedOnDataContract?>
    {
    }
}
