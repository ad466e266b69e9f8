/*
 * Query parameters for the starred-object lookup, bundled into one data contract that the request
 * message carries. The dossier unique identifier, company code and user code are all optional
 * strings with plain get/set access.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// All three may be absent on the wire and then read back as null; nothing here enforces
		/// that any of them is set.
		/// </summary>
		private string _dossierUniqueIdentifier;
        private string _companyCode;
        private string _userCode;


        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
        public string DossierUniqueIdentifier
        {
			get
			{
				return _dossierUniqueIdentifier;
			}
			set
			{
				_dossierUniqueIdentifier = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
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
        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
        public string UserCode
        {
			get
			{
				return _userCode;
			}
			set
			{
				_userCode = value;
			}
		}

		/// <summary>
		/// Receives elements this contract does not declare and writes them out again when the
		/// object is serialized once more.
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
