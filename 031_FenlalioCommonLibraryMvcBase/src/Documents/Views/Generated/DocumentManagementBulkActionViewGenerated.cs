namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for DocumentManagementBulkActionViewGenerated </para>
    /// <para>Do not write code directly in this file, use DocumentManagementBulkActionView for things like init or declarations </para>
    /// </summary>
    public abstract partial class DocumentManagementBulkActionViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel>
    {
        
        /// <summary>
        /// Same keys as the document management page, so both pages expect "frmMainForm" and
        /// "tblMainTable" in ViewData.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
        
        /// <summary>
        /// base.OnInit runs before InitControls reads the elements.
        /// </summary>
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();
        }
		
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			// A missing "tblMainTable" entry leaves the field null rather than throwing.
			this._tblMainTable = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
