/*
 * Wraps a search sort-order enum value in a value node so it can be compared directly with a
 * string that names an enum member. Equality treats a null node, or a node without a value, as
 * equal to a null, empty or blank string.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    [Serializable]
    public class MessageTemplateSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchOrderParamDataContract>
    {
        public MessageTemplateSearchOrderParamValueNode() : base () {}
        public MessageTemplateSearchOrderParamValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchOrderParamDataContract value) : base(value) {}
        
		/// <summary>
		/// A non-blank string is parsed with Enum.Parse, which throws for a name that is not a
		/// member. For example, a node holding no value == "  " is true, while a node holding a
		/// value == "" is false.
		/// </summary>
		public static bool operator ==(MessageTemplateSearchOrderParamValueNode v1, string v2) {
            // Casting to object makes this a reference null test; v1 != null would bind to this
            // type's string operator and call it again.
            if((object)v1 != null){
                if(v1.Value != null){
                    if(!string.IsNullOrWhiteSpace(v2)){
                        return v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchOrderParamDataContract)System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchOrderParamDataContract), v2));
                    } else {
                        return false;
                    }
                }
            }
            if(string.IsNullOrWhiteSpace(v2)){
                return true;
            }else{
                return false;
            }
		}
        /// <summary>
        /// Returns the exact negation of == for every combination of null node, missing value and
        /// blank string.
        /// </summary>
        public static bool operator !=(MessageTemplateSearchOrderParamValueNode v1, string v2) {
            if((object)v1 != null){
                if(v1.Value != null){
                    if(!string.IsNullOrWhiteSpace(v2)){
                        return !v1.Value.Value.Equals((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchOrderParamDataContract)System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTemplateSearchOrderParamDataContract), v2));
                    } else {
                        return true;
                    }
                }
            }
            if(!string.IsNullOrWhiteSpace(v2)){
                return true;
            }else{
                return false;
            }
		}
       public override int GetHashCode(){
            return base.GetHashCode();
       }
       public override bool Equals(Object obj){
            return base.Equals(obj);
       }
    }
}
