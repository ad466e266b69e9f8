/*
 * Generated base of an entity model carrying one name/value pair: a string PropertyName, a string
 * PropertyValue and a 64-bit PropertyValueId, each held in its own value node. The constructor
 * creates the three nodes, attaches each as a child and installs ViewModelValueModelValidator.
 * IsDirty is true when the base or any of the three nodes is dirty. Clone copies the three values
 * and the Id into a fresh instance. For markAsNew it also calls MarkNew and assigns a generated
 * Id. ViewModelModelGenerated.Clone calls this once per entry.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ViewModelValueModelGenerated : MVCEntityModelBase
    {
        #region Attributes

        private StringValueNode _propertyName;
        private StringValueNode _propertyValue;
        private Int64ValueNode _propertyValueId;
        
        #endregion //Attributes

        #region Properties
        
        public virtual StringValueNode PropertyName
        {
            get { return _propertyName;  }
            protected set { _propertyName = value; }
        }

        public virtual StringValueNode PropertyValue
        {
            get { return _propertyValue;  }
            protected set { _propertyValue = value; }
        }

        public virtual Int64ValueNode PropertyValueId
        {
            get { return _propertyValueId;  }
            protected set { _propertyValueId = value; }
        }

        /// <summary>
        /// Returns true if anyof the properties in this object has IsDirty = true
        /// </summary>
        public override bool IsDirty
        {
            get 
            { 
                // All three fields are read without null checks, so they must be assigned, as the
                // constructor does, before IsDirty is read.
                return (base.IsDirty
						||
						_propertyName.IsDirty
						||
						_propertyValue.IsDirty
						||
						_propertyValueId.IsDirty
                         ); 
            }
        }

		#endregion //Properties

		#region Constructor
        public ViewModelValueModelGenerated()
        {
            this.PropertyName = new StringValueNode();
            this.AddChildNode(this.PropertyName);
            this.PropertyValue = new StringValueNode();
            this.AddChildNode(this.PropertyValue);
            this.PropertyValueId = new Int64ValueNode();
            this.AddChildNode(this.PropertyValueId);
			
			base.Validator = new ViewModelValueModelValidator();
        }
        #endregion //Constructor

        #region Methods
        
		/// <summary>
        /// Clones current object, marks cloned object as not dirty and not new!
		/// </summary>
		/// <returns>clone</returns>
        public override object Clone()
        {
            // Clone(false) keeps the source Id and does not mark the copy new.
            return this.Clone(false);
        }
                
        /// <summary>
        /// Clones current object
        /// </summary>
        /// <param name="markAsNew">Marks cloned object as new</param>
        /// <returns>cloned object</returns>
        public virtual ViewModelValueModel Clone(bool markAsNew)
        {
            ViewModelValueModel cloned = new ViewModelValueModel();

          
            // Only the values are copied. The clone keeps the node instances its own constructor
            // made, so later edits to one object's nodes leave the other's untouched.
            cloned.PropertyName.Value = this.PropertyName.Value;
            cloned.PropertyValue.Value = this.PropertyValue.Value;
            cloned.PropertyValueId.Value = this.PropertyValueId.Value;
            cloned.Id.Value = this.Id.Value;

            // For a new clone, MarkNew is called and the copied Id is then replaced by the result
            // of MVCEntityModelBase.GenerateRandomId.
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
