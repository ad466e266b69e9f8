using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentRoleModelValidator class.
    /// </summary>
    [Serializable]
    public class DocumentRoleModelValidator : DocumentRoleModelValidatorGenerated { }
}
