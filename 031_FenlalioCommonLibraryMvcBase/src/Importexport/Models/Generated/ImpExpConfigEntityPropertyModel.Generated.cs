/*
 * Abstract Serializable base for an entity model that carries one property-name string node,
 * registered as a child at construction. Dirty tracking includes that node, and cloning copies the
 * name and the Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigEntityPropertyModelGenerated : MVCEntityModelBase
	{
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _propertyName;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PropertyName 
		{
			get 
			{
				return _propertyName;
			}
			protected set 
			{
				_propertyName = value;
			}
		}
		
		public override bool IsDirty 
		{
			get 
			{
				return base.IsDirty || _propertyName.IsDirty;
			}
		}
		
		public ImpExpConfigEntityPropertyModelGenerated() 
		{
			_propertyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			
			this.AddChildNode(_propertyName);
			
			this.Validator = new ImpExpConfigEntityPropertyModelValidator();
		}
		
		public override object Clone()
		{
			// The object-typed Clone keeps the source's Id by passing false.
			return this.Clone(false);
		}
		
		public virtual ImpExpConfigEntityPropertyModel Clone(bool markAsNew)
		{
			// The copy is built through the concrete subclass, so its constructor creates fresh
			// child nodes before the values are copied in.
			ImpExpConfigEntityPropertyModel clone = new ImpExpConfigEntityPropertyModel();
			
			clone._propertyName.Value = this._propertyName.Value;
			clone.Id.Value = this.Id.Value;
			
			// With markAsNew the copied Id is discarded: the clone is marked new and given a
			// random Id, so it no longer matches the source.
			if (markAsNew)
			{
				clone.MarkNew();
				
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			return clone;
		}
	}
}
