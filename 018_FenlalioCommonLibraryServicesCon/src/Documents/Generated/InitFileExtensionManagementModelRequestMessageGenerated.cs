namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the File Extensions Management View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// Null means the management grid opens without preset search values.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract _initialSearchParameters;

        /// <summary>
        /// Misspelled name is part of the wire contract; renaming breaks existing clients.
        /// </summary>
        private string _perpectiveName;

        /// <summary>
        /// Null or empty leaves the service without a user for company queries.
        /// </summary>
        private string _loggedUserCode;

        /// <summary>
        /// Tells the grid which screen it is shown on; both layouts share one screen code.
        /// </summary>
        private string _controllerScreenCode;

        /// <summary>
        /// Lets the controller detect a browser refresh so stored postback settings are ignored.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Excluded from binary serialization; the data contract serializer uses ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors	

        /// <summary>
        /// Default constructor for the entity without any obligatory fields.
        /// </summary>
        protected InitFileExtensionManagementModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqCaller"></param>
        public InitFileExtensionManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqInfo"></param>
        public InitFileExtensionManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion Constructors	

        #region Public Properties	

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract InitialSearchParameters
        {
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
        /// The perspective that is going to be used
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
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
        /// Used for querying company for associating categories information
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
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
        /// Allows the back-office grid to know where it its being displayed, NCG => [BCK-FileExtension]List; or OCP => [BCK-FileExtension]List
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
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
        /// Allows the controller to know which action name was called so it can act accordingly (for instance if it was the refresh which means that the page didn't load via a NEW browser request, which means that any stored  settings related and that depend on values resulting from a browser - server postback based on a user direct selection, should not be taken into account in that light of situation if the user pressed the Refresh Button on the Browser - Internet Explorer for instance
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
        /// Holds members that this version of the contract does not declare.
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
