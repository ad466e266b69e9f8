#pragma warning disable 1591
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    /// <summary>
    /// Contains a collection of <see cref="Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel"/>. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceExtractionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModel>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="SentenceExtractionModelCollectionGenerated">SentenceExtractionModelCollectionGenerated</see>. For internal use only.
        /// </summary>
        protected SentenceExtractionModelCollectionGenerated() : base() {
        }
    }
}
#pragma warning restore 1591
