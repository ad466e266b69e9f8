/*
 * Concrete validator for search parameter models; the inherited OnValidate returns true, so this
 * validator accepts every model it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentSearchByExtQueryParametersModelValidator : DocumentSearchByExtQueryParametersModelValidatorGenerated {
        public DocumentSearchByExtQueryParametersModelValidator() {
        }
    }
}
