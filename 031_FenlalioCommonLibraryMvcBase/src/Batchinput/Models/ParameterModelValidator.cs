/*
 * Concrete validator created by each ParameterModel constructor; the OnValidate it inherits passes
 * every node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

    [Serializable]
    public class ParameterModelValidator : ParameterModelValidatorGenerated
    {
        public ParameterModelValidator()
            : base()
        {

        }
    }
}
