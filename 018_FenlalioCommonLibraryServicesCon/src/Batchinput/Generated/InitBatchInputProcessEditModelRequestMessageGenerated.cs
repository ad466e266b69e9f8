/*
 * Holds the request data for the edit-model initialisation call. Its body members,
 * BatchInputProcessId and ControllerInitActionName, match the display request field for field.
 * Caller context reaches RequestMessageDataContract through the IRequestCaller or
 * RequestMessageInfo constructors, and the protected parameterless one is left for subclasses. The
 * accessors store values with no checks.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// DataContract class for Message InitBatchInputProcessEditModelRequestMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Nullable long: leaving it unset sends null, which a receiver can tell apart from an
        /// explicit 0.
        /// </summary>
        private System.Nullable<long> _batchInputProcessId;
        /// <summary>
        /// Carried verbatim; nothing here checks it against any list of action names.
        /// </summary>
        private string _controllerInitActionName;
        /// <summary>
        /// Kept out of formatter serialization and out of the message body; it exists only for
        /// IExtensibleDataObject.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitBatchInputProcessEditModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessEditModelRequestMessageGenerated(IRequestCaller reqCaller)
                        : base(reqCaller)
        { }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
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
            // Plain pass-through accessor with no range check, so a negative id is stored as
            // given.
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
            // The serializer sets and reads this to hold members it did not recognise.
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
