/*
 * Lazily builds the single table cell inside the form's grid row and fills it with two grids. On
 * the first call it creates the cell, links it to the grid row field as parent, and gives it an
 * empty child collection. It then initializes the result list grid and the custom query result
 * grid and adds them as children in that order.
 */
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;


using AlneDex.Services.Community.Contracts.Users;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;


using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	#region SentenceManagementControllerGenerated
	/// <summary>
	/// SentenceManagement controller class
	/// </summary>
	public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
	{
        #region Initialize control elements methods
        
        /// <summary>
        /// Initializes table row middle cell 1 form grid row cell 1 control.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
			// Build happens only while the cell field is null, so repeated calls neither rebuild
			// the cell nor add duplicate children.
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null )
			{
				// ParentElement takes whatever the grid row field holds now, so it is null if that
				// row was not initialized first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called before the Add below, which reads the result list field.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                // Child order follows the Add order: the result list comes first and the custom
                // query grid second.
                InitializeCustomQueryResultGridElement();
                
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
        }
        #endregion
	}
	#endregion
}
