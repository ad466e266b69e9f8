/*
 * Request body for the meta user actions of a company. An event type, the company code and an
 * optional audit-fields switch travel as three WCF body parts, while the constructors pass caller
 * context to the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
	public class GetMetaUserActionByCompanyCodeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Not nullable, so an EventType that was never set is sent as the default value of
		/// EventLevelDataContract rather than left out.
		/// </summary>
		private EventLevelDataContract _eventType;

		private string _companyCode;

		/// <summary>
		/// Has three states: null when the caller made no choice, otherwise true or false.
		/// </summary>
		private global::System.Nullable<bool> _getAuditFields;

		[global::System.NonSerialized]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, which leaves the two context-taking constructors as the public way to build a
		/// request.
		/// </summary>
		protected GetMetaUserActionByCompanyCodeRequestMessageGenerated(){}

		public GetMetaUserActionByCompanyCodeRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
		}


		public GetMetaUserActionByCompanyCodeRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public EventLevelDataContract EventType
        {
			get
			{
				return _eventType;
			}
			set
			{
				_eventType = value;
			}
		}

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode
        {
			get
			{
				return _companyCode;
			}
			set
			{
				_companyCode = value;
			}
		}

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> GetAuditFields
        {
			get
			{
				return _getAuditFields;
			}
			set
			{
				_getAuditFields = value;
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
