using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    /// <summary>
    /// Main Class for FileExtensionManagementBulkActionView.
    /// </summary>
    public partial class FileExtensionManagementBulkActionView : FileExtensionManagementBulkActionViewGenerated
    {
        
    }
}
