/// <summary>
/// Generated model code for model 'ErrorsImportModel'
/// </summary>
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated instance of this model
    /// with its children properties
    /// a child node collections
    /// </summary>
    [Serializable]
    public abstract class ErrorsImportModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Clones as a copy that keeps the source identity.
        /// </summary>
        public override object Clone()
        {
             return this.Clone(false);
        }
        
        /// <summary>
        /// Copies IdError, ErrorValue and Id by value into a fresh model. With markAsNew the copy
        /// is flagged new, and its copied Id is replaced by a random one so it does not share the
        /// source's identity. Nodes added later must also be copied here.
        /// </summary>
        public virtual ErrorsImportModel Clone(bool markAsNew)
        {
            ErrorsImportModel returnValue = 
            new ErrorsImportModel();
            
		 	returnValue.IdError.Value = IdError.Value;
		 
		 	returnValue.ErrorValue.Value = ErrorValue.Value;
		 
		 	returnValue.Id.Value = Id.Value;
		 
            if (markAsNew) 
            {
                returnValue.MarkNew();
                returnValue.Id = GenerateRandomId();
            }
            return returnValue;
        }

        private IdErrorValueNode _idError;

        private StringValueNode _errorValue;

		/// <summary>
		/// Child nodes must exist before IsDirty or Clone run, since both dereference them.
		/// </summary>
		public ErrorsImportModelGenerated()
		{
		    // Create and add the child value node instances
			IdError = new IdErrorValueNode();
			AddChildNode(IdError);
			
			ErrorValue = new StringValueNode();
			AddChildNode(ErrorValue);
			
			// Create and set the vaildator
            Validator = new ErrorsImportModelValidator();
		}
		
		/// <summary>
		/// Includes both child nodes, so a change to either marks the entity dirty.
		/// </summary>
		public override bool IsDirty
            {
                get
                {
                    return base.IsDirty ||
				_idError.IsDirty ||
				_errorValue.IsDirty;
                }
            }
		
		/// <summary>
	    /// ValueNode 'IdError'
	    /// </summary>
		public virtual IdErrorValueNode IdError
  		{
            get { return _idError; }
  			protected set { _idError = value; }
  		}
		
		/// <summary>
	    /// ValueNode 'ErrorValue'
	    /// </summary>
		public virtual StringValueNode ErrorValue
  		{
            get { return _errorValue; }
  			protected set { _errorValue = value; }
  		}
    }
}
