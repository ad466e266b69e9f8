namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for DocumentManagementViewGenerated </para>
    /// <para>Do not write code directly in this file, use DocumentManagementView for things like init or declarations </para>
    /// </summary>
    public abstract partial class DocumentManagementViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel>
    {
        
        /// <summary>
        /// Set in InitControls; null if ViewData has no matching entry.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
        
        /// <summary>
        /// Calls base.OnInit before reading the elements from ViewData.
        /// </summary>
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();
        }
		
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			// Key "tblMainTable". A missing entry yields null, and a value of another type throws
			// InvalidCastException.
			this._tblMainTable = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
