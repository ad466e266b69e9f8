/*
 * Abstract base for the change password page, typed to ChangePasswordModel. During page init, and
 * after the base OnInit runs, it reads three form elements from ViewData by key. It casts each one
 * into a protected field for subclasses and the page markup.
 */
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.UI.WebControls;
using System.Web.WebPages;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Views.Generated
{
    public abstract class ChangePasswordViewGenerated : MVCCommonViewPage<ChangePasswordModel>
    {


        #region Fields

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewFieldSet _frmMainFormFdsFieldSectionFieldSet;

        #endregion

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs after base.OnInit so the fields are set before later page stages use them.
            InitControls();
        }

        /// <summary>
        /// Virtual so subclasses can bind more elements after calling this.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The key drops the form prefix found in the field name, and an entry of another type
            // makes the cast throw.
            _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
            _frmMainFormFdsFieldSectionFieldSet = (MVCViewFieldSet)ViewData["fdsFieldSectionFieldSet"];
        }

    }
}
