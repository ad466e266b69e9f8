/*
 * Returns the result of sp_PlatformExternalItem_Get_Item_To_Process_By_Id in a WCF message
 * contract. Its one body member, QueryResult, is typed as the item-to-process view of a
 * PlatformExternalItem rather than the full entity.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Response message for the stored procedure 'sp_PlatformExternalItem_Get_Item_To_Process_By_Id'
    /// </summary>
    [MessageContract()]
    public class PlatformExternalItemGetItemToProcessByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
		
		/// <summary>
		/// Typed with the subclass rather than the base in the Generated namespace, so the row is
		/// sent under the contract name PlatformExternalItemItemToProcess declared on that
		/// subclass.
		/// </summary>
		private PlatformExternalItemItemToProcessDataContract _queryResult;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the QueryResult property.
		/// </summary>
		[MessageBodyMember()]
		public PlatformExternalItemItemToProcessDataContract QueryResult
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
