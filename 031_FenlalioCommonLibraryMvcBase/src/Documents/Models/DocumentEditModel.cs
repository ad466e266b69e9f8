/*
 * Concrete, serializable classes for the document edit model: the model, a value node holding one
 * model, a collection, a collection of value nodes and a validator. None adds members; all
 * behaviour comes from the matching ...Generated base classes, which these classes close over.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentEditModel : DocumentEditModelGenerated
    {
        /// <summary>
        /// Both start-up values may be null and are handed to the base constructor unchanged.
        /// </summary>
        public DocumentEditModel(DocumentEditInitActionEnum? initAction, DocumentEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {

        }
    }

    [Serializable]
    public class DocumentEditModelValueNode : DocumentEditModelValueNodeGenerated
    {
        public DocumentEditModelValueNode() { }

        public DocumentEditModelValueNode(DocumentEditModel value) : base(value) { }
    }

    [Serializable]
    public class DocumentEditModelCollection : DocumentEditModelCollectionGenerated
    {
    }

    [Serializable]
    public class DocumentEditModelValueNodeCollectionValueNode : DocumentEditModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class DocumentEditModelValidator : DocumentEditModelValidatorGenerated
    {
    }
}
