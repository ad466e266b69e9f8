/*
 * Base page for the query builder column selection view, typed to QueryBuilderColumnSelectModel.
 * In OnInit it runs the base initialisation first and then InitControls, which takes the main form
 * and main table elements out of ViewData under the keys frmMainForm and tblMainTable and keeps
 * them in protected fields for derived views.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Views.Generated
{
    using System;
    using System.ServiceModel;
    using System.Web;

    using log4net;

    using AlneDex.Archive.Client;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Common;

    public abstract class QueryBuilderColumnSelectViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryBuilderColumnSelectModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // InitControls is virtual, so a derived view can fetch further elements after these
            // two; an entry of another type under either key makes its cast throw.
            InitControls();
        }

        protected virtual void InitControls()
        { 
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
