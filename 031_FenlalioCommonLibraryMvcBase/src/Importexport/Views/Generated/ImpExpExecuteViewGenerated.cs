/*
 * Generated base page for the ImpExpExecuteModel view. Once base initialisation finishes, it reads
 * the main form and main container table from ViewData into protected fields.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

    public abstract class ImpExpExecuteViewGenerated : MVCCommonViewPage<ImpExpExecuteModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainContainer;
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// The direct casts mean that an absent key leaves the field null while a mismatched
        /// element type throws. Since the method is virtual, a derived view can extend it but must
        /// call this version to keep both fields filled.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _tblMainContainer = (MVCViewTable)this.ViewData["tblMainContainer"];
        }
    }
}
