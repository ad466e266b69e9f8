/*
 * Holds the request data for the bulk-action management initialisation call as a WCF message
 * contract with five body members. These are a search parameter contract and four strings:
 * perspective, logged user code, screen code and init action name. Its shape matches the
 * management request exactly, so code that fills one can fill the other the same way. Construction
 * goes through an IRequestCaller or RequestMessageInfo, which the base RequestMessageDataContract
 * receives, and none of the setters validates anything.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// DataContract class for Message InitBatchInputProcessManagementBulkActionModelRequestMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Carried as given; null is accepted because nothing here checks it.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryParametersDataContract _initialSearchParameters;
        /// <summary>
        /// The property spelling PerpectiveName is also its body element name, so renaming it
        /// changes the message shape that both sides must share.
        /// </summary>
        private string _perpectiveName;
        /// <summary>
        /// A plain field the caller sets; nothing here derives it from, or checks it against, the
        /// IRequestCaller passed to the constructor.
        /// </summary>
        private string _loggedUserCode;
        /// <summary>
        /// Free-form string; an unset value is sent as null.
        /// </summary>
        private string _controllerScreenCode;
        /// <summary>
        /// Stored without checks, like the other string members.
        /// </summary>
        private string _controllerInitActionName;
        /// <summary>
        /// Holds only unrecognised serializer data and is not part of the body.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitBatchInputProcessManagementBulkActionModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller)
                        : base(reqCaller)
        { }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo)
                        : base(reqInfo)
        { }
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the InitialSearchParameters property
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            // Returns the stored contract itself, so changes the caller makes to it before sending
            // show up in the message.
            get
            {
                return _initialSearchParameters;
            }
            set
            {
                _initialSearchParameters = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the PerpectiveName property
        /// </summary>
        [MessageBodyMember]
        public string PerpectiveName
        {
            get
            {
                return _perpectiveName;
            }
            set
            {
                _perpectiveName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the LoggedUserCode property
        /// </summary>
        [MessageBodyMember]
        public string LoggedUserCode
        {
            get
            {
                return _loggedUserCode;
            }
            set
            {
                _loggedUserCode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ControllerScreenCode property
        /// </summary>
        [MessageBodyMember]
        public string ControllerScreenCode
        {
            get
            {
                return _controllerScreenCode;
            }
            set
            {
                _controllerScreenCode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ControllerInitActionName property
        /// </summary>
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // The serializer reads and writes this through IExtensibleDataObject.
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
