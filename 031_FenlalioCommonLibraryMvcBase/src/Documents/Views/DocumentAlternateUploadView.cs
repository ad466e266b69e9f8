namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for DocumentAlternateUploadView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class DocumentAlternateUploadView : DocumentAlternateUploadViewGenerated
    {
        /// <summary>
        /// Element fields are set in the generated OnInit; this constructor adds nothing.
        /// </summary>
        public DocumentAlternateUploadView() : base()
        {
        }
    }
}
