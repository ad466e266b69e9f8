/*
 * Describes one row returned by a receipt search: an identifier, document type, description and
 * reference, creation date, the receipt event type and the receipt id. Every member is required,
 * so a row missing any of these elements fails to deserialize. Extension data carries any extra
 * elements through a round trip unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Schema;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    #region FUNCTIONS DEFINITION


    #endregion FUNCTIONS DEFINITION


    /// <summary>
    /// After any base-contract members, the members are written in alphabetical order: CreatedDate,
    /// DocumentDescription, DocumentReference, DocumentType, EventType, ReceiptId,
    /// UniqueIdentifier.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Auto-generated code requires an exhaustive class.")]
    [DataContractAttribute(Namespace = @"http://www.alnedex.pt/commonlibrary/Vortalreceiver")]
    public class ReceiptSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {


        #region ATTRIBUTES AND REFERENCES

        private String _uniqueIdentifier;
        private DocumentTypeDataContract _documentType;
        private String _documentDescription;
        /// <summary>
        /// A non-nullable DateTime, so a row whose date is never set carries DateTime.MinValue.
        /// Because the member is required and defaults are emitted, that value is still written.
        /// </summary>
        private DateTime _createdDate;
        private String _documentReference;
        private ReceiptEventDataContract _eventType;
        /// <summary>
        /// Defaults to 0 when not assigned; 0 is serialized like any other id.
        /// </summary>
        private Int64 _receiptId;

        /// <summary>
        /// Excluded from [Serializable] serialization. The data contract serializer reaches it only
        /// through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion ATTRIBUTES AND REFERENCES


        #region PROPERTIES

        /// <summary>
        /// Required string members demand that the element be present, not that it be non-null. A
        /// null identifier goes out as a nil element and passes the required check on the way back
        /// in.
        /// </summary>
        [DataMember(IsRequired = true)]
        public String UniqueIdentifier
        {
            get { return this._uniqueIdentifier; }
            set { this._uniqueIdentifier = value; }
        }
        [DataMember(IsRequired = true)]
        public DocumentTypeDataContract DocumentType
        {
            get { return this._documentType; }
            set { this._documentType = value; }
        }
        [DataMember(IsRequired = true)]
        public String DocumentDescription
        {
            get { return this._documentDescription; }
            set { this._documentDescription = value; }
        }
        [DataMember(IsRequired = true)]
        public DateTime CreatedDate
        {
            get { return this._createdDate; }
            set { this._createdDate = value; }
        }
        [DataMember(IsRequired = true)]
        public String DocumentReference
        {
            get { return this._documentReference; }
            set { this._documentReference = value; }
        }
        [DataMember(IsRequired = true)]
        public ReceiptEventDataContract EventType
        {
            get { return this._eventType; }
            set { this._eventType = value; }
        }
        [DataMember(IsRequired = true)]
        public Int64 ReceiptId
        {
            get { return this._receiptId; }
            set { this._receiptId = value; }
        }
        #endregion PROPERTIES


        #region PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA

        #endregion PROPERTIES OF COMPLEX PROPERTIES - USEFULL FOR PARTIAL LOADING AND ADMIN DM AREA


        #region IExtensibleDataObject Members

        /// <summary>
        /// Holds elements the serializer found but could not map while reading, and writes them
        /// back while writing.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion

        #region CONSTRUCTORS AND FINALIZERS

        #endregion CONSTRUCTORS AND FINALIZERS

        #region LAZY LOADING FUNCTIONS

        #endregion LAZY LOADING FUNCTIONS

  
    }
}
