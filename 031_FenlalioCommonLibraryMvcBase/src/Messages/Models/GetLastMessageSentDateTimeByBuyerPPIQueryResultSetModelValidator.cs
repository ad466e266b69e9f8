namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel Validator
    /// </summary>
    [Serializable]
    public class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValidator : GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValidatorGenerated
    {
    }
}
