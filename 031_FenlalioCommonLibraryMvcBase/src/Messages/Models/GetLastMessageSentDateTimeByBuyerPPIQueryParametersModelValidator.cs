namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryParametersModel Validator
    /// </summary>
    [Serializable]
    public class GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValidator : GetLastMessageSentDateTimeByBuyerPPIQueryParametersModelValidatorGenerated
    {
    }
}
