namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for DocumentDisplayViewGenerated </para>
    /// <para>Do not write code directly in this file, use DocumentDisplayView for things like init or declarations </para>
    /// </summary>
    public abstract partial class DocumentDisplayViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentDisplayModel>
    {
        
        /// <summary>
        /// Both fields are set only in InitControls and are null before it runs.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;
        
        /// <summary>
        /// base.OnInit runs before the elements are looked up, in this order.
        /// </summary>
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();
        }
		
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			// Key "tblMainTable" lacks the field's form prefix. A missing entry leaves the field
			// null.
			this._frmMainFormTblMainTable = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
