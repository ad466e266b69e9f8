/*
 * Carries the request that reads one PlatformExternalItem row by its Id through
 * sp_PlatformExternalItem_Get_By_Id. It is a WCF message contract with Id and GetAuditFields in
 * the message body. Each of the three constructors only passes its argument on to the
 * RequestMessageDataContract base, so any caller or request info is set up there.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Request message for the stored procedure 'sp_PlatformExternalItem_Get_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
		
		private long _id;
		
		/// <summary>
		/// Nullable, so a request can leave the audit-field choice unset instead of sending false;
		/// the code that reads it decides what null means.
		/// </summary>
		private Nullable<bool> _getAuditFields;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		protected PlatformExternalItemGetByIdRequestMessageGenerated() : base()
		{
		}
		
		public PlatformExternalItemGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public PlatformExternalItemGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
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
