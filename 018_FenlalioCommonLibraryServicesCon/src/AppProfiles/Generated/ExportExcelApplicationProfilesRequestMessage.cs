/*
 * Defines the request message for exporting application profiles. It is a message contract with no
 * body members of its own, so anything it carries comes from RequestMessageDataContract. The
 * generated class holds the constructors and the extension data, and the public class in the
 * parent namespace only forwards its three constructors to it.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class ExportExcelApplicationProfilesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the hierarchy must supply an IRequestCaller or a
        /// RequestMessageInfo to build a request.
        /// </summary>
        protected ExportExcelApplicationProfilesRequestMessageGenerated() : base() { }

        public ExportExcelApplicationProfilesRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public ExportExcelApplicationProfilesRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// This is not marked as a body member, so it is not a part of the message body.
        /// </summary>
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public class ExportExcelApplicationProfilesRequestMessage : Generated.ExportExcelApplicationProfilesRequestMessageGenerated
    {
        protected ExportExcelApplicationProfilesRequestMessage() : base() { }
        
        public ExportExcelApplicationProfilesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public ExportExcelApplicationProfilesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    } // ExportExcelApplicationProfilesRequestMessage
}
