/*
 * Defines the generated base of FolderOwnerModel, an entity model with four value-node children:
 * creator code, owner code, owner type and a 64-bit folder id. The constructor creates each node
 * and registers it with AddChildNode, then installs FolderOwnerModelValidator. IsDirty and Clone
 * both depend on those nodes being non-null. Clone copies each node's Value, plus the inherited
 * Id, into a new FolderOwnerModel, and can mark the copy as new with a replacement id.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
//BEGIN CUSTOM CODE [CustomUsings]
using Fenlalio.CommonLibrary.Services.Contracts.Common; 
//END CUSTOM CODE [CustomUsings]

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class FolderOwnerModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        /// <summary>
        /// Private backing fields for the four child nodes. Subclasses can replace a node only
        /// through the protected setters.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _createdByUserCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCode;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerTypeValueNode _ownerType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _folderIdId;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreatedByUserCode
        {
            get
            {
                return _createdByUserCode;
            }
            protected set
            {
                _createdByUserCode = value;
            }
        }
        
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
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerTypeValueNode OwnerType
        {
            get
            {
                return _ownerType;
            }
            protected set
            {
                _ownerType = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FolderIdId
        {
            get
            {
                return _folderIdId;
            }
            protected set
            {
                _folderIdId = value;
            }
        }
		
		public override bool IsDirty
		{
			get
			{
				// Reports a change if the base or any one of the four nodes is dirty. It needs
				// every node to be non-null, as the constructor leaves them.
				return base.IsDirty || CreatedByUserCode.IsDirty || OwnerCode.IsDirty || OwnerType.IsDirty || FolderIdId.IsDirty;
			}
		}

        public FolderOwnerModelGenerated()
        {
	        // Each node is assigned and then registered. A setter alone only swaps the field and
	        // does not call AddChildNode, so keep these pairs together.
	        CreatedByUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
	        AddChildNode(CreatedByUserCode);
	        OwnerCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
	        AddChildNode(OwnerCode);
	        OwnerType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerTypeValueNode();
	        AddChildNode(OwnerType);
	        FolderIdId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
	        AddChildNode(FolderIdId);
			// The validator is set after all four children exist.
			Validator = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModelValidator();
			
			
        }
	    
	    public override object Clone()
	    {
	        // Delegates with markAsNew false, so the copy keeps the original Id and is not marked
	        // new.
	        return Clone(false);
	    }
	    
	    /// <summary>
	    /// Copies Values rather than nodes, so the clone keeps the nodes its own constructor
	    /// registered. Example: Clone(true) on a model whose Id holds 5 first copies 5, then calls
	    /// MarkNew and replaces Id with what GenerateRandomId returns.
	    /// </summary>
	    public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModel Clone(bool markAsNew)
	    {
           var result = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModel();
	       
	       
	        result.CreatedByUserCode.Value =  this.CreatedByUserCode.Value;
		
	        result.OwnerCode.Value =  this.OwnerCode.Value;
		
	        result.OwnerType.Value =  this.OwnerType.Value;
		
	        result.Id.Value =  this.Id.Value;
		
	        result.FolderIdId.Value =  this.FolderIdId.Value;
		

           
	        // Only this branch overwrites the Id copied above. MarkNew runs before the Id is
	        // replaced.
	        if (markAsNew)
	        {
	            result.MarkNew();
				result.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
	        }

	        return result;
	    }
    }
}
