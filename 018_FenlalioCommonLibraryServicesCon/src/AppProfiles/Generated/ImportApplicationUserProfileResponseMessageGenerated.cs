/*
 * Defines the reply to the import request: an optional IdError, a LinesSucesso count and an
 * ImportErrors list, each a message body member stored in a plain field. Nothing is computed or
 * checked here, so whatever the service sets is what is sent.
 * ImportApplicationUserProfileResponseMessage derives from it and adds only a public constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    
    [MessageContractAttribute()]
    public partial class ImportApplicationUserProfileResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so IdErrorDataContract is a struct or an
        /// enum; null, the default, means no IdError was set.
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> _idError;

        /// <summary>
        /// A plain int, not Nullable, so it reads 0 until set and cannot show that it was never
        /// filled in.
        /// </summary>
        private int _linesSucesso;

        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> _importErrors;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.IdErrorDataContract> IdError
        {
            get { return _idError;}
            set { _idError = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public int LinesSucesso
        {
            get { return _linesSucesso;}
            set { _linesSucesso = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportDataContract> ImportErrors
        {
            get { return _importErrors;}
            set { _importErrors = value;}
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField;}
            set { _extensionDataField = value;}
        }
        
        public ImportApplicationUserProfileResponseMessageGenerated() : base()
        {
        }
        
    }
}
