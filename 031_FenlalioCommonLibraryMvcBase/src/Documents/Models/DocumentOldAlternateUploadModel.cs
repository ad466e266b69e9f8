/*
 * Concrete old alternate upload model that adds no members to its base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentOldAlternateUploadModel : DocumentOldAlternateUploadModelGenerated {
        /// <summary>
        /// Both arguments are nullable, and each is forwarded to the base constructor exactly as
        /// received.
        /// </summary>
        public DocumentOldAlternateUploadModel(DocumentOldAlternateUploadInitActionEnum? initAction, DocumentOldAlternateUploadPerspectiveEnum? initPerspective) :
            base(initAction, initPerspective) {
        }
    }
}
