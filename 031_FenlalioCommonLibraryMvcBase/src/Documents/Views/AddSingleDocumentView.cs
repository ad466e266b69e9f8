namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for AddSingleDocumentView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class AddSingleDocumentView : AddSingleDocumentViewGenerated
    {
        /// <summary>
        /// No set-up happens here; the element lookups happen in the generated OnInit.
        /// </summary>
        public AddSingleDocumentView() : base()
        {
        }
    }
}
