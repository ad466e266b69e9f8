/*
 * Response message for the meta-attribute query. QueryResult carries the rows as a
 * CustomListDataContract of result-set contracts and stays null until it is assigned, so test it
 * for null before iterating.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public class GetMetaAttributeByCompanyCodeAndClassNameResponseMessageGenerated :  Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Typed with the derived result-set class rather than its Generated base, so each row uses
		/// the data-contract Name set on the derived class.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract> _queryResult;

		[global::System.NonSerialized]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public  Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract> QueryResult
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
		/// Holds unknown message data across a deserialize and reserialize pass.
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
