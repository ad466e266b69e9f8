/*
 * Defines a tree model holding three string nodes: class name, company code and user code. Unlike
 * the entity models it derives from MVCModelBase, so it has no Id and no Clone, and its value node
 * and collection value node use the non-entity bases. The abstract generated classes name their
 * concrete subclasses, which fixes the generic types of the validator and the collections. The
 * constructor creates and registers each node and then sets the validator; IsDirty reads those
 * same nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    #region Model
	/*------------------------ Model ------------------------*/

	[System.Serializable]
	public abstract class StarredObjectSearchQueryParametersModelGenerated : MVCModelBase
	{
		#region Properties
        /*------------------------ Properties ------------------------*/
		/// <summary>
		/// Holds string value of  ClassName 
		/// </summary>
		private StringValueNode _className;
		/// <summary>
		/// Holds string value of  CompanyCode 
		/// </summary>
		private StringValueNode _companyCode;
		/// <summary>
		/// Holds string value of  UserCode 
		/// </summary>
		private StringValueNode _userCode;
		#endregion

		#region Accessors
		/*------------------------ Accessors ------------------------*/
		/// <summary>
		/// Holds string value of  ClassName 
		/// </summary>
		public virtual StringValueNode ClassName 
        { 
            get
            {
                return _className;
            }
            protected set 
            {
                _className = value;
            }
        }
		/// <summary>
		/// Holds string value of  CompanyCode 
		/// </summary>
		public virtual StringValueNode CompanyCode 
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
		/// <summary>
		/// Holds string value of  UserCode 
		/// </summary>
		public virtual StringValueNode UserCode 
        { 
            get
            {
                return _userCode;
            }
            protected set 
            {
                _userCode = value;
            }
        }
		
		/// <summary>
		/// True when the base model is dirty or any of the three nodes is; for example, a change to
		/// UserCode alone makes the whole model dirty. The fields are read without a null check, so
		/// the constructor must have assigned them.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return 
					base.IsDirty ||
                    _className.IsDirty ||
                    _companyCode.IsDirty ||
                    _userCode.IsDirty ||
					false;
			}
		}
		#endregion

		#region C-Tor
        /*------------------------ C-Tor ------------------------*/
		public StarredObjectSearchQueryParametersModelGenerated() 
		{
			// Each node is created before it is passed to AddChildNode, so the registered child is
			// the same instance the property returns. The validator comes last.
			ClassName = new StringValueNode();
			this.AddChildNode(ClassName);
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			Validator = new StarredObjectSearchQueryParametersModelValidator();
		}
		#endregion
	}
	#endregion

    #region Validator
	/*------------------------ Validator ------------------------*/
    [System.Serializable()]
    public abstract class StarredObjectSearchQueryParametersModelValidatorGenerated : NodeValidator<StarredObjectSearchQueryParametersModel>
    {
	    /// <summary>
	    /// No rule is checked: result starts true and is returned as is, so any parameters model
	    /// validates. StarredObjectSearchQueryParametersModelValidator adds nothing to this.
	    /// </summary>
	    protected override bool OnValidate(StarredObjectSearchQueryParametersModel node)
		{
			bool result = true;

			return result;
		}

		protected StarredObjectSearchQueryParametersModelValidatorGenerated() {}
	}
    #endregion
	
	#region Value Node
	/*------------------------ Value Node ------------------------*/
	[System.Serializable()]
    public abstract class StarredObjectSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<StarredObjectSearchQueryParametersModel>
    {
        /// <summary>
        /// The parameterless constructor defers entirely to the base; the second hands a ready
        /// model to MVCModelValueNodeBase.
        /// </summary>
        public StarredObjectSearchQueryParametersModelValueNodeGenerated() {}
        public StarredObjectSearchQueryParametersModelValueNodeGenerated(StarredObjectSearchQueryParametersModel value) : base(value) {}
    }
	#endregion

	#region Collection 
	/*------------------------ Collection ------------------------*/
	[System.Serializable()]
	public abstract class StarredObjectSearchQueryParametersModelCollectionGenerated : NodeBase<StarredObjectSearchQueryParametersModel>
	{
		protected StarredObjectSearchQueryParametersModelCollectionGenerated() {}
	}
	#endregion

    #region CollectionValueNode

    [System.Serializable()]
    public abstract class StarredObjectSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<StarredObjectSearchQueryParametersModelValueNode, StarredObjectSearchQueryParametersModel>
    {
        protected StarredObjectSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
	#endregion
}
