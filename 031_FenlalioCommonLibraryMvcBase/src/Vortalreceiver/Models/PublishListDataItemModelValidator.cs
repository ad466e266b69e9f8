using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// PublishListDataItemModelValidator is used for validation of the PublishListDataItemModel.
    /// </summary>
    [Serializable()]
    public class PublishListDataItemModelValidator : PublishListDataItemModelValidatorGenerated
    {
    }
}
