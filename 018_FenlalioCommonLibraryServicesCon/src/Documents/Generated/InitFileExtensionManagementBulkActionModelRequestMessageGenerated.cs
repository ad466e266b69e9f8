namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the File Extensions Bulk Action View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// Null means the view opens without preset search values.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract _initialSearchParameters;

        /// <summary>
        /// Spelling must stay as is, since the member name is part of the wire contract and
        /// renaming it breaks existing clients.
        /// </summary>
        private string _perpectiveName;

        /// <summary>
        /// Empty or null leaves the service without a user to query company data for.
        /// </summary>
        private string _loggedUserCode;

        /// <summary>
        /// The screen code picks which screen layout the bulk action view uses, so a wrong code
        /// opens a different screen.
        /// </summary>
        private string _controllerScreenCode;

        /// <summary>
        /// Compared by the controller to tell a browser refresh from a fresh request, so stored
        /// selections are not reapplied wrongly.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Excluded from binary serialization; filled only by the data contract serializer.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors	

        /// <summary>
        /// Default constructor for the entity without any obligatory fields.
        /// </summary>
        protected InitFileExtensionManagementBulkActionModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqCaller"></param>
        public InitFileExtensionManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqInfo"></param>
        public InitFileExtensionManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion Constructors	

        #region Public Properties	

        /// <summary>
        /// Search values to apply when the bulk action view first loads.
        /// </summary>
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
        /// Allows the back-office bulk action graphical user interface to define which screen its going to use; NCG => [BCK-FileExtension]{Id}List; OCP => [BCK-FileExtension]List; For OCP the old message contract is still used (InitFileExtensionManagementGridModelRequestMessage)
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
        /// Preserves unknown members across a read and re-send round trip.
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
