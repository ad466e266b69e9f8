/*
 * Validator base for QueryBuilderColumnSelectModel. OnValidate returns true for every node, since
 * retVal starts true and is never changed, so these checks reject nothing whatever the model
 * holds.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class QueryBuilderColumnSelectModelValidatorGenerated : NodeValidator<QueryBuilderColumnSelectModel>
    {
        protected override Boolean OnValidate(QueryBuilderColumnSelectModel node)
        {
            Boolean retVal = true;              
                                        
            return retVal;
        }
    }
}
