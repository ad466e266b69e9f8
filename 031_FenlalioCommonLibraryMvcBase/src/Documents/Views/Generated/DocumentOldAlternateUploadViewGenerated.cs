/*
 * Abstract page base for the older alternate upload screen, typed to
 * DocumentOldAlternateUploadModel. On init it copies a form, a main table and a div from ViewData
 * into protected fields.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for DocumentOldAlternateUploadViewGenerated </para>
    /// <para>Do not write code directly in this file, use DocumentOldAlternateUploadView for things like init or declarations </para>
    /// </summary>
    public abstract partial class DocumentOldAlternateUploadViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentOldAlternateUploadModel>
    {
        
        protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Looked up under tblMainTable, the same key the document edit and display views read.
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainTable;
		protected MVCViewDiv _divBlacklist;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            // Follows the base initialisation, so the fields are null before this call.
            this.InitControls();
        }
		
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			this._frmMainFormTblMainTable = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainTable"];
			// Throws InvalidCastException if the entry is not an MVCViewDiv. A null entry leaves
			// the field null.
			this._divBlacklist = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divBlacklist"];
        }
    }
}
