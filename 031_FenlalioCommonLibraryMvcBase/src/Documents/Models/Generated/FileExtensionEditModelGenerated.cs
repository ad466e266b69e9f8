using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ServiceModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using System.Linq;
using System.Linq.Expressions;
using log4net;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	/// <summary>
	/// File Extension edit Model.
	/// <para/>Generated from Model: FileExtensionEdit
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionEditModelGenerated : MVCInstanceModelBase
	{
		//Property Members	
		private FileExtensionEditInitActionEnum? _initAction = null;
		/// <summary>
		/// Never null to callers: an unset or null value is replaced by Create on first read and
		/// then stored, so later reads keep Create.
		/// </summary>
		public FileExtensionEditInitActionEnum InitAction
		{
			get
			{
				//Still null, try to reset its value
				if (!_initAction.HasValue)
					_initAction = FileExtensionEditInitActionEnum.Create;
		
				//Cannot be null here
				return _initAction.Value;
			}
			// Assigning null clears the stored action, so the next read falls back to Create
			// again.
			set { _initAction = value; }
		}
		
		//Members Members
		private FileExtensionEditPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Unlike InitAction, a null perspective is not stored back; every read while unset returns
		/// Default.
		/// </summary>
		public FileExtensionEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(_enumCurrentPerspective == null)
					return FileExtensionEditPerspectiveEnum.Default;
				else return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// Not read or written anywhere in this class.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// The file extension that we are editing
		/// </summary>
		private FileExtensionModelValueNode _fileExtensionToEdit;
		public virtual FileExtensionModelValueNode FileExtensionToEdit
		{ 
			get
			{
				return _fileExtensionToEdit;
			}
			protected set
			{
				_fileExtensionToEdit = value;
			}
		}
				
		
		
		
		
		
		/// <summary>
		/// Constructs a new instance
		/// </summary>
		public FileExtensionEditModelGenerated(FileExtensionEditInitActionEnum? initAction, FileExtensionEditPerspectiveEnum? initPerspective)
		{
			
			// Both values may be null here; the getters supply the defaults, so null means "not
			// chosen" rather than an error.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The node is identified by this fixed name with the model itself as owner.
			this.NodeId = new NodeIdentifier
			{
				Name = "FileExtensionEditModel",
				Owner = this
			};

			//// Initialize child aggregates
			
			// FileExtensionToEdit
			FileExtensionToEdit = new FileExtensionModelValueNode();
			// Registering the node as a child attaches it to this model's tree; a node replaced
			// later through the protected setter is not re-registered here.
			this.AddChildNode(FileExtensionToEdit);


			// Set last, after the child node exists.
			this.Validator = new FileExtensionEditModelValidator();
		}
		
		/// <summary>
		/// Checks whether this model is dirty (means if it contains unsaved information - valid for editable models only)
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuits on the base check; _fileExtensionToEdit is only null if a derived
				// class clears it, which would throw here.
				return base.IsDirty || _fileExtensionToEdit.IsDirty;
			}
		}
	}
	
	/// <summary>
	/// Represents the type of the validator
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionEditModelValidatorGenerated : NodeValidator<FileExtensionEditModel>
	{		
		/// <summary>
		/// Accepts every model: no rule is checked at this level, so any validation must come from
		/// elsewhere.
		/// </summary>
		protected override bool OnValidate(FileExtensionEditModel node)
		{
			bool retVal = true;
			return retVal;
		}
	}
	
	


	/// <summary>
	/// Represents a extended value node
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionEditModelValueNodeGenerated : MVCModelValueNodeBase<FileExtensionEditModel>
	{	
		/// <summary>
		/// Constructs an instance of this value node
		/// </summary>
		public FileExtensionEditModelValueNodeGenerated() : base() { }
		
		/// <summary>
		/// Constructs an instance of this value node
		/// </summary>
		/// <param name="value">The model that we are holding inside</param>
		public FileExtensionEditModelValueNodeGenerated(FileExtensionEditModel value) : base(value) { } 
	}
	
	/// <summary>
	/// File Extension edit Model collection.
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionEditModelCollectionGenerated : NodeBase<FileExtensionEditModel>
	{		
	}
	
	/// <summary>
	/// Represents the type of the collection unit node values
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FileExtensionEditModelValueNode, FileExtensionEditModel>
	{		
	}
}
