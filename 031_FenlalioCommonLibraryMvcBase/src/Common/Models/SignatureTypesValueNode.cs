using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// SignatureTypesValueNode model
    /// </summary>
    [Serializable]
    public class SignatureTypesValueNode : EnumValueNodeBase<SignatureTypesDataContract>
	{
		/// <summary>
		/// Class default constructor
		/// </summary>
		public SignatureTypesValueNode() : base() { }
        /// <summary>
        /// Sets instance fields
        /// </summary>
        public SignatureTypesValueNode(SignatureTypesDataContract value): base(value) {} 
        /// <summary>
        /// Overrides == operator: null or empty strings equals correspond null or empty value of ValueNode
        /// </summary>
        /// <returns>bool</returns>
        public static bool operator ==(SignatureTypesValueNode v1, string v2)
        {            
            // A null node is treated as empty and reaches the blank-string check.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    // Blank text never equals a node that holds a value.
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive and also accepts numeric strings. Text
                        // matching no SignatureTypesDataContract member throws.
                        return v1.Value.Value.Equals((SignatureTypesDataContract)Enum.Parse(typeof(SignatureTypesDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // Empty or null nodes match null, empty and whitespace text only.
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
        public static bool operator !=(SignatureTypesValueNode v1, string v2)
        {
            // The exact negation of == for every combination of node state and text.
            if(!ReferenceEquals(v1, null))
            {
                if(v1.Value.HasValue)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    {
                        // The same parse as ==, so unknown text throws here too.
                        return !v1.Value.Value.Equals((SignatureTypesDataContract)Enum.Parse(typeof(SignatureTypesDataContract), v2));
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
            // Defers to the base, so equality between two nodes is not affected by the string
            // operators.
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
	/// SignatureTypesValueNode collection
	/// </summary>
    [Serializable]
    public class SignatureTypesValueNodeCollection : PrimitiveValueNodeCollectionBase<SignatureTypesValueNode, SignatureTypesDataContract?>
    {
    }
}
