namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the Procedure Documents Confidentiality Management View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitProcedureDocumentsConfidentialityManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// The request has no body members; only the caller data held by the base is sent.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors	

        /// <summary>
        /// Default constructor for the entity without any obligatory fields.
        /// </summary>
        protected InitProcedureDocumentsConfidentialityManagementModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqCaller"></param>
        public InitProcedureDocumentsConfidentialityManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqInfo"></param>
        public InitProcedureDocumentsConfidentialityManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion Constructors	

        #region Public Properties	

        /// <summary>
        /// Keeps members sent by newer clients even though this request declares none.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }

        #endregion Public Properties
    }

    #endregion Record Class
}
