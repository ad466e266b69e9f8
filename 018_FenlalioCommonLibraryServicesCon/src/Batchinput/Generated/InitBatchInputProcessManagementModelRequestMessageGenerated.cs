/*
 * Holds the request data for the management-model initialisation call, with the same five body
 * members as the bulk-action request. These are a search parameter contract plus perspective,
 * logged user code, screen code and init action name strings. Callers build it through an
 * IRequestCaller or RequestMessageInfo constructor, whose argument goes to
 * RequestMessageDataContract, and then set the properties. Nothing here validates or defaults any
 * value.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// DataContract class for Message InitBatchInputProcessManagementModelRequestMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Optional as far as this class goes; a null is sent as null.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchQueryParametersDataContract _initialSearchParameters;
        /// <summary>
        /// Spelt PerpectiveName; the property name is the element name in the body, so changing it
        /// changes the contract.
        /// </summary>
        private string _perpectiveName;
        /// <summary>
        /// Holds whatever the caller sets; it is not filled from the constructor's caller context.
        /// </summary>
        private string _loggedUserCode;
        /// <summary>
        /// A string with no format checks; leaving it unset gives null.
        /// </summary>
        private string _controllerScreenCode;
        /// <summary>
        /// Stored as given, like the other strings.
        /// </summary>
        private string _controllerInitActionName;
        /// <summary>
        /// Sits outside the body and outside formatter serialization; only IExtensibleDataObject
        /// uses it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitBatchInputProcessManagementModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
                        : base(reqCaller)
        { }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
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
            // Returns the same stored instance, not a copy.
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
            // Managed by the serializer; callers normally leave it alone.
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
