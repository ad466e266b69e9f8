/*
 * Holds the reply to the parameter-input initialisation call as a single list of batch input
 * process parameter contracts, sent as the only body member. With no constructor of its own, the
 * list starts null until the service assigns one.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// DataContract class for Message InitBatchInputProcessParameterInputModelResponseMessageGenerated
    /// </summary>
    [MessageContract]
    public class InitBatchInputProcessParameterInputModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Null and empty lists stay distinct; nothing here creates an empty list.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterDataContract> _parameters;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the Parameters property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterDataContract> Parameters
        {
            // Returns the stored list itself, not a copy.
            get
            {
                return _parameters;
            }
            set
            {
                _parameters = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Extension data managed by the serializer.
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
