/*
 * Question kinds, 0 to 5; dropping MatrixQuestion (4) would renumber MultipleChoiceQuestion from 5
 * to 4.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum SimpleQuestionnaireQuestionTypeEnum
    {
        OpenQuestion,
        NumericQuestion,
        LogicalQuestion,
        AcknowledgeQuestion,
        MatrixQuestion, // deprecated
        MultipleChoiceQuestion
    }
}
