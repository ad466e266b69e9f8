using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    /// <summary>
    /// This is a auto-generated class and should not be changed since it will be regenerated at any time on a build or when the file. The GeneratorID is D223E45F80E74ABB8BCC69C138AC9F39
    /// </summary>
    [global::System.Serializable()]
    public abstract class ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
        /// <summary>
        /// Gets the Id
        /// </summary>
        public virtual Int64ValueNode Id {
            get { return this._id; }
            // The setter is protected, so only this class or a subclass can replace the node;
            // callers change the value through the node itself.
            protected set { this._id = value; }
        }
        
        private StringValueNode _description;
        /// <summary>
        /// Gets the Description
        /// </summary>
        public virtual StringValueNode Description {
            get { return this._description; }
            protected set { this._description = value; }
        }
        
        private BooleanValueNode _isDefaultProfile;
        /// <summary>
        /// Gets the IsDefaultProfile
        /// </summary>
        public virtual BooleanValueNode IsDefaultProfile {
            get { return this._isDefaultProfile; }
            protected set { this._isDefaultProfile = value; }
        }
        
        private StringValueNode _isDefaultProfileText;
        /// <summary>
        /// Gets the IsDefaultProfileText
        /// </summary>
        public virtual StringValueNode IsDefaultProfileText {
            get { return this._isDefaultProfileText; }
            protected set { this._isDefaultProfileText = value; }
        }
        
        private StringValueNode _mainApplicationProfileName;
        /// <summary>
        /// Gets the MainApplicationProfileName
        /// </summary>
        public virtual StringValueNode MainApplicationProfileName {
            get { return this._mainApplicationProfileName; }
            protected set { this._mainApplicationProfileName = value; }
        }
        
        #region Dirty tracking
        /// <summary>
        /// Gets a value indicating whether this Node is dirty (Tracks itself and all of its children - if it supports it through _isDirty)
        /// </summary>
        public override bool IsDirty {
            get {
                // Each backing field is dereferenced without a null check, so this throws if any
                // of the five nodes is null. The constructor fills all five; a subclass that uses
                // a protected setter to store null breaks this getter. Any one dirty child marks
                // the whole model dirty.
                return base.IsDirty || this._id.IsDirty || this._description.IsDirty || this._isDefaultProfile.IsDirty || this._isDefaultProfileText.IsDirty || this._mainApplicationProfileName.IsDirty;
            }
        }
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelGenerated"/> class.
        /// </summary>
        public ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelGenerated()
        {
            // Create properties
            Id = new Int64ValueNode();
            // Each node is added as a child right after it is created, so the tree holds the same
            // instance the property returns. If a protected setter later swaps a node, the new one
            // is not added as a child here, while IsDirty reads the new field.
            this.AddChildNode(Id);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            IsDefaultProfile = new BooleanValueNode();
            this.AddChildNode(IsDefaultProfile);
            IsDefaultProfileText = new StringValueNode();
            this.AddChildNode(IsDefaultProfileText);
            MainApplicationProfileName = new StringValueNode();
            // When adding a new property, create it, add it as a child here, and add its IsDirty
            // check above, or changes to it go unseen.
            this.AddChildNode(MainApplicationProfileName);
            // Instantiate validator
            this.Validator = new ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
