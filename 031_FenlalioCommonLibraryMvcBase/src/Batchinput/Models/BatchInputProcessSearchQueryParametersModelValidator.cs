/*
 * Concrete validator for the search parameters model; it adds nothing, so all validation behaviour
 * comes from its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

    [Serializable]
    public class BatchInputProcessSearchQueryParametersModelValidator : BatchInputProcessSearchQueryParametersModelValidatorGenerated
    {
        public BatchInputProcessSearchQueryParametersModelValidator()
            : base()
        {

        }
    }
}
