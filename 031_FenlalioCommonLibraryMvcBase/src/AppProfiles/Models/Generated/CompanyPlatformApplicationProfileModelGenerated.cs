using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Company application profile entity with an Id, which can be cloned as a copy or as a new
	/// record.
	/// </summary>
	[global::System.Serializable]
    public abstract class CompanyPlatformApplicationProfileModelGenerated : MVCEntityModelBase
    {
        #region Constructors

        /// <summary>
        /// All child nodes are created and registered here, so none of the properties starts out
        /// null.
        /// </summary>
        public CompanyPlatformApplicationProfileModelGenerated()
            : base()
        {
            #region Instantiation of collections/objects

            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);

            this.ApplicationProfileName = new StringValueNode();
            this.AddChildNode(this.ApplicationProfileName);

            this.ApplicationProfileDescription = new StringValueNode();
            this.AddChildNode(this.ApplicationProfileDescription);
            
            #endregion



            #region Define validator

            // Rules come from the concrete profile validator.
            this.Validator = new CompanyPlatformApplicationProfileModelValidator();

            #endregion
        }
        #endregion

        #region Properties

        private StringValueNode _companyCode;
        
        /// <summary>
        /// Getter returns Get value from node named 'CompanyCode'. Setter sets value. 
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set
            {
                _companyCode = value;
            }
        }
        private StringValueNode _applicationProfileName;
        
        /// <summary>
        /// Getter returns Get value from node named 'ApplicationProfileName'. Setter sets value. 
        /// </summary>
        public virtual StringValueNode ApplicationProfileName
        {
            get { return _applicationProfileName; }
            protected set
            {
                _applicationProfileName = value;
            }
        }
        private StringValueNode _applicationProfileDescription;
        
        /// <summary>
        /// Getter returns Get value from node named 'ApplicationProfileDescription'. Setter sets value. 
        /// </summary>
        public virtual StringValueNode ApplicationProfileDescription
        {
            get { return _applicationProfileDescription; }
            protected set
            {
                _applicationProfileDescription = value;
            }
        }
        #endregion



        #region Properties

        /// <summary>
        /// Returns TRUE if current node or any of child nodes are dirty. 
        /// </summary>
        public override Boolean IsDirty
        {
            // A new field must be added here too, or its edits go unnoticed.
            get
            {
                return base.IsDirty || this._companyCode.IsDirty || this._applicationProfileName.IsDirty || this._applicationProfileDescription.IsDirty;
            }
        }
        #endregion


        /// <summary>
        /// Create a copy of object using default markAsNew parameter
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        ///  Create a copy of object based on markAsNew parameter.
        /// </summary>
        /// <param name="markAsNew">If true object will be GenerateRandomId and MarkAsNew</param>
        public virtual Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CompanyPlatformApplicationProfileModel Clone(Boolean markAsNew)
        {
            // Only the three text fields and the Id are copied; nothing else carries over.
            var clone = new Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CompanyPlatformApplicationProfileModel();

            clone.CompanyCode.Value = this.CompanyCode.Value;
            clone.ApplicationProfileName.Value = this.ApplicationProfileName.Value;
            clone.ApplicationProfileDescription.Value = this.ApplicationProfileDescription.Value;
            // The Id is copied first so that a plain clone keeps it; the markAsNew branch then
            // replaces it.
            clone.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                // MarkNew runs before the Id is replaced; the new Id is a whole new node rather
                // than a new value in the copied one.
                clone.MarkNew();
                clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }
    }
}
