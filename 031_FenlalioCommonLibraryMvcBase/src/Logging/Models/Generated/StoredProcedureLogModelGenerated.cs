/*
 * Holds the abstract bases for the stored-procedure log model, its validator, its value-node
 * wrapper and its collections. The model keeps six value nodes: name, company code, user code, two
 * GUIDs and an Int32 execution time. The constructor creates each node, registers it with
 * AddChildNode and installs a StoredProcedureLogModelValidator. IsDirty combines the nodes' dirty
 * flags with the base flag. Clone copies their values plus Id into a fresh
 * StoredProcedureLogModel, and the concrete classes in the Models namespace derive from these
 * bases.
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
	/// StoredProcedureLogModelGenerated.
	/// </summary>
	[Serializable]
	public abstract class StoredProcedureLogModelGenerated : MVCEntityModelBase, IExecutionPointModel
	{
		#region Fields
		private StringValueNode _name;
		private StringValueNode _companyCode;
		private StringValueNode _userCode;
		private GuidValueNode _uniqueId;
		private GuidValueNode _executionUniqueId;
		private Int32ValueNode _executionTime;
		#endregion
		#region Public methods
		/// <summary>
		/// Setters are protected, so outside code changes a field through the node's Value rather
		/// than swapping the node, as Clone does.
		/// </summary>
		public virtual StringValueNode Name
		{
			protected set
			{
				_name = value;
			}
			
			get
			{
				return _name;
			}
		}
		
		public virtual StringValueNode CompanyCode
		{
			protected set
			{
				_companyCode = value;
			}
			
			get
			{
				return _companyCode;
			}
		}
		
		public virtual StringValueNode UserCode
		{
			protected set
			{
				_userCode = value;
			}
			
			get
			{
				return _userCode;
			}
		}
		
		public virtual GuidValueNode UniqueId
		{
			protected set
			{
				_uniqueId = value;
			}
			
			get
			{
				return _uniqueId;
			}
		}
		
		public virtual GuidValueNode ExecutionUniqueId
		{
			protected set
			{
				_executionUniqueId = value;
			}
			
			get
			{
				return _executionUniqueId;
			}
		}
		
		public virtual Int32ValueNode ExecutionTime
		{
			protected set
			{
				_executionTime = value;
			}
			
			get
			{
				return _executionTime;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				// True when any of the six nodes or the base model reports a change; it relies on
				// the constructor having assigned every node, since a null node would throw here.
				return _name.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _uniqueId.IsDirty || _executionUniqueId.IsDirty || _executionTime.IsDirty || base.IsDirty;
			}
		}
		#endregion
		#region Constructors
		public StoredProcedureLogModelGenerated()
		{
		
			// Each node is stored through its property and then registered with AddChildNode, so
			// the instance the getter returns is the one tracked as a child.
			Name = new StringValueNode();
			AddChildNode(Name);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			UniqueId = new GuidValueNode();
			AddChildNode(UniqueId);
			ExecutionUniqueId = new GuidValueNode();
			AddChildNode(ExecutionUniqueId);
			ExecutionTime = new Int32ValueNode();
			AddChildNode(ExecutionTime);
            // A validator is created per instance; its OnValidate below accepts every node.
            Validator = new StoredProcedureLogModelValidator();
		}
		#endregion
		#region Clone
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// The new StoredProcedureLogModel's constructor has already built fresh child nodes, so
		/// only values are copied across and the clone shares no node with this model. With
		/// markAsNew true, the clone is marked new and its copied Id is replaced by
		/// GenerateRandomId(). For example, cloning a model with Id 42 then yields a copy whose Id
		/// is the generated one, not 42.
		/// </summary>
		public virtual StoredProcedureLogModel Clone(bool markAsNew)
		{
			var clone = new StoredProcedureLogModel();
			
			clone.Name.Value = Name.Value;
			clone.CompanyCode.Value = CompanyCode.Value;
			clone.UserCode.Value = UserCode.Value;
			clone.Id.Value = Id.Value;
			clone.UniqueId.Value = UniqueId.Value;
			clone.ExecutionUniqueId.Value = ExecutionUniqueId.Value;
			clone.ExecutionTime.Value = ExecutionTime.Value;
						
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}

        /// <summary>
        /// Interface form of Clone(); it goes through the object overload, hence Clone(false), and
        /// casts back.
        /// </summary>
        IExecutionPointModel IExecutionPointModel.Clone()
        {
            return (IExecutionPointModel)this.Clone();
        }

        IExecutionPointModel IExecutionPointModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        } 
		#endregion
		
	}

    /// <summary>
    /// StoredProcedureLogModelValidatorGenerated.
    /// </summary>
	[Serializable]
    public abstract class StoredProcedureLogModelValidatorGenerated : NodeValidator<StoredProcedureLogModel>
    {
        #region Constructors

        protected StoredProcedureLogModelValidatorGenerated()
        {
        }
		#endregion
	    #region Protected methods

        /// <summary>
        /// No rules are checked: result stays true, so every model passes.
        /// </summary>
        protected override bool OnValidate(StoredProcedureLogModel node)
        {
	        bool result = true;
            return result;

        }
	    #endregion
    }

	/// <summary>
	/// StoredProcedureLogModelValueNodeGenerated.
	/// </summary>
	[Serializable]
	public abstract class StoredProcedureLogModelValueNodeGenerated : MVCEntityModelValueNodeBase<StoredProcedureLogModel>
	{
		#region Constructors

		public StoredProcedureLogModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Forwards the wrapped model to the base value node.
		/// </summary>
		public StoredProcedureLogModelValueNodeGenerated(StoredProcedureLogModel value)
			: base(value)
		{
		}
		#endregion

	}
	
	/// <summary>
	/// StoredProcedureLogModelCollectionGenerated.
	/// </summary>
	[Serializable]
	public abstract class StoredProcedureLogModelCollectionGenerated : NodeBase<StoredProcedureLogModel>
	{
		#region Constructors
		
		protected StoredProcedureLogModelCollectionGenerated()
	        : base()
	    {
	   	}
		#endregion
	}
	
	/// <summary>
	/// StoredProcedureLogModelValueNodeCollectionValueNodeGenerated.
	/// </summary>
	[Serializable]
	public abstract class StoredProcedureLogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<StoredProcedureLogModelValueNode, StoredProcedureLogModel>
	{
		#region Constructors
		
		protected StoredProcedureLogModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
		#endregion
	}
	#endregion
}

#pragma warning restore 1591
