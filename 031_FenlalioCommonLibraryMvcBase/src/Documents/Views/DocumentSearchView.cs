namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for DocumentSearchView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class DocumentSearchView : DocumentSearchViewGenerated
    {
        /// <summary>
        /// The search page's element fields are bound in the generated OnInit, not here.
        /// </summary>
        public DocumentSearchView() : base()
        {
        }
    }
}
