#pragma warning disable 1591
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    /// <summary>
    /// Contains a collection of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>. For internal use only.
    /// </summary>
    [Serializable]
    public abstract partial class SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SentenceGetAllByLanguageAndGroupQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated">SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated</see>. For internal use only.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated() : base() {
        }
    }
}
#pragma warning restore 1591
