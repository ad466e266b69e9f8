/*
 * Holds the request data for the parameter-input initialisation call, with a batch input id and an
 * init action name as body members. Unlike the display and edit requests, the id here is a plain
 * long, so it always carries a value. Caller context passes through the IRequestCaller or
 * RequestMessageInfo constructor to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// DataContract class for Message InitBatchInputProcessParameterInputModelRequestMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessParameterInputModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Not nullable: if never set it is sent as 0, and a receiver cannot tell that from an
        /// explicit id of 0.
        /// </summary>
        private long _batchInputId;
        /// <summary>
        /// Has no default, so an unset name is null in the body.
        /// </summary>
        private string _controllerInitActionName;
        /// <summary>
        /// Exists only for IExtensibleDataObject and is excluded from the body.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        protected InitBatchInputProcessParameterInputModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessParameterInputModelRequestMessageGenerated(IRequestCaller reqCaller)
                        : base(reqCaller)
        { }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public InitBatchInputProcessParameterInputModelRequestMessageGenerated(RequestMessageInfo reqInfo)
                        : base(reqInfo)
        { }
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the BatchInputId property
        /// </summary>
        [MessageBodyMember]
        public long BatchInputId
        {
            // Returns 0 before any set, the default for long.
            get
            {
                return _batchInputId;
            }
            set
            {
                _batchInputId = value;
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
            // Serializer-owned; it holds unmapped members.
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
