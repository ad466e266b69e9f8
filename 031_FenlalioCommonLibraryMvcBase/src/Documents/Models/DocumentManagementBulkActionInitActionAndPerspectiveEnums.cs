/*
 * Bulk actions Delete and DownloadMultipleDocuments are 0 and 1, but as perspectives they move to
 * 1 and 2 behind Default.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum DocumentManagementBulkActionInitActionEnum
    {
        Delete,
        DownloadMultipleDocuments,
    }

    public enum DocumentManagementBulkActionPerspectiveEnum
    {
        Default,
        Delete,
        DownloadMultipleDocuments,
    }
}
