/*
 * Response message for a commercial term save. Its only body member is the saved item, typed as
 * the IReferenceDataDataContract interface. The serializer can only write it if the item's runtime
 * type is a known data contract type. The parameterless constructor leaves SavedItem null.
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
	/// Save Reference Data CommercialTerm Item Response Message
	/// </summary>
	/// <remarks>
	/// Save an item.
	/// </remarks>
	[MessageContract]
	public class SaveReferenceDataCommercialTermItemResponseMessageGenerated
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
		
		public SaveReferenceDataCommercialTermItemResponseMessageGenerated()
		{
		
		}
	}

}
