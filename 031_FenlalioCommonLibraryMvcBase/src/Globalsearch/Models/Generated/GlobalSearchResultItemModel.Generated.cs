/*
 * Defines the abstract base for one global search result item: eleven value nodes, ten text and
 * one date-time, each owned by the model as a child node. The constructor creates the nodes, adds
 * them as children and attaches the item validator. IsDirty combines the base flag with every
 * node's flag. Clone builds a concrete GlobalSearchResultItemModel and copies each value across,
 * optionally marking the copy as new.
 */
using System;
using System.ComponentModel;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
{
/// <summary>
/// Object model handler (base type)
/// </summary>
[Serializable]
public abstract class GlobalSearchResultItemModelGenerated : MVCEntityModelBase
{
	#region Variables
	/// <summary>
	/// Each field holds one child node, created once in the constructor; subclasses can swap a node
	/// through the protected setter of its virtual property.
	/// </summary>
	private StringValueNode _nieId;
	private StringValueNode _reference;
	private StringValueNode _description;
	private StringValueNode _type;
	private StringValueNode _nieClassName;
	private StringValueNode _state;
	private DateTimeValueNode _creationDate;
	private StringValueNode _systemId;
	private StringValueNode _userResponsible;
	private StringValueNode _catalogName;
	private StringValueNode _profileDocUniqueName;
	#endregion
		
	#region Properties
	public virtual StringValueNode NieId
	{
		get { return _nieId; }
		protected set { _nieId = value; }
	}
	
	public virtual StringValueNode Reference
	{
		get { return _reference; }
		protected set { _reference = value; }
	}
	
	public virtual StringValueNode Description
	{
		get { return _description; }
		protected set { _description = value; }
	}
	
	public virtual StringValueNode Type
	{
		get { return _type; }
		protected set { _type = value; }
	}
	
	public virtual StringValueNode NieClassName
	{
		get { return _nieClassName; }
		protected set { _nieClassName = value; }
	}
	
	public virtual StringValueNode State
	{
		get { return _state; }
		protected set { _state = value; }
	}
	
	/// <summary>
	/// CreationDate is the only field that is not a StringValueNode; Clone copies it the same way
	/// as the text nodes.
	/// </summary>
	public virtual DateTimeValueNode CreationDate
	{
		get { return _creationDate; }
		protected set { _creationDate = value; }
	}
	
	public virtual StringValueNode SystemId
	{
		get { return _systemId; }
		protected set { _systemId = value; }
	}
	
	public virtual StringValueNode UserResponsible
	{
		get { return _userResponsible; }
		protected set { _userResponsible = value; }
	}
	
	public virtual StringValueNode CatalogName
	{
		get { return _catalogName; }
		protected set { _catalogName = value; }
	}
	
	public virtual StringValueNode ProfileDocUniqueName
	{
		get { return _profileDocUniqueName; }
		protected set { _profileDocUniqueName = value; }
	}
	#endregion
	
	/// <summary>
	/// Reads every field directly, so each node must be non-null. The constructor ensures that
	/// unless a subclass sets a property to null. One changed node, such as an edited Description,
	/// makes the whole item dirty.
	/// </summary>
	public override bool IsDirty { get {return 	base.IsDirty ||
		 _nieId.IsDirty ||
		 _reference.IsDirty ||
		 _description.IsDirty ||
		 _type.IsDirty ||
		 _nieClassName.IsDirty ||
		 _state.IsDirty ||
		 _creationDate.IsDirty ||
		 _systemId.IsDirty ||
		 _userResponsible.IsDirty ||
		 _catalogName.IsDirty ||
		 _profileDocUniqueName.IsDirty; }}
	/// <summary>
	/// Constructor
	/// </summary>
	public GlobalSearchResultItemModelGenerated()
	{
		// Each node is assigned before AddChildNode, because the call reads it back through the
		// property, so both refer to the same instance.
		NieId = new StringValueNode();
		this.AddChildNode(NieId);
		Reference = new StringValueNode();
		this.AddChildNode(Reference);
		Description = new StringValueNode();
		this.AddChildNode(Description);
		Type = new StringValueNode();
		this.AddChildNode(Type);
		NieClassName = new StringValueNode();
		this.AddChildNode(NieClassName);
		State = new StringValueNode();
		this.AddChildNode(State);
		CreationDate = new DateTimeValueNode();
		this.AddChildNode(CreationDate);
		SystemId = new StringValueNode();
		this.AddChildNode(SystemId);
		UserResponsible = new StringValueNode();
		this.AddChildNode(UserResponsible);
		CatalogName = new StringValueNode();
		this.AddChildNode(CatalogName);
		ProfileDocUniqueName = new StringValueNode();
		this.AddChildNode(ProfileDocUniqueName);
		// Attached last. GlobalSearchResultItemModelValidator adds nothing to its generated base,
		// which accepts every item.
		Validator = new GlobalSearchResultItemModelValidator();
	}
	
	public override object Clone()
	{
		// The untyped clone keeps the copied Id and never calls MarkNew.
		return Clone(false);
	}
	
	/// <summary>
	/// The new instance's constructor gives it its own nodes and validator, so only values move
	/// across and the clone's nodes are separate from this item's nodes.
	/// </summary>
	public virtual GlobalSearchResultItemModel Clone(bool markAsNew)
	{
		GlobalSearchResultItemModel clone = new GlobalSearchResultItemModel();
		clone.NieId.Value = NieId.Value;
		clone.Reference.Value = Reference.Value;
		clone.Description.Value = Description.Value;
		clone.Type.Value = Type.Value;
		clone.NieClassName.Value = NieClassName.Value;
		clone.State.Value = State.Value;
		clone.CreationDate.Value = CreationDate.Value;
		clone.SystemId.Value = SystemId.Value;
		clone.UserResponsible.Value = UserResponsible.Value;
		clone.CatalogName.Value = CatalogName.Value;
		clone.ProfileDocUniqueName.Value = ProfileDocUniqueName.Value;
		// The Id value is copied into the clone's existing Id node.
		clone.Id.Value = Id.Value;
		if (markAsNew)
		{
			clone.MarkNew();
			// The whole Id node is replaced with a generated one, so with markAsNew the Id value
			// copied above is discarded.
			clone.Id = MVCEntityModelBase.GenerateRandomId();
		}
		return clone;
	}
	
	
}
} // namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated
