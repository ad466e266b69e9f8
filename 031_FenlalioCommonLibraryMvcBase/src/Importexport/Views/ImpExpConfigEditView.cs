namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;

    /// <summary>
    /// Contains the view for editing the ImpExpConfig entity.
    /// </summary>
    public class ImpExpConfigEditView : ImpExpConfigEditViewGenerated
    {
        /// <summary>
        /// prepares a new instance
        /// </summary>
        public ImpExpConfigEditView()
        {
        }
    }


    /// <summary>
    /// Contains the view for editing the ImpExpConfig entity.
    /// </summary>
    public class AddMappingSupportView : AddMappingSupportViewGenerated
    {
        /// <summary>
        /// prepares a new instance
        /// </summary>
        public AddMappingSupportView()
        {
        }
    }
}
