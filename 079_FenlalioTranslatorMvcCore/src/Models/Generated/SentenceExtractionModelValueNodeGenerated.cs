#pragma warning disable 1591
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    /// <summary>
    /// Contains an instance of <see cref="Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel"/> and supports direct data binding. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceExtractionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel>
    {
		/// <summary>
        /// Initializes a new instance of <see cref="SentenceExtractionModelValueNodeGenerated">SentenceExtractionModelValueNodeGenerated</see>, with a null value.  For internal use only.
        /// </summary>
        public SentenceExtractionModelValueNodeGenerated() : 
                base() {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="SentenceExtractionModelValueNodeGenerated">SentenceExtractionModelValueNodeGenerated</see>. For internal use only.
        /// </summary>
        public SentenceExtractionModelValueNodeGenerated(Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel value) : 
                base(value) {
		}
           
    }
}
#pragma warning restore 1591
