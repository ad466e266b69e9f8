using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models {
    /// <summary>
    /// Model to be used when adding/extracting a sentence
    /// </summary>
    [Serializable]
    public partial class SentenceExtractionModel : SentenceExtractionModelGenerated  {
        /// <summary>
        /// Initialize a new instance of <see cref="SentenceExtractionModel">SentenceExtractionModel</see>. For internal use only.
        /// </summary>
        public SentenceExtractionModel() : base() {
        }
    }
}
