/*
 * Base classes behind the document edit model's validator, value node and collection types. The
 * validator accepts every model. The other bases add only constructors that forward to the shared
 * tree-model bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated {
    [Serializable]
    public abstract class DocumentEditModelValidatorGenerated : NodeValidator<DocumentEditModel>
    {
        /// <summary>
        /// Checks nothing and always returns true, so validation of an edit model cannot fail here
        /// unless a subclass overrides this.
        /// </summary>
        protected override Boolean OnValidate(DocumentEditModel node)
        {
            Boolean result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class DocumentEditModelValueNodeGenerated : MVCModelValueNodeBase<DocumentEditModel>
    {
        public DocumentEditModelValueNodeGenerated() { }

        public DocumentEditModelValueNodeGenerated(DocumentEditModel value) : base(value) { }
    }

    [Serializable]
    public abstract class DocumentEditModelCollectionGenerated : NodeBase<DocumentEditModel>
    {
    }

    [Serializable]
    public abstract class DocumentEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentEditModelValueNode,DocumentEditModel>
    {
    }
}
