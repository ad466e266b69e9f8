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
    public class InitDocumentDisplayModelBusinessTransactionInputGenerated
    {
        #region Properties
        #region DocumentId

        [DataMember]
        public long DocumentId { get; set; }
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
        #region ProcessCodeBuyer

        [DataMember]
        public string ProcessCodeBuyer { get; set; }
        #endregion
        #region DocumentUploadedByUserCode

        [DataMember]
        public string DocumentUploadedByUserCode { get; set; }
        #endregion
        #region ProcessCodeSupplier

        [DataMember]
        public string ProcessCodeSupplier { get; set; }
        #endregion

        public string ControllerInitActionName { get; set; }

        #endregion
    }
}
