/*
 * Defines the response message for a batch-input run, with a body carrying the id and the name of
 * the exported file. No constructor is declared, so the compiler supplies a public parameterless
 * one. RunBatchInputResponseMessage derives from this class without adding members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated 
{
    /// <summary>
    /// Serviço:  - "Batchinput" - Lança um batch input
    /// </summary>
    [MessageContract()]
    public partial class RunBatchInputResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Typed as a string, not a number, so the id is passed through as text. Both file members
        /// stay null until the service assigns them.
        /// </summary>
        private string _exportedFileId;
        
        private string _exportedFileName;

        /// <summary>
        /// Marked NonSerialized to keep it out of binary serialisation. The interface property
        /// below is its only route in and out.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Id do ficheiro exportado
        /// </summary>
        [MessageBodyMember()]
        public string ExportedFileId
        {
            // A plain getter with no fallback, so a caller that checks only the file name can
            // still receive a null id.
            get
            {
                return this._exportedFileId;
            }
            set
            {
                this._exportedFileId = value;
            }
        }
        
        /// <summary>
        /// Nome do ficheiro exportado
        /// </summary>
        [MessageBodyMember()]
        public string ExportedFileName
        {
            get
            {
                return this._exportedFileName;
            }
            set
            {
                this._exportedFileName = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
