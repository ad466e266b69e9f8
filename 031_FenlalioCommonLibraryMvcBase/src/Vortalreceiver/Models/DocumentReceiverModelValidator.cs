using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{

    /// <summary>
    /// Represents a validator adapter for a 'DocumentReceiverModelValidator' node.
    /// </summary>
    [Serializable]
    public partial class DocumentReceiverModelValidator : DocumentReceiverModelValidatorGenerated
    {

    }
}
