using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [Serializable]
    /// <summary>
	/// Auto-generated MVCModel that represents the resultset model  defined in the LISTING_PROFILESBYUSERCOMPANYCODE annotation.
	/// </summary>
	public abstract class GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Gets the <see cref="Id"/> property. <remarks> The underlying property is stored at field _id.</remarks>
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value; 
            }
        }
                 
		private Int64ValueNode _id;
		/// <summary>
        /// Gets the <see cref="Description"/> property. <remarks> The underlying property is stored at field _description.</remarks>
        /// </summary>
        public virtual StringValueNode Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                this._description = value; 
            }
        }
                 
		private StringValueNode _description;
		
		public override bool IsDirty
		{
			get
			{
			    // IsDirty reads each child node directly, so it throws if the constructor has not
			    // yet assigned them; any new field must be added here or its edits will not mark
			    // the model dirty.
			    return base.IsDirty || _id.IsDirty || _description.IsDirty;
			}
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelGenerated"/> class.
		/// </summary>
	    public GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelGenerated()
            : base()
	    {

			// Each value node is created and registered as a child before the validator is set;
			// the IsDirty override assumes both fields are non-null once construction finishes.
			Id = new Int64ValueNode();
			AddChildNode(Id);
										
			Description = new StringValueNode();
			AddChildNode(Description);
						
			// The validator is the concrete subclass, so custom rules go there rather than in the
			// generated base.
			this.Validator = new GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetModelValidator();
		}
	}
}
