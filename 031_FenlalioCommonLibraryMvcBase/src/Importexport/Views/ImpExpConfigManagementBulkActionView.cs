namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Contains view for bulk management. 
    /// </summary>
    public class ImpExpConfigManagementBulkActionView : ImpExpConfigManagementBulkActionViewGenerated
    {
        /// <summary>
        /// prepares a new instance of the ImpExpConfigManagementBulkActionView class
        /// </summary>
        public ImpExpConfigManagementBulkActionView()
        {
        }
    }
}
