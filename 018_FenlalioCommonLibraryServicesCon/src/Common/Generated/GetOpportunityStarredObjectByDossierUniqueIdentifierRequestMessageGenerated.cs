/*
 * Request body for the starred-object lookup. Unlike the company-code requests, it sends a single
 * body part, QueryParameters, which wraps the dossier, company and user codes in their own data
 * contract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Null until assigned; while it is null, the message carries no parameter values at all.
		/// </summary>
		private GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract _queryParameters;

		[global::System.NonSerialized]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected; public construction goes through an IRequestCaller or a RequestMessageInfo,
		/// which the base class receives.
		/// </summary>
		protected GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessageGenerated(){}

		public GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
		}


		public GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract QueryParameters
        {
			get
			{
				return _queryParameters;
			}
			set
			{
				_queryParameters = value;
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
