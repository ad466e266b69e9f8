/*
 * Defines a serializable entity model with a Name string node and an Items collection node. Both
 * are registered as child nodes so the tree sees them. It also combines dirty tracking with
 * cloning that can give the copy a new identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated {
    [Serializable()]
	 public abstract class NieLovDefinitionModelGenerated : MVCEntityModelBase
    {
	   private StringValueNode _name;
	   public virtual StringValueNode Name {
			get {
			    return _name;
			}
			protected set {
                _name = value;
			}
		}

	   private NieLovItemModelValueNodeCollectionValueNode _items;
	   public virtual NieLovItemModelValueNodeCollectionValueNode Items {
			get {
			    return _items;
			}
			protected set {
                _items = value;
			}
		}

		/// <summary>
		/// Dirty when the entity itself or either child node is dirty. It reads both fields
		/// directly, so it relies on the constructor having set them.
		/// </summary>
		public override bool IsDirty { 
		    get {
				return base.IsDirty
					|| _name.IsDirty
					|| _items.IsDirty;
			}
		}

	   public NieLovDefinitionModelGenerated() : base()
	   {
	         Name = new StringValueNode();
			 this.AddChildNode(Name);
	         Items = new NieLovItemModelValueNodeCollectionValueNode();
			 this.AddChildNode(Items);
	         this.Validator = new NieLovDefinitionModelValidator();
	   }

	   public override object Clone()
	   {
	        return this.Clone(false);
	   }

	   /// <summary>
	   /// Copies Name and Id. Items is rebuilt only when it has a value with at least one child,
	   /// and each item is cloned with the same markAsNew flag. Otherwise the copy keeps the empty
	   /// Items created by its own constructor.
	   /// </summary>
	   public virtual NieLovDefinitionModel Clone(bool markAsNew) 
	   {
	        var newNieLovDefinitionModel = new NieLovDefinitionModel();
	        newNieLovDefinitionModel.Name.Value  = this.Name.Value;
	        if (Items.HasValue && Items.Value.ChildNodesCount > 0)
	        {
	            newNieLovDefinitionModel.Items.Value = new NodeBase<NieLovItemModelValueNode>();
	            foreach(NieLovItemModelValueNode child in Items.Value)
	            {
	               newNieLovDefinitionModel.Items.Value.AddChildNode(new NieLovItemModelValueNode(child.Value.Clone(markAsNew)));
	            }
	        }
	        newNieLovDefinitionModel.Id.Value = this.Id.Value;
	        
	        // Runs after Id has been copied, so a copy marked new gets a generated Id in place of
	        // the source's Id.
	        if(markAsNew)
	        {
				newNieLovDefinitionModel.MarkNew();
				newNieLovDefinitionModel.Id = GenerateRandomId();
	        }
	        return newNieLovDefinitionModel;
	   }
    }

}
