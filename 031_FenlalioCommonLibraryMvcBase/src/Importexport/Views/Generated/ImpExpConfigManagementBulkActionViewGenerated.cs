/*
 * Generated base page for the ImpExpConfig bulk-action view. After the base initialisation it
 * reads the main form and main table from ViewData into protected fields.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

    public abstract class ImpExpConfigManagementBulkActionViewGenerated : MVCCommonViewPage<ImpExpConfigManagementBulkActionModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// An absent ViewData key leaves the field null, and an entry of another type throws on the
        /// cast. Derived views can override this method to read more elements, but they must call
        /// it to keep these two fields set.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)this.ViewData["tblMainTable"];
        }
    }
}
