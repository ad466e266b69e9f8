/*
 * Carries the request that reads one PlatformExternalItemIntegrationErrors row by Id through
 * sp_PlatformExternalItemIntegrationErrors_Get_By_Id. It is a WCF message contract with Id and
 * GetAuditFields in the body, the same shape as the PlatformExternalItem Get_By_Id request. Its
 * constructors hand their argument to the RequestMessageDataContract base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Request message for the stored procedure 'sp_PlatformExternalItemIntegrationErrors_Get_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemIntegrationErrorsGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
		
		private long _id;
		
		private Nullable<bool> _getAuditFields;
		
		/// <summary>
		/// NonSerialized keeps field-based runtime serialization from writing this field; WCF
		/// reaches the unknown members it holds through the ExtensionData property of
		/// IExtensibleDataObject.
		/// </summary>
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		protected PlatformExternalItemIntegrationErrorsGetByIdRequestMessageGenerated() : base()
		{
		}
		
		public PlatformExternalItemIntegrationErrorsGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public PlatformExternalItemIntegrationErrorsGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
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

		/// <summary>
		/// Gets or sets the GetAuditFields property.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> GetAuditFields
		{
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
		}
		
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
