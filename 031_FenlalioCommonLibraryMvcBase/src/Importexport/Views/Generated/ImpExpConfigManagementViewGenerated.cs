/*
 * Generated base page for the ImpExpConfig management view. During OnInit it binds the main form
 * and main table from ViewData into protected fields.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

    public abstract class ImpExpConfigManagementViewGenerated : MVCCommonViewPage<ImpExpConfigManagementModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Both elements are cast directly from their ViewData keys, so a missing key yields null
        /// and an entry of the wrong type throws InvalidCastException. An override that skips this
        /// version leaves both fields null.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
