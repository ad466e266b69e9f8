/*
 * Holds the reply to the display-model initialisation call: a batch input process contract and a
 * document contract, each written as a body member of the message. It declares no constructor, so
 * only the implicit default one exists, and both properties stay null until the service sets them.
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
    /// DataContract class for Message InitBatchInputProcessDisplayModelResponseMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Nothing here ties this contract to the id sent in the request; the service fills it.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessDataContract _batchInputProcess;
        /// <summary>
        /// This class does not require a value, so a reply may carry null here.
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
            // No copy is made: the getter hands back the same instance the setter stored, so
            // changes through either reference show in the message.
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
            // The serializer uses this through IExtensibleDataObject to keep unrecognised data; it
            // is not a body member.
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
