/*
 * Represents a named menu configuration with a description and a unique identifier. Each is held
 * in a string value node that the constructor registers as a child before attaching the validator.
 * IsDirty reports a change in the base or in any of the three nodes, and Clone builds a
 * MenuConfigurationModel copy field by field.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [Serializable]
    public abstract class MenuConfigurationModelGenerated : MVCEntityModelBase
    {
        #region Fields

		private StringValueNode _name;
		private StringValueNode _description;
		private StringValueNode _uniqueIdentifier;

        #endregion

        #region Properties

         
		public virtual StringValueNode Name
		{
		    get { return _name; }
		    protected set { _name = value; }
		}
		         
		public virtual StringValueNode Description
		{
		    get { return _description; }
		    protected set { _description = value; }
		}
		         
		public virtual StringValueNode UniqueIdentifier
		{
		    get { return _uniqueIdentifier; }
		    protected set { _uniqueIdentifier = value; }
		}
		
        public override bool IsDirty
        {
            get
            {
                // All three fields are dereferenced, so each must stay non-null after
                // construction.
                return base.IsDirty || _name.IsDirty || _description.IsDirty || _uniqueIdentifier.IsDirty;
            }
        }

        #endregion

        #region Methods

		public MenuConfigurationModelGenerated() 
        {
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);            Validator = new MenuConfigurationModelValidator();
        }
		
		public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies Name, Description, Id and UniqueIdentifier. With markAsNew the copy is marked new
        /// and gets an Id from GenerateRandomId, but UniqueIdentifier is still copied unchanged, so
        /// source and copy share it.
        /// </summary>
        public virtual MenuConfigurationModel Clone(bool markAsNew)
        {
           var newNode = new MenuConfigurationModel();

            newNode.Name.Value = this.Name.Value;
            newNode.Description.Value = this.Description.Value;
            newNode.Id.Value = this.Id.Value;
            newNode.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            if (markAsNew)
            {
                newNode.MarkNew();
                newNode.Id = GenerateRandomId();
            }


            return newNode;
        }
        #endregion
    }
}
