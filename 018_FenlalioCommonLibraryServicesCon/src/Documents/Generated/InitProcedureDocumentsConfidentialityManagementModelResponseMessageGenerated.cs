/*
 * Carries what the procedure documents confidentiality management view starts with, as a WCF
 * message contract. Its body members cover administrative mode settings (a select-user flag, the
 * selected company code, and the screen code and action name used for submitting), the procedure's
 * documents and their tags, the procedure reference and company name, and paging values for a
 * bidders grid. The matching request declares no body members of its own. Each property stores and
 * returns its field without checks, and ExtensionData supports IExtensibleDataObject without being
 * a body member.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    #region Response Class

    /// <summary>
    /// Options View Model
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitProcedureDocumentsConfidentialityManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Fields
        /// <summary>
        /// This nullable flag has three states; null means never set and is not the same as false.
        /// </summary>
        private System.Nullable<System.Boolean> _administrativeModeSelectUserAlso;

        /// <summary>
        /// The company code is kept as a string next to SelectedCompanyName, and nothing here
        /// checks that the code and the name refer to the same company.
        /// </summary>
        private string _administrativeModeSelectedCompanyCode;

        /// <summary>
        /// The screen code and the action name are set separately, so a response can carry one
        /// without the other.
        /// </summary>
        private string _administrativeModeSubmitActionScreenCode;

        private string _administrativeModeSubmitActionName;

        /// <summary>
        /// Holds the procedure's documents as simple view contracts; a null list and an empty list
        /// are distinct values here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract> _procedureDocuments;

        private string _procedureReference;

        private string _selectedCompanyName;

        /// <summary>
        /// The tags form a separate list from the documents, and this class keeps no link from a
        /// tag to a document.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract> _procedureDocumentsTags;

        /// <summary>
        /// The bidders grid paging values are independent nullable ints, with no check that the
        /// start is not above the end or that the indexes agree with the page number.
        /// </summary>
        private System.Nullable<System.Int32> _biddersGridListStartIndex;

        private System.Nullable<System.Int32> _biddersGridListEndIndex;

        private System.Nullable<System.Int32> _biddersGridListPageNumber;

        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization, and it is set and read
        /// only through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion

        #region Public Properties	

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Boolean> AdministrativeModeSelectUserAlso
        {
            get
            {
                return _administrativeModeSelectUserAlso;
            }
            set
            {
                _administrativeModeSelectUserAlso = value;
            }
        }

        /// <summary>
        /// In order to display the message and to perform the correct follow up selection, we need to know the company code associated with the selection that is being displayed
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string AdministrativeModeSelectedCompanyCode
        {
            get
            {
                return _administrativeModeSelectedCompanyCode;
            }
            set
            {
                _administrativeModeSelectedCompanyCode = value;
            }
        }

        /// <summary>
        /// Screen Code that should be used for submitting the forms related with the administrative process (confidentiality distribution and/or simple alert distribution - both the message and selection can and is used by this component)
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string AdministrativeModeSubmitActionScreenCode
        {
            get
            {
                return _administrativeModeSubmitActionScreenCode;
            }
            set
            {
                _administrativeModeSubmitActionScreenCode = value;
            }
        }

        /// <summary>
        /// Action name that should be used for submitting the forms related with the administrative process (confidentiality distribution and/or simple alert distribution - both the message and selection can and is used by this component)
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string AdministrativeModeSubmitActionName
        {
            get
            {
                return _administrativeModeSubmitActionName;
            }
            set
            {
                _administrativeModeSubmitActionName = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSimpleViewDataContract> ProcedureDocuments
        {
            get
            {
                return _procedureDocuments;
            }
            set
            {
                _procedureDocuments = value;
            }
        }

        /// <summary>
        /// ProcedureReference is a free string with no format check.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string ProcedureReference
        {
            get
            {
                return _procedureReference;
            }
            set
            {
                _procedureReference = value;
            }
        }

        /// <summary>
        /// For displaying the name of the company
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string SelectedCompanyName
        {
            get
            {
                return _selectedCompanyName;
            }
            set
            {
                _selectedCompanyName = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract> ProcedureDocumentsTags
        {
            get
            {
                return _procedureDocumentsTags;
            }
            set
            {
                _procedureDocumentsTags = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Int32> BiddersGridListStartIndex
        {
            get
            {
                return _biddersGridListStartIndex;
            }
            set
            {
                _biddersGridListStartIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Int32> BiddersGridListEndIndex
        {
            get
            {
                return _biddersGridListEndIndex;
            }
            set
            {
                _biddersGridListEndIndex = value;
            }
        }

        /// <summary>
        /// A null BiddersGridListPageNumber means no page was set, not page zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.Int32> BiddersGridListPageNumber
        {
            get
            {
                return _biddersGridListPageNumber;
            }
            set
            {
                _biddersGridListPageNumber = value;
            }
        }

        /// <summary>
        /// This property has no MessageBodyMember attribute, so it is not part of the message body.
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

        /// <summary>
        /// The constructor is public and empty, so a new response starts with every member null and
        /// is filled through the setters.
        /// </summary>
        public InitProcedureDocumentsConfidentialityManagementModelResponseMessageGenerated()
        {
        }
    }

    #endregion Response Class
}
