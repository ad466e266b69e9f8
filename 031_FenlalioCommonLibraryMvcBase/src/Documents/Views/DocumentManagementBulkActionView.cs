namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for DocumentManagementBulkActionView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class DocumentManagementBulkActionView : DocumentManagementBulkActionViewGenerated
    {
        /// <summary>
        /// No set-up here; the generated OnInit binds the form and table.
        /// </summary>
        public DocumentManagementBulkActionView() : base()
        {
        }
    }
}
