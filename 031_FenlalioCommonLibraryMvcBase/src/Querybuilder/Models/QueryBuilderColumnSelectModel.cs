/*
 * Concrete column-select model; its single constructor forwards both nullable arguments, and
 * passing null leaves the getters to supply Select and Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class QueryBuilderColumnSelectModel : QueryBuilderColumnSelectModelGenerated
    {
        public QueryBuilderColumnSelectModel( QueryBuilderColumnSelectInitActionEnum? initAction
            ,QueryBuilderColumnSelectPerspectiveEnum? initPerspective ) 
            : base(initAction, initPerspective) { }
    }
}
