/*
 * Generated base page for editing an ImpExpConfigEditModel. During OnInit it binds the main form
 * and its container table from ViewData into protected fields for the derived view.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

    public abstract class ImpExpConfigEditViewGenerated : MVCCommonViewPage<ImpExpConfigEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Both elements are cast directly from ViewData, so an absent key gives null and an entry
        /// of the wrong type throws InvalidCastException. An override must call this version to
        /// keep the fields filled.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _frmMainFormTblContainer = (MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
