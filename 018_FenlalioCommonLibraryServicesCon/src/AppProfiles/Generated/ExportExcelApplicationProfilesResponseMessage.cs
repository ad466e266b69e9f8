/*
 * Defines the response message for the application profile export. It adds two body members, a
 * list of error strings and the exported document id, to whatever ResponseMessageDataContract
 * carries. The public class adds nothing and has no constructors, so it gets a public
 * parameterless one that calls the generated base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract]
    public class ExportExcelApplicationProfilesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until a caller assigns it; nothing here creates an empty list.
        /// </summary>
        private CustomListDataContract<string> _errorList;
        /// <summary>
        /// Defaults to 0 when it is never set, and a 0 is sent as it is.
        /// </summary>
        private long _exportedDocId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<string> ErrorList
        {
            get
            {
                return this._errorList;
            }
            set
            {
                this._errorList = value;
            }
        }
        
        [MessageBodyMember]
        public long ExportedDocId
        {
            get
            {
                return this._exportedDocId;
            }
            set
            {
                this._exportedDocId = value;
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public class ExportExcelApplicationProfilesResponseMessage : Generated.ExportExcelApplicationProfilesResponseMessageGenerated { } // ExportExcelApplicationProfilesResponseMessage
}
