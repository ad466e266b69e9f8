/*
 * Holds the reply to the edit-model initialisation call, with the same two body members as the
 * display reply: a batch input process contract and a document contract. Only the implicit default
 * constructor exists, so both properties start null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    
    
    /// <summary>
    /// DataContract class for Message InitBatchInputProcessEditModelResponseMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// The service fills this; the class accepts null and does not compare it with the request.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessDataContract _batchInputProcess;
        /// <summary>
        /// Optional from this class's point of view; a null is sent as is.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _batchInputFile;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the BatchInputProcess property
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessDataContract BatchInputProcess
        {
            // Returns the stored reference itself, not a copy.
            get
            {
                return _batchInputProcess;
            }
            set
            {
                _batchInputProcess = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the BatchInputFile property
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract BatchInputFile
        {
            get
            {
                return _batchInputFile;
            }
            set
            {
                _batchInputFile = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Serializer-owned store for unrecognised data; it is not written as a body member.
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
