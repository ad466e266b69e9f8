/*
 * Carries the request for sp_PlatformExternalItem_Get_Item_To_Process_By_Id as a WCF message
 * contract with one body member, Id. Unlike the Get_By_Id request, it has no GetAuditFields
 * switch. Each constructor only forwards its argument to the RequestMessageDataContract base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Request message for the stored procedure 'sp_PlatformExternalItem_Get_Item_To_Process_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemGetItemToProcessByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
		
		private long _id;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so code outside this class and its subclasses must build the request from an
		/// IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected PlatformExternalItemGetItemToProcessByIdRequestMessageGenerated() : base()
		{
		}
		
		public PlatformExternalItemGetItemToProcessByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public PlatformExternalItemGetItemToProcessByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		/// <summary>
		/// Gets or sets the Id property.
		/// </summary>
		[MessageBodyMember()]
		public long Id
		{
            get { return _id; }
            set { _id = value; }
		}
		
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
