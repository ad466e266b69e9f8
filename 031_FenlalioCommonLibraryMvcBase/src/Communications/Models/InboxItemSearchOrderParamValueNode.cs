/*
 * Value node for the inbox search ordering enum, with == and != overloads that compare a node
 * against an enum member name given as a string. Blank text and a missing value count as equal to
 * each other, while a present value is parsed from the text and compared. Equals and GetHashCode
 * are overridden only to defer to the base class. The collection type holds these nodes over the
 * nullable enum.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;    

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public partial class InboxItemSearchOrderParamValueNode : EnumValueNodeBase<InboxItemSearchOrderParamDataContract>
    {
		public InboxItemSearchOrderParamValueNode() : base () {}
		public InboxItemSearchOrderParamValueNode(InboxItemSearchOrderParamDataContract value) : base (value) {}
	
        #region Equality
		/// <summary>
		/// Cases: a null node or a node with no value equals null, empty or whitespace text and
		/// nothing else. A node with a value never equals blank text. Otherwise the text goes
		/// through Enum.Parse, which throws on a name that is not a member.
		/// </summary>
		public static bool operator ==(InboxItemSearchOrderParamValueNode v1, string v2)
        {
            // "is null" avoids calling this overloaded == on itself, which would recurse.
            if(v1 is null){
                if(string.IsNullOrWhiteSpace(v2)){
                    return true;
                }
            } else if (v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((InboxItemSearchOrderParamDataContract)Enum.Parse(typeof(InboxItemSearchOrderParamDataContract), v2));
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }  
        
        /// <summary>
        /// Returns the exact negation of == in every case. For example, a node with no value
        /// compared to " " gives false, and compared to any non-blank name it gives true.
        /// </summary>
        public static bool operator !=(InboxItemSearchOrderParamValueNode v1, string v2)
        {
            if (v1 is null){
                if (!string.IsNullOrWhiteSpace(v2)){
                    return true;
                }
            }else if (v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((InboxItemSearchOrderParamDataContract)Enum.Parse(typeof(InboxItemSearchOrderParamDataContract), v2));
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
        /// Overriding Equals and GetHashCode alongside the operators avoids the compiler warnings
        /// for defining == without them. Both keep base behaviour.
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
	public partial class InboxItemSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<InboxItemSearchOrderParamValueNode, InboxItemSearchOrderParamDataContract?>
	{
		public InboxItemSearchOrderParamValueNodeCollection() : base () { }		
    }
}
