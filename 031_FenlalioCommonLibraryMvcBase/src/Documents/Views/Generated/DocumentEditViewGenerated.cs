/*
 * Abstract page base for the document edit screen, typed to DocumentEditModel. OnInit calls the
 * virtual InitControls, which reads a form, its main table and two modal dialogs from ViewData
 * into protected fields.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for DocumentEditViewGenerated </para>
    /// <para>Do not write code directly in this file, use DocumentEditView for things like init or declarations </para>
    /// </summary>
    public abstract partial class DocumentEditViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentEditModel>
    {
        
        protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Loaded from the tblMainTable key. The field name carries the form prefix but the key
		/// does not.
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainTable;
		
		protected MVCViewModalDialog _mdboxTimestampBalanceDialog;
		
		protected MVCViewModalDialog _mdboxTimestampBalanceErrorDialog;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            // Runs only after base.OnInit returns, so code in the base initialisation cannot yet
            // use these fields.
            this.InitControls();
        }
		
		/// <summary>
		/// An override can replace or extend the lookups. Skipping the base call leaves all four
		/// fields null.
		/// </summary>
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			this._frmMainFormTblMainTable = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainTable"];
			// Cast from the stored object. A mismatched type throws InvalidCastException, and a
			// null entry gives a null field.
			this._mdboxTimestampBalanceDialog = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)this.ViewData["mdboxTimestampBalanceDialog"];
			this._mdboxTimestampBalanceErrorDialog = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)this.ViewData["mdboxTimestampBalanceErrorDialog"];
        }
    }
}
