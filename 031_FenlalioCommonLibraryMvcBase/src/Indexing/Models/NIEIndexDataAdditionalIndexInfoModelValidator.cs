/*
 * Concrete validator that the model constructor attaches; its generated base's OnValidate accepts
 * every model.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class NIEIndexDataAdditionalIndexInfoModelValidator : Generated.NIEIndexDataAdditionalIndexInfoModelValidatorGenerated
    {
        public NIEIndexDataAdditionalIndexInfoModelValidator()
        {
        }
    }
}
