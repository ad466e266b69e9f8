/*
 * Concrete validator that the ReferenceDataVersionModelGenerated constructor installs on each
 * model; it inherits OnValidate from the generated base, which accepts every node without adding
 * errors.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;


namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class ReferenceDataVersionModelValidator : ReferenceDataVersionModelValidatorGenerated
    {
        public ReferenceDataVersionModelValidator()
            : base()
        { }
    }
}
