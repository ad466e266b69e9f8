namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for AddBusinessUnitsViewGenerated </para>
    /// <para>Do not write code directly in this file, use AddBusinessUnitsView for things like init or declarations </para>
    /// </summary>
    public abstract partial class AddBusinessUnitsViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.AddBusinessUnitsModel>
    {
        
        /// <summary>
        /// Set only by InitControls, so it is null if it is read before OnInit has run.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		
		protected MVCViewTable _tblRenderElement;
        
        /// <summary>
        /// Base initialisation runs first, then the page looks up its elements in ViewData.
        /// </summary>
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);

            this.InitControls();
        }
		
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			// The ViewData key is "tblContainerTable", not the field name, so renaming the field
			// does not change the lookup. A missing key leaves the field null, and a value of
			// another type throws InvalidCastException.
			this._tblRenderElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }
}
