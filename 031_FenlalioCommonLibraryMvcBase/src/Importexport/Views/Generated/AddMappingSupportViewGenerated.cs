/*
 * Generated base page for the add-mapping view over an ImpExpConfigEditModel, which binds its form
 * and mapping table from ViewData when the page initialises.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Views;

    public abstract class AddMappingSupportViewGenerated : MVCCommonViewPage<ImpExpConfigEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblTableEditMapping;
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Each element is read by its ViewData key with a direct cast, so a missing key leaves the
        /// field null and an entry of another type throws InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // The mapping table is stored under the key "tblTableEditMapping", without the form
            // prefix that the field name carries.
            _frmMainFormTblTableEditMapping = (MVCViewTable)this.ViewData["tblTableEditMapping"];
        }
    }
}
