/*
 * Request message for saving one culture reference data item. It is a WCF message contract whose
 * only body member is the item to save, on the shared request base. That base is set up from a
 * request caller or from request info. The Core subclass forwards its constructors here.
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
	/// Save Reference Data Culture Item Request Message
	/// </summary>
	/// <remarks>
	/// Save an item.
	/// </remarks>
	[MessageContract]
	public class SaveReferenceDataCultureItemRequestMessageGenerated
	    : RequestMessageDataContract, IExtensibleDataObject
	{	            
	    private CultureRefDataDataContract _itemToSave;
        
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

	
		/// <summary>
		/// Protected, so outside callers must supply a caller or request info.
		/// </summary>
		protected SaveReferenceDataCultureItemRequestMessageGenerated() : base() {}
		
	    public SaveReferenceDataCultureItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
	        : base(reqCaller)
	    {
	    }		
		
	    public SaveReferenceDataCultureItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
	        : base(reqInfo)
	    {
	    }
		
	    [MessageBodyMember()]	
        public  CultureRefDataDataContract ItemToSave
	    {
	        get
	        {
	            return _itemToSave;
	        }
	        set
	        {
	            _itemToSave = value;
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
				
	}

}
