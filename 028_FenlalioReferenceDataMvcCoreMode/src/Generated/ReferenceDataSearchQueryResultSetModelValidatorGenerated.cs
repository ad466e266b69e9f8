/*
 * Abstract validator base for ReferenceDataSearchQueryResultSetModel. OnValidate checks nothing:
 * result starts true and is returned unchanged, so it accepts every model.
 */
using System;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataSearchQueryResultSetModelValidatorGenerated : CommonLibrary.MvcLib.TreeModel.NodeValidator<ReferenceDataSearchQueryResultSetModel>
    {
        protected override Boolean OnValidate(ReferenceDataSearchQueryResultSetModel node)
        {
            Boolean result = true;

            return result;
        }
    }
}
