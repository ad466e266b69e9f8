/*
 * Generated bases for the batch input process result model. The entity has an executed date, a zip
 * file id and a results id as child value nodes; the file also defines its validator and its value
 * node, collection and collection value node bases. The constructor builds and registers each
 * child, then assigns the concrete validator. IsDirty combines the base flag with each child's
 * flag, and Clone copies every value into a new concrete model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	[System.Serializable]
	public abstract class BatchInputProcessResultModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Fields

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _executedDate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _zipFileId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _batchInputProcessResultsId;

		#endregion

		#region Properties

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ExecutedDate
		{
			get { return _executedDate; }
			protected set { _executedDate = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ZipFileId
		{
			get { return _zipFileId; }
			protected set { _zipFileId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode BatchInputProcessResultsId
		{
			get { return _batchInputProcessResultsId; }
			protected set { _batchInputProcessResultsId = value; }
		}

		#endregion

		#region Implemented Interfaces

		#region ICloneable

		public override bool IsDirty
		{
			get
			{
				// True as soon as the base or any of the three children reports a change; the
				// checks short-circuit in declaration order.
				return base.IsDirty
					|| ((NodeBase<INode>) _executedDate).IsDirty
					|| ((NodeBase<INode>) _zipFileId).IsDirty
					|| ((NodeBase<INode>) _batchInputProcessResultsId).IsDirty;
			}
		}

		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Until this constructor runs, the backing fields are null and the properties return null.
		/// AddChildNode makes each child part of the node tree.
		/// </summary>
		public BatchInputProcessResultModelGenerated()
		{
			ExecutedDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			AddChildNode(ExecutedDate);

			ZipFileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(ZipFileId);

			BatchInputProcessResultsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(BatchInputProcessResultsId);

			Validator = new BatchInputProcessResultModelValidator();
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Forwards to Clone(false), so the copy keeps the source's Id.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies values, not node instances, because the new model already owns its nodes from its
		/// constructor. With markAsNew true, the copy is marked new and the copied Id is replaced
		/// by a generated one.
		/// </summary>
		public virtual BatchInputProcessResultModel Clone(bool markAsNew)
		{
			var clone = new BatchInputProcessResultModel();

			clone.ExecutedDate.Value = ExecutedDate.Value;
			clone.ZipFileId.Value = ZipFileId.Value;
			clone.Id.Value = Id.Value;
			clone.BatchInputProcessResultsId.Value = BatchInputProcessResultsId.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion
	}

	[System.Serializable]
	public abstract class BatchInputProcessResultModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BatchInputProcessResultModel>
	{
		/// <summary>
		/// Contains no rules, so every result model validates as true.
		/// </summary>
		protected override bool OnValidate(BatchInputProcessResultModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}

	[System.Serializable]
	public abstract class BatchInputProcessResultModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<BatchInputProcessResultModel>
	{
		#region Constructors

		public BatchInputProcessResultModelValueNodeGenerated() : base() { }

		public BatchInputProcessResultModelValueNodeGenerated(BatchInputProcessResultModel value) : base(value) { }

		#endregion
	}

	[System.Serializable]
	public abstract class BatchInputProcessResultModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessResultModel>
	{
		#region Constructors

		protected BatchInputProcessResultModelCollectionGenerated() { }
		
		#endregion
	}

	[System.Serializable]
	public abstract class BatchInputProcessResultModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<BatchInputProcessResultModelValueNode, BatchInputProcessResultModel>
	{
		#region Constructors

		protected BatchInputProcessResultModelValueNodeCollectionValueNodeGenerated() { }
		
		#endregion
	}
}
