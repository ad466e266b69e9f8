namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;

    /// <summary>
    /// <para>Summary for AddUsersGroupsViewGenerated </para>
    /// <para>Do not write code directly in this file, use AddUsersGroupsView for things like init or declarations </para>
    /// </summary>
    public abstract partial class AddUsersGroupsViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.AddUsersGroupsModel>
    {
        
        /// <summary>
        /// Set in InitControls; it stays null if the controller puts no "frmMainForm" entry in
        /// ViewData.
        /// </summary>
        protected MVCViewForm _frmMainForm;
		
		protected MVCViewTable _tblRenderElement;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            // Base initialisation comes first, then InitControls, so overrides of InitControls run
            // after it.
            base.OnInit(e);

            this.InitControls();
        }
		
		protected virtual void InitControls()
        {
            this._frmMainForm = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)this.ViewData["frmMainForm"];
			// Uses the ViewData key "tblContainerTable", which must match the key the controller
			// stores. A missing entry leaves the field null.
			this._tblRenderElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)this.ViewData["tblContainerTable"];
        }
    }
}
