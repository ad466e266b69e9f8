using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Certificatekb;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("QueryBuilder", "3.0")]
    [DataContract]
    public class InitDocumentDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        #region SignatureType

        [DataMember]
        public string SignatureType { get; set; }
        #endregion
        #region AppletInitData

        [DataMember]
        public string AppletInitData { get; set; }
        #endregion
        #region DocumentToDisplay

        [DataMember]
        public Document DocumentToDisplay { get; set; }
        #endregion
        #region DocumentUploadedBy

        [DataMember]
        public string DocumentUploadedBy { get; set; }
        #endregion
        #region DocumentTags

        [DataMember]
        public CustomList<Tag> DocumentTags { get; set; }
        #endregion
        #region DocumentSignatures

        [DataMember]
        public CustomList<Signature> DocumentSignatures { get; set; }
        #endregion
        #region SelectedSignatures

        [DataMember]
        public CustomList<long> SelectedSignatures { get; set; }
        #endregion
        #region DocumentUsageList

        [DataMember]
        public CustomList<Owner> DocumentUsageList { get; set; }
        #endregion
        #region IsSigned

        [DataMember]
        public string IsSigned { get; set; }
        #endregion
        #region Status

        [DataMember]
        public string Status { get; set; }
        #endregion
        #region HasEmbeded

        [DataMember]
        public string HasEmbeded { get; set; }
        #endregion
        #region OCSPAddress

        [DataMember]
        public string OCSPAddress { get; set; }
        #endregion
        #region OCSPRequest

        [DataMember]
        public byte[] OCSPRequest { get; set; }
        #endregion
        #region BusinessCertificate

        [DataMember]
        public BusinessCertificate BusinessCertificate { get; set; }
        #endregion
        #region CertificateChain

        [DataMember]
        public string CertificateChain { get; set; }
        #endregion
        #region InCommunity

        [DataMember]
        public bool? InCommunity { get; set; }
        #endregion
        #region ShowEdit

        [DataMember]
        public bool? ShowEdit { get; set; }
        #endregion
        #region UploadedByBuyerSide

        [DataMember]
        public bool? UploadedByBuyerSide { get; set; }
        #endregion
        #region ShowDownloadDocument

        [DataMember]
        public bool? ShowDownloadDocument { get; set; }
        #endregion
        #region DocId

        [DataMember]
        public long? DocId { get; set; }
        #endregion
        #region ProcessCodeBuyer

        [DataMember]
        public string ProcessCodeBuyer { get; set; }
        #endregion
        #region ProcessCodeSupplier

        [DataMember]
        public string ProcessCodeSupplier { get; set; }
        #endregion
        #region CheckTimestampBalance

        [DataMember]
        public bool? CheckTimestampBalance { get; set; }
        #endregion
        #region ParentUniqueIdentifier

        [DataMember]
        public string ParentUniqueIdentifier { get; set; }
        #endregion
        #region Market

        [DataMember]
        public string Market { get; set; }
        #endregion
        #region UserEntries

        [DataMember]
        public CustomList<UserEntry> UserEntries { get; set; }
        #endregion
        #region UsersGroupEntries

        [DataMember]
        public CustomList<UsersGroupEntry> UsersGroupEntries { get; set; }
        #endregion
        #region BusinessUnitEntries

        [DataMember]
        public CustomList<BusinessUnitEntry> BusinessUnitEntries { get; set; }
        #endregion
        #region AllUsersHaveAccess

        [DataMember]
        public bool? AllUsersHaveAccess { get; set; }
        #endregion
        #region UsersAccessString

        [DataMember]
        public string UsersAccessString { get; set; }
        #endregion
        #region DocumentUploadedByUserCode

        [DataMember]
        public string DocumentUploadedByUserCode { get; set; }
        #endregion
        #endregion
    }
}
