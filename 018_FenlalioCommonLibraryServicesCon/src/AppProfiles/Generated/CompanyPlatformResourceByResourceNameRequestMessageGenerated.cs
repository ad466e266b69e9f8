/*
 * Request message for looking up resources by name. One body part lists the names and another
 * optionally asks for audit fields, while the constructors forward caller or message info to the
 * base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region

    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    #endregion

    [MessageContract]
    public class CompanyPlatformResourceByResourceNameRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        private StringListDataRecord _resourcesNames;
        /// <summary>
        /// Nullable, so a request can leave the audit flag unset, which is distinct from both true
        /// and false.
        /// </summary>
        private bool? _getAuditFields;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must build the request through a caller or message info.
        /// </summary>
        protected CompanyPlatformResourceByResourceNameRequestMessageGenerated() : base()
        {
        }

        public CompanyPlatformResourceByResourceNameRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CompanyPlatformResourceByResourceNameRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public StringListDataRecord resourcesNames
        {
            get { return this._resourcesNames; }
            set { this._resourcesNames = value; }
        }

        [MessageBodyMember]
        public bool? GetAuditFields
        {
            get { return this._getAuditFields; }
            set { this._getAuditFields = value; }
        }

        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is not written into the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
