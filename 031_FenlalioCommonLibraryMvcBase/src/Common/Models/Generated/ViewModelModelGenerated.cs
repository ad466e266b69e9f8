/*
 * Generated base of a model that holds a collection of ViewModelValueModel entries in its Values
 * node. The constructor builds that node, attaches it as a child and installs
 * ViewModelModelValidator. IsDirty combines the base flag with the collection's flag. Clone copies
 * the Id and clones every entry, passing the same markAsNew flag to each one. A clone marked new
 * therefore gets generated ids both for itself and for each of its entries.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ViewModelModelGenerated : MVCEntityModelBase
    {
        #region Attributes

        private ViewModelValueModelValueNodeCollectionValueNode _values;
        
        #endregion //Attributes

        #region Properties
        
        public virtual ViewModelValueModelValueNodeCollectionValueNode Values
        {
            get { return _values;  }
            protected set { _values = value; }
        }

        /// <summary>
        /// Returns true if anyof the properties in this object has IsDirty = true
        /// </summary>
        public override bool IsDirty
        {
            get 
            { 
                // Reads _values with no guard, so it relies on the constructor having assigned
                // Values before IsDirty is ever read.
                return (base.IsDirty
						||
						_values.IsDirty
                         ); 
            }
        }

		#endregion //Properties

		#region Constructor
        public ViewModelModelGenerated()
        {
            this.Values = new ViewModelValueModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Values);
			
			base.Validator = new ViewModelModelValidator();
        }
        #endregion //Constructor

        #region Methods
        
		/// <summary>
        /// Clones current object, marks cloned object as not dirty and not new!
		/// </summary>
		/// <returns>clone</returns>
        public override object Clone()
        {
            // Clone(false) keeps the source Id on the copy and does not call MarkNew.
            return this.Clone(false);
        }
                
        /// <summary>
        /// Clones current object
        /// </summary>
        /// <param name="markAsNew">Marks cloned object as new</param>
        /// <returns>cloned object</returns>
        public virtual ViewModelModel Clone(bool markAsNew)
        {
            ViewModelModel cloned = new ViewModelModel();

            // The copy gets a new collection only when the source has one with at least one entry.
            // Otherwise its Values stays as its own constructor left it.
            if (this.Values.HasValue && this.Values.Value.ChildNodesCount > 0)
            {
                cloned.Values.Value = new NodeBase<ViewModelValueModelValueNode>();
                foreach (var node in this.Values.Value)cloned.Values.Value.AddChildNode(new ViewModelValueModelValueNode(node.Value.Clone(markAsNew)));
            }

          
            cloned.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                cloned.MarkNew();
                cloned.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return cloned;
        }
        #endregion //Methods
    }
}
