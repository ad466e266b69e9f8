/*
 * Response message for the meta object context query. QueryResult holds the list of rows as the
 * single body part and is null until it is assigned.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public class GetMetaObjectContextByCompanyCodeAndClassNameResponseMessageGenerated :  Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// The element type is the derived result-set contract, which carries the data-contract
		/// wire name for each row.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract> _queryResult;

		[global::System.NonSerialized]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public  Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract> QueryResult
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

		/// <summary>
		/// Preserves unknown data across a deserialize and reserialize pass.
		/// </summary>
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
