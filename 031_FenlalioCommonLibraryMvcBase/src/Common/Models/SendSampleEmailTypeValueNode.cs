using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// SendSampleEmailTypeValueNode model
    /// </summary>
    [Serializable]
    public class SendSampleEmailTypeValueNode : EnumValueNodeBase<SendSampleEmailTypeDataContract>
	{
		/// <summary>
		/// Class default constructor
		/// </summary>
		public SendSampleEmailTypeValueNode() : base() { }
        /// <summary>
        /// Sets instance fields
        /// </summary>
        public SendSampleEmailTypeValueNode(SendSampleEmailTypeDataContract value): base(value) {} 
        /// <summary>
        /// Overrides == operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator ==(SendSampleEmailTypeValueNode v1, string v2)
        {            
            // A null node is treated like a node without a value and falls through to the
            // blank-string check below.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    // A node with a value never equals a blank or whitespace string.
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and also accepts numeric text, so "2"
                        // matches the member with value 2. A name that matches no member throws
                        // instead of returning false.
                        return v1.Value.Value.Equals((SendSampleEmailTypeDataContract)Enum.Parse(typeof(SendSampleEmailTypeDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Reached for a null node or a node without a value: these equal only null, empty or
            // whitespace text.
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
        public static bool operator !=(SendSampleEmailTypeValueNode v1, string v2)
        {
            // Gives the exact negation of == for every input, including the blank-string cases.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // The same parse as in ==, so unknown names throw here as well.
                        return !v1.Value.Value.Equals((SendSampleEmailTypeDataContract)Enum.Parse(typeof(SendSampleEmailTypeDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // A null or empty node differs from every non-blank string.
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
            // Kept with Equals because == is overloaded. Both defer to the base, so comparing one
            // node with another is unchanged.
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
	/// SendSampleEmailTypeValueNode collection
	/// </summary>
    [Serializable]
    public class SendSampleEmailTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SendSampleEmailTypeValueNode, SendSampleEmailTypeDataContract?>
    {
    }
}
