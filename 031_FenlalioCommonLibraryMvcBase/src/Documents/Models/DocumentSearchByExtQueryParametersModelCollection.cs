/*
 * Concrete collection of search parameter models; it declares nothing itself and relies wholly on
 * its tree node base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentSearchByExtQueryParametersModelCollection : DocumentSearchByExtQueryParametersModelCollectionGenerated {
        public DocumentSearchByExtQueryParametersModelCollection() {
        }
    }
}
