namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for AddUsersViewGenerated </para>
    /// <para>Do not write code directly in this file, use AddUsersView for things like init or declarations </para>
    /// </summary>
    public abstract partial class AddUsersViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.AddUsersModel>
    {
        
        /// <summary>
        /// Null until InitControls runs; nothing in this page checks it for null afterwards.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		
		protected MVCViewTable _tblRenderElement;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            // Base initialisation runs before the elements are read from ViewData.
            base.OnInit(e);

            this.InitControls();
        }
		
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			// The key "tblContainerTable" differs from the field name. A missing entry gives null,
			// and a value of the wrong type throws when cast.
			this._tblRenderElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }
}
