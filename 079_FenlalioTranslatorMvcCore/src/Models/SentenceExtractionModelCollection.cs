using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models {
    /// <summary>
    /// Contains a collection of <see cref="SentenceExtractionModel"/>. For internal use only.
    /// </summary>
    [Serializable]
    public partial class SentenceExtractionModelCollection : SentenceExtractionModelCollectionGenerated {
        
        /// <summary>
        /// Initializes a new instance of <see cref="SentenceExtractionModelCollection">SentenceExtractionModelCollection</see>. For internal use only.
        /// </summary>
        public SentenceExtractionModelCollection() : base() {
        }
    }
}
