/*
 * Holds the five fields of an application profile owner as tree value nodes under an entity model
 * base. The constructor creates each node, registers it as a child and attaches the owner
 * validator. IsDirty and Clone then work over those same nodes. A new field must be created,
 * registered, added to IsDirty and copied in Clone before it behaves like the others.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

	[Serializable]
	public abstract class ApplicationProfileOwnerModelGenerated : MVCEntityModelBase
	{
		#region Fields
		/// <summary>
		/// Each backing field is set once in the constructor and exposed through a property with a
		/// protected setter, so outside code changes a value through its node, not by replacing the
		/// node.
		/// </summary>
		private StringValueNode _companyCode;
		private StringValueNode _ownerCode;
		private ApplicationProfileOwnerTypeValueNode _ownerType;
		private BooleanValueNode _isCustomized;
		private Int64ValueNode _applicationUserProfileOwnersId;
		#endregion

		#region Properties
		public virtual StringValueNode CompanyCode
		{
			get
			{
				return this._companyCode;
			}

			protected set
			{
				this._companyCode = value;
			}
		}

		public virtual StringValueNode OwnerCode
		{
			get
			{
				return this._ownerCode;
			}

			protected set
			{
				this._ownerCode = value;
			}
		}

		public virtual ApplicationProfileOwnerTypeValueNode OwnerType
		{
			get
			{
				return this._ownerType;
			}

			protected set
			{
				this._ownerType = value;
			}
		}

		public virtual BooleanValueNode IsCustomized
		{
			get
			{
				return this._isCustomized;
			}

			protected set
			{
				this._isCustomized = value;
			}
		}

		public virtual Int64ValueNode ApplicationUserProfileOwnersId
		{
			get
			{
				return this._applicationUserProfileOwnersId;
			}

			protected set
			{
				this._applicationUserProfileOwnersId = value;
			}
		}

		/// <summary>
		/// IsDirty reads the fields directly, which relies on the constructor having filled all
		/// five. Any one dirty node makes the whole model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				|| this._companyCode.IsDirty
				|| this._ownerCode.IsDirty
				|| this._ownerType.IsDirty
				|| this._isCustomized.IsDirty
				|| this._applicationUserProfileOwnersId.IsDirty;
			}
		}
		#endregion

		#region Constructors
		public ApplicationProfileOwnerModelGenerated()
		{
			this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);
        	this.OwnerCode = new StringValueNode();
			this.AddChildNode(this.OwnerCode);
        	this.OwnerType = new ApplicationProfileOwnerTypeValueNode();
			this.AddChildNode(this.OwnerType);
        	this.IsCustomized = new BooleanValueNode();
			this.AddChildNode(this.IsCustomized);
        	this.ApplicationUserProfileOwnersId = new Int64ValueNode();
			this.AddChildNode(this.ApplicationUserProfileOwnersId);
		
			// The attached validator's OnValidate accepts every model.
			this.Validator = new ApplicationProfileOwnerModelValidator();
		}
		#endregion

        #region Public Methods

        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies values, not nodes, so the clone's own child nodes stay in place. If markAsNew is
        /// false, the copy keeps this Id value. If it is true, MarkNew is called and Id is replaced
        /// by GenerateRandomId.
        /// </summary>
        public virtual ApplicationProfileOwnerModel Clone(bool markAsNew)
        {
            ApplicationProfileOwnerModel result = new ApplicationProfileOwnerModel();
            
            result.CompanyCode.Value = this.CompanyCode.Value;
            result.OwnerCode.Value = this.OwnerCode.Value;
            result.OwnerType.Value = this.OwnerType.Value;
            result.IsCustomized.Value = this.IsCustomized.Value;
            result.Id.Value = this.Id.Value;

            result.ApplicationUserProfileOwnersId.Value = this.ApplicationUserProfileOwnersId.Value;
    
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            
            return result;
        }

        

        #endregion
	}
}
