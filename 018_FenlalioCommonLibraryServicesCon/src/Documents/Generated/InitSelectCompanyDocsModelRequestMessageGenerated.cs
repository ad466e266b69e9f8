namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    #region Record Class

    /// <summary>
    /// Message Type for the Init Action on the Select Company Documents View
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitSelectCompanyDocsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// Ids arrive packed in one string, so the receiver must split and parse it; null or empty
        /// means no documents.
        /// </summary>
        private string _docsIds;

        /// <summary>
        /// Decides which create or edit form to go to next, so it must name an action the
        /// controller knows.
        /// </summary>
        private string _controllerInitActionName;

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructors	

        /// <summary>
        /// Default constructor for the entity without any obligatory fields.
        /// </summary>
        protected InitSelectCompanyDocsModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqCaller"></param>
        public InitSelectCompanyDocsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Request caller is needed for the messages, to see which component and who has called them
        /// </summary>
        /// <param name="reqInfo"></param>
        public InitSelectCompanyDocsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion Constructors	

        #region Public Properties	

        /// <summary>
        /// Ids of the association that are going to be associated this most certainly is selected from the Create Association web form so its duty to send the Db Ids of the selected documents
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string DocsIds
        {
            get
            {
                return _docsIds;
            }
            set
            {
                _docsIds = value;
            }
        }

        /// <summary>
        /// Action name has to be send since the BCK-DocumentContract package must be able to navigate to different Create or Edit MVC Web Forms based on certain conditions (Group View with a Form tag where the asp action is being used for constructing the form - does not act always in the same way as screen code does at form submit time)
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
        /// Keeps unknown members from newer senders across a round trip.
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
