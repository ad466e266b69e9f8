/*
 * Instance model for editing a folder. It holds an init action, a current perspective, a
 * new-folder value node and a collection of owner types. The constructor stores the two optional
 * enums, names the node FolderEditModel, creates and registers both child nodes with AddChildNode,
 * and attaches a FolderEditModelValidator. IsDirty combines the base state with those two
 * children.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	[Serializable]
	public abstract class FolderEditModelGenerated : MVCInstanceModelBase
	{
#region Property declarations

		private System.Nullable<FolderEditInitActionEnum> _initAction = new System.Nullable<FolderEditInitActionEnum>();


		public FolderEditInitActionEnum InitAction 
		{
			// A null init action becomes Create on first read and is written back, so every later
			// read also sees Create.
			get { if(!_initAction.HasValue) {
					_initAction = FolderEditInitActionEnum.Create;
				}return this._initAction.Value; }
			set
			{
				this._initAction = value;
			}
		}

		private System.Nullable<FolderEditPerspectiveEnum> _enumCurrentPerspective = default(FolderEditPerspectiveEnum?);

		
		
		public FolderEditPerspectiveEnum CurrentPerspective
		
		{
			get 
			{ 
				// Unlike InitAction, a missing perspective is not stored: Default is returned on
				// each read and the field stays null.
				if(!_enumCurrentPerspective.HasValue) 
				{
					return FolderEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value; 
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}

		private FolderModelValueNode _newFolder;

		private OwnerTypeValueNodeCollection _ownerTypes;

		public virtual FolderModelValueNode NewFolder
		{
			get
			{
				return this._newFolder;
			}
			protected set
			{
				this._newFolder = value;
			}
		}

		public virtual OwnerTypeValueNodeCollection OwnerTypes
		{
			get
			{
				return this._ownerTypes;
			}
			protected set
			{
				this._ownerTypes = value;
			}
		}

#endregion Property declarations

#region Read/Write state

		public override bool IsDirty
		{
			get
			{
				// Relies on the constructor having set both children; InitAction and
				// CurrentPerspective play no part in dirtiness.
				return base.IsDirty || _newFolder.IsDirty || _ownerTypes.IsDirty;
			}
		}

#endregion Read/Write state

#region Constructors
	
		public FolderEditModelGenerated(FolderEditInitActionEnum? initAction, FolderEditPerspectiveEnum? initPerspective) : base()
		{
			// Example: new FolderEditModel(null, null) reads back as InitAction Create and
			// CurrentPerspective Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier { Name = "FolderEditModel", Owner = this };
			NewFolder = new FolderModelValueNode();
			this.AddChildNode(NewFolder);
			OwnerTypes = new OwnerTypeValueNodeCollection();
			this.AddChildNode(OwnerTypes);
			Validator = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModelValidator();
		}
	
#endregion Constructors
	}
}
