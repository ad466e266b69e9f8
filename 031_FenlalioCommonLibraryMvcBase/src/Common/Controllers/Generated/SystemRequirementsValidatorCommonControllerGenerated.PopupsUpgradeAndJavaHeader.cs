/*
 * Lazily builds the server-side view element tree for two parts of a system requirements page: a
 * table holding an "Upgrade" link inside the popups container, and a Java module with a header row
 * of labels, a NOT OK badge and a loading indicator. Each Initialize method creates its element
 * only while its backing field is null, then calls its children's initializers and adds them in a
 * fixed order, so calling a parent builds its whole subtree. ParentElement is copied from the
 * parent's field when the child is created, so each parent assigns its own field before it calls
 * down. Visibility is bound to Model values through delegates, while the link's Href is read from
 * the Model once, when the link is built.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;

#region User defined namespaces
using AlneDex.Services.Community.Contracts;
using System.ServiceModel;
#endregion
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
    {
        #region Element methods
        public virtual void InitializePopupsCompatibleVersionUpgradeTableElement()
        {
            // The null check makes the method idempotent: a second call neither rebuilds the table
            // nor adds the row again, and any subclass override that pre-sets the field skips this
            // construction.
            if (_tblPopupsCompatibleVersionUpgradeTable == null)
            {
                _tblPopupsCompatibleVersionUpgradeTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblPopupsCompatibleVersionUpgradeTable",
                    CssClass = "HealthCheckCollapsibleIndent",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.PopupsMoreInfo.Value.UpgradeLink.HasValue),
                    ParentElement = this._divPopupsCompatibleVersionsContainer
                };
                
                // The collection must exist before the Add below, and the row initializer runs
                // only after _tblPopupsCompatibleVersionUpgradeTable is assigned, so the row's
                // ParentElement points at this table.
                _tblPopupsCompatibleVersionUpgradeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePopupsCompatibleVersionUpgradeRowElement();
                
                // Added after the initializer has run, so the field holds the row built or reused
                // above.
                _tblPopupsCompatibleVersionUpgradeTable.ChildElements.Add(this._trPopupsCompatibleVersionUpgradeRow);
            }
        }
        
        public virtual void InitializePopupsCompatibleVersionUpgradeRowElement()
        {
            if (_trPopupsCompatibleVersionUpgradeRow == null)
            {
                _trPopupsCompatibleVersionUpgradeRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trPopupsCompatibleVersionUpgradeRow",
                    ParentElement = this._tblPopupsCompatibleVersionUpgradeTable
                };
                
                // Cells is a separate collection type from ChildElements; a table row holds its
                // cells here rather than in ChildElements.
                _trPopupsCompatibleVersionUpgradeRow.Cells = new MVCViewTableCellCollection();
                
                InitializePopupsCompatibleVersionUpgradeCellElement();
                
                _trPopupsCompatibleVersionUpgradeRow.Cells.Add(this._tdPopupsCompatibleVersionUpgradeCell);
            }
        }
        
        public virtual void InitializePopupsCompatibleVersionUpgradeCellElement()
        {
            if (_tdPopupsCompatibleVersionUpgradeCell == null)
            {
                _tdPopupsCompatibleVersionUpgradeCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdPopupsCompatibleVersionUpgradeCell",
                    ParentElement = this._trPopupsCompatibleVersionUpgradeRow
                };
                
                // Same pattern as the row: the cell exists before the link initializer reads it as
                // ParentElement, then the link becomes the cell's only child.
                _tdPopupsCompatibleVersionUpgradeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePopupsUpgradeLinkElement();
                
                _tdPopupsCompatibleVersionUpgradeCell.ChildElements.Add(this._lnkPopupsUpgradeLink);
            }
        }
        
        public virtual void InitializePopupsUpgradeLinkElement()
        {
            if (_lnkPopupsUpgradeLink == null)
            {
                #region MVCViewLink Text

                // A string literal becomes a StringValueWrapper through conversion, and this one
                // wrapper is shared by HelpText, Title and Text, so all three show "Upgrade".
                StringValueWrapper textWrapper = "Upgrade";

                #endregion

                // The constructor receives a dotted identifier naming the page and element; the Id
                // set below is the short form used for the element itself.
                _lnkPopupsUpgradeLink = new MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkPopupsUpgradeLink")
                {
                    Controller = this,
                    Id = "lnkPopupsUpgradeLink",
                    CssClass = "HealthCheckValueLineHeight",
                    ParentElement = this._tdPopupsCompatibleVersionUpgradeCell,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = (new DelegateValueWrapper<bool>(() => false))
                };

                #region MVCViewLink Text Server Attributes
                // This branch runs only when Text holds a StringFormatValueWrapper. For each of
                // its Values it adds an entry with an empty type and the wrapped value, or an
                // empty string when HasValue is false, then stores the serialized list in the
                // data-sentencevalues attribute. Example: two values where the second has none
                // give a two-entry list whose second value is empty.
                if (this._lnkPopupsUpgradeLink.Text is StringFormatValueWrapper)
                {
                    List<object> attributes = new List<object>();
                    var test = this._lnkPopupsUpgradeLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in ((StringFormatValueWrapper)this._lnkPopupsUpgradeLink.Text).Values)
                    {
                        attributes.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lnkPopupsUpgradeLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
                }
                #endregion

                // Unlike IsVisible, Href is taken from the Model here, once, at construction; a
                // later change to UpgradeLink does not reach an already built link.
                this._lnkPopupsUpgradeLink.Href = this.Model.PopupsMoreInfo.Value.UpgradeLink;
            }
        }
        
        /// <summary>
        /// Root of the Java module, attached under _frmMainForm, which must already be assigned for
        /// the parent link to be set.
        /// </summary>
        public virtual void InitializeJavaElement()
        {
            if (_divJava == null)
            {
                _divJava = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divJava",
                    CssClass = "HealthCheckModule",
                    ParentElement = this._frmMainForm
                };
                
                _divJava.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of the Add calls sets render order: the header container first, then
                // the collapsible widget.
                InitializeJavaHeaderContainerElement();
                _divJava.ChildElements.Add(this._divJavaHeaderContainer);
                InitializeJavaCollapsibleWidgetElement();
                _divJava.ChildElements.Add(this._sumJavaCollapsibleWidget);
            }
        }
        
        public virtual void InitializeJavaHeaderContainerElement()
        {
            if (_divJavaHeaderContainer == null)
            {
                _divJavaHeaderContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divJavaHeaderContainer",
                    ParentElement = this._divJava
                };
                
                // The four header children are added in this order: title label, value label, NOT
                // OK badge, loading image. Each initializer runs just before its Add so the field
                // is non-null when added.
                _divJavaHeaderContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeJavaTitleLabelElement();
                _divJavaHeaderContainer.ChildElements.Add(this._lblJavaTitleLabel);
                InitializeJavaValueLabelElement();
                _divJavaHeaderContainer.ChildElements.Add(this._lblJavaValueLabel);
                InitializeJavaValueButtonNotOKElement();
                _divJavaHeaderContainer.ChildElements.Add(this._divJavaValueButtonNotOK);
                InitializeJavaLoadingImageElement();
                _divJavaHeaderContainer.ChildElements.Add(this._divJavaLoadingImage);
            }
        }
        
        public virtual void InitializeJavaTitleLabelElement()
        {
            if (_lblJavaTitleLabel == null)
            {
                #region MVCViewLabel Text

                // Fixed title text, shared by HelpText, Title and Text as with the other labels.
                StringValueWrapper textWrapper = "Java";

                #endregion

                _lblJavaTitleLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblJavaTitleLabel")
                {
                    Controller = this,
                    Id = "lblJavaTitleLabel",
                    CssClass = "HealthCheckTitle",
                    ParentElement = this._divJavaHeaderContainer,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper
                };

                #region MVCViewLabel Text Server Attributes
                // Same serialization as the upgrade link: it writes data-sentencevalues only when
                // Text is a StringFormatValueWrapper.
                if (this._lblJavaTitleLabel.Text is StringFormatValueWrapper)
                {
                    List<object> attributes = new List<object>();
                    var test = this._lblJavaTitleLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in ((StringFormatValueWrapper)this._lblJavaTitleLabel.Text).Values)
                    {
                        attributes.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lblJavaTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
                }
                #endregion

            }
        }
        
        public virtual void InitializeJavaValueLabelElement()
        {
            if (_lblJavaValueLabel == null)
            {
                #region MVCViewLabel Text

                // The initial text is the literal "Can't detect"; nothing in this method binds it
                // to the Model.
                StringValueWrapper textWrapper = "Can't detect";

                #endregion

                _lblJavaValueLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblJavaValueLabel")
                {
                    Controller = this,
                    Id = "lblJavaValueLabel",
                    CssClass = "pull-right TextRules5 HealthCheckValueLineHeight",
                    ParentElement = this._divJavaHeaderContainer,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper
                };

                #region MVCViewLabel Text Server Attributes
                // Same conditional data-sentencevalues step as the other labels, applied to the
                // value label's Text.
                if (this._lblJavaValueLabel.Text is StringFormatValueWrapper)
                {
                    List<object> attributes = new List<object>();
                    var test = this._lblJavaValueLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in ((StringFormatValueWrapper)this._lblJavaValueLabel.Text).Values)
                    {
                        attributes.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lblJavaValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
                }
                #endregion

            }
        }
        
        public virtual void InitializeJavaValueButtonNotOKElement()
        {
            if (_divJavaValueButtonNotOK == null)
            {
                _divJavaValueButtonNotOK = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divJavaValueButtonNotOK",
                    CssClass = "HealthCheckButtonNotOK",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.JavaIsNotOK.Value.Value),
                    ParentElement = this._divJavaHeaderContainer
                };
                
                // The badge div holds one child, the NOT OK label, which is built with this div as
                // its parent.
                _divJavaValueButtonNotOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeJavaValueLabelNotOKElement();
                
                _divJavaValueButtonNotOK.ChildElements.Add(this._lblJavaValueLabelNotOK);
            }
        }
        
        public virtual void InitializeJavaValueLabelNotOKElement()
        {
            if (_lblJavaValueLabelNotOK == null)
            {
                #region MVCViewLabel Text

                // The badge text is the fixed literal "NOT OK"; whether the badge appears is
                // decided by the div's IsVisible, not by this label.
                StringValueWrapper textWrapper = "NOT OK";

                #endregion

                _lblJavaValueLabelNotOK = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblJavaValueLabelNotOK")
                {
                    Controller = this,
                    Id = "lblJavaValueLabelNotOK",
                    CssClass = "TextRules9",
                    ParentElement = this._divJavaValueButtonNotOK,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper
                };

                #region MVCViewLabel Text Server Attributes
                // Same conditional data-sentencevalues step, applied to the badge label's Text.
                if (this._lblJavaValueLabelNotOK.Text is StringFormatValueWrapper)
                {
                    List<object> attributes = new List<object>();
                    var test = this._lblJavaValueLabelNotOK.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in ((StringFormatValueWrapper)this._lblJavaValueLabelNotOK.Text).Values)
                    {
                        attributes.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lblJavaValueLabelNotOK.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
                }
                #endregion

            }
        }
        
        public virtual void InitializeJavaLoadingImageElement()
        {
            if (_divJavaLoadingImage == null)
            {
                // This div gets no ChildElements collection; it is a leaf whose presence is
                // controlled by its class list and visibility.
                _divJavaLoadingImage = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divJavaLoadingImage",
                    CssClass = "pull-right loadingCursorImg HealthCheckValueLineHeight Hidden",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.JavaLoading.Value.Value),
                    ParentElement = this._divJavaHeaderContainer
                };
            }
        }
        #endregion
    }
}
