/*
 * Gives the global search page typed access to a form and a table held in ViewData. After base
 * page initialization, OnInit calls InitControls, which casts two ViewData entries into protected
 * fields for derived views to use.
 */
using System;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views.Generated
{
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Views;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;

  public abstract partial class GlobalSearchViewGenerated : MVCCommonViewPage<GlobalSearchModel>
  {
        #region Fields

    /// <summary>
    /// Filled from the ViewData key frmMainForm and null until InitControls runs.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    /// <summary>
    /// Read from the key tblMainTable, whose name does not match this field's name.
    /// </summary>
    protected MVCViewTable _frmMainFormTblMainTable;

    #endregion Fields
    #region Overriden Publics

    protected override void OnInit(EventArgs e)
    {
      // Base initialization runs first, and the fields are filled only afterwards.
      base.OnInit(e);
      InitControls();
    }

    #endregion Overriden Publics
    /// <summary>
    /// Virtual so that a derived view can read more elements. An override that skips this base call
    /// leaves both fields null.
    /// </summary>
    protected virtual void InitControls()
    {
      // The explicit cast throws InvalidCastException if the entry holds another type. A null
      // entry leaves the field null.
      _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
      _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
    }
 }//GlobalSearchViewGenerated
}
