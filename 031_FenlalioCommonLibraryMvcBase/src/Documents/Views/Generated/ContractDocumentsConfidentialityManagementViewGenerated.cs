/*
 * Abstract page base typed to ContractDocumentsConfidentialityManagementModel. During OnInit it
 * copies a form and two tables out of ViewData into protected fields, so derived pages can use
 * them as typed controls.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for ContractDocumentsConfidentialityManagementViewGenerated </para>
    /// <para>Do not write code directly in this file, use ContractDocumentsConfidentialityManagementView for things like init or declarations </para>
    /// </summary>
    public abstract partial class ContractDocumentsConfidentialityManagementViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.ContractDocumentsConfidentialityManagementModel>
    {
        
        protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Filled from the key tblHeaderTable, not from a key matching this field's name, so
		/// renaming the field leaves the lookup unchanged.
		/// </summary>
		protected MVCViewTable _frmMainFormTblHeaderTable;
		protected MVCViewTable _frmMainFormTblMainContent;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            // The base initialisation runs first, and only then are the controls fetched.
            base.OnInit(e);

            this.InitControls();
        }
		
		/// <summary>
		/// Virtual, so a derived page can fetch more elements. An override that does not call this
		/// version leaves these three fields null.
		/// </summary>
		protected virtual void InitControls()
        {
            // Each cast throws InvalidCastException if the stored entry has another type. A null
            // entry leaves the field null.
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			this._frmMainFormTblHeaderTable = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblHeaderTable"];
			this._frmMainFormTblMainContent = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblMainContent"];
        }
    }
}
