/*
 * Builds part of the upload page's element tree: the top button bar's drag-and-drop hint, its
 * add-files and upload/close controls, and the drop zone inside the upload form. Each Initialize
 * method creates its element only while the backing field is null. It then wires the element to
 * this controller and links it to the parent field, calls the initializers for its children and
 * adds the resulting fields as children. Because a child reads its parent's field when it is
 * built, parents must be initialized before their children. The upload and close buttons also get
 * click triggers and are passed, with their action keys, to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        /// <summary>
        /// Lazily builds the bold hint area under the top button bar. A second call does nothing,
        /// because the field is already set.
        /// </summary>
        public virtual void InitializeTopButtonBarDragAndDropToAddElement()
        {
            if (_divTopButtonBarDivDragAndDropToAdd == null)
            {
                // IsVisible wraps a lambda, so Model is read each time the wrapper is evaluated,
                // not when the div is built. The div counts as visible when ClientHasOldIE has no
                // value, or when its inner value is false. For example, a client flagged with true
                // makes it invisible, while an unset flag keeps it visible.
                _divTopButtonBarDivDragAndDropToAdd = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTopButtonBar_divDragAndDropToAdd",
                    CssClass = "hide files-list",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ClientHasOldIE.HasValue == false || (Model.ClientHasOldIE.HasValue == true && Model.ClientHasOldIE.Value.Value == false)),
                    ParentElement = _divTopButtonBar
                };
                // AddAttributes is keyed by wrapped strings. The "Style" and "align" entries
                // become extra attributes on the div, separate from the CssClass set above.
                _divTopButtonBarDivDragAndDropToAdd.AddAttributes[StringValueWrapper.Create("Style")] = StringValueWrapper.Create("margin-top:15px;");
                _divTopButtonBarDivDragAndDropToAdd.AddAttributes[StringValueWrapper.Create("align")] = StringValueWrapper.Create("center");
                // The collection must exist before any Add call below, because the generated div
                // starts without one here.
                _divTopButtonBarDivDragAndDropToAdd.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built before it is added. Otherwise the Add would insert the
                // still-null field. The child also reads this div's field as its parent, which is
                // already assigned at this point.
                InitializeDragAndDropToAddSpanElement();
                _divTopButtonBarDivDragAndDropToAdd.ChildElements.Add(_spnDragAndDropToAddSpan);
            }
        }
        /// <summary>
        /// If this runs before InitializeTopButtonBarDragAndDropToAddElement, ParentElement
        /// captures null. The parent initializer then skips rebuilding the span and adds that same
        /// instance.
        /// </summary>
        public virtual void InitializeDragAndDropToAddSpanElement()
        {
            if (_spnDragAndDropToAddSpan == null)
            {
                // A single wrapper instance supplies the help text, the title and the visible
                // text, so all three show the same sentence.
                var __sentence = new StringValueWrapper("or drag'n'drop files into this page");
                _spnDragAndDropToAddSpan = new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnDragAndDropToAddSpan")
                {
                    Controller = this,
                    Id = "spnDragAndDropToAddSpan",
                    CssClass = "files-list IERestricted",
                    ParentElement = _divTopButtonBarDivDragAndDropToAdd,
                    HelpText = __sentence,
                    Title = __sentence,
                    Text = __sentence
                };
                // Only format-style texts carry positional values. Their values are exported as
                // JSON, so client script can see them alongside the rendered text.
                if (_spnDragAndDropToAddSpan.Text is StringFormatValueWrapper)
                {
                    var localSentenceValues = new List<object>();
                    var stringFormatWrapper = _spnDragAndDropToAddSpan.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        // Each value becomes an object with an empty Key, and a value that is
                        // missing becomes an empty string. For example, values "a" and an unset
                        // value serialize as [{Key:"",Value:"a"},{Key:"",Value:""}].
                        localSentenceValues.Add(new {Key = "", Value = value.HasValue ? value.Value : String.Empty});
                    }
                    _spnDragAndDropToAddSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSentenceValues);
                }
                _spnDragAndDropToAddSpan.AddAttributes[StringValueWrapper.Create("Style")] = StringValueWrapper.Create("font-weight:bold;");
            }
        }
        /// <summary>
        /// Builds the left column of the top button bar, which nests a second col-md-6 div that
        /// holds the add-files control.
        /// </summary>
        public virtual void InitializeTopLeftDivElement()
        {
            if (_divTopLeftDiv == null)
            {
                _divTopLeftDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTopLeftDiv",
                    CssClass = "col-md-6",
                    ParentElement = _divTopButtonBar
                };
                _divTopLeftDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTopLeftDivleftDivElement();
                _divTopLeftDiv.ChildElements.Add(_divTopLeftDivDivleftDiv);
            }
        }
        /// <summary>
        /// This inner div's parent is _divTopLeftDiv, so it relies on InitializeTopLeftDivElement
        /// having assigned that field first.
        /// </summary>
        public virtual void InitializeTopLeftDivleftDivElement()
        {
            if (_divTopLeftDivDivleftDiv == null)
            {
                _divTopLeftDivDivleftDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTopLeftDiv_divleftDiv",
                    CssClass = "col-md-6",
                    ParentElement = _divTopLeftDiv
                };
                _divTopLeftDivDivleftDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddFilesButtonElement();
                _divTopLeftDivDivleftDiv.ChildElements.Add(_divAddFilesButton);
            }
        }
        /// <summary>
        /// Composes the add-files control from two children in a fixed order: the label span first,
        /// then the literal for the file input. The order of the Add calls sets their order among
        /// the children.
        /// </summary>
        public virtual void InitializeAddFilesButtonElement()
        {
            if (_divAddFilesButton == null)
            {
                _divAddFilesButton = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divAddFilesButton",
                    CssClass = "FenlalioButton fileinput-button",
                    ParentElement = _divTopLeftDivDivleftDiv
                };
                _divAddFilesButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddFilesButtonLblElement();
                _divAddFilesButton.ChildElements.Add(_spnAddFilesButtonLbl);
                InitializeAddFilesButtonAddFilesButtonInputElement();
                _divAddFilesButton.ChildElements.Add(_divAddFilesButtonLitAddFilesButtonInput);
            }
        }
        /// <summary>
        /// Help text, tooltip and value all come from the "AddFiles" perspective placeholder rather
        /// than from a fixed sentence.
        /// </summary>
        public virtual void InitializeAddFilesButtonLblElement()
        {
            if (_spnAddFilesButtonLbl == null)
            {
                _spnAddFilesButtonLbl = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnAddFilesButtonLbl",
                    ParentElement = _divAddFilesButton,
                    HelpText = InitializePerspectivePlaceholderHelpText("AddFiles"),
                    Title = InitializePerspectivePlaceholderToolTip("AddFiles"),
                };
                // The span itself is passed so the placeholder value is resolved against the
                // element it belongs to.
                _spnAddFilesButtonLbl.Text = InitializePerspectivePlaceholderValue("AddFiles", _spnAddFilesButtonLbl);
                InitializePerspectivePlaceholderValue("AddFiles", _spnAddFilesButtonLbl);
            }
        }
        /// <summary>
        /// Builds a literal rather than a span. Its text comes from the "FileInput" placeholder and
        /// is resolved against this literal.
        /// </summary>
        public virtual void InitializeAddFilesButtonAddFilesButtonInputElement()
        {
            if (_divAddFilesButtonLitAddFilesButtonInput == null)
            {
                _divAddFilesButtonLitAddFilesButtonInput = new MVCViewLiteral(null)
                {
                    Controller = this,
                    Id = "divAddFilesButton_litAddFilesButtonInput",
                    ParentElement = _divAddFilesButton,
                };
                _divAddFilesButtonLitAddFilesButtonInput.Text = InitializePerspectivePlaceholderValue("FileInput", _divAddFilesButtonLitAddFilesButtonInput);
                // This applies the same value export as the drag-and-drop span, so a format-style
                // placeholder also exposes its values in data-sentencevalues.
                if (_divAddFilesButtonLitAddFilesButtonInput.Text is StringFormatValueWrapper)
                {
                    var localSentenceValues = new List<object>();
                    var stringFormatWrapper = _divAddFilesButtonLitAddFilesButtonInput.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        localSentenceValues.Add(new {Key = "", Value = value.HasValue ? value.Value : String.Empty});
                    }
                    _divAddFilesButtonLitAddFilesButtonInput.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the right column holding the upload and close buttons. Its classes include
        /// "hide", so it starts out carrying that class.
        /// </summary>
        public virtual void InitializeTopRightDivElement()
        {
            if (_divTopRightDiv == null)
            {
                _divTopRightDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTopRightDiv",
                    CssClass = "col-md-6 pull-right show-on-big-list hide",
                    ParentElement = _divTopButtonBar
                };
                _divTopRightDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The upload button is added before the close button, which sets their order in
                // the column.
                InitializeUploadFilesButtonTopElement();
                _divTopRightDiv.ChildElements.Add(_btnUploadFilesButtonTop);
                InitializeCancelTopButtomElement();
                _divTopRightDiv.ChildElements.Add(_btnCancelTopButtom);
            }
        }
        public virtual void InitializeUploadFilesButtonTopElement()
        {
            if (_btnUploadFilesButtonTop == null)
            {
                // The button's label, tooltip and help text all share this one "Upload" wrapper.
                var __sentence = new StringValueWrapper("Upload");
                _btnUploadFilesButtonTop = new MVCViewButton("CommonLibrary.Documents.DocumentAlternateUpload.btnUploadFilesButtonTop")
                {
                    Controller = this,
                    Id = "btnUploadFilesButtonTop",
                    CssClass = "FenlalioButton start",
                    ParentElement = _divTopRightDiv,
                    HelpText = __sentence,
                    Title = __sentence,
                    Text = __sentence
                };
                if (_btnUploadFilesButtonTop.Text is StringFormatValueWrapper)
                {
                    var localSentenceValues = new List<object>();
                    var stringFormatWrapper = _btnUploadFilesButtonTop.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        localSentenceValues.Add(new {Key = "", Value = value.HasValue ? value.Value : String.Empty});
                    }
                    _btnUploadFilesButtonTop.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSentenceValues);
                }
                // The margin spaces the upload button away from the close button added after it.
                _btnUploadFilesButtonTop.AddAttributes[StringValueWrapper.Create("Style")] = StringValueWrapper.Create("margin-right:10px;");
                // The click posts back to UploadFiles on this controller's own area and controller
                // name. It is aimed at the #frmFileUpload form with BypassFormSubmit set, uses no
                // Ajax and blocks the form while it runs.
                _btnUploadFilesButtonTop.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    FormOverride = "#frmFileUpload",
                    BypassFormSubmit = true,
                    ActionName = "UploadFiles",
                    UseAjax = false,
                    BlockForm = true
                });
                // The button is passed to GetServiceActionConfiguration together with the
                // qualified action key for the upload action.
                GetServiceActionConfiguration(new[] {"DocumentAlternateUpload.UploadFiles"}, _btnUploadFilesButtonTop);
            }
        }
        /// <summary>
        /// Builds the "Close" button of the right column. Its click does not post the form back.
        /// </summary>
        public virtual void InitializeCancelTopButtomElement()
        {
            if (_btnCancelTopButtom == null)
            {
                var __sentence = new StringValueWrapper("Close");
                _btnCancelTopButtom = new MVCViewButton("CommonLibrary.Documents.DocumentAlternateUpload.btnCancelTopButtom")
                {
                    Controller = this,
                    Id = "btnCancelTopButtom",
                    CssClass = "FenlalioButton",
                    ParentElement = _divTopRightDiv,
                    HelpText = __sentence,
                    Title = __sentence,
                    Text = __sentence
                };
                if (_btnCancelTopButtom.Text is StringFormatValueWrapper)
                {
                    var localSentenceValues = new List<object>();
                    var stringFormatWrapper = _btnCancelTopButtom.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        localSentenceValues.Add(new {Key = "", Value = value.HasValue ? value.Value : String.Empty});
                    }
                    _btnCancelTopButtom.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSentenceValues);
                }
                // Unlike the upload trigger, this one names AREA_NAME and the
                // "DocumentAlternateUpload" controller explicitly. It calls GoBack with an Ajax
                // GET and blocks the form during the call.
                _btnCancelTopButtom.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "GoBack",
                    UseAjax =true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // The GoBack key is handed over the same way as the UploadFiles key on the upload
                // button.
                GetServiceActionConfiguration(new[] {"DocumentAlternateUpload.GoBack"}, _btnCancelTopButtom);
            }
        }
        /// <summary>
        /// Builds the drop zone inside the upload form. Its parent is _frmFileUpload, so that field
        /// should already be set when this runs.
        /// </summary>
        public virtual void InitializeDropZoneElement()
        {
            if (_divDropZone == null)
            {
                _divDropZone = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDropZone",
                    CssClass = "file-upload-drop-zone",
                    ParentElement = _frmFileUpload
                };
                // "clear:both" places the zone below the floated columns above it, and the bottom
                // margin separates it from what follows.
                _divDropZone.AddAttributes[StringValueWrapper.Create("Style")] = StringValueWrapper.Create("clear:both; margin-bottom:15px;");
                _divDropZone.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The empty-state block is added before the files table, so it comes first among
                // the zone's children.
                InitializeDropZoneNoFilesAddedElement();
                _divDropZone.ChildElements.Add(_divDropZoneDivNoFilesAdded);
                InitializeFilesTableElement();
                _divDropZone.ChildElements.Add(_tblFilesTable);
            }
        }
        /// <summary>
        /// Builds the "no-files" block, whose two spans are added in call order: the drag-drop span
        /// and then the no-files span.
        /// </summary>
        public virtual void InitializeDropZoneNoFilesAddedElement()
        {
            if (_divDropZoneDivNoFilesAdded == null)
            {
                _divDropZoneDivNoFilesAdded = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDropZone_divNoFilesAdded",
                    CssClass = "no-files",
                    ParentElement = _divDropZone
                };
                _divDropZoneDivNoFilesAdded.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span's initializer runs just before its Add, so that a built span is added
                // rather than a null field.
                InitializeNoFilesAddedDragDropSpanElement();
                _divDropZoneDivNoFilesAdded.ChildElements.Add(_spnNoFilesAddedDragDropSpan);
                InitializeNoFilesAddedSpanElement();
                _divDropZoneDivNoFilesAdded.ChildElements.Add(_spnNoFilesAddedSpan);
            }
        }
    }
}
