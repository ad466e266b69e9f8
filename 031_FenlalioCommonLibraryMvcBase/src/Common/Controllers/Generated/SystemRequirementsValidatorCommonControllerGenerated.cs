/*
 * Defines the base controller for a system-requirements check screen: fixed area, controller, view
 * and screen identifiers, nullable result slots for the OS, browser, cookie, popup, Java and PDF
 * checks, and the tree of view elements for the page. InitializeMainFormElement builds that tree
 * lazily. It creates the form first, then initializes each section and appends it, and only at the
 * end publishes the form through ViewData under "frmMainForm". The Initialize methods here create
 * their element only while its field is null, and they set the parent before building the
 * element's children, so repeated calls reuse the same objects. The class is abstract and partial,
 * so concrete controllers derive from it.
 */
using System.Collections.Generic;
using log4net;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
	{
		/// <summary>
		/// These three constants feed AreaName, ControllerName and ViewName. The controller and
		/// view hold the same value but are kept as separate constants, so either one can change on
		/// its own.
		/// </summary>
		private const string AREA_NAME = "Common";
		private const string CONTROLLER_NAME = "SystemRequirementsValidatorCommon";
		private const string VIEW_NAME = "SystemRequirementsValidatorCommon";
		#region ControllerDefaultImplementation
		public override string ReleaseName
		{
			get { return "CommonLibrary"; }
		}
		
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}	
		
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}		

		/// <summary>
		/// A literal equal to ReleaseName, AreaName and ControllerName joined by dots
		/// ("CommonLibrary" + "Common" + "SystemRequirementsValidatorCommon"). Renaming a constant
		/// above does not update it, so keep the two in step by hand.
		/// </summary>
		public override string ScreenCode
		{
			get { return "CommonLibrary.Common.SystemRequirementsValidatorCommon"; }
		}

		protected override string MasterPageName
		{
            get { return "Default"; }
		}
		#endregion
		#region Placeholders
		/// <summary>
		/// Result slots for each check, stored in plain backing fields with no validation. The
		/// bool? slots have three states: null before a result is set, then true or false. The
		/// string slots stay null until assigned and keep any value given, including an empty one.
		/// </summary>
		private string _oSSubmitOSResultPlaceholder;
		public string OSSubmitOSResultPlaceholder
		{
			get { return _oSSubmitOSResultPlaceholder; }
			set { _oSSubmitOSResultPlaceholder = value; }
		}
		private string _browserSubmitBrowserResultPlaceholder;
		public string BrowserSubmitBrowserResultPlaceholder
		{
			get { return _browserSubmitBrowserResultPlaceholder; }
			set { _browserSubmitBrowserResultPlaceholder = value; }
		}
		private bool? _cookiesSubmitCookiesResultPlaceholder;
		public bool? CookiesSubmitCookiesResultPlaceholder
		{
			get { return _cookiesSubmitCookiesResultPlaceholder; }
			set { _cookiesSubmitCookiesResultPlaceholder = value; }
		}
		private bool? _popupsSubmitPopupsResultPlaceholder;
		public bool? PopupsSubmitPopupsResultPlaceholder
		{
			get { return _popupsSubmitPopupsResultPlaceholder; }
			set { _popupsSubmitPopupsResultPlaceholder = value; }
		}
		private string _javaSubmitJavaResultPlaceholder;
		public string JavaSubmitJavaResultPlaceholder
		{
			get { return _javaSubmitJavaResultPlaceholder; }
			set { _javaSubmitJavaResultPlaceholder = value; }
		}
		private bool? _pDFSubmitPDFResultPlaceholder;
		public bool? PDFSubmitPDFResultPlaceholder
		{
			get { return _pDFSubmitPDFResultPlaceholder; }
			set { _pDFSubmitPDFResultPlaceholder = value; }
		}
		#endregion
		#region Perspective
		/// <summary>
		/// Perspective selection for this screen; null means none has been set.
		/// </summary>
		private SystemRequirementsValidatorCommonPerspectiveEnum? _currentPerspective;
		#endregion
		private List<string> availableScreenCodes;
		/// <summary>
		/// Creates the list on the first call and returns that same empty instance afterwards.
		/// Callers never get null, and anything they add stays in the cached list for the life of
		/// this controller instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// There is no condition here, so this answers true on every call; what that means for
		/// access checks is decided by the base class.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#region Elements
protected MVCViewForm _frmMainForm;
public virtual void InitializeMainFormElement()
{
	// The null guard makes the build run once per controller. A second call, or a subclass that
	// assigned _frmMainForm beforehand, skips the whole block, including the ViewData assignment
	// at its end.
	if (_frmMainForm == null)
	{
		_frmMainForm = new MVCViewForm();
		_frmMainForm.Controller = this;
		_frmMainForm.Id = "frmMainForm";
		// The child collection must exist before the Add calls below, or the first Add would hit a
		// null collection.
		_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
		// _frmMainForm is already assigned at this point, so sections that take their
		// ParentElement from it get this form. Each Add follows the Initialize call for the same
		// field, and sections are appended in this sequence: top bar first, then the checks, the
		// bottom bar, and the init script last.
		InitializetopBarElement();
		_frmMainForm.ChildElements.Add(_divtopBar);
		InitializeJavascriptElement();
		_frmMainForm.ChildElements.Add(_divJavascript);
		InitializeOSElement();
		_frmMainForm.ChildElements.Add(_divOS);
		InitializeBrowserElement();
		_frmMainForm.ChildElements.Add(_divBrowser);
		InitializeCookiesElement();
		_frmMainForm.ChildElements.Add(_divCookies);
		InitializePopupsElement();
		_frmMainForm.ChildElements.Add(_divPopups);
		InitializeJavaElement();
		_frmMainForm.ChildElements.Add(_divJava);
		InitializePDFElement();
		_frmMainForm.ChildElements.Add(_divPDF);
		InitializebottomBarElement();
		_frmMainForm.ChildElements.Add(_divbottomBar);
        InitializeSubmitJavascriptInitFormElement();
        _frmMainForm.ChildElements.Add(_scrSubmitJavascriptInitForm);

		// The form is placed in ViewData only after all its children are attached.
		ViewData["frmMainForm"] = _frmMainForm;
	}
}
protected MVCViewDiv _divtopBar;
public virtual void InitializetopBarElement()
{	
	// This uses the same create-once guard as the form, so calling it again keeps the existing div
	// and its label.
	if (_divtopBar == null)
	{
		_divtopBar = new MVCViewDiv();
		_divtopBar.Controller = this;
		_divtopBar.Id = "divtopBar";
		_divtopBar.CssClass = "HealthCheckTopBar";
		// The parent is read from _frmMainForm. If this method runs on its own before
		// InitializeMainFormElement has assigned the form, the parent stays null.
		_divtopBar.ParentElement = _frmMainForm; 
		_divtopBar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		

		// _divtopBar is assigned above, so the label built here gets it as its parent.
		InitializetopBarTitleElement();
		_divtopBar.ChildElements.Add(_lbltopBarTitle);
	}
}
protected MVCViewLabel _lbltopBarTitle;
public virtual void InitializetopBarTitleElement()
{
	if (_lbltopBarTitle == null)
	{
		_lbltopBarTitle = new MVCViewLabel();
		_lbltopBarTitle.Controller = this;
		_lbltopBarTitle.Id = "lbltopBarTitle";

		_lbltopBarTitle.ParentElement = _divtopBar; 
		// The help text, tooltip and text are all looked up by the same placeholder key "Title";
		// the text lookup also receives the label itself.
		_lbltopBarTitle.HelpText = InitializePerspectivePlaceholderHelpText("Title");
		_lbltopBarTitle.Title = InitializePerspectivePlaceholderToolTip("Title");

		_lbltopBarTitle.Text = InitializePerspectivePlaceholderValue("Title", _lbltopBarTitle);
InitializePerspectivePlaceholderValue("Title", _lbltopBarTitle);
	}
}
/// <summary>
/// Element fields for the check sections, protected so derived controllers can reach them. The
/// groups are not uniform: Javascript has both OK and NotOK buttons plus
/// _lblNoAdditionalValidations but no loading image, Java has only the NotOK variant, and the OS
/// group has no collapsible widget or description label.
/// </summary>
protected MVCViewDiv _divJavascript;
protected MVCViewDiv _divJavascriptHeaderContainer;
protected MVCViewLabel _lblJavascriptTitleLabel;
protected MVCViewDiv _divJavascriptValueButtonNotOK;
protected MVCViewLabel _lblJavascriptValueLabelNotOK;
protected MVCViewLabel _lblNoAdditionalValidations;
protected MVCViewDiv _divJavascriptValueButtonOK;
protected MVCViewLabel _lblJavascriptValueLabelOK;
protected MVCViewSummaryWidget _sumJavascriptCollapsibleWidget;
protected MVCViewDiv _divJavascriptCollapsibleContentContainer;
protected MVCViewLabel _lblJavascriptDescriptionLabel;
protected MVCViewDiv _divJavascriptCompatibleVersionsContainer;
protected MVCViewLabel _lblJavascriptCompatibleVersionsLabel;
/// <summary>
/// This name joins the container name and the table name, as do the matching fields of the Cookies,
/// Popups, Java and PDF groups.
/// </summary>
protected MVCViewTable _divJavascriptCompatibleVersionsContainerTblJavascriptCompatibleVersions;
protected MVCViewRepeater _rptJavascriptCompatibleVersionsRepeater;
protected MVCViewTable _tblJavascriptCompatibleVersionUpgradeTable;
protected MVCViewTableRow _trJavascriptCompatibleVersionUpgradeRow;
protected MVCViewTableCell _tdJavascriptCompatibleVersionUpgradeCell;
protected MVCViewLink _lnkJavascriptUpgradeLink;
protected MVCViewDiv _divOSHeaderContainer;
protected MVCViewLabel _lblOSTitleLabel;
protected MVCViewLabel _lblOSValueLabel;
protected MVCViewDiv _divOSLoadingImage;
protected MVCViewTableRow _trOSCompatibleVersionUpgradeRow;
protected MVCViewTableCell _tdOSCompatibleVersionUpgradeCell;
protected MVCViewLink _lnkOSUpgradeLink;
/// <summary>
/// Browser fields stop at the description and compatible-versions labels; unlike Cookies, Popups,
/// Java and PDF, this group has no repeater, upgrade table or upgrade link.
/// </summary>
protected MVCViewDiv _divBrowser;
protected MVCViewDiv _divBrowserHeaderContainer;
protected MVCViewLabel _lblBrowserTitleLabel;
protected MVCViewLabel _lblBrowserValueLabel;
protected MVCViewDiv _divBrowserLoadingImage;
protected MVCViewSummaryWidget _sumBrowserCollapsibleWidget;
protected MVCViewDiv _divBrowserCollapsibleContentContainer;
protected MVCViewLabel _lblBrowserDescriptionLabel;
protected MVCViewLabel _lblBrowserCompatibleVersionsLabel;
/// <summary>
/// Cookies, Popups and PDF share one layout: a value label, OK and NotOK buttons with their labels,
/// a loading image, a collapsible widget, and the compatible-versions table, repeater and upgrade
/// link.
/// </summary>
protected MVCViewDiv _divCookies;
protected MVCViewDiv _divCookiesHeaderContainer;
protected MVCViewLabel _lblCookiesTitleLabel;
protected MVCViewLabel _lblCookiesValueLabel;
protected MVCViewDiv _divCookiesValueButtonOK;
protected MVCViewLabel _lblCookiesValueLabelOK;
protected MVCViewDiv _divCookiesValueButtonNotOK;
protected MVCViewLabel _lblCookiesValueLabelNotOK;
protected MVCViewDiv _divCookiesLoadingImage;
protected MVCViewSummaryWidget _sumCookiesCollapsibleWidget;
protected MVCViewDiv _divCookiesCollapsibleContentContainer;
protected MVCViewLabel _lblCookiesDescriptionLabel;
protected MVCViewDiv _divCookiesCompatibleVersionsContainer;
protected MVCViewLabel _lblCookiesCompatibleVersionsLabel;
protected MVCViewTable _divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions;
protected MVCViewRepeater _rptCookiesCompatibleVersionsRepeater;
protected MVCViewTable _tblCookiesCompatibleVersionUpgradeTable;
protected MVCViewTableRow _trCookiesCompatibleVersionUpgradeRow;
protected MVCViewTableCell _tdCookiesCompatibleVersionUpgradeCell;
protected MVCViewLink _lnkCookiesUpgradeLink;
protected MVCViewDiv _divPopups;
protected MVCViewDiv _divPopupsHeaderContainer;
protected MVCViewLabel _lblPopupsTitleLabel;
protected MVCViewLabel _lblPopupsValueLabel;
protected MVCViewDiv _divPopupsValueButtonOK;
protected MVCViewLabel _lblPopupsValueLabelOK;
protected MVCViewDiv _divPopupsValueButtonNotOK;
protected MVCViewLabel _lblPopupsValueLabelNotOK;
protected MVCViewDiv _divPopupsLoadingImage;
protected MVCViewSummaryWidget _sumPopupsCollapsibleWidget;
protected MVCViewDiv _divPopupsCollapsibleContentContainer;
protected MVCViewLabel _lblPopupsDescriptionLabel;
protected MVCViewDiv _divPopupsCompatibleVersionsContainer;
protected MVCViewLabel _lblPopupsCompatibleVersionsLabel;
protected MVCViewTable _divPopupsCompatibleVersionsContainerTblPopupsCompatibleVersions;
protected MVCViewRepeater _rptPopupsCompatibleVersionsRepeater;
protected MVCViewTable _tblPopupsCompatibleVersionUpgradeTable;
protected MVCViewTableRow _trPopupsCompatibleVersionUpgradeRow;
protected MVCViewTableCell _tdPopupsCompatibleVersionUpgradeCell;
protected MVCViewLink _lnkPopupsUpgradeLink;
protected MVCViewDiv _divJava;
protected MVCViewDiv _divJavaHeaderContainer;
protected MVCViewLabel _lblJavaTitleLabel;
protected MVCViewLabel _lblJavaValueLabel;
protected MVCViewDiv _divJavaValueButtonNotOK;
protected MVCViewLabel _lblJavaValueLabelNotOK;
protected MVCViewDiv _divJavaLoadingImage;
protected MVCViewSummaryWidget _sumJavaCollapsibleWidget;
protected MVCViewDiv _divJavaCollapsibleContentContainer;
protected MVCViewLabel _lblJavaDescriptionLabel;
protected MVCViewDiv _divJavaCompatibleVersionsContainer;
protected MVCViewLabel _lblJavaCompatibleVersionsLabel;
protected MVCViewTable _divJavaCompatibleVersionsContainerTblJavaCompatibleVersions;
protected MVCViewRepeater _rptJavaCompatibleVersionsRepeater;
protected MVCViewTable _tblJavaCompatibleVersionUpgradeTable;
protected MVCViewTableRow _trJavaCompatibleVersionUpgradeRow;
protected MVCViewTableCell _tdJavaCompatibleVersionUpgradeCell;
protected MVCViewLink _lnkJavaUpgradeLink;
protected MVCViewDiv _divPDF;
protected MVCViewDiv _divPDFHeaderContainer;
protected MVCViewLabel _lblPDFTitleLabel;
protected MVCViewLabel _lblPDFValueLabel;
protected MVCViewDiv _divPDFValueButtonOK;
protected MVCViewLabel _lblPDFValueLabelOK;
protected MVCViewDiv _divPDFValueButtonNotOK;
protected MVCViewLabel _lblPDFValueLabelNotOK;
protected MVCViewDiv _divPDFLoadingImage;
protected MVCViewSummaryWidget _sumPDFCollapsibleWidget;
protected MVCViewDiv _divPDFCollapsibleContentContainer;
protected MVCViewLabel _lblPDFDescriptionLabel;
protected MVCViewDiv _divPDFCompatibleVersionsContainer;
protected MVCViewLabel _lblPDFCompatibleVersionsLabel;
protected MVCViewTable _divPDFCompatibleVersionsContainerTblPDFCompatibleVersions;
protected MVCViewRepeater _rptPDFCompatibleVersionsRepeater;
protected MVCViewTable _tblPDFCompatibleVersionUpgradeTable;
protected MVCViewTableRow _trPDFCompatibleVersionUpgradeRow;
protected MVCViewTableCell _tdPDFCompatibleVersionUpgradeCell;
protected MVCViewLink _lnkPDFUpgradeLink;
/// <summary>
/// _divbottomBar and _scrSubmitJavascriptInitForm are appended to the form as its last two
/// children, in that sequence, by InitializeMainFormElement.
/// </summary>
protected MVCViewDiv _divbottomBar;
protected MVCViewButton _btnrunDiagnosis;
protected MVCViewLink _lnkRunDiagnosisNoJavascript;
protected MVCViewScript _scrSubmitJavascriptInitForm;
		#endregion
	}
}
