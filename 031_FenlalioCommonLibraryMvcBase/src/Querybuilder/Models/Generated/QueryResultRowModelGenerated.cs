/*
 * Defines the generated base of a query result row: an entity model whose single field is a
 * collection of row item values, plus its validator, value-node wrapper and two collection types.
 * The constructor creates the values node, registers it as a child and installs the validator.
 * IsDirty and Clone both read that node, so they rely on the constructor having run. Clone
 * rebuilds the item list one item at a time, cloning each item's value with the same flag.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
	[Serializable()]
	public abstract class QueryResultRowModelGenerated : MVCEntityModelBase
	{
		
		private QueryResultRowItemModelValueNodeCollectionValueNode _values;
		public virtual QueryResultRowItemModelValueNodeCollectionValueNode Values
		{
			get { return this._values; }
			protected set { this._values = value; }
		}
		
		/// <summary>
		/// A row counts as changed when either the base model or its values collection reports a
		/// change.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					this._values.IsDirty;
			}
		}
		
		public QueryResultRowModelGenerated()
		{
  			this.Values = new QueryResultRowItemModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Values);
			this.Validator = new QueryResultRowModelValidator();
		}
		
		public override object Clone()
		{
			return this.Clone(false);
		}
		
		public virtual QueryResultRowModel Clone(bool markAsNew)
		{
		    QueryResultRowModel clone = new QueryResultRowModel();
			// The clone's item list is rebuilt only when the source holds at least one item;
			// otherwise the clone keeps the values node its own constructor created.
			if(this.Values.HasValue)
			{
		    	if(this.Values.Value.ChildNodesCount > 0)
				{
				    clone.Values.Value = new NodeBase<QueryResultRowItemModelValueNode>();
					foreach(QueryResultRowItemModelValueNode queryResultRowItemModelValueNode in this.Values.Value)
					{
						// Each item value is cloned with markAsNew passed through, so new-marking
						// reaches every item, and the clone gets fresh item nodes rather than the
						// source's.
						clone.Values.Value.AddChildNode(new QueryResultRowItemModelValueNode(queryResultRowItemModelValueNode.Value.Clone(markAsNew)));
					}
				}
			}
		    // The Id is copied first and then replaced by a random one when markAsNew is true, so
		    // only plain copies keep the source Id.
		    clone.Id.Value = this.Id.Value;
		    if(markAsNew)
		    {
		        clone.MarkNew();
		        clone.Id = MVCEntityModelBase.GenerateRandomId();
		    }
			return clone;
		}
		
	}
	
	
    [Serializable()]
    public abstract class QueryResultRowModelValidatorGenerated : NodeValidator<QueryResultRowModel>
    {
        
        protected override bool OnValidate(QueryResultRowModel node)
        {
			// No generated rules exist here, so any node passes.
			bool generatedCodeIsValid = true;
			
			return generatedCodeIsValid;
		}
		
    }
    
	
	[Serializable()]
	public abstract class QueryResultRowModelValueNodeGenerated : MVCEntityModelValueNodeBase<QueryResultRowModel>
	{
		public QueryResultRowModelValueNodeGenerated() {}
		public QueryResultRowModelValueNodeGenerated(QueryResultRowModel value)
			: base(value)
		{ }
	}
	
	
	[Serializable()]
	public abstract class QueryResultRowModelCollectionGenerated : NodeBase<QueryResultRowModel>
	{ }
	
	[Serializable()]
	public abstract class QueryResultRowModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<QueryResultRowModelValueNode, QueryResultRowModel>
	{ }

}
