using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models {
    /// <summary>
    /// Validator class for <see cref="Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel"/>. For internal use only.
    /// </summary>
    [Serializable]
    public partial class SentenceExtractionModelValidator : SentenceExtractionModelValidatorGenerated {
		
    }
}
