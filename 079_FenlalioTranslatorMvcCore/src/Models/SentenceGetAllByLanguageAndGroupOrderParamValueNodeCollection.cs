using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models {
    /// <summary>
    /// Contains a value node collection for enumeration: <see cref="SentenceGetAllByLanguageAndGroupOrderParamDataContract">SentenceGetAllByLanguageAndGroupOrderParamDataContract</see>. For internal use only.
    /// </summary>
    [Serializable]
    public partial class SentenceGetAllByLanguageAndGroupOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<SentenceGetAllByLanguageAndGroupOrderParamValueNode, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupOrderParamDataContract>> {
    }
}
