namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for DocumentManagementView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class DocumentManagementView : DocumentManagementViewGenerated
    {
        /// <summary>
        /// Does no work; the element fields come from the generated OnInit.
        /// </summary>
        public DocumentManagementView() : base()
        {
        }
    }
}
