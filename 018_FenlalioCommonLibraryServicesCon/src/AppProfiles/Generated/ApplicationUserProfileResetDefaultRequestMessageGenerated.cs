/*
 * Message contract for resetting a default profile. Unlike the search and get-default requests,
 * Id, CompanyCode and GetAuditFields are separate body members rather than one parameters object.
 * Caller context comes through the RequestMessageDataContract base, and the protected
 * parameterless constructor keeps outside code from creating a request without it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class ApplicationUserProfileResetDefaultRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        /// <summary>
        /// A plain long, so leaving Id unset sends 0.
        /// </summary>
        private long _id;
        /// <summary>
        /// The property stores any string, including null or empty, without checks.
        /// </summary>
        private string _companyCode;
        /// <summary>
        /// Nullable, so null travels as a third state besides true and false.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        /// <summary>
        /// NonSerialized keeps the extension store out of Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        protected ApplicationUserProfileResetDefaultRequestMessageGenerated()
        {
        }

        public ApplicationUserProfileResetDefaultRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
	
        public ApplicationUserProfileResetDefaultRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [MessageBodyMember()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }

        [MessageBodyMember()]
        public Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        
        }
}
