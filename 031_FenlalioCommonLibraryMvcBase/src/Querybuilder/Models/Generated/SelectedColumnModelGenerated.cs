/*
 * Defines the generated base of a selected column: an entity model holding a title, a path, a
 * label path and CustomQuerySelectedColumnsId as value nodes, together with its validator,
 * value-node wrapper and collection types. The constructor creates each node and registers it as a
 * child before IsDirty or Clone can read it. Clone copies the four values and the Id; with
 * markAsNew it also marks the copy new and gives it a random Id.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	[Serializable()]
	public abstract class SelectedColumnModelGenerated : MVCEntityModelBase
	{
		
		private StringValueNode _title;
		public virtual StringValueNode Title
		{
			get { return this._title; }
			protected set { this._title = value; }
		}
		
		private StringValueNode _path;
		public virtual StringValueNode Path
		{
			get { return this._path; }
			protected set { this._path = value; }
		}
		
		private StringValueNode _labelPath;
		public virtual StringValueNode LabelPath
		{
			get { return this._labelPath; }
			protected set { this._labelPath = value; }
		}
		
		private Int64ValueNode _customQuerySelectedColumnsId;
		public virtual Int64ValueNode CustomQuerySelectedColumnsId
		{
			get { return this._customQuerySelectedColumnsId; }
			protected set { this._customQuerySelectedColumnsId = value; }
		}
		
		/// <summary>
		/// True when the base or any one of the four field nodes reports a change, so a single
		/// edited field is enough to make the whole column dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					this._title.IsDirty ||
					this._path.IsDirty ||
					this._labelPath.IsDirty ||
					this._customQuerySelectedColumnsId.IsDirty;
			}
		}
		
		public SelectedColumnModelGenerated()
		{
  			// Each node is added as a child right after it is created, so the model's node tree
  			// holds all four fields.
  			this.Title = new StringValueNode();
			this.AddChildNode(this.Title);
			this.Path = new StringValueNode();
			this.AddChildNode(this.Path);
			this.LabelPath = new StringValueNode();
			this.AddChildNode(this.LabelPath);
			this.CustomQuerySelectedColumnsId = new Int64ValueNode();
			this.AddChildNode(this.CustomQuerySelectedColumnsId);
			this.Validator = new SelectedColumnModelValidator();
		}
		
		public override object Clone()
		{
			return this.Clone(false);
		}
		
		/// <summary>
		/// Example: cloning with markAsNew true keeps Title, Path, LabelPath and
		/// CustomQuerySelectedColumnsId equal to the source but ends with a newly generated Id and
		/// a new-marked state; with false the source Id is kept as well.
		/// </summary>
		public virtual SelectedColumnModel Clone(bool markAsNew)
		{
		    SelectedColumnModel clone = new SelectedColumnModel();
		    clone.Title.Value = this.Title.Value;
		    clone.Path.Value = this.Path.Value;
		    clone.LabelPath.Value = this.LabelPath.Value;
		    clone.Id.Value = this.Id.Value;
		    clone.CustomQuerySelectedColumnsId.Value = this.CustomQuerySelectedColumnsId.Value;
		    if(markAsNew)
		    {
		        clone.MarkNew();
		        clone.Id = MVCEntityModelBase.GenerateRandomId();
		    }
			return clone;
		}
		
	}
	
	
    [Serializable()]
    public abstract class SelectedColumnModelValidatorGenerated : NodeValidator<SelectedColumnModel>
    {
        
        protected override bool OnValidate(SelectedColumnModel node)
        {
			// The generated check has no rules, so every node is valid at this level.
			bool generatedCodeIsValid = true;
			
			return generatedCodeIsValid;
		}
		
    }
    
	
	[Serializable()]
	public abstract class SelectedColumnModelValueNodeGenerated : MVCEntityModelValueNodeBase<SelectedColumnModel>
	{
		public SelectedColumnModelValueNodeGenerated() {}
		/// <summary>
		/// Wraps an existing SelectedColumnModel so it can be held as a node value in a tree or
		/// collection.
		/// </summary>
		public SelectedColumnModelValueNodeGenerated(SelectedColumnModel value)
			: base(value)
		{ }
	}
	
	
	[Serializable()]
	public abstract class SelectedColumnModelCollectionGenerated : NodeBase<SelectedColumnModel>
	{ }
	
	[Serializable()]
	public abstract class SelectedColumnModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SelectedColumnModelValueNode, SelectedColumnModel>
	{ }

}
