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
    public class InitDocumentAlternateUploadModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        #region Documents

        [DataMember]
        public CustomList<Document> Documents { get; set; }
        #endregion
        #region DocumentsToProcess

        [DataMember]
        public CustomList<Document> DocumentsToProcess { get; set; }
        #endregion
        #region StorageType

        [DataMember]
        public string StorageType { get; set; }
        #endregion
        #region SignatureType

        [DataMember]
        public string SignatureType { get; set; }
        #endregion
        #region OverrideFile

        [DataMember]
        public bool? OverrideFile { get; set; }
        #endregion
        #region SignedFile

        [DataMember]
        public bool? SignedFile { get; set; }
        #endregion
        #region NewFileName

        [DataMember]
        public string NewFileName { get; set; }
        #endregion
        #region MasterFileName

        [DataMember]
        public string MasterFileName { get; set; }
        #endregion
        #region BlackList

        [DataMember]
        public CustomList<FileExtension> BlackList { get; set; }
        #endregion
        #region WhiteList

        [DataMember]
        public CustomList<FileExtension> WhiteList { get; set; }
        #endregion
        #region WhiteListIds

        [DataMember]
        public string WhiteListIds { get; set; }
        #endregion
        #region ProcessCodeBuyer

        [DataMember]
        public string ProcessCodeBuyer { get; set; }
        #endregion
        #region ProcessCodeSupplier

        [DataMember]
        public string ProcessCodeSupplier { get; set; }
        #endregion
        #region SaveToCompanyDocs

        [DataMember]
        public bool? SaveToCompanyDocs { get; set; }
        #endregion
        #region SaveToCompanyDocsCheckBox

        [DataMember]
        public bool? SaveToCompanyDocsCheckBox { get; set; }
        #endregion
        #region SaveToCompanyDocsCheckBoxDisable

        [DataMember]
        public bool? SaveToCompanyDocsCheckBoxDisable { get; set; }
        #endregion
        #region FileTypesToFilter

        [DataMember]
        public string FileTypesToFilter { get; set; }
        #endregion
        #region HideXML

        [DataMember]
        public bool? HideXML { get; set; }
        #endregion
        #region IsAsync

        [DataMember]
        public bool? IsAsync { get; set; }
        #endregion
        #region CustomOwnerCodes

        [DataMember]
        public CustomList<string> CustomOwnerCodes { get; set; }
        #endregion
        #region CustomOwnerTypes

        [DataMember]
        public CustomList<string> CustomOwnerTypes { get; set; }
        #endregion
        #region CallbackUseOpenerWindowProxy

        [DataMember]
        public bool CallbackUseOpenerWindowProxy { get; set; }
        #endregion
        #region FileUploading

        [DataMember]
        public string FileUploading { get; set; }
        #endregion
        #region FileId

        [DataMember]
        public string FileId { get; set; }
        #endregion
        #region OriginalPerspective

        [DataMember]
        public string OriginalPerspective { get; set; }
        #endregion
        #region ClientHasOldIE

        [DataMember]
        public bool? ClientHasOldIE { get; set; }
        #endregion
        #region StayHere

        [DataMember]
        public bool? StayHere { get; set; }
        #endregion
        #region DisableAlternateUpload

        [DataMember]
        public bool? DisableAlternateUpload { get; set; }
        #endregion
        #region FromJava

        [DataMember]
        public bool FromJava { get; set; }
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
        #region DocClassificationEntries

        [DataMember]
        public CustomList<DocClassificationEntry> DocClassificationEntries { get; set; }
        #endregion
        #region FilteredDocClassificationEntries

        [DataMember]
        public CustomList<DocClassificationEntry> FilteredDocClassificationEntries { get; set; }
        #endregion
        #region AllowedList

        [DataMember]
        public CustomList<FileExtension> AllowedList { get; set; }
        #endregion
        #endregion
    }
}
