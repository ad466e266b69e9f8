/*
 * Concrete serializable types for the document search page model: the model itself, a value node
 * wrapping one, a collection, a collection-of-value-nodes node and a validator. The model
 * constructor forwards its initial action and perspective, either of which may be null, to the
 * generated base. That base builds the child nodes and substitutes defaults for a null action or
 * perspective when they are read.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
 
 
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public class DocumentSearchModel : DocumentSearchModelGenerated
	{
 
        public DocumentSearchModel(DocumentSearchInitActionEnum? initAction, DocumentSearchPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)  
        {

        }
    }

    [Serializable]
    public class DocumentSearchModelValueNode : DocumentSearchModelValueNodeGenerated
    {

        public DocumentSearchModelValueNode()
            : base()
        {

        }
        public DocumentSearchModelValueNode(DocumentSearchModel value)
            : base(value)
		{
		}
    }

    [Serializable]
    public class DocumentSearchModelCollection : DocumentSearchModelCollectionGenerated
    {

        public DocumentSearchModelCollection()
            : base()
        {

        }
    }

    [Serializable]
    public class DocumentSearchModelValueNodeCollectionValueNode : DocumentSearchModelValueNodeCollectionValueNodeGenerated
    {

        public DocumentSearchModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

    [Serializable]
    public class DocumentSearchModelValidator : DocumentSearchModelValidatorGenerated
    {
 
        public DocumentSearchModelValidator()
            : base()
        {

        }
     }
}
