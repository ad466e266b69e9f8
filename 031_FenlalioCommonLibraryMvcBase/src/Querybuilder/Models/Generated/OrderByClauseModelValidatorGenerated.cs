/*
 * Validator base for OrderByClauseModel. OnValidate accepts every node: retVal starts true and
 * nothing changes it before it is returned, whatever the node holds.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    [Serializable]
    public abstract class OrderByClauseModelValidatorGenerated : NodeValidator<OrderByClauseModel>
    {
        protected override Boolean OnValidate(OrderByClauseModel node)
        {
            Boolean retVal = true;              
                        
            return retVal;
        }
    }
}
