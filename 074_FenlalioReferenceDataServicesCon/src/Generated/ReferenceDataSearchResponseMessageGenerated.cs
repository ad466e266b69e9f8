/*
 * Response message for a reference data search. It is a WCF message contract on the shared
 * response base whose only body member is a list of search result sets. The public parameterless
 * constructor leaves QueryResult null, so whoever builds the response must assign the list.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization.Json;

	/// <summary>
	/// Reference Data Search Response Message
	/// </summary>
	/// <remarks>
	/// Search for reference data items
	/// </remarks>
	[MessageContract]
	public class ReferenceDataSearchResponseMessageGenerated
	    : ResponseMessageDataContract, IExtensibleDataObject
	{	           
		/// <summary>
		/// Kept out of formatter-based serialization, and only stored and handed back through
		/// ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	
	    private CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> _queryResult;

	    [MessageBodyMember()]	
        public CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> QueryResult
        {
	        get
	        {
	            return _queryResult;
	        }
	        set
	        {
	            _queryResult = value;
	        }
	    }	
		
	    public ExtensionDataObject ExtensionData
	    {
	        get
	        {
	            return _extensionDataField;
	        }
	        set
	        {
	            _extensionDataField = value;
	        }
	    }
		
		public ReferenceDataSearchResponseMessageGenerated()
		{
		
		}
	}

}
