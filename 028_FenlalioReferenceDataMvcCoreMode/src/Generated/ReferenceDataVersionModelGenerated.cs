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
    /// Tree-model entity for a reference data version. Each property is a child node, so dirty
    /// tracking and validation reach it.
    /// </summary>
    [Serializable]
    public abstract class ReferenceDataVersionModelGenerated : MVCEntityModelBase
    {
        #region Properties

        private StringValueNode _referenceDataName;
        /// <summary>
        /// Property that represents the column "ReferenceDataName"
        /// </summary>    
        public virtual StringValueNode ReferenceDataName
        {
            get { return _referenceDataName; }
            protected set { _referenceDataName = value; }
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

        private StringValueNode _categoryTypeCode;
        /// <summary>
        /// Property that represents the column "CategoryType.Code"
        /// </summary>    
        public virtual StringValueNode CategoryTypeCode
        {
            get { return _categoryTypeCode; }
            protected set { _categoryTypeCode = value; }
        }

        #endregion Properties

        /// <summary>
        /// A single changed child is enough to mark the model dirty. A property added without a
        /// term here would go unnoticed.
        /// </summary>
        public override bool IsDirty
        {
            // The fields are created in the constructor, so they are never null here.
            get { return base.IsDirty 
                || _referenceDataName.IsDirty
                || _version.IsDirty
                || _norm.IsDirty
                || _categoryTypeCode.IsDirty ; }
        }

        /// <summary>
        /// Each node must be both assigned and registered as a child. A node that is only assigned
        /// is left out of the tree.
        /// </summary>
        public ReferenceDataVersionModelGenerated()
            : base()
        {
    
			// Create Property _referenceDataName and add to List of Child Nodes                        
			this.ReferenceDataName = new StringValueNode();
			this.AddChildNode(ReferenceDataName);

			// Create Property _version and add to List of Child Nodes                        
			this.Version = new StringValueNode();
			this.AddChildNode(Version);

			// Create Property _norm and add to List of Child Nodes                        
			this.Norm = new StringValueNode();
			this.AddChildNode(Norm);

			// Create Property _categoryTypeCode and add to List of Child Nodes                        
			this.CategoryTypeCode = new StringValueNode();
			this.AddChildNode(CategoryTypeCode);
        
            // The validator is set last, after all child nodes exist.
            this.Validator = new ReferenceDataVersionModelValidator();

        }

        /// <summary>
        /// The plain clone keeps the Id and the current state.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies only the node values into a fresh model, so the clone has its own nodes and
        /// starts with their initial flags. With markAsNew the copied Id is replaced by a random
        /// one.
        /// </summary>
        public virtual ReferenceDataVersionModel Clone(bool markAsNew)
        {
            ReferenceDataVersionModel clone = new ReferenceDataVersionModel ();
            
            // Clone Property "ReferenceDataName"
            clone.ReferenceDataName.Value = this.ReferenceDataName.Value;

            // Clone Property "Version"
            clone.Version.Value = this.Version.Value;

            // Clone Property "Norm"
            clone.Norm.Value = this.Norm.Value;

            // Clone Property "Id"
            clone.Id.Value = this.Id.Value;

            // Clone Property "CategoryTypeCode"
            clone.CategoryTypeCode.Value = this.CategoryTypeCode.Value;

            if (markAsNew)
            {
                clone.MarkNew();
                // The Id node itself is replaced, not just its value.
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
    }
}
