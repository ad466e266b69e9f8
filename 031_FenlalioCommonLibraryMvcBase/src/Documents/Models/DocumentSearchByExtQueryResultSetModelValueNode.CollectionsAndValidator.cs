/*
 * Concrete, serializable types for the ext-query result set model: a value node wrapping one
 * model, a collection, a collection-of-value-nodes node and a validator. Each only forwards its
 * constructors to the matching abstract base in the Generated namespace, so behaviour changes
 * belong in those bases or in overrides added here.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
 
 
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable]
	public class DocumentSearchByExtQueryResultSetModelValueNode : DocumentSearchByExtQueryResultSetModelValueNodeGenerated
	{
 
        public DocumentSearchByExtQueryResultSetModelValueNode()
            : base()
        {

        }
        public DocumentSearchByExtQueryResultSetModelValueNode(DocumentSearchByExtQueryResultSetModel value)
            : base(value)
		{
		}
    }

    [Serializable]
    public class DocumentSearchByExtQueryResultSetModelCollection : DocumentSearchByExtQueryResultSetModelCollectionGenerated
    {

        public DocumentSearchByExtQueryResultSetModelCollection()
            : base()
        {

        }
    }

    [Serializable]
    public class DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNode : DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

        public DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

    /// <summary>
    /// Inherits OnValidate from its base, which accepts every model without checking any field.
    /// </summary>
    [Serializable]
    public class DocumentSearchByExtQueryResultSetModelValidator : DocumentSearchByExtQueryResultSetModelValidatorGenerated
    {
 
        public DocumentSearchByExtQueryResultSetModelValidator()
            : base()
        {

        }
     }
}
