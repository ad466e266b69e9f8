using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The model data validator GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValidator enforces the validation rules to its associated model class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModel
    /// </summary>
    [Serializable]
    public partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValidator : GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParametersModelValidatorGenerated
    {
    }
}
