/*
 * Message contract for fetching one application user profile in edit mode by its id. Id and
 * GetAuditFields travel as message body members. Caller context comes through the
 * RequestMessageDataContract base, from whichever public constructor is used. The class implements
 * IExtensibleDataObject, exposing an ExtensionData slot.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class ApplicationUserProfileEditModeGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        /// <summary>
        /// A plain long, so a request whose Id is never set carries 0.
        /// </summary>
        private long _id;
        /// <summary>
        /// Nullable, so null can be sent as a third state apart from true and false.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        /// <summary>
        /// Marked NonSerialized, so the extension store is left out of Serializable-based
        /// serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        protected ApplicationUserProfileEditModeGetByIdRequestMessageGenerated()
        {
        }

        public ApplicationUserProfileEditModeGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
	
        public ApplicationUserProfileEditModeGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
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
