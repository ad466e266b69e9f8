namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    using System.Runtime.Serialization;
    using System;
    using Generated;
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuestionnaireDocumentsItemCreate", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    public partial class QuestionnaireDocumentsItemCreateDataContract : QuestionnaireDocumentsItemCreateDataContractGenerated {
    }
}
