/*
 * Concrete validator for the old alternate upload model; it inherits every rule from its base
 * class and adds none.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentOldAlternateUploadModelValidator : DocumentOldAlternateUploadModelValidatorGenerated {
        public DocumentOldAlternateUploadModelValidator() {
        }
    }
}
