/*
 * Holds the abstract bases for a result-set log entry: the model, with Int32 row and column counts
 * and an Int64 stored-procedure id, plus a validator that accepts every model, a value-node
 * wrapper and collection bases. The constructor creates and registers the three nodes and sets the
 * validator. IsDirty ORs the nodes' flags with the base flag, and Clone copies their values and Id
 * into a new StoredProcedureResultSetLogModel. Unlike the stored-procedure log model, it
 * implements no extra interface.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
	using System;

	using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
#region GeneratedCode

	/// <summary>
	/// StoredProcedureResultSetLogModelGenerated.
	/// </summary>
	[Serializable]
	public abstract class StoredProcedureResultSetLogModelGenerated : MVCEntityModelBase
	{
		#region Fields
		private Int32ValueNode _rowsReturned;
		private Int32ValueNode _columnsReturned;
		private Int64ValueNode _storedProcedureId;
		#endregion
		#region Public methods
		public virtual Int32ValueNode RowsReturned
		{
			protected set
			{
				_rowsReturned = value;
			}
			
			get
			{
				return _rowsReturned;
			}
		}
		
		public virtual Int32ValueNode ColumnsReturned
		{
			protected set
			{
				_columnsReturned = value;
			}
			
			get
			{
				return _columnsReturned;
			}
		}
		
		/// <summary>
		/// An Int64 node, wider than the two Int32 counts; Clone copies its value, so a clone keeps
		/// the same StoredProcedureId.
		/// </summary>
		public virtual Int64ValueNode StoredProcedureId
		{
			protected set
			{
				_storedProcedureId = value;
			}
			
			get
			{
				return _storedProcedureId;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				// Any changed count, a changed StoredProcedureId or a base-level change marks the
				// model dirty; this assumes the constructor set all three nodes.
				return _rowsReturned.IsDirty || _columnsReturned.IsDirty || _storedProcedureId.IsDirty || base.IsDirty;
			}
		}
		#endregion
		#region Constructors
		public StoredProcedureResultSetLogModelGenerated()
		{
		
			// The nodes must exist before AddChildNode is called and before Clone runs, because
			// Clone writes into the nodes of a freshly constructed model.
			RowsReturned = new Int32ValueNode();
			AddChildNode(RowsReturned);
			ColumnsReturned = new Int32ValueNode();
			AddChildNode(ColumnsReturned);
			StoredProcedureId = new Int64ValueNode();
			AddChildNode(StoredProcedureId);
            Validator = new StoredProcedureResultSetLogModelValidator();
		}
		#endregion
		#region Clone
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Copies the three values and Id into new nodes. With markAsNew, the clone is marked new
		/// and gets GenerateRandomId() in place of the copied Id, while StoredProcedureId keeps the
		/// source value.
		/// </summary>
		public virtual StoredProcedureResultSetLogModel Clone(bool markAsNew)
		{
			var clone = new StoredProcedureResultSetLogModel();
			
			clone.RowsReturned.Value = RowsReturned.Value;
			clone.ColumnsReturned.Value = ColumnsReturned.Value;
			clone.Id.Value = Id.Value;
			clone.StoredProcedureId.Value = StoredProcedureId.Value;
						
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}
		#endregion
		
	}

    /// <summary>
    /// StoredProcedureResultSetLogModelValidatorGenerated.
    /// </summary>
	[Serializable]
    public abstract class StoredProcedureResultSetLogModelValidatorGenerated : NodeValidator<StoredProcedureResultSetLogModel>
    {
        #region Constructors

        protected StoredProcedureResultSetLogModelValidatorGenerated()
        {
        }
		#endregion
	    #region Protected methods

        /// <summary>
        /// Performs no checks and returns true for any node.
        /// </summary>
        protected override bool OnValidate(StoredProcedureResultSetLogModel node)
        {
	        bool result = true;
            return result;

        }
	    #endregion
    }

	/// <summary>
	/// StoredProcedureResultSetLogModelValueNodeGenerated.
	/// </summary>
	[Serializable]
	public abstract class StoredProcedureResultSetLogModelValueNodeGenerated : MVCEntityModelValueNodeBase<StoredProcedureResultSetLogModel>
	{
		#region Constructors

		public StoredProcedureResultSetLogModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing result-set model as a value node.
		/// </summary>
		public StoredProcedureResultSetLogModelValueNodeGenerated(StoredProcedureResultSetLogModel value)
			: base(value)
		{
		}
		#endregion

	}
	
	/// <summary>
	/// StoredProcedureResultSetLogModelCollectionGenerated.
	/// </summary>
	[Serializable]
	public abstract class StoredProcedureResultSetLogModelCollectionGenerated : NodeBase<StoredProcedureResultSetLogModel>
	{
		#region Constructors
		
		/// <summary>
		/// Only a parameterless constructor; the items are handled by NodeBase.
		/// </summary>
		protected StoredProcedureResultSetLogModelCollectionGenerated()
	        : base()
	    {
	   	}
		#endregion
	}
	
	/// <summary>
	/// StoredProcedureResultSetLogModelValueNodeCollectionValueNodeGenerated.
	/// </summary>
	[Serializable]
	public abstract class StoredProcedureResultSetLogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<StoredProcedureResultSetLogModelValueNode, StoredProcedureResultSetLogModel>
	{
		#region Constructors
		
		protected StoredProcedureResultSetLogModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
		#endregion
	}
	#endregion
}

#pragma warning restore 1591
