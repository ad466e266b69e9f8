/*
 * Response message for the starred-object lookup. Its one body part holds a single result-set
 * object rather than a CustomListDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessageGenerated :  Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Null until assigned, so reading QueryResult.IsStarred on an unfilled message throws a
		/// NullReferenceException; check for null first.
		/// </summary>
		private GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract _queryResult;

		[global::System.NonSerialized]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public  GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract QueryResult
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
