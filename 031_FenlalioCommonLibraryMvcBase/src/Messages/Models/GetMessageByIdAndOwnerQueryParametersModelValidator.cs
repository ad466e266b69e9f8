namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

    /// <summary>
    /// GetMessageByIdAndOwnerQueryParametersModel Validator
    /// </summary>
    [Serializable]
    public class GetMessageByIdAndOwnerQueryParametersModelValidator : GetMessageByIdAndOwnerQueryParametersModelValidatorGenerated
    {
    }
}
