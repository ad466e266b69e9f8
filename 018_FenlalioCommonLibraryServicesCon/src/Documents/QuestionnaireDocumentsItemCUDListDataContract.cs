namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    using Contracts.Common;

    [SerializableAttribute()]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public partial class QuestionnaireDocumentsItemCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<QuestionnaireDocumentsItemCreateDataContract, QuestionnaireDocumentsItemUpdateDataContract>
    {

    }
}
