using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Tree-model entity for a time zone entry, exposed through IReferenceDataModel. Description,
    /// HtmlCode and Resources hold multilingual texts.
    /// </summary>
    [Serializable]
    public abstract class TimeZoneRefDataModelGenerated : MVCEntityModelBase, IReferenceDataModel
    {
        #region Properties

        private Int16ValueNode _order;
        /// <summary>
        /// Property that represents the column "Order"
        /// </summary>    
        public virtual Int16ValueNode Order
        {
            get { return _order; }
            protected set { _order = value; }
        }

        private StringValueNode _subdivisions;
        /// <summary>
        /// Property that represents the column "Subdivisions"
        /// </summary>    
        public virtual StringValueNode Subdivisions
        {
            get { return _subdivisions; }
            protected set { _subdivisions = value; }
        }

        private MultiLanguageStringValueNode _description;
        /// <summary>
        /// Property that represents the column "Description"
        /// </summary>    
        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        private StringValueNode _code;
        /// <summary>
        /// Property that represents the column "Code"
        /// </summary>    
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        private BooleanValueNode _isActive;
        /// <summary>
        /// Property that represents the column "IsActive"
        /// </summary>    
        public virtual BooleanValueNode IsActive
        {
            get { return _isActive; }
            protected set { _isActive = value; }
        }

        private MultiLanguageStringValueNode _htmlCode;
        /// <summary>
        /// Property that represents the column "HtmlCode"
        /// </summary>    
        public virtual MultiLanguageStringValueNode HtmlCode
        {
            get { return _htmlCode; }
            protected set { _htmlCode = value; }
        }

        private StringValueNode _version;
        /// <summary>
        /// Property that represents the column "Version"
        /// </summary>    
        public virtual StringValueNode Version
        {
            get { return _version; }
            protected set { _version = value; }
        }

        private StringValueNode _norm;
        /// <summary>
        /// Property that represents the column "Norm"
        /// </summary>    
        public virtual StringValueNode Norm
        {
            get { return _norm; }
            protected set { _norm = value; }
        }

        private MultiLanguageStringValueNode _resources;
        /// <summary>
        /// Property that represents the column "Resources"
        /// </summary>    
        public virtual MultiLanguageStringValueNode Resources
        {
            get { return _resources; }
            protected set { _resources = value; }
        }

        private StringValueNode _defaultLanguage;
        /// <summary>
        /// Property that represents the column "DefaultLanguage"
        /// </summary>    
        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        #endregion Properties

        /// <summary>
        /// True if the model itself or any of its ten child nodes has changed. A new property needs
        /// its own term here.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty 
                || _order.IsDirty
                || _subdivisions.IsDirty
                || _description.IsDirty
                || _code.IsDirty
                || _isActive.IsDirty
                || _htmlCode.IsDirty
                || _version.IsDirty
                || _norm.IsDirty
                || _resources.IsDirty
                || _defaultLanguage.IsDirty ; }
        }

        /// <summary>
        /// Every node is created and then registered as a child. Skipping AddChildNode leaves a
        /// node out of the tree.
        /// </summary>
        public TimeZoneRefDataModelGenerated()
            : base()
        {
    
			// Create Property _order and add to List of Child Nodes                        
			this.Order = new Int16ValueNode();
			this.AddChildNode(Order);

			// Create Property _subdivisions and add to List of Child Nodes                        
			this.Subdivisions = new StringValueNode();
			this.AddChildNode(Subdivisions);

			// Create Property _description and add to List of Child Nodes                        
			this.Description = new MultiLanguageStringValueNode();
			this.AddChildNode(Description);

			// Create Property _code and add to List of Child Nodes                        
			this.Code = new StringValueNode();
			this.AddChildNode(Code);

			// Create Property _isActive and add to List of Child Nodes                        
			this.IsActive = new BooleanValueNode();
			this.AddChildNode(IsActive);

			// Create Property _htmlCode and add to List of Child Nodes                        
			this.HtmlCode = new MultiLanguageStringValueNode();
			this.AddChildNode(HtmlCode);

			// Create Property _version and add to List of Child Nodes                        
			this.Version = new StringValueNode();
			this.AddChildNode(Version);

			// Create Property _norm and add to List of Child Nodes                        
			this.Norm = new StringValueNode();
			this.AddChildNode(Norm);

			// Create Property _resources and add to List of Child Nodes                        
			this.Resources = new MultiLanguageStringValueNode();
			this.AddChildNode(Resources);

			// Create Property _defaultLanguage and add to List of Child Nodes                        
			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(DefaultLanguage);
        
            // Assigned after the children exist, since its rules read the Code, Description and
            // HtmlCode nodes.
            this.Validator = new TimeZoneRefDataModelValidator();

        }

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies node values into a new model. Id is copied too, so a clone made without
        /// markAsNew keeps the original's Id. With markAsNew it gets a
        /// random Id and is flagged new.
        /// </summary>
        public virtual TimeZoneRefDataModel Clone(bool markAsNew)
        {
            TimeZoneRefDataModel clone = new TimeZoneRefDataModel ();
            
            // Clone Property "Order"
            clone.Order.Value = this.Order.Value;

            // Clone Property "Subdivisions"
            clone.Subdivisions.Value = this.Subdivisions.Value;

            // Clone Property "Description"
            clone.Description.Value = this.Description.Value;

            // Clone Property "Code"
            clone.Code.Value = this.Code.Value;

            // Clone Property "IsActive"
            clone.IsActive.Value = this.IsActive.Value;

            // Clone Property "HtmlCode"
            clone.HtmlCode.Value = this.HtmlCode.Value;

            // Clone Property "Version"
            clone.Version.Value = this.Version.Value;

            // Clone Property "Norm"
            clone.Norm.Value = this.Norm.Value;

            // Clone Property "Resources"
            clone.Resources.Value = this.Resources.Value;

            // Clone Property "DefaultLanguage"
            clone.DefaultLanguage.Value = this.DefaultLanguage.Value;

            clone.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
        }

        /// <summary>
        /// The cast succeeds because Clone() returns a TimeZoneRefDataModel, which implements the
        /// interface.
        /// </summary>
        IReferenceDataModel IReferenceDataModel.Clone()
        {
            return (IReferenceDataModel)Clone();
        }

        IReferenceDataModel IReferenceDataModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }
    }
}
