/*
 * Generated base of the message box owner entity model, holding owner code and company code as
 * child string nodes on top of the entity base. The constructor creates and attaches both children
 * and then sets the validator; IsDirty combines the base flag with both children's flags, and
 * Clone copies their values into a fresh MessageBoxOwnerModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class MessageBoxOwnerModelGenerated : MVCEntityModelBase
	{
		
		#region Children
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCode;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;

		
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCode
		{
		    get
		    {
				return _ownerCode;
		    }
		    protected set
		    {
                _ownerCode = value;
		    }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
		{
		    get
		    {
				return _companyCode;
		    }
		    protected set
		    {
                _companyCode = value;
		    }
		}

		#endregion
        
		#region Node Overriden Members
		
        public override bool IsDirty 
        { 
            get 
            {
				// Reads the fields directly, so both must be non-null; any one dirty flag makes
				// the whole model dirty.
				return base.IsDirty
					 || _ownerCode.IsDirty
					 || _companyCode.IsDirty;
            }
        }	
               

		#endregion
		
		#region Constructors

		public MessageBoxOwnerModelGenerated() 
            : base()
        {
			
			OwnerCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(OwnerCode);
			
			CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CompanyCode);

			
			this.Validator = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModelValidator();
        }

		#endregion
		
		public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies the OwnerCode, CompanyCode and Id values into the new instance's own nodes;
        /// Clone() calls this with false, which keeps the Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModel Clone(bool markAsNew)
        {
			var n = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModel();
            n.OwnerCode.Value = this.OwnerCode.Value;
            
            n.CompanyCode.Value = this.CompanyCode.Value;
            
            n.Id.Value = this.Id.Value;
            

            // markAsNew replaces the just-copied Id with a fresh node from GenerateRandomId and
            // marks the copy new.
            if (markAsNew)
            {
                n.MarkNew();
                n.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

			return n;
        }
	}

	
}
