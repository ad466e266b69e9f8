/*
 * Request body for fetching meta attributes by company and class name. It is a WCF message
 * contract whose two string body parts are the only query inputs. The public constructors pass
 * caller context to the RequestMessageDataContract base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
	public class GetMetaAttributeByCompanyCodeAndClassNameRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _companyCode;

		private string _objectClassName;

		[global::System.NonSerialized]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code must use one of the constructors that supply caller or
		/// request info; derived types can still call it.
		/// </summary>
		protected GetMetaAttributeByCompanyCodeAndClassNameRequestMessageGenerated(){}

		public GetMetaAttributeByCompanyCodeAndClassNameRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
		}


		public GetMetaAttributeByCompanyCodeAndClassNameRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}

        /// <summary>
        /// The setter stores any value, null or empty included, and no checking happens in this
        /// class.
        /// </summary>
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
        public string ObjectClassName
        {
			get
			{
				return _objectClassName;
			}
			set
			{
				_objectClassName = value;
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
