/*
 * Defines the abstract base of OwnerModel as a tree of value nodes: three string nodes and five
 * Int64 nodes, each created and registered as a child in the constructor, which also installs an
 * OwnerModelValidator. IsDirty combines the base flag with every child's flag. Clone builds a
 * fresh OwnerModel and copies each node's Value across, Id included. A new child needs matching
 * edits in the field list, the constructor, IsDirty and Clone(bool).
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	
	[global::System.Serializable]
	public abstract partial class OwnerModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
	
		#region TreeModel Children
	
		/// <summary>
		/// Backing fields for the child nodes. Each is assigned once in the constructor, and
		/// IsDirty reads them directly with no null check.
		/// </summary>
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerType;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _homePageAlertOwnersId;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _alertGroupOwnersId;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentOwnersId;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _fenlalioReceiptReceiptOwnersId;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _fenlalioPackagePackageOwnersId;
	
		/// <summary>
		/// Setters are protected, so callers change the Value inside a node rather than the node
		/// itself. A node replaced from a subclass would not be re-registered, since AddChildNode
		/// is called only in the constructor.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code 
		{ 
			get { return _code; } 
			protected set { _code = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerType 
		{ 
			get { return _ownerType; } 
			protected set { _ownerType = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description 
		{ 
			get { return _description; } 
			protected set { _description = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode HomePageAlertOwnersId 
		{ 
			get { return _homePageAlertOwnersId; } 
			protected set { _homePageAlertOwnersId = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AlertGroupOwnersId 
		{ 
			get { return _alertGroupOwnersId; } 
			protected set { _alertGroupOwnersId = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentOwnersId 
		{ 
			get { return _documentOwnersId; } 
			protected set { _documentOwnersId = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FenlalioReceiptReceiptOwnersId 
		{ 
			get { return _fenlalioReceiptReceiptOwnersId; } 
			protected set { _fenlalioReceiptReceiptOwnersId = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FenlalioPackagePackageOwnersId 
		{ 
			get { return _fenlalioPackagePackageOwnersId; } 
			protected set { _fenlalioPackagePackageOwnersId = value; } 
		}
	
		#endregion TreeModel Children
		/// <summary>
		/// True when the base reports a change or any child node is dirty, and || stops at the
		/// first dirty node. Each field must already be set, or reading its IsDirty throws a
		/// NullReferenceException.
		/// </summary>
		public override bool IsDirty
		{
				get
				{
					return base.IsDirty
				|| this._code.IsDirty 	 || this._ownerType.IsDirty 	 || this._description.IsDirty 	 || this._homePageAlertOwnersId.IsDirty 	 || this._alertGroupOwnersId.IsDirty 	 || this._documentOwnersId.IsDirty 	 || this._fenlalioReceiptReceiptOwnersId.IsDirty 	 || this._fenlalioPackagePackageOwnersId.IsDirty			;
				}
		}
	
		/// <summary>
		/// Each node is assigned through its protected setter before being handed to AddChildNode,
		/// so the property and the registered child are the same instance.
		/// </summary>
		public OwnerModelGenerated()
		{
				  Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				   AddChildNode(Code);
				  OwnerType = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				   AddChildNode(OwnerType);
				  Description = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				   AddChildNode(Description);
				  HomePageAlertOwnersId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
				   AddChildNode(HomePageAlertOwnersId);
				  AlertGroupOwnersId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
				   AddChildNode(AlertGroupOwnersId);
				  DocumentOwnersId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
				   AddChildNode(DocumentOwnersId);
				  FenlalioReceiptReceiptOwnersId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
				   AddChildNode(FenlalioReceiptReceiptOwnersId);
				  FenlalioPackagePackageOwnersId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
				   AddChildNode(FenlalioPackagePackageOwnersId);
				base.Validator = new OwnerModelValidator();
		}
	
	
		/// <summary>
		/// The object-returning clone calls Clone(false), so the copy keeps the source's Id value
		/// unchanged.
		/// </summary>
		public override object Clone()
		{
		   return Clone(false);
		}
		
		/// <summary>
		/// Builds the concrete OwnerModel, whose constructor supplies a fresh set of child nodes,
		/// then copies Values one by one. With markAsNew true, MarkNew runs first and the copied Id
		/// is then replaced from GenerateRandomId. For example, a source with Id 42 yields a copy
		/// whose Id is whatever GenerateRandomId returns, while every other Value matches.
		/// </summary>
		public virtual OwnerModel Clone(bool markAsNew)
		{
		   OwnerModel result = new OwnerModel();
		   	
		   			result.Code.Value = this.Code.Value;
		   			result.OwnerType.Value = this.OwnerType.Value;
		   			result.Description.Value = this.Description.Value;
		   			result.Id.Value = this.Id.Value;
		   			result.HomePageAlertOwnersId.Value = this.HomePageAlertOwnersId.Value;
		   			result.AlertGroupOwnersId.Value = this.AlertGroupOwnersId.Value;
		   			result.DocumentOwnersId.Value = this.DocumentOwnersId.Value;
		   			result.FenlalioReceiptReceiptOwnersId.Value = this.FenlalioReceiptReceiptOwnersId.Value;
		   			result.FenlalioPackagePackageOwnersId.Value = this.FenlalioPackagePackageOwnersId.Value;
		   if (markAsNew)
		   {
		      result.MarkNew();
		      result.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
		   }
		   return result;
		}
		
	}
}

#pragma warning restore 1591
