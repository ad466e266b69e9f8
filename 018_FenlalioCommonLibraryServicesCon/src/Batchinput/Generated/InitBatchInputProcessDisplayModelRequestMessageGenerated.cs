/*
 * Holds the request data for the display-model initialisation call as a WCF message contract.
 * BatchInputProcessId and ControllerInitActionName are body members. Caller context passes through
 * the constructors into RequestMessageDataContract. A caller builds it from an IRequestCaller or a
 * RequestMessageInfo, sets the two properties and sends it, and the accessors store values without
 * any check.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// DataContract class for Message InitBatchInputProcessDisplayModelRequestMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Nullable, so a request can carry no process id at all; an unset value reads back as null
        /// rather than 0, unlike the plain long BatchInputId of the parameter-input request.
        /// </summary>
        private System.Nullable<long> _batchInputProcessId;
        /// <summary>
        /// Has no default and no validation, so an unset name is sent as null.
        /// </summary>
        private string _controllerInitActionName;
        /// <summary>
        /// Holds only data the DataContractSerializer could not map; [NonSerialized] keeps it out
        /// of formatter serialization, and without MessageBodyMember it is not part of the message
        /// body.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitBatchInputProcessDisplayModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessDisplayModelRequestMessageGenerated(IRequestCaller reqCaller)
                        : base(reqCaller)
        { }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo)
                        : base(reqInfo)
        { }
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the BatchInputProcessId property
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<long> BatchInputProcessId
        {
            // Returns the stored value as is; reading before any set gives null.
            get
            {
                return _batchInputProcessId;
            }
            set
            {
                _batchInputProcessId = value;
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
            // The serializer fills and reads this through IExtensibleDataObject so unknown members
            // survive a round trip; callers usually leave it untouched.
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
