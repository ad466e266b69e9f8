/*
 * Supplies the concrete query result row types that the generated bases create and return: the row
 * model, its value node, its collection types and its validator, each adding nothing to its base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable()]
    public class QueryResultRowModel : Generated.QueryResultRowModelGenerated
    {
    }


    [Serializable()]
    public class QueryResultRowModelValueNode : Generated.QueryResultRowModelValueNodeGenerated
    {
        public QueryResultRowModelValueNode() { }
        /// <summary>
        /// Wraps an existing row so it can be stored as a node value.
        /// </summary>
        public QueryResultRowModelValueNode(QueryResultRowModel value)
            : base(value)
        { }
    }

    [Serializable()]
    public class QueryResultRowModelCollection : Generated.QueryResultRowModelCollectionGenerated
    { }
    
	[Serializable()]
    public class QueryResultRowModelValueNodeCollectionValueNode : Generated.QueryResultRowModelValueNodeCollectionValueNodeGenerated
    {
    }
	
	[Serializable()]
    public class QueryResultRowModelValidator : Generated.QueryResultRowModelValidatorGenerated
    {
    }
	
}
