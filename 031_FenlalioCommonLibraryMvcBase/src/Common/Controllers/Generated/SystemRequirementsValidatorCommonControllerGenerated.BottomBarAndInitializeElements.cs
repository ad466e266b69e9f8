/*
 * Builds part of the system-requirements validator page as a tree of view elements: the PDF
 * upgrade table, row, cell and link, the bottom bar with its run-diagnosis button and link, and a
 * script element. It also resolves the page's perspective placeholders, clears the cached elements
 * and creates the model. Each Initialize*Element method creates its element only while the backing
 * field is null, stores it in that field, then initializes each child and adds it to the parent's
 * collection. A child takes its ParentElement from the parent's field, so the parent must be
 * stored before the child's initializer runs. CleanElements nulls these fields so that the next
 * initialization builds a new tree, and several elements read Model while being built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

    using Common_Helpers = Fenlalio.CommonLibrary.Helpers;
    using MvcLib_Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using MvcLib_Helpers = Fenlalio.CommonLibrary.MvcLib.Helpers;
    using MvcLib_ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using MvcLib_ViewElements_Elements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using MvcLib_ViewElements_Events  = Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using MvcLib_ViewElements_Triggers = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
    {
        #region Element initialization
        /// <summary>
        /// Builds the table that holds the PDF upgrade link, under the PDF compatible-versions
        /// container, then builds its single row beneath it.
        /// </summary>
        public virtual void InitializePDFCompatibleVersionUpgradeTableElement()
        {
            // The null guard makes repeated calls harmless: a second call neither creates a new
            // table nor adds the row a second time.
            if (this._tblPDFCompatibleVersionUpgradeTable == null)
            {

                // IsVisible is a delegate, so Model.PDFMoreInfo is read each time visibility is
                // asked for, not once here. The table is shown only when the model holds an
                // upgrade link.
                this._tblPDFCompatibleVersionUpgradeTable = new MvcLib_ViewElements_Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tblPDFCompatibleVersionUpgradeTable",
                    CssClass = "HealthCheckCollapsibleIndent",
                    IsVisible = new MvcLib_Expressions.DelegateValueWrapper<bool?>(() => { return Model.PDFMoreInfo.Value.UpgradeLink.HasValue; }),
                    ParentElement = _divPDFCompatibleVersionsContainer,
                };
                // The table is stored in its field before the row is built, so the row's
                // ParentElement picks up this table. If the row initializer ran first on its own,
                // the row would keep a null ParentElement, and the guard would stop this method
                // from rebuilding it.
                this._tblPDFCompatibleVersionUpgradeTable.ChildElements = new MvcLib_ViewElements.MVCViewElementCollection<MvcLib_ViewElements.MVCViewElement>();
                this.InitializePDFCompatibleVersionUpgradeRowElement();
                this._tblPDFCompatibleVersionUpgradeTable.ChildElements.Add(this._trPDFCompatibleVersionUpgradeRow);
            }
        }

        /// <summary>
        /// Builds the single row of the PDF upgrade table and fills it with one cell. Call it
        /// through InitializePDFCompatibleVersionUpgradeTableElement so that the table field is
        /// already set when ParentElement is read.
        /// </summary>
        public virtual void InitializePDFCompatibleVersionUpgradeRowElement()
        {
            if (this._trPDFCompatibleVersionUpgradeRow == null)
            {
                this._trPDFCompatibleVersionUpgradeRow = new MvcLib_ViewElements_Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trPDFCompatibleVersionUpgradeRow",
                    ParentElement = _tblPDFCompatibleVersionUpgradeTable,
                };
                // A row keeps its children in a Cells collection rather than ChildElements. The
                // cell is created first and then added to that collection.
                this._trPDFCompatibleVersionUpgradeRow.Cells = new MvcLib_ViewElements_Elements.MVCViewTableCellCollection();
                this.InitializePDFCompatibleVersionUpgradeCellElement();
                this._trPDFCompatibleVersionUpgradeRow.Cells.Add(this._tdPDFCompatibleVersionUpgradeCell);
            }
        }

        /// <summary>
        /// Builds the cell that holds the PDF upgrade link and takes the row stored in its field as
        /// its parent.
        /// </summary>
        public virtual void InitializePDFCompatibleVersionUpgradeCellElement()
        {
            if (this._tdPDFCompatibleVersionUpgradeCell == null)
            {
                this._tdPDFCompatibleVersionUpgradeCell = new MvcLib_ViewElements_Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdPDFCompatibleVersionUpgradeCell",
                    ParentElement = _trPDFCompatibleVersionUpgradeRow,
                };
                this._tdPDFCompatibleVersionUpgradeCell.ChildElements = new MvcLib_ViewElements.MVCViewElementCollection<MvcLib_ViewElements.MVCViewElement>();
                this.InitializePDFUpgradeLinkElement();
                this._tdPDFCompatibleVersionUpgradeCell.ChildElements.Add(this._lnkPDFUpgradeLink);
            }
        }

        /// <summary>
        /// Builds the "Upgrade" link for the PDF check. Its sentence code is passed as a literal
        /// string here, whereas the bottom-bar elements build theirs with
        /// GenerateLanguageSentenceCode.
        /// </summary>
        public virtual void InitializePDFUpgradeLinkElement()
        {
            if (this._lnkPDFUpgradeLink == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string.
                var helpTextValue = new MvcLib_Expressions.StringValueWrapper("Upgrade");
                this._lnkPDFUpgradeLink = new MvcLib_ViewElements_Elements.MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkPDFUpgradeLink")
                {
                    Controller = this,
                    Id = "lnkPDFUpgradeLink",
                    CssClass = "HealthCheckValueLineHeight",
                    ParentElement = _tdPDFCompatibleVersionUpgradeCell,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = helpTextValue,
                    OpenInNewWindow = new MvcLib_Expressions.DelegateValueWrapper<bool>(() => { return false; }),
                };
                {
                    // This branch runs only when Text is a StringFormatValueWrapper. It then
                    // writes the wrapper's values into the data-sentencevalues HTML attribute as
                    // an encoded list, one entry per value.
                    if (this._lnkPDFUpgradeLink.Text is MvcLib_Expressions.StringFormatValueWrapper)
                    {
                        List<object> serializeDictionary = new List<object>();
                        MvcLib_Expressions.StringFormatValueWrapper stringFormatValue = this._lnkPDFUpgradeLink.Text as MvcLib_Expressions.StringFormatValueWrapper;
                        // Each entry carries an empty scl and the value's string, or an empty
                        // string when the value is not set. For example, values "3" and an unset
                        // wrapper give two entries with val "3" and val "".
                        foreach (MvcLib_Expressions.IValueWrapper<string> value in stringFormatValue.Values)
                            serializeDictionary.Add(new { scl = string.Empty, val = value.HasValue ? value.Value : string.Empty });
                        this._lnkPDFUpgradeLink.Attributes["data-sentencevalues"] = Common_Helpers.JsonHelper.SerializeToHtmlAttribute(serializeDictionary);
                    }
                }
                // The link target is read from the model at initialization rather than through a
                // delegate. Model.PDFMoreInfo must therefore be populated before this runs.
                this._lnkPDFUpgradeLink.Href = Model.PDFMoreInfo.Value.UpgradeLink;
            }
        }

        /// <summary>
        /// Builds the bottom bar under the main form and holds the two run-diagnosis controls.
        /// </summary>
        public virtual void InitializebottomBarElement()
        {
            if (this._divbottomBar == null)
            {

                this._divbottomBar = new MvcLib_ViewElements_Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divbottomBar",
                    CssClass = "HealthCheckBottomBar",
                    ParentElement = _frmMainForm,
                };
                this._divbottomBar.ChildElements = new MvcLib_ViewElements.MVCViewElementCollection<MvcLib_ViewElements.MVCViewElement>();
                // The button is initialized and added before the no-JavaScript link, so it comes
                // first in the bar's ChildElements.
                this.InitializerunDiagnosisElement();
                this._divbottomBar.ChildElements.Add(this._btnrunDiagnosis);
                this.InitializeRunDiagnosisNoJavascriptElement();
                this._divbottomBar.ChildElements.Add(this._lnkRunDiagnosisNoJavascript);
            }
        }

        /// <summary>
        /// Builds the "Run Diagnosis" button. Its CSS classes include Hidden, while the link built
        /// next points at the same Index action through a plain Href.
        /// </summary>
        public virtual void InitializerunDiagnosisElement()
        {
            if (this._btnrunDiagnosis == null)
            {
                var helpTextValue = new MvcLib_Expressions.StringValueWrapper("Run Diagnosis");
                // The sentence code comes from the controller prefix and the element id, the same
                // pattern the no-JavaScript link uses.
                this._btnrunDiagnosis = new MvcLib_ViewElements_Elements.MVCViewButton(MvcLib_Helpers.MVCHelper.GenerateLanguageSentenceCode("CommonLibrary.Common.SystemRequirementsValidatorCommon", "btnrunDiagnosis"))
                {
                    Controller = this,
                    Id = "btnrunDiagnosis",
                    CssClass = "pull-right btn btn-secondary HealthCheckRunDiagnosisButton Hidden",
                    ParentElement = _divbottomBar,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = helpTextValue,
                };
                {
                    if (this._btnrunDiagnosis.Text is MvcLib_Expressions.StringFormatValueWrapper)
                    {
                        List<object> serializeDictionary = new List<object>();
                        MvcLib_Expressions.StringFormatValueWrapper stringFormatValue = this._btnrunDiagnosis.Text as MvcLib_Expressions.StringFormatValueWrapper;
                        foreach (MvcLib_Expressions.IValueWrapper<string> value in stringFormatValue.Values)
                            serializeDictionary.Add(new { scl = string.Empty, val = value.HasValue ? value.Value : string.Empty });
                        this._btnrunDiagnosis.Attributes["data-sentencevalues"] = Common_Helpers.JsonHelper.SerializeToHtmlAttribute(serializeDictionary);
                    }
                }
                // A click redirects to this controller's Index action in AREA_NAME and passes the
                // current page's URL and name as arguments.
                this._btnrunDiagnosis.OnClick.Add(new MvcLib_ViewElements_Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SystemRequirementsValidatorCommon",
                    ActionName = "Index",
                    Arguments = new MvcLib_ViewElements_Triggers.MVCViewArgumentCollection()
                    {
                        new MvcLib_ViewElements_Triggers.MVCViewArgument()
                        {
                            // Model.CurrentUrl and Model.CurrentPageName are read while the
                            // trigger is built, not when the click happens. A later change to the
                            // model does not reach this trigger unless the elements are cleaned
                            // and rebuilt.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new MvcLib_ViewElements_Triggers.MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                    },
                });
                // The button is passed with the "SystemRequirementsValidatorCommon.Index" key. The
                // no-JavaScript link uses the same key.
                this.GetServiceActionConfiguration(new string[] { "SystemRequirementsValidatorCommon.Index" }, this._btnrunDiagnosis);
            }
        }

        /// <summary>
        /// Builds the run-diagnosis link. It reaches the Index action through its Href and has no
        /// click trigger.
        /// </summary>
        public virtual void InitializeRunDiagnosisNoJavascriptElement()
        {
            if (this._lnkRunDiagnosisNoJavascript == null)
            {
                var helpTextValue = new MvcLib_Expressions.StringValueWrapper("Run Diagnosis");
                this._lnkRunDiagnosisNoJavascript = new MvcLib_ViewElements_Elements.MVCViewLink(MvcLib_Helpers.MVCHelper.GenerateLanguageSentenceCode("CommonLibrary.Common.SystemRequirementsValidatorCommon", "lnkRunDiagnosisNoJavascript"))
                {
                    Controller = this,
                    Id = "lnkRunDiagnosisNoJavascript",
                    CssClass = "pull-right HealthCheckRunDiagnosisButton TextRules5",
                    ParentElement = _divbottomBar,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = helpTextValue,
                    OpenInNewWindow = new MvcLib_Expressions.DelegateValueWrapper<bool>(() => { return false; }),
                };
                {
                    if (this._lnkRunDiagnosisNoJavascript.Text is MvcLib_Expressions.StringFormatValueWrapper)
                    {
                        List<object> serializeDictionary = new List<object>();
                        MvcLib_Expressions.StringFormatValueWrapper stringFormatValue = this._lnkRunDiagnosisNoJavascript.Text as MvcLib_Expressions.StringFormatValueWrapper;
                        foreach (MvcLib_Expressions.IValueWrapper<string> value in stringFormatValue.Values)
                            serializeDictionary.Add(new { scl = string.Empty, val = value.HasValue ? value.Value : string.Empty });
                        this._lnkRunDiagnosisNoJavascript.Attributes["data-sentencevalues"] = Common_Helpers.JsonHelper.SerializeToHtmlAttribute(serializeDictionary);
                    }
                }
                // The URL is built from area, controller and action alone, with no prevCtxUrl or
                // prevCtxLbl arguments, unlike the button's redirect trigger.
                this._lnkRunDiagnosisNoJavascript.Href = new MvcLib_Expressions.StringValueWrapper(MvcLib_Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "SystemRequirementsValidatorCommon", "Index"));
                this.GetServiceActionConfiguration(new string[] { "SystemRequirementsValidatorCommon.Index" }, this._lnkRunDiagnosisNoJavascript);
            }
        }

        /// <summary>
        /// Lazily creates the script element and sets its ParentElement to the main form. This
        /// method does not add it to any child collection.
        /// </summary>
        public virtual void InitializeSubmitJavascriptInitFormElement()
        {
            if (this._scrSubmitJavascriptInitForm == null)
            {
                this._scrSubmitJavascriptInitForm = new MvcLib_ViewElements_Elements.MVCViewScript()
                {
                    Controller = this,
                    Id = "scrSubmitJavascriptInitForm",
                    ParentElement = _frmMainForm,
                    Text = new MvcLib_Expressions.StringValueWrapper( "" ),
                };
            }
        }

        /// <summary>
        /// Runs the base initialization first, then the main form initialization, then
        /// OnAfterInitializeElements. The hook therefore runs only after InitializeMainFormElement
        /// has returned.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns the text for a placeholder key under the current perspective. Only the Index
        /// perspective with key "Title" gives a value, "System Requirements Validator". Any other
        /// perspective or key, for example "Subtitle", returns null, so callers must handle null.
        /// </summary>
        protected virtual MvcLib_Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MvcLib_ViewElements.MVCViewElement element)
        {
            MvcLib_Expressions.IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case SystemRequirementsValidatorCommonPerspectiveEnum.Index:
                {
                    switch (key)
                    {
                        case "Title":
                        {
                            result = new MvcLib_Expressions.StringValueWrapper("System Requirements Validator");
                            // The sentence code is attached only when an element is supplied. A
                            // null element still gets the text back.
                            if (element != null)
                                element.SetSentenceCode("CommonLibrary.Common.SystemRequirementsValidatorCommon.Index_Title");
                            break;
                        }
                    }
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the help text for a placeholder key. Index with "Title" gives an empty-string
        /// wrapper, and every other case gives null, so an empty result and a missing one stay
        /// distinct.
        /// </summary>
        protected virtual MvcLib_Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            MvcLib_Expressions.IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case SystemRequirementsValidatorCommonPerspectiveEnum.Index:
                {
                    switch (key)
                    {
                        case "Title":
                        {
                            result = new MvcLib_Expressions.StringValueWrapper("");
                            break;
                        }
                    }
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Works like the help-text lookup but for tooltips: Index with "Title" gives an
        /// empty-string wrapper, and anything else gives null.
        /// </summary>
        protected virtual MvcLib_Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            MvcLib_Expressions.IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case SystemRequirementsValidatorCommonPerspectiveEnum.Index:
                {
                    switch (key)
                    {
                        case "Title":
                        {
                            result = new MvcLib_Expressions.StringValueWrapper("");
                            break;
                        }
                    }
                    break;
                }
            }
            return result;
        }
        #endregion Element initialization
        #region Element's clean-up
        /// <summary>
        /// Sets the element fields listed below back to null. Because every Initialize*Element
        /// method above builds only while its field is null, the next initialization creates new
        /// elements; for example, InitializePDFUpgradeLinkElement then builds a new link that reads
        /// the current Model.PDFMoreInfo. Only the fields are cleared; the elements are not
        /// detached from their parents' collections here.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._divtopBar = null;
            this._lbltopBarTitle = null;
            this._divJavascript = null;
            this._divJavascriptHeaderContainer = null;
            this._lblJavascriptTitleLabel = null;
            this._divJavascriptValueButtonNotOK = null;
            this._lblJavascriptValueLabelNotOK = null;
            this._lblNoAdditionalValidations = null;
            this._divJavascriptValueButtonOK = null;
            this._lblJavascriptValueLabelOK = null;
            this._sumJavascriptCollapsibleWidget = null;
            this._divJavascriptCollapsibleContentContainer = null;
            this._lblJavascriptDescriptionLabel = null;
            this._divJavascriptCompatibleVersionsContainer = null;
            this._lblJavascriptCompatibleVersionsLabel = null;
            this._divJavascriptCompatibleVersionsContainerTblJavascriptCompatibleVersions = null;
            this._tblJavascriptCompatibleVersionUpgradeTable = null;
            this._trJavascriptCompatibleVersionUpgradeRow = null;
            this._tdJavascriptCompatibleVersionUpgradeCell = null;
            this._lnkJavascriptUpgradeLink = null;
            this._divOS = null;
            this._divOSHeaderContainer = null;
            this._lblOSTitleLabel = null;
            this._lblOSValueLabel = null;
            this._divOSLoadingImage = null;
            this._sumOSCollapsibleWidget = null;
            this._divOSCollapsibleContentContainer = null;
            this._lblOSDescriptionLabel = null;
            this._divOSCompatibleVersionsContainer = null;
            this._lblOSCompatibleVersionsLabel = null;
            this._divOSCompatibleVersionsContainerTblOSCompatibleVersions = null;
            this._tblOSCompatibleVersionUpgradeTable = null;
            this._trOSCompatibleVersionUpgradeRow = null;
            this._tdOSCompatibleVersionUpgradeCell = null;
            this._lnkOSUpgradeLink = null;
            this._divBrowser = null;
            this._divBrowserHeaderContainer = null;
            this._lblBrowserTitleLabel = null;
            this._lblBrowserValueLabel = null;
            this._divBrowserLoadingImage = null;
            this._sumBrowserCollapsibleWidget = null;
            this._divBrowserCollapsibleContentContainer = null;
            this._lblBrowserDescriptionLabel = null;
            this._divBrowserCompatibleVersionsContainer = null;
            this._lblBrowserCompatibleVersionsLabel = null;
            this._divBrowserCompatibleVersionsContainerTblBrowserCompatibleVersions = null;
            this._tblBrowserCompatibleVersionUpgradeTable = null;
            this._trBrowserCompatibleVersionUpgradeRow = null;
            this._tdBrowserCompatibleVersionUpgradeCell = null;
            this._lnkBrowserUpgradeLink = null;
            this._divCookies = null;
            this._divCookiesHeaderContainer = null;
            this._lblCookiesTitleLabel = null;
            this._lblCookiesValueLabel = null;
            this._divCookiesValueButtonOK = null;
            this._lblCookiesValueLabelOK = null;
            this._divCookiesValueButtonNotOK = null;
            this._lblCookiesValueLabelNotOK = null;
            this._divCookiesLoadingImage = null;
            this._sumCookiesCollapsibleWidget = null;
            this._divCookiesCollapsibleContentContainer = null;
            this._lblCookiesDescriptionLabel = null;
            this._divCookiesCompatibleVersionsContainer = null;
            this._lblCookiesCompatibleVersionsLabel = null;
            this._divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions = null;
            this._tblCookiesCompatibleVersionUpgradeTable = null;
            this._trCookiesCompatibleVersionUpgradeRow = null;
            this._tdCookiesCompatibleVersionUpgradeCell = null;
            this._lnkCookiesUpgradeLink = null;
            this._divPopups = null;
            this._divPopupsHeaderContainer = null;
            this._lblPopupsTitleLabel = null;
            this._lblPopupsValueLabel = null;
            this._divPopupsValueButtonOK = null;
            this._lblPopupsValueLabelOK = null;
            this._divPopupsValueButtonNotOK = null;
            this._lblPopupsValueLabelNotOK = null;
            this._divPopupsLoadingImage = null;
            this._sumPopupsCollapsibleWidget = null;
            this._divPopupsCollapsibleContentContainer = null;
            this._lblPopupsDescriptionLabel = null;
            this._divPopupsCompatibleVersionsContainer = null;
            this._lblPopupsCompatibleVersionsLabel = null;
            this._divPopupsCompatibleVersionsContainerTblPopupsCompatibleVersions = null;
            this._tblPopupsCompatibleVersionUpgradeTable = null;
            this._trPopupsCompatibleVersionUpgradeRow = null;
            this._tdPopupsCompatibleVersionUpgradeCell = null;
            this._lnkPopupsUpgradeLink = null;
            this._divJava = null;
            this._divJavaHeaderContainer = null;
            this._lblJavaTitleLabel = null;
            this._lblJavaValueLabel = null;
            this._divJavaValueButtonNotOK = null;
            this._lblJavaValueLabelNotOK = null;
            this._divJavaLoadingImage = null;
            this._sumJavaCollapsibleWidget = null;
            this._divJavaCollapsibleContentContainer = null;
            this._lblJavaDescriptionLabel = null;
            this._divJavaCompatibleVersionsContainer = null;
            this._lblJavaCompatibleVersionsLabel = null;
            this._divJavaCompatibleVersionsContainerTblJavaCompatibleVersions = null;
            this._tblJavaCompatibleVersionUpgradeTable = null;
            this._trJavaCompatibleVersionUpgradeRow = null;
            this._tdJavaCompatibleVersionUpgradeCell = null;
            this._lnkJavaUpgradeLink = null;
            this._divPDF = null;
            this._divPDFHeaderContainer = null;
            this._lblPDFTitleLabel = null;
            this._lblPDFValueLabel = null;
            this._divPDFValueButtonOK = null;
            this._lblPDFValueLabelOK = null;
            this._divPDFValueButtonNotOK = null;
            this._lblPDFValueLabelNotOK = null;
            this._divPDFLoadingImage = null;
            this._sumPDFCollapsibleWidget = null;
            this._divPDFCollapsibleContentContainer = null;
            this._lblPDFDescriptionLabel = null;
            this._divPDFCompatibleVersionsContainer = null;
            this._lblPDFCompatibleVersionsLabel = null;
            this._divPDFCompatibleVersionsContainerTblPDFCompatibleVersions = null;
            this._tblPDFCompatibleVersionUpgradeTable = null;
            this._trPDFCompatibleVersionUpgradeRow = null;
            this._tdPDFCompatibleVersionUpgradeCell = null;
            this._lnkPDFUpgradeLink = null;
            this._divbottomBar = null;
            this._btnrunDiagnosis = null;
            this._lnkRunDiagnosisNoJavascript = null;
            this._scrSubmitJavascriptInitForm = null;
        }
        #endregion Element's clean-up
        protected override void SetModelDefaultValues()
        {
        }
        protected override void InitializeModelAttributes()
        {
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #region Validations
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        #endregion Validations
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Creates the model with the Index init action and the controller's _currentPerspective.
        /// That perspective is what the placeholder lookups later switch on through
        /// Model.CurrentPerspective.
        /// </summary>
        protected override SystemRequirementsValidatorCommonModel CreateModel()
        {
            return new SystemRequirementsValidatorCommonModel(SystemRequirementsValidatorCommonInitActionEnum.Index, _currentPerspective);
        }
    }
}
