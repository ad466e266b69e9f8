/*
 * Base view page for the company card collection. During OnInit, after base initialization,
 * InitControls copies a form and three tables out of ViewData into protected fields. Subclasses
 * and markup can then use those fields directly.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Views.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Extensions;
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;

    public abstract class CompanyBusinessCardsViewGenerated : MVCCommonViewPage<CompanyBusinessCardsModel>
    {
        #region Code_Behind

        protected MVCViewForm _frmMain;
        protected MVCViewTable _tblCardsTable;
        protected MVCViewTable _tblEvaluationTable;
        protected MVCViewTable _tblSupplierContactTable;

        #endregion Code_Behind

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()
        {
            #region Code_Behind Injection

            // Each entry is read by key and cast explicitly: a null entry leaves the field null,
            // and an entry of another type throws InvalidCastException during page initialization.
            _frmMain = (MVCViewForm)ViewData["frmMain"];
            _tblCardsTable = (MVCViewTable)ViewData["tblCardsTable"];
            _tblEvaluationTable = (MVCViewTable)ViewData["tblEvaluationTable"];
            _tblSupplierContactTable = (MVCViewTable)ViewData["tblSupplierContactTable"];

            #endregion Code_Behind Injection
        }
    }

}
