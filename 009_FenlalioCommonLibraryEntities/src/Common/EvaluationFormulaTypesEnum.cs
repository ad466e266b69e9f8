/*
 * Evaluation formula term kinds, numbered 0 (AVG_OF_ALL) to 9 (INPUT) in declaration order.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum EvaluationFormulaTypesEnum
    {
        AVG_OF_ALL,
        MIN_OF_ALL,
        MAX_OF_ALL,
        TENDER_VALUE,
        ANSWER_VALUE,
        MIN_VALUE,
        MAX_VALUE,
        MULTIPLY,
        DIVIDE,
        INPUT
    }
}
