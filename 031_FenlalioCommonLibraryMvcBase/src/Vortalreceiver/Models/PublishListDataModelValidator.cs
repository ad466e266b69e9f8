using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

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
