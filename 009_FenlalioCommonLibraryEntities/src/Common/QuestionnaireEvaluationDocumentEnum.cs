namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum QuestionnaireEvaluationDocumentEnum
    {
        /// <summary>
        /// ReplyAnalysis is 0 and so is the default document.
        /// </summary>
        ReplyAnalysis,
        ComparativeMap,
        Award,

        /// <summary>
        /// Minuta de Contrato
        /// </summary>
        ProcurementContract,

        /// <summary>
        /// Contract
        /// </summary>
        SalesContract,
    }
}
