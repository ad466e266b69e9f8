/*
 * Response message for fetching all reference data versions. It is a WCF message contract whose
 * only body member is a list of version data contracts, on the shared response base. The
 * parameterless constructor leaves QueryResult null until the responder assigns it.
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
	/// Reference Data Version Get All Response Message
	/// </summary>
	/// <remarks>
	/// Search for Reference Data Version items
	/// </remarks>
	[MessageContract]
	public class ReferenceDataVersionGetAllResponseMessageGenerated
	    : ResponseMessageDataContract, IExtensibleDataObject
	{	           
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	
	    /// <summary>
	    /// Element type is the Core ReferenceDataVersionDataContract, so items serialize under the
	    /// ReferenceDataVersion contract name.
	    /// </summary>
	    private CustomListDataContract<ReferenceDataVersionDataContract> _queryResult;

	    [MessageBodyMember()]	
        public CustomListDataContract<ReferenceDataVersionDataContract> QueryResult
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
		
		public ReferenceDataVersionGetAllResponseMessageGenerated()
		{
		
		}
	}

}
