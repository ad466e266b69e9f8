/*
 * Answers DocumentsAvailableRequestMessage, whose body is a list of long document ids. It reports
 * the result as three message-body values: an all-available flag, a corrupted-files flag and a
 * single unavailable file name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    [MessageContract]
    public partial class DocumentsAvailableResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject 
	{
  
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


        #region Response Properties
        /// <summary>
        /// Both flags default to false, so a response in which nothing was set reads as not all
        /// available and no corrupted files.
        /// </summary>
        private bool _allAvailable;

        private bool _containCorruptedFiles;

        /// <summary>
        /// This is one string rather than a list, so a response can name at most one unavailable
        /// file. It stays null unless set.
        /// </summary>
        private string _unavailableFileName;


        /// <summary>
        /// No body member sets an Order, so the parts are written alphabetically: AllAvailable,
        /// ContainCorruptedFiles, UnavailableFileName.
        /// </summary>
        [MessageBodyMember]
        public bool AllAvailable
        {
            get
            {
                return _allAvailable;
            }

            set
            {
                _allAvailable = value;
            }
        }

        [MessageBodyMember]
        public bool ContainCorruptedFiles
        {
            get
            {
                return _containCorruptedFiles;
            }

            set
            {
                _containCorruptedFiles = value;
            }
        }

        [MessageBodyMember]
        public string UnavailableFileName
        {
            get
            {
                return _unavailableFileName;
            }

            set
            {
                _unavailableFileName = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
		{
			get
			{
                return this._extensionDataField;
			}
			set
			{
                this._extensionDataField = value;
			}
		}
  
        

        #endregion
    }
}
