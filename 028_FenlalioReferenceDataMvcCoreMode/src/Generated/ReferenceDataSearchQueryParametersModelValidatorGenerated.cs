/*
 * Abstract validator base for ReferenceDataSearchQueryParametersModel. OnValidate checks nothing:
 * result starts true and is returned unchanged, so it accepts every model.
 */
using System;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataSearchQueryParametersModelValidatorGenerated : CommonLibrary.MvcLib.TreeModel.NodeValidator<ReferenceDataSearchQueryParametersModel>
    {
        protected override Boolean OnValidate(ReferenceDataSearchQueryParametersModel node)
        {
            Boolean result = true;

            return result;
        }
    }
}
