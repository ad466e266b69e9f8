/*
 * Concrete validator that each result set model's generated constructor creates; the OnValidate it
 * inherits passes every node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

    [Serializable]
    public class BatchInputProcessSearchQueryResultSetModelValidator : BatchInputProcessSearchQueryResultSetModelValidatorGenerated
    {
        public BatchInputProcessSearchQueryResultSetModelValidator()
            : base()
        {

        }
    }
}
