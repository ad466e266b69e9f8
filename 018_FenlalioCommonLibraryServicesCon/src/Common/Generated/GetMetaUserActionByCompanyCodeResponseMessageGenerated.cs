/*
 * Response message for the meta user action query. Its only body part is QueryResult, a
 * CustomListDataContract of MetaUserActionDataContract items that stays null until it is filled.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public class GetMetaUserActionByCompanyCodeResponseMessageGenerated :  Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Unlike the two meta query responses, the element type here is
		/// MetaUserActionDataContract, not a query-specific result-set class.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionDataContract> _queryResult;

		[global::System.NonSerialized]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public  Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserActionDataContract> QueryResult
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

		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
