/*
 * Defines the result-set model for a horizontal-language search as a tree of value nodes holding
 * Id, Name, Code, Description and State, plus abstract bases for carrying it as a value node and
 * in collections. The constructor creates and registers each child node before attaching the
 * validator. IsDirty folds every child's change flag into the base flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class HorizontalLanguageSearchQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Unlike the parameter model, this one also has Id and Description and derives from
		/// MVCModelBase rather than the search-parameter base.
		/// </summary>
		public HorizontalLanguageSearchQueryResultSetModelGenerated()
		{

			Id = new Int64ValueNode();
			AddChildNode(Id);

			Name = new StringValueNode();
			AddChildNode(Name);

			Code = new StringValueNode();
			AddChildNode(Code);

			Description = new StringValueNode();
			AddChildNode(Description);

			State = new BaseStateValueNode();
			AddChildNode(State);


			// Assigned after all child nodes are registered; the validator's OnValidate returns
			// true for any node.
			Validator = new HorizontalLanguageSearchQueryResultSetModelValidator();
		}


		#region inner properties
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        private StringValueNode _description;
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        private BaseStateValueNode _state;
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

		#endregion

		#region IsDirty
        /// <summary>
        /// Reports a change if the base or any of the five field nodes is dirty. Keep this list in
        /// step with the nodes created in the constructor.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _id.IsDirty
                    || _name.IsDirty
                    || _code.IsDirty
                    || _description.IsDirty
                    || _state.IsDirty;
            }
        }
		#endregion
    }

	/// <summary>
	/// Lets one result-set model be carried as the value of a node, either built empty or wrapped
	/// around an existing model passed to the base.
	/// </summary>
	[Serializable]
	public abstract class HorizontalLanguageSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<HorizontalLanguageSearchQueryResultSetModel>
	{
		public HorizontalLanguageSearchQueryResultSetModelValueNodeGenerated() { }
		public HorizontalLanguageSearchQueryResultSetModelValueNodeGenerated(HorizontalLanguageSearchQueryResultSetModel value) : base(value) { }
	}

	[Serializable]
	public abstract class HorizontalLanguageSearchQueryResultSetModelCollectionGenerated : NodeBase<HorizontalLanguageSearchQueryResultSetModel>
	{
		protected HorizontalLanguageSearchQueryResultSetModelCollectionGenerated() { }
	}

	[Serializable]
	public abstract class HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HorizontalLanguageSearchQueryResultSetModelValueNode, HorizontalLanguageSearchQueryResultSetModel>
	{
		protected HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() { }
	}
}
