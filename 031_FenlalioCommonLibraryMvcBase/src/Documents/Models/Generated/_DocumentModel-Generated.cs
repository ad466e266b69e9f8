/*
 * Provides generated bases for the document model's tree types: a validator, a value node holding
 * one DocumentModel, a collection node of DocumentModel, and a collection value node of
 * DocumentModelValueNode items. The same-named classes without the Generated suffix derive from
 * these.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentModelValidatorGenerated : NodeValidator<DocumentModel>
    {
        protected override bool OnValidate(DocumentModel node)
        {
            // No rule is checked, so every document model passes.
            bool isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class DocumentModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<DocumentModel>
    {
        public DocumentModelValueNodeGenerated()
        {
        }

        public DocumentModelValueNodeGenerated(DocumentModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class DocumentModelCollectionGenerated : NodeBase<DocumentModel>
    {

    }

    [Serializable]
    public abstract class DocumentModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<DocumentModelValueNode, DocumentModel>
    {
       
    }

}
