/*
 * Document model validator whose checks all come from its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentModelValidator : DocumentModelValidatorGenerated
    {
    }
}
