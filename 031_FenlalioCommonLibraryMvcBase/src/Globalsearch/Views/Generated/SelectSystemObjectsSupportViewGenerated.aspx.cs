/*
 * Binds the select-system-objects page, typed on GlobalSearchModel, to a form and a table from
 * ViewData. OnInit first runs base initialization and then InitControls, which casts the entries
 * under frmMainForm and tblMainTable into protected fields.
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

  public abstract partial class SelectSystemObjectsSupportViewGenerated : MVCCommonViewPage<GlobalSearchModel>
  {
        #region Fields

    /// <summary>
    /// Null until InitControls assigns the frmMainForm entry.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    /// <summary>
    /// Takes the tblMainTable entry, whose key differs from this field's name.
    /// </summary>
    protected MVCViewTable _frmMainFormTblMainTable;

    #endregion Fields
    #region Overriden Publics

    protected override void OnInit(EventArgs e)
    {
      // Runs before InitControls, so the fields are filled only after base setup.
      base.OnInit(e);
      InitControls();
    }

    #endregion Overriden Publics
    /// <summary>
    /// Derived views may override this method to read more entries. If they skip the base call,
    /// both fields stay null.
    /// </summary>
    protected virtual void InitControls()
    {
      // Throws InvalidCastException if the entry is of another type. A null entry gives a null
      // field.
      _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
      _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
    }
 }//SelectSystemObjectsSupportViewGenerated
}
