/*
 * Defines a serializable entity model with an Int64 Value node and a string Label node, both
 * registered as child nodes. It also provides dirty tracking and cloning.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated {
    [Serializable()]
	 public abstract class NieLovItemModelGenerated : MVCEntityModelBase
    {
	   private Int64ValueNode _value;
	   public virtual Int64ValueNode Value {
			get {
			    return _value;
			}
			protected set {
                _value = value;
			}
		}

	   private StringValueNode _label;
	   public virtual StringValueNode Label {
			get {
			    return _label;
			}
			protected set {
                _label = value;
			}
		}

		/// <summary>
		/// True when the entity or either of its two child nodes reports a change.
		/// </summary>
		public override bool IsDirty { 
		    get {
				return base.IsDirty
					|| _value.IsDirty
					|| _label.IsDirty;
			}
		}

	   public NieLovItemModelGenerated() : base()
	   {
	         Value = new Int64ValueNode();
			 this.AddChildNode(Value);
	         Label = new StringValueNode();
			 this.AddChildNode(Label);
	         this.Validator = new NieLovItemModelValidator();
	   }

	   public override object Clone()
	   {
	        return this.Clone(false);
	   }

	   /// <summary>
	   /// Copies Value, Label and Id. With markAsNew, the copy is marked new and its Id is replaced
	   /// by GenerateRandomId, so it no longer shares the source's identity. Clone() passes false
	   /// and keeps the Id.
	   /// </summary>
	   public virtual NieLovItemModel Clone(bool markAsNew) 
	   {
	        var newNieLovItemModel = new NieLovItemModel();
	        newNieLovItemModel.Value.Value  = this.Value.Value;
	        newNieLovItemModel.Label.Value  = this.Label.Value;
	        newNieLovItemModel.Id.Value = this.Id.Value;
	        
	        if(markAsNew)
	        {
				newNieLovItemModel.MarkNew();
				newNieLovItemModel.Id = GenerateRandomId();
	        }
	        return newNieLovItemModel;
	   }
    }

}
