/*
 * Generated tree model for the result of the file-exists-by-id query, holding one 64-bit `Id`
 * child node. The constructor creates and registers that child, then attaches the validator. Dirty
 * state combines the base flag with the child's flag. The validator accepts every node, and the
 * remaining types only reach their base constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable()]
	public abstract partial class ExistsFileByIdQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Unlike the instance models, this model takes no init action or perspective and sets no
		/// node identifier.
		/// </summary>
		public ExistsFileByIdQueryResultSetModelGenerated()
		{

			// The child must exist before `IsDirty` is read, because that getter dereferences
			// `_id` without a null check.
			Id = new Int64ValueNode();
			AddChildNode(Id);

	Validator = new ExistsFileByIdQueryResultSetModelValidator();

		}

		private Int64ValueNode _id;
		public virtual Int64ValueNode Id
		{
			get
			{
				return _id;
			}
			protected set
			{
					_id = value;
			}
		}

		/// <summary>
		/// The model is true when the base node is dirty or the `Id` value node reports a change.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
					 || _id.IsDirty
				;
			}
		}


	}

	[Serializable()]
	public abstract partial class ExistsFileByIdQueryResultSetModelValidatorGenerated : NodeValidator<ExistsFileByIdQueryResultSetModel>
	{
		/// <summary>
		/// No checks are generated, so validation always succeeds.
		/// </summary>
		protected override bool OnValidate(ExistsFileByIdQueryResultSetModel node)
		{
			var res = true;

			return res;
		}
	}

	[Serializable()]
	public abstract partial class ExistsFileByIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ExistsFileByIdQueryResultSetModel>
	{
		public ExistsFileByIdQueryResultSetModelValueNodeGenerated()
		{
		}

		public ExistsFileByIdQueryResultSetModelValueNodeGenerated(ExistsFileByIdQueryResultSetModel value)
			:base(value)
		{
		}
	}

	[Serializable()]
	public abstract partial class ExistsFileByIdQueryResultSetModelCollectionGenerated : NodeBase<ExistsFileByIdQueryResultSetModel>
	{
		protected ExistsFileByIdQueryResultSetModelCollectionGenerated()
		{

		}
	}

	[Serializable()]
	public abstract partial class ExistsFileByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ExistsFileByIdQueryResultSetModelValueNode, ExistsFileByIdQueryResultSetModel>
	{
		protected ExistsFileByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{

		}
	}
}
