/*
 * Returns the result of sp_PlatformExternalItem_Get_By_Id as a WCF message contract whose only
 * body member, QueryResult, holds the row as a PlatformExternalItemDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Response message for the stored procedure 'sp_PlatformExternalItem_Get_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
		
		/// <summary>
		/// A single object rather than a collection, so the response carries at most one row; it
		/// stays null until assigned.
		/// </summary>
		private PlatformExternalItemDataContract _queryResult;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the QueryResult property.
		/// </summary>
		[MessageBodyMember()]
		public PlatformExternalItemDataContract QueryResult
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
