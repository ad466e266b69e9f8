/*
 * Abstract bases for the ext-query result set model's validator, value node, collection and
 * collection-of-value-nodes node. Each is bound to the model type through generic base classes
 * from the tree model library, and the concrete classes in the Documents.Models namespace derive
 * from them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	public abstract class DocumentSearchByExtQueryResultSetModelValidatorGenerated : NodeValidator<DocumentSearchByExtQueryResultSetModel>
	{
        /// <summary>
        /// Accepts every node: retVal starts true and no field is checked before it is returned.
        /// </summary>
        protected override bool OnValidate(DocumentSearchByExtQueryResultSetModel node) 
        {
            bool retVal = true;

            return retVal;
        }
	}
	[Serializable]
	public abstract class DocumentSearchByExtQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<DocumentSearchByExtQueryResultSetModel>
	{
        public DocumentSearchByExtQueryResultSetModelValueNodeGenerated() : base() {}
		public DocumentSearchByExtQueryResultSetModelValueNodeGenerated(DocumentSearchByExtQueryResultSetModel value) : base(value) {}
	}
	[Serializable]
	public abstract class DocumentSearchByExtQueryResultSetModelCollectionGenerated : NodeBase<DocumentSearchByExtQueryResultSetModel>
	{

	}
	[Serializable]
	public abstract class DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentSearchByExtQueryResultSetModelValueNode, DocumentSearchByExtQueryResultSetModel>
	{

	}
}
