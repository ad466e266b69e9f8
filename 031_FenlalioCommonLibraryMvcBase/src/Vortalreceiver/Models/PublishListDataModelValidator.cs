using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Localization;

using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Resources;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// PublishListDataModelValidator is used for validation of PublishListDataModel.
    /// </summary>
    [Serializable()]
    public class PublishListDataModelValidator : PublishListDataModelValidatorGenerated
    {
    }
}
