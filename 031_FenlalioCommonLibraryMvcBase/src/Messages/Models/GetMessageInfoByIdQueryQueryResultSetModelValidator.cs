namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

    /// <summary>
    /// GetMessageInfoByIdQueryQueryResultSetModel Validator
    /// </summary>
    [Serializable]
    public class GetMessageInfoByIdQueryQueryResultSetModelValidator : GetMessageInfoByIdQueryQueryResultSetModelValidatorGenerated
    {
    }
}
