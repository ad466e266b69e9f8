/*
 * Abstract page base for the alternate upload screen, typed to DocumentAlternateUploadModel.
 * During OnInit it pulls two divs and two modal dialogs out of ViewData by string key and stores
 * them in protected fields for derived pages. Unlike several sibling views, it holds no form
 * field.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for DocumentAlternateUploadViewGenerated </para>
    /// <para>Do not write code directly in this file, use DocumentAlternateUploadView for things like init or declarations </para>
    /// </summary>
    public abstract partial class DocumentAlternateUploadViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel>
    {
        
        /// <summary>
        /// Each key read in InitControls matches its field name without the leading underscore.
        /// </summary>
        protected MVCViewDiv _divLoadingDiv;
		protected MVCViewDiv _divUploaderDiv;
		
		protected MVCViewModalDialog _mdboxBlackListDialog;
		
		protected MVCViewModalDialog _mdboxAllowedListDialog;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            // Called after base.OnInit, so these fields are still null while the base
            // initialisation runs.
            this.InitControls();
        }
		
		/// <summary>
		/// Virtual, so an override can add lookups. Skipping this version leaves all four fields
		/// null.
		/// </summary>
		protected virtual void InitControls()
        {
            // A null entry leaves the field null, and an entry of another type throws
            // InvalidCastException here, during OnInit.
            this._divLoadingDiv = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divLoadingDiv"];
			this._divUploaderDiv = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)this.ViewData["divUploaderDiv"];
			this._mdboxBlackListDialog = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)this.ViewData["mdboxBlackListDialog"];
			this._mdboxAllowedListDialog = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)this.ViewData["mdboxAllowedListDialog"];
        }
    }
}
