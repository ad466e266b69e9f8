namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for AddSingleDocumentViewGenerated </para>
    /// <para>Do not write code directly in this file, use AddSingleDocumentView for things like init or declarations </para>
    /// </summary>
    public abstract partial class AddSingleDocumentViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.AddSingleDocumentModel>
    {
        
        /// <summary>
        /// Both fields are null until InitControls has run during OnInit.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainer;
        
        /// <summary>
        /// InitControls is virtual, so an override that adds lookups should call the base version
        /// to keep these fields set.
        /// </summary>
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();
        }
		
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			// Reads the ViewData key "tblContainer" even though the field is named after the form.
			// A missing key leaves the field null.
			this._frmMainFormTblContainer = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
