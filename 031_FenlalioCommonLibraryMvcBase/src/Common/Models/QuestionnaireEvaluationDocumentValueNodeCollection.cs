/*
 * A typed collection of QuestionnaireEvaluationDocumentValueNode items holding nullable
 * QuestionnaireEvaluationDocumentDataContract values; PrimitiveValueNodeCollectionBase supplies
 * all of its behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{

    [Serializable]
    public class QuestionnaireEvaluationDocumentValueNodeCollection : PrimitiveValueNodeCollectionBase<QuestionnaireEvaluationDocumentValueNode, QuestionnaireEvaluationDocumentDataContract?>
    {
        public QuestionnaireEvaluationDocumentValueNodeCollection()
        {
        }
    }
}
