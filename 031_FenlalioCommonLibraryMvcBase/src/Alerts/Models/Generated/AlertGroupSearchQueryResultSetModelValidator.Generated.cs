/*
 * Generated validator base whose OnValidate always returns true, so a result-set model passes
 * validation whatever its identifier, name or active values hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    [Serializable()]
    public abstract class AlertGroupSearchQueryResultSetModelValidatorGenerated : NodeValidator<AlertGroupSearchQueryResultSetModel>
    {
        protected override Boolean OnValidate(AlertGroupSearchQueryResultSetModel node)
        {
            Boolean returnValue = true;
            return returnValue;
        }
    }
}
