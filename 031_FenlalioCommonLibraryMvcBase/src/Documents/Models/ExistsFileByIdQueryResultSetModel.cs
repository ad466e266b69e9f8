/*
 * Hand-written partial counterparts of the generated result-set model for the file-exists-by-id
 * query. They cover the model, value node, collection, collection value node and validator. No
 * members are added here; the generated base creates the single `Id` child node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable()]
	public partial class ExistsFileByIdQueryResultSetModel : ExistsFileByIdQueryResultSetModelGenerated
	{
		/// <summary>
		/// The generated base constructor adds the `Id` child node and attaches the validator.
		/// </summary>
		public ExistsFileByIdQueryResultSetModel() : base()
		{
		}


	}

	[Serializable()]
	public partial class ExistsFileByIdQueryResultSetModelValueNode : ExistsFileByIdQueryResultSetModelValueNodeGenerated
	{
		public ExistsFileByIdQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// Wraps an existing result-set model as the value of a tree node.
		/// </summary>
		public ExistsFileByIdQueryResultSetModelValueNode(ExistsFileByIdQueryResultSetModel value):base(value)
		{
		}
	}

	[Serializable()]
	public partial class ExistsFileByIdQueryResultSetModelCollection : ExistsFileByIdQueryResultSetModelCollectionGenerated
	{
		public ExistsFileByIdQueryResultSetModelCollection()
		{
		}
	}

	[Serializable()]
	public partial class ExistsFileByIdQueryResultSetModelValueNodeCollectionValueNode : ExistsFileByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public ExistsFileByIdQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable()]
	public partial class ExistsFileByIdQueryResultSetModelValidator : ExistsFileByIdQueryResultSetModelValidatorGenerated
	{
	}
}
