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
    public class InitDocumentAlternateUploadModelBusinessTransactionInputGenerated
    {
        #region Properties
        #region CustomOwnerCodes

        [DataMember]
        public CustomList<string> CustomOwnerCodes { get; set; }
        #endregion
        #region CustomOwnerTypes

        [DataMember]
        public CustomList<string> CustomOwnerTypes { get; set; }
        #endregion
        #region StorageType

        [DataMember]
        public string StorageType { get; set; }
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
        public bool SaveToCompanyDocs { get; set; }
        #endregion
        #region SaveToCompanyDocsCheckBoxDisable

        [DataMember]
        public bool? SaveToCompanyDocsCheckBoxDisable { get; set; }
        #endregion
        #region SignatureType

        [DataMember]
        public string SignatureType { get; set; }
        #endregion
        #region IsAsync

        [DataMember]
        public bool IsAsync { get; set; }
        #endregion
        #region WhiteListIds

        [DataMember]
        public string WhiteListIds { get; set; }
        #endregion
        #region HideXML

        [DataMember]
        public bool HideXML { get; set; }
        #endregion
        #region FileTypesToFilter

        [DataMember]
        public string FileTypesToFilter { get; set; }
        #endregion
        public string ControllerInitActionName { get; set; }
        #endregion
    }
}
