namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated;
	
    /// <summary>
    /// <para>Summary for DocumentEditView </para>
    /// <para>Implement model specific methods here </para>
    /// </summary>
    public partial class DocumentEditView : DocumentEditViewGenerated
    {
        /// <summary>
        /// Fields are bound by the generated OnInit, not by this constructor.
        /// </summary>
        public DocumentEditView() : base()
        {
        }
    }
}
