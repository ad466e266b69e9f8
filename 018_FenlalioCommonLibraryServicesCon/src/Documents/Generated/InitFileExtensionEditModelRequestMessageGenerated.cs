namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the File Extensions Edit View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// Nullable so that a request with no id can be told apart from one carrying a real id;
        /// callers must check HasValue before use.
        /// </summary>
        private System.Nullable<System.Int64> _id;

        /// <summary>
        /// Plain string carried as sent; null when the caller does not set it.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// NonSerialized keeps the extension data holder out of binary serialization; the data
        /// contract serializer fills it through ExtensionData instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors	

        /// <summary>
        /// Default constructor for the entity without any obligatory fields.
        /// </summary>
        protected InitFileExtensionEditModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqCaller"></param>
        public InitFileExtensionEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqInfo"></param>
        public InitFileExtensionEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion Constructors	

        #region Public Properties	

        /// <summary>
        /// Id of the file extension being edited
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Int64> Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Allows the controller to be confortable with its action that was called by Browser
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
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
        /// Holds members sent by a newer contract version that this class does not declare, so they
        /// survive a read and re-send round trip.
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
