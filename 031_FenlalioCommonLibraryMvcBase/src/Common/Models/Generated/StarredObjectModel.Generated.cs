/*
 * Defines the tree-model entity for a starred object: five string nodes (source class name, code,
 * label, company code and user code) on top of the Id and dirty tracking of MVCEntityModelBase.
 * The abstract generated classes name their concrete subclasses, so Clone returns a
 * StarredObjectModel, and the validator, value node and collections are typed by it. The
 * constructor builds each node, registers it as a child and then sets the validator. IsDirty and
 * Clone read those nodes and depend on that setup. Alongside the model sit a validator that
 * accepts every node, a value node that wraps a model, and two collection bases.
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
	public abstract class StarredObjectModelGenerated : MVCEntityModelBase
	{
		#region Properties
        /*------------------------ Properties ------------------------*/
		/// <summary>
		/// Holds string value of  SourceClassName 
		/// </summary>
		private StringValueNode _sourceClassName;
		/// <summary>
		/// Holds string value of  Code 
		/// </summary>
		private StringValueNode _code;
		/// <summary>
		/// Holds string value of  Label 
		/// </summary>
		private StringValueNode _label;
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
		/// Holds string value of  SourceClassName 
		/// </summary>
		public virtual StringValueNode SourceClassName 
        { 
            get
            {
                return _sourceClassName;
            }
            protected set 
            {
                _sourceClassName = value;
            }
        }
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
		/// Holds string value of  Label 
		/// </summary>
		public virtual StringValueNode Label 
        { 
            get
            {
                return _label;
            }
            protected set 
            {
                _label = value;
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
		/// A model counts as dirty when its base state is dirty or any one of its five string nodes
		/// is. The check stops at the first true, and the closing false only ends the chain of ors.
		/// Every field is read directly with no null check, so this relies on the constructor
		/// having assigned each node.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return 
					base.IsDirty ||
                    _sourceClassName.IsDirty ||
                    _code.IsDirty ||
                    _label.IsDirty ||
                    _companyCode.IsDirty ||
                    _userCode.IsDirty ||
					false;
			}
		}
		#endregion

		#region C-Tor
        /*------------------------ C-Tor ------------------------*/
		public StarredObjectModelGenerated() 
		{
			// Each node is created and then passed to AddChildNode, so the child list follows the
			// order of the properties. The validator is set last, once every node exists.
			SourceClassName = new StringValueNode();
			this.AddChildNode(SourceClassName);
			Code = new StringValueNode();
			this.AddChildNode(Code);
			Label = new StringValueNode();
			this.AddChildNode(Label);
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			Validator = new StarredObjectModelValidator();
		}
		#endregion

		#region Clone
        /*------------------------ Clone ------------------------*/
		public override object Clone()
        {
            // The parameterless Clone keeps the identity: Clone(false) copies the Id value and
            // does not mark the copy as new.
            return Clone(false);
        }

		/// <summary>
		/// Markes all properties as new
		/// </summary>
        public virtual StarredObjectModel Clone(bool markAsNew)
		{ 
			// Builds the concrete StarredObjectModel, whose constructor gives it fresh nodes, then
			// copies each Value and the Id value across by assignment, so the copy and the source
			// share no nodes.
			var result = new StarredObjectModel();
			result.SourceClassName.Value = SourceClassName.Value;
			result.Code.Value = Code.Value;
			result.Label.Value = Label.Value;
			result.CompanyCode.Value = CompanyCode.Value;
			result.UserCode.Value = UserCode.Value;
			result.Id.Value = Id.Value;

			// With markAsNew, the copied Id value is then discarded: MarkNew flags the copy as new
			// and Id is replaced with the result of GenerateRandomId, so the copy no longer
			// carries the source's Id.
			if (markAsNew)
			{
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			
			return result;
		}
        #endregion
	}
	#endregion

    #region Validator
	/*------------------------ Validator ------------------------*/
    [System.Serializable()]
    public abstract class StarredObjectModelValidatorGenerated : NodeValidator<StarredObjectModel>
    {
	    /// <summary>
	    /// Sets result to true and returns it without inspecting the node, so every
	    /// StarredObjectModel passes. The StarredObjectModelValidator subclass adds no rule of its
	    /// own.
	    /// </summary>
	    protected override bool OnValidate(StarredObjectModel node)
		{
			bool result = true;

			return result;
		}

		protected StarredObjectModelValidatorGenerated() {}
	}
    #endregion
	
	#region Value Node
	/*------------------------ Value Node ------------------------*/
	[System.Serializable()]
    public abstract class StarredObjectModelValueNodeGenerated : MVCEntityModelValueNodeBase<StarredObjectModel>
    {
        public StarredObjectModelValueNodeGenerated() {}
        public StarredObjectModelValueNodeGenerated(StarredObjectModel value) : base(value) {}
    }
	#endregion

	#region Collection 
	/*------------------------ Collection ------------------------*/
	[System.Serializable()]
	public abstract class StarredObjectModelCollectionGenerated : NodeBase<StarredObjectModel>
	{
		protected StarredObjectModelCollectionGenerated() {}
	}
	#endregion

    #region CollectionValueNode

    [System.Serializable()]
    public abstract class StarredObjectModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<StarredObjectModelValueNode, StarredObjectModel>
    {
        protected StarredObjectModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
	#endregion
}
