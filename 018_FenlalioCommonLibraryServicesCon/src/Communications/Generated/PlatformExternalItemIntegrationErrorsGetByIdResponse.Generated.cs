/*
 * Returns the result of sp_PlatformExternalItemIntegrationErrors_Get_By_Id in a WCF message
 * contract whose only body member, QueryResult, holds the error record as a
 * PlatformExternalItemIntegrationErrorsDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Response message for the stored procedure 'sp_PlatformExternalItemIntegrationErrors_Get_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemIntegrationErrorsGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
		
		/// <summary>
		/// Typed with the subclass, so the row is sent under the data contract name
		/// PlatformExternalItemIntegrationErrors declared on that subclass; null until assigned.
		/// </summary>
		private PlatformExternalItemIntegrationErrorsDataContract _queryResult;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the QueryResult property.
		/// </summary>
		[MessageBodyMember()]
		public PlatformExternalItemIntegrationErrorsDataContract QueryResult
		{
            get { return _queryResult; }
            set { _queryResult = value; }
		}
		
		public ExtensionDataObject ExtensionData 
		{
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
		}
    }
}
