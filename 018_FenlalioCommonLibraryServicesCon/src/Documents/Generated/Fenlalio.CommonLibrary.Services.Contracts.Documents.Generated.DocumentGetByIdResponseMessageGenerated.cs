/*
 * Defines the DocumentGetById response body as a single QueryResult holding the found document,
 * added to the shared ResponseMessageDataContract base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Most classes are self-explanatory and it would be too much trouble to explain each of them.")]
    [MessageContract]
    public class DocumentGetByIdResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _queryResult;
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Typed as DocumentDataContract, so it is written under the Document contract name.
        /// Nothing here requires it to be set, so it may be null.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract QueryResult
        {
            get { return this._queryResult; }
            set { this._queryResult = value; }
        }
        /// <summary>
        /// Not a MessageBodyMember, so it sits outside the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
