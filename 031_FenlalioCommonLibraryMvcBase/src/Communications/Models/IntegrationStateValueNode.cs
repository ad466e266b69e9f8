/*
 * Value node for the integration state enum, with string comparison operators. The node is null or
 * empty when it holds no value. Text counts as empty when it is null, empty or whitespace. Two
 * empty sides are equal, an empty side never equals a non-empty one, and otherwise the text is
 * parsed with Enum.Parse and compared with the held value. The collection type holds these nodes
 * over the nullable enum.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;    

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public partial class IntegrationStateValueNode : EnumValueNodeBase<IntegrationStateDataContract>
    {
		public IntegrationStateValueNode() : base () {}
		public IntegrationStateValueNode(IntegrationStateDataContract value) : base (value) {}
	
        #region Equality
		/// <summary>
		/// The "is null" test on v1 uses a pattern check instead of this operator, so it cannot
		/// recurse. Unparseable non-blank text makes Enum.Parse throw instead of returning false.
		/// </summary>
		public static bool operator ==(IntegrationStateValueNode v1, string v2)
        {
            if(v1 is null){
                if(string.IsNullOrWhiteSpace(v2)){
                    return true;
                }
            } else if (v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((IntegrationStateDataContract)Enum.Parse(typeof(IntegrationStateDataContract), v2));
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }  
        
        /// <summary>
        /// Gives the opposite of == for every combination. For example, a node with no value
        /// compared to "" returns false.
        /// </summary>
        public static bool operator !=(IntegrationStateValueNode v1, string v2)
        {
            if (v1 is null){
                if (!string.IsNullOrWhiteSpace(v2)){
                    return true;
                }
            }else if (v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((IntegrationStateDataContract)Enum.Parse(typeof(IntegrationStateDataContract), v2));
                }
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }  
        
        /// <summary>
        /// Defers to the base class. It is declared together with Equals so that overloading == and
        /// != does not trigger compiler warnings.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion     
   }
        
    [Serializable]
	public partial class IntegrationStateValueNodeCollection : PrimitiveValueNodeCollectionBase<IntegrationStateValueNode, IntegrationStateDataContract?>
	{
		public IntegrationStateValueNodeCollection() : base () { }		
    }
}
