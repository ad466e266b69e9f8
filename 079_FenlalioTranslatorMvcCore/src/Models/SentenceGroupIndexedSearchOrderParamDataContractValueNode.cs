/*
 * Wraps the indexed sentence group search ordering enum in a value node and lets it be compared
 * with an enum name given as a string. The operators treat a missing node, or a node with no
 * value, as equal only to a null, empty or whitespace string. Otherwise they parse the string into
 * the enum and compare. Object equality and hashing stay as the base defines them, and a
 * collection type groups these nodes.
 */
using System;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupIndexedSearchOrderParamValueNode : EnumValueNodeBase<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract>
    {        
        public SentenceGroupIndexedSearchOrderParamValueNode() : base() {

        } 
        
        public SentenceGroupIndexedSearchOrderParamValueNode(Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract value) : base(value) {
        }

    	/// <summary>
    	/// Example: a valueless node == "  " is true, while a set node == null is false; a
    	/// non-blank string that names no member makes Enum.Parse throw.
    	/// </summary>
    	public static bool operator == (SentenceGroupIndexedSearchOrderParamValueNode v1, string v2) {
			// The cast to object makes the null test a reference check, so it does not re-enter
			// this operator.
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract)Enum.Parse(typeof(Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract), v2));
				}
				return false;
			}
			
			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Mirrors == case by case, so for every input that parses, the two operators return
		/// opposite results.
		/// </summary>
		public static bool operator != (SentenceGroupIndexedSearchOrderParamValueNode v1, string v2) {
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract)Enum.Parse(typeof(Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract), v2));
				}
				return true;
			}
			
			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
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
	/// Holds nullable enum values, matching a node whose value may be unset.
	/// </summary>
	[Serializable]
	public class SentenceGroupIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupIndexedSearchOrderParamValueNode, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract>>
	{
	}
}
