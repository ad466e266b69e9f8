using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    /// <summary>
    /// The model data validator GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValidator enforces the validation rules to its associated model class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel
    /// </summary>
    [Serializable]
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValidator : GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValidatorGenerated
    {
    }
}
