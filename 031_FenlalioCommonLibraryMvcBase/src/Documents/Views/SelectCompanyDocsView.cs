using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    /// <summary>
    /// Main Class for SelectCompanyDocsView.
    /// </summary>
    public partial class SelectCompanyDocsView : SelectCompanyDocsViewGenerated
    {
        
    }
}
