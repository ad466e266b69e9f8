/*
 * Response message for a currency save. Its only body member is the saved item, typed as the
 * IReferenceDataDataContract interface. Serializing it needs the runtime type to be a known data
 * contract type. SavedItem is null until assigned.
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
	/// Save Reference Data Currency Item Response Message
	/// </summary>
	/// <remarks>
	/// Save an item.
	/// </remarks>
	[MessageContract]
	public class SaveReferenceDataCurrencyItemResponseMessageGenerated
	    : ResponseMessageDataContract, IExtensibleDataObject
	{	           
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	
	    private IReferenceDataDataContract _savedItem;

	    [MessageBodyMember()]	
        public IReferenceDataDataContract SavedItem
        {
	        get
	        {
	            return _savedItem;
	        }
	        set
	        {
	            _savedItem = value;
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
		
		public SaveReferenceDataCurrencyItemResponseMessageGenerated()
		{
		
		}
	}

}
