/*
 * Value node for the inbox state enum, with == and != overloads that compare a node against a
 * member name given as a string. Blank text matches a null node or a node with no value. A present
 * value is compared with Enum.Parse of the text. The collection type holds these nodes over the
 * nullable enum.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;    

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public partial class InboxStateValueNode : EnumValueNodeBase<InboxStateDataContract>
    {
		public InboxStateValueNode() : base () {}
		public InboxStateValueNode(InboxStateDataContract value) : base (value) {}
	
        #region Equality
		/// <summary>
		/// Equal when both sides are empty, meaning a null node or no value on one side and null,
		/// empty or whitespace text on the other. Also equal when the parsed text matches the held
		/// value. A held value compared with blank text returns false.
		/// </summary>
		public static bool operator ==(InboxStateValueNode v1, string v2)
        {
            if(v1 is null){
                if(string.IsNullOrWhiteSpace(v2)){
                    return true;
                }
            } else if (v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws for text that names no member, so callers comparing free
                    // text should expect an exception rather than false.
                    return v1.Value.Value.Equals((InboxStateDataContract)Enum.Parse(typeof(InboxStateDataContract), v2));
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }  
        
        /// <summary>
        /// Mirrors == case by case with the opposite result. A held value compared with blank text
        /// returns true.
        /// </summary>
        public static bool operator !=(InboxStateValueNode v1, string v2)
        {
            if (v1 is null){
                if (!string.IsNullOrWhiteSpace(v2)){
                    return true;
                }
            }else if (v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((InboxStateDataContract)Enum.Parse(typeof(InboxStateDataContract), v2));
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
        /// Both overrides keep base behaviour. They exist so that defining the operators does not
        /// raise compiler warnings.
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
	public partial class InboxStateValueNodeCollection : PrimitiveValueNodeCollectionBase<InboxStateValueNode, InboxStateDataContract?>
	{
		public InboxStateValueNodeCollection() : base () { }		
    }
}
