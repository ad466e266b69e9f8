/*
 * Abstract validator base for ReferenceDataManagerModel. OnValidate adds no rule: result starts
 * true and is returned unchanged.
 */
using System;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataManagerModelValidatorGenerated : CommonLibrary.MvcLib.TreeModel.NodeValidator<ReferenceDataManagerModel>
    {
        protected override Boolean OnValidate(ReferenceDataManagerModel node)
        {
            Boolean result = true;

            return result;
        }
    }
}
