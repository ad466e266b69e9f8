namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for DocumentDisplayView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class DocumentDisplayView : DocumentDisplayViewGenerated
    {
        /// <summary>
        /// Does no work; the element fields come from the generated OnInit.
        /// </summary>
        public DocumentDisplayView() : base()
        {
        }
    }
}
