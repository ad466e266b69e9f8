/*
 * Defines a tree model with a single string node, Code, together with its validator, value node
 * and collection bases. It derives from MVCModelBase, so it has no Id or Clone of its own. The
 * constructor creates Code, registers it as a child and then sets the validator, and IsDirty reads
 * that node.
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
	public abstract class StarredObjectSearchQueryResultSetModelGenerated : MVCModelBase
	{
		#region Properties
        /*------------------------ Properties ------------------------*/
		/// <summary>
		/// Holds string value of  Code 
		/// </summary>
		private StringValueNode _code;
		#endregion

		#region Accessors
		/*------------------------ Accessors ------------------------*/
		/// <summary>
		/// Holds string value of  Code 
		/// </summary>
		public virtual StringValueNode Code 
        { 
            get
            {
                return _code;
            }
            protected set 
            {
                _code = value;
            }
        }
		
		/// <summary>
		/// Dirty when the base model is dirty or Code is. The trailing false only closes the chain
		/// of ors and never changes the result.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return 
					base.IsDirty ||
                    _code.IsDirty ||
					false;
			}
		}
		#endregion

		#region C-Tor
        /*------------------------ C-Tor ------------------------*/
		public StarredObjectSearchQueryResultSetModelGenerated() 
		{
			// Code must exist before AddChildNode is called and before IsDirty is read, since
			// IsDirty touches the field without a null check.
			Code = new StringValueNode();
			this.AddChildNode(Code);
			Validator = new StarredObjectSearchQueryResultSetModelValidator();
		}
		#endregion
	}
	#endregion

    #region Validator
	/*------------------------ Validator ------------------------*/
    [System.Serializable()]
    public abstract class StarredObjectSearchQueryResultSetModelValidatorGenerated : NodeValidator<StarredObjectSearchQueryResultSetModel>
    {
	    /// <summary>
	    /// Always returns true, so a result-set model with any Code value, empty or not, passes
	    /// validation.
	    /// </summary>
	    protected override bool OnValidate(StarredObjectSearchQueryResultSetModel node)
		{
			bool result = true;

			return result;
		}

		protected StarredObjectSearchQueryResultSetModelValidatorGenerated() {}
	}
    #endregion
	
	#region Value Node
	/*------------------------ Value Node ------------------------*/
	[System.Serializable()]
    public abstract class StarredObjectSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<StarredObjectSearchQueryResultSetModel>
    {
        public StarredObjectSearchQueryResultSetModelValueNodeGenerated() {}
        public StarredObjectSearchQueryResultSetModelValueNodeGenerated(StarredObjectSearchQueryResultSetModel value) : base(value) {}
    }
	#endregion

	#region Collection 
	/*------------------------ Collection ------------------------*/
	[System.Serializable()]
	public abstract class StarredObjectSearchQueryResultSetModelCollectionGenerated : NodeBase<StarredObjectSearchQueryResultSetModel>
	{
		protected StarredObjectSearchQueryResultSetModelCollectionGenerated() {}
	}
	#endregion

    #region CollectionValueNode

    /// <summary>
    /// A collection value node whose items are StarredObjectSearchQueryResultSetModelValueNode
    /// wrappers over the model, built on the non-entity collection base.
    /// </summary>
    [System.Serializable()]
    public abstract class StarredObjectSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<StarredObjectSearchQueryResultSetModelValueNode, StarredObjectSearchQueryResultSetModel>
    {
        protected StarredObjectSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
	#endregion
}
