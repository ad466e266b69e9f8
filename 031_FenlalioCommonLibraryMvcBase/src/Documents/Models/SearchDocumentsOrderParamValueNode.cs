/*
* Developer note: your changs in this file will not be overwritten
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{	
    /// <summary>
    /// A value node representing possible order parameters for searching documents.
    /// </summary>
    [Serializable]
    public class SearchDocumentsOrderParamValueNode : EnumValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SearchDocumentsOrderParamValueNode()
            : base()
        {
        }
        
        /// <summary>
        /// Value node constructor
        /// </summary>
        /// <param name="value">The current value.</param>
        public SearchDocumentsOrderParamValueNode(Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract value)
            : base(value)
        {
        }

		/// <summary>
		/// Compares the node with an enum member name by turning the string into a
		/// SearchDocumentsOrderParamDataContract with Enum.Parse, which here is case-sensitive and
		/// throws for a name that matches no member.
		/// </summary>
		public static bool operator ==(SearchDocumentsOrderParamValueNode v1, string v2)
        {
            // When a value is present, a null or whitespace string gives false before any parsing;
            // otherwise the unwrapped value must equal the parsed member.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
                return !string.IsNullOrWhiteSpace(v2) && (v1.Value.Value).Equals((Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract) Enum.Parse(typeof (Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract), v2));
            // A null node, or one with no value, equals only a null, empty or whitespace string.
            return string.IsNullOrWhiteSpace(v2);
        }
        
		/// <summary>
		/// Exact negation of ==: the same checks in the same order, so the two operators always
		/// give opposite results and throw on the same strings.
		/// </summary>
		public static bool operator !=(SearchDocumentsOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
                return string.IsNullOrWhiteSpace(v2) || (! (v1.Value.Value).Equals((Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract) Enum.Parse(typeof (Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract), v2)));
            return ! string.IsNullOrWhiteSpace(v2);
        }

	    /// <summary>
	    /// Overridden next to the operators because C# warns when == is defined without them; both
	    /// defer to the base, so Equals(object) does not use the string comparison.
	    /// </summary>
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
    /// Collection of order-parameter nodes over the nullable enum, adding nothing to
    /// PrimitiveValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public class SearchDocumentsOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SearchDocumentsOrderParamValueNode, Fenlalio.CommonLibrary.Services.Contracts.Documents.SearchDocumentsOrderParamDataContract?>
    {
    }
}
