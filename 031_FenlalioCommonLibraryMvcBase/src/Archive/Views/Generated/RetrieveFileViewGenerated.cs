/*
 * Page base class for the retrieve-file view; once the base init has run, it takes the main form
 * from ViewData.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Archive.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace Fenlalio.CommonLibrary.MvcBase.Archive.Views.Generated
{
	public abstract class RetrieveFileViewGenerated : MVCCommonViewPage<RetrieveFileModel>
	{
		/// <summary>
		/// Gets the '_frmMainForm'.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		/// <summary>
		/// This method is called only once and it initializes the controls the view.
		/// </summary>
		protected virtual void InitControls()
		{
			// The frmMainForm entry must be an MVCViewForm or null, or this cast throws.
			_frmMainForm = (MVCViewForm)ViewData ["frmMainForm"];
		}
	}
}
