using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentSignatureModelValidator class.
    /// </summary>
    [Serializable]
    public class DocumentSignatureModelValidator : DocumentSignatureModelValidatorGenerated { }
}
