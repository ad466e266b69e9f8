/*
 * Generated base page for displaying an ImpExpConfigDisplayModel. During OnInit it pulls the main
 * form and its container table out of ViewData into protected fields for the derived view.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

    public abstract class ImpExpConfigDisplayViewGenerated : MVCCommonViewPage<ImpExpConfigDisplayModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        /// <summary>
        /// The base initialisation runs first, and the controls are read only after it returns.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
            // A missing key leaves the field null, and an entry of another type makes the cast
            // throw. Because the method is virtual, an override that skips this version leaves
            // both fields unset.
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _frmMainFormTblContainer = (MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
