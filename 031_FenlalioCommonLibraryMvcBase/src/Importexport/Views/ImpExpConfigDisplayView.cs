namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Contains the view for displaying ImpExp config. 
    /// </summary>
    public class ImpExpConfigDisplayView : ImpExpConfigDisplayViewGenerated
    {
        /// <summary>
        /// prepares a new instance
        /// </summary>
        public ImpExpConfigDisplayView()
        {
        }
    }
}
