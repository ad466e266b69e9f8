#pragma warning disable 1591
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    /// <summary>
    /// Contains a collection of <see cref="Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModelValueNode"/>. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceExtractionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModelValueNode,Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel>
    {
        

        /// <summary>
        /// Initializes a new instance of <see cref="SentenceExtractionModelValueNodeCollectionValueNodeGenerated">SentenceExtractionModelValueNodeCollectionValueNodeGenerated</see>. For internal use only.
        /// </summary>
        protected SentenceExtractionModelValueNodeCollectionValueNodeGenerated() : base() {
        }
    }
}
#pragma warning restore 1591
