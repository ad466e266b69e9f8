namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for DocumentOldAlternateUploadView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class DocumentOldAlternateUploadView : DocumentOldAlternateUploadViewGenerated
    {
        /// <summary>
        /// Element fields are set by the generated OnInit.
        /// </summary>
        public DocumentOldAlternateUploadView() : base()
        {
        }
    }
}
