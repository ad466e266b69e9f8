/*
 * Defines the abstract base of PageIdentificationModel with the same shape as the owner model:
 * three string nodes, a Boolean node and an Int64 node, each created and registered as a child in
 * the constructor, plus a PageIdentificationModelValidator. IsDirty ORs the base flag with each
 * child's flag. Clone copies every node's Value, including Id, into a new PageIdentificationModel.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	
	[global::System.Serializable]
	public abstract partial class PageIdentificationModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
	
		#region TreeModel Children
	
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pageId;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSelected;
		private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _metaObjectContextPageIdentificationId;
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name 
		{ 
			get { return _name; } 
			protected set { _name = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PageId 
		{ 
			get { return _pageId; } 
			protected set { _pageId = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description 
		{ 
			get { return _description; } 
			protected set { _description = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelected 
		{ 
			get { return _isSelected; } 
			protected set { _isSelected = value; } 
		}
	
	
	
		public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MetaObjectContextPageIdentificationId 
		{ 
			get { return _metaObjectContextPageIdentificationId; } 
			protected set { _metaObjectContextPageIdentificationId = value; } 
		}
	
		#endregion TreeModel Children
		/// <summary>
		/// Short-circuits at the first dirty node. Each backing field must be set by the
		/// constructor, or reading it throws.
		/// </summary>
		public override bool IsDirty
		{
				get
				{
					return base.IsDirty
				|| this._name.IsDirty 	 || this._pageId.IsDirty 	 || this._description.IsDirty 	 || this._isSelected.IsDirty 	 || this._metaObjectContextPageIdentificationId.IsDirty			;
				}
		}
	
		/// <summary>
		/// Each node goes through its protected setter and then AddChildNode, so the property and
		/// the registered child are one instance. A node added here also needs a line in IsDirty
		/// and in Clone(bool).
		/// </summary>
		public PageIdentificationModelGenerated()
		{
				  Name = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				   AddChildNode(Name);
				  PageId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				   AddChildNode(PageId);
				  Description = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				   AddChildNode(Description);
				  IsSelected = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				   AddChildNode(IsSelected);
				  MetaObjectContextPageIdentificationId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
				   AddChildNode(MetaObjectContextPageIdentificationId);
				base.Validator = new PageIdentificationModelValidator();
		}
	
	
		/// <summary>
		/// Calls Clone(false), so the copy keeps the same Id.
		/// </summary>
		public override object Clone()
		{
		   return Clone(false);
		}
		
		/// <summary>
		/// Constructs the concrete subclass, whose constructor supplies fresh nodes, then copies
		/// each Value, IsSelected included. With markAsNew true, MarkNew runs and the copied Id is
		/// then overwritten by GenerateRandomId, so the copy no longer shares the source's Id.
		/// </summary>
		public virtual PageIdentificationModel Clone(bool markAsNew)
		{
		   PageIdentificationModel result = new PageIdentificationModel();
		   	
		   			result.Name.Value = this.Name.Value;
		   			result.PageId.Value = this.PageId.Value;
		   			result.Description.Value = this.Description.Value;
		   			result.IsSelected.Value = this.IsSelected.Value;
		   			result.Id.Value = this.Id.Value;
		   			result.MetaObjectContextPageIdentificationId.Value = this.MetaObjectContextPageIdentificationId.Value;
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
