/*
 * Builds part of the signature-detail view's element tree. It covers a label for certificate
 * validity, a third validation row with a timestamp icon cell and a timestamp label cell, and a
 * button row holding Close, View Full Report and View Resume. Each Initialize method runs only
 * while its backing field is null, so repeated calls reuse the element already built. Container
 * initializers create themselves first and then call each child's initializer before adding that
 * child's field, which gives the child a non-null ParentElement. Labels copy their text from model
 * nodes and register a node identifier when the node is enabled. Buttons get a click postback
 * trigger and a service action configuration.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{   
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
    #endregion
    
    /// <summary>
    /// Controller SignatureDetailControllerGenerated extends AlneDexMVCControllerBase that has the navigation logic and supports the methods Index, which is the main view, and InitializeElements, to initialize the elements in the main view. This controller is to be extended as its the “generated” version. It is Abstract, supplying the extension point to avoid any regeneration
    /// </summary>
    public abstract partial class SignatureDetailControllerGenerated  : AlneDexMVCControllerBase<SignatureDetailModel>
    {
        /// <summary>
        /// Initialize the '"lblResumeCertificateValid"' Element
        /// </summary>
        public virtual void InitializeResumeCertificateValidElement()
        {            
            // Initialize the MVCViewElement
            if (this._lblResumeCertificateValid == null)
            {
                // ValueNode is a delegate, so it reads Model.ResumeCertificateValid each time it
                // is invoked. Text, set just below, is copied once at creation. ParentElement
                // takes whatever _trValStep2TdRVSC4 holds right now, so it is null unless that
                // cell was initialized first.
                this._lblResumeCertificateValid = new MVCViewLabel
                {
                    Controller = this, 
                	Id = "lblResumeCertificateValid", 
                	ValueNode = () => { return this.Model.ResumeCertificateValid; }, 
                	ParentElement = _trValStep2TdRVSC4 
                };
                // Text becomes the model node itself when the node reports a value, and null
                // otherwise. A later change to the model is not reflected in Text unless the
                // element is rebuilt.
                this._lblResumeCertificateValid.Text = this.Model.ResumeCertificateValid.HasValue ? this.Model.ResumeCertificateValid : null;
                // The list exists only when Text is a StringFormatValueWrapper; for any other
                // text, including null, it stays null and the block below is skipped, so no
                // data-sentencevalues attribute is written.
                var sentenceParamList1 = this._lblResumeCertificateValid.Text is StringFormatValueWrapper ? new List<object>() : null;
                if (this._lblResumeCertificateValid.Text is StringFormatValueWrapper)
                {
                    var self = this._lblResumeCertificateValid.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty P; a value that has none
                    // becomes an empty V. For example, values "A" and an empty value give
                    // [{P:"",V:"A"},{P:"",V:""}].
                    foreach (var value in self.Values)
                    {
                        sentenceParamList1.Add(new { P = string.Empty, V = value.HasValue ? value.Value : string.Empty });
                    }
                    // The entries are serialized in a form that can sit inside an HTML attribute
                    // and stored under data-sentencevalues on this label.
                    this._lblResumeCertificateValid.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParamList1);
                }
                // A node identifier is attached only when the model node exists and is enabled; a
                // disabled or null node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(this.Model.ResumeCertificateValid, null) && this.Model.ResumeCertificateValid.IsEnabled)
                {
                    // The identifier wraps the model node and carries the label's Id as its Name,
                    // linking the node to this label.
                    var resumeCertificateValidNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ResumeCertificateValid) { Name = "lblResumeCertificateValid"};
                    this.Model.ResumeCertificateValid.NodeId = resumeCertificateValidNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initialize the '"trValStep3"' Element
        /// </summary>
        public virtual void InitializeValStep3Element()
        {            
            // Initialize the MVCViewElement
            if (this._trValStep3 == null)
            {
                // The row is assigned to its field before its cells are built, because each cell's
                // initializer reads _trValStep3 as its ParentElement. ParentElement comes from
                // _tblRVST, so that table has to be initialized first.
                this._trValStep3 = new MVCViewTableRow
                {
                    Controller = this, 
                	Id = "trValStep3", 
                	ParentElement = _tblRVST , 
                    Cells = new MVCViewTableCellCollection()
                };

                // Cells are added in call order: the icon cell (RVSC5) first and the timestamp
                // cell (RVSC6) second. The initializer must run before Add, since the field is
                // null until it does.
                this.InitializeValStep3RVSC5Element();
                this._trValStep3.Cells.Add(this._trValStep3TdRVSC5);
                this.InitializeValStep3RVSC6Element();
                this._trValStep3.Cells.Add(this._trValStep3TdRVSC6);
            }
        }

        /// <summary>
        /// Initialize the '"trValStep3_tdRVSC5"' Element
        /// </summary>
        public virtual void InitializeValStep3RVSC5Element()
        {            
            // Initialize the MVCViewElement
            if (this._trValStep3TdRVSC5 == null)
            {
                // The InfoImage cell receives the timestamp icon as its only child.
                this._trValStep3TdRVSC5 = new MVCViewTableCell
                {
                    Controller = this, 
                	Id = "trValStep3_tdRVSC5", 
                	CssClass = "InfoImage",
                	ParentElement = _trValStep3, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The initializer runs first so the field read on the next line holds the image.
                // The cast to MVCViewElement matches the collection's element type.
                this.InitializeResumeSignatureTimestampIconElement();
                this._trValStep3TdRVSC5.ChildElements.Add((MVCViewElement)this._imgResumeSignatureTimestampIcon);
            }
        }

        /// <summary>
        /// Initialize the '"imgResumeSignatureTimestampIcon"' Element
        /// </summary>
        public virtual void InitializeResumeSignatureTimestampIconElement()
        {            
            // Initialize the MVCViewElement
            if (this._imgResumeSignatureTimestampIcon == null)
            {
                // Source is copied from the model when the image is created; later changes to
                // Model.ResumeSignatureTimestampIcon do not reach an image that already exists.
                this._imgResumeSignatureTimestampIcon = new MVCViewImage
                {
                    Controller = this, 
                	Id = "imgResumeSignatureTimestampIcon", 
                	Source = this.Model.ResumeSignatureTimestampIcon, 
                	ParentElement = _trValStep3TdRVSC5 
                };
            }
        }

        /// <summary>
        /// Initialize the '"trValStep3_tdRVSC6"' Element
        /// </summary>
        public virtual void InitializeValStep3RVSC6Element()
        {            
            // Initialize the MVCViewElement
            if (this._trValStep3TdRVSC6 == null)
            {
                // The AlignLeft cell holds the timestamp label, so it sits to the right of the
                // icon cell in the same row.
                this._trValStep3TdRVSC6 = new MVCViewTableCell
                {
                    Controller = this, 
                	Id = "trValStep3_tdRVSC6", 
                	CssClass = "AlignLeft",
                	ParentElement = _trValStep3, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                this.InitializeResumeSignatureTimestampElement();
                this._trValStep3TdRVSC6.ChildElements.Add((MVCViewElement)this._lblResumeSignatureTimestamp);
            }
        }

        /// <summary>
        /// Initialize the '"lblResumeSignatureTimestamp"' Element
        /// </summary>
        public virtual void InitializeResumeSignatureTimestampElement()
        {            
            // Initialize the MVCViewElement
            if (this._lblResumeSignatureTimestamp == null)
            {
                // The label follows the same pattern as lblResumeCertificateValid: a live
                // ValueNode delegate, a one-time Text copy, an optional data-sentencevalues
                // attribute and a conditional node identifier, here using
                // Model.ResumeSignatureTimestamp.
                this._lblResumeSignatureTimestamp = new MVCViewLabel
                {
                    Controller = this, 
                	Id = "lblResumeSignatureTimestamp", 
                	ValueNode = () => { return this.Model.ResumeSignatureTimestamp; }, 
                	ParentElement = _trValStep3TdRVSC6 
                };
                // When the timestamp node reports no value, Text is null.
                this._lblResumeSignatureTimestamp.Text = this.Model.ResumeSignatureTimestamp.HasValue ? this.Model.ResumeSignatureTimestamp : null;
                var sentenceParamList6 = this._lblResumeSignatureTimestamp.Text is StringFormatValueWrapper ? new List<object>() : null;
                if (this._lblResumeSignatureTimestamp.Text is StringFormatValueWrapper)
                {
                    var self = this._lblResumeSignatureTimestamp.Text as StringFormatValueWrapper;
                    foreach (var value in self.Values)
                    {
                        // Missing format values are replaced with an empty string, so every entry
                        // has a V.
                        sentenceParamList6.Add(new { P = string.Empty, V = value.HasValue ? value.Value : string.Empty });
                    }
                    this._lblResumeSignatureTimestamp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParamList6);
                }
                // The null check guards only the IsEnabled read; the node is registered only when
                // enabled.
                if (!object.ReferenceEquals(this.Model.ResumeSignatureTimestamp, null) && this.Model.ResumeSignatureTimestamp.IsEnabled)
                {
                    var resumeSignatureTimestampNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ResumeSignatureTimestamp) { Name = "lblResumeSignatureTimestamp"};
                    this.Model.ResumeSignatureTimestamp.NodeId = resumeSignatureTimestampNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initialize the '"tblMain_trMainR6"' Element
        /// </summary>
        public virtual void InitializeMainMainR6Element()
        {            
            // Initialize the MVCViewElement
            if (this._tblMainTrMainR6 == null)
            {
                // The button row hangs under _tblMain, which must already be initialized for
                // ParentElement to be non-null.
                this._tblMainTrMainR6 = new MVCViewTableRow
                {
                    Controller = this, 
                	Id = "tblMain_trMainR6", 
                	ParentElement = _tblMain , 
                    Cells = new MVCViewTableCellCollection()
                };

                // The row has a single cell, which holds all three buttons.
                this.InitializeMainMainR6MainC6Element();
                this._tblMainTrMainR6.Cells.Add(this._tblMainTrMainR6TdMainC6);
            }
        }

        /// <summary>
        /// Initialize the '"tblMain_trMainR6_tdMainC6"' Element
        /// </summary>
        public virtual void InitializeMainMainR6MainC6Element()
        {            
            // Initialize the MVCViewElement
            if (this._tblMainTrMainR6TdMainC6 == null)
            {
                // The FenlalioButtonLine cell holds the buttons in the order they are added below:
                // Close, View Full Report, View Resume.
                this._tblMainTrMainR6TdMainC6 = new MVCViewTableCell
                {
                    Controller = this, 
                	Id = "tblMain_trMainR6_tdMainC6", 
                	CssClass = "FenlalioButtonLine",
                	ParentElement = _tblMainTrMainR6, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Each button initializer runs before its Add, so the added field is never still
                // null at that point.
                this.InitializeDigitalSignatureDetailCancelElement();
                this._tblMainTrMainR6TdMainC6.ChildElements.Add((MVCViewElement)this._btnDigitalSignatureDetailCancel);
                this.InitializeViewFullReportElement();
                this._tblMainTrMainR6TdMainC6.ChildElements.Add((MVCViewElement)this._btnViewFullReport);
                this.InitializeViewResumeElement();
                this._tblMainTrMainR6TdMainC6.ChildElements.Add((MVCViewElement)this._btnViewResume);
            }
        }

        /// <summary>
        /// Initialize the '"btnDigitalSignatureDetailCancel"' Element
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailCancelElement()
        {            
            // Initialize the MVCViewElement
            if (this._btnDigitalSignatureDetailCancel == null)
            {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Close" string.
				var _text = new StringValueWrapper("Close");

                // The string passed to the constructor is a dotted key built from the area, view
                // and button Id.
                this._btnDigitalSignatureDetailCancel = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnDigitalSignatureDetailCancel")
                {
                    Controller = this, Id = "btnDigitalSignatureDetailCancel", ParentElement = _tblMainTrMainR6TdMainC6, HelpText = _text, Title = _text, Text = _text, 
                };
                // The sentence-values block runs only if Text is a StringFormatValueWrapper;
                // otherwise the list stays null and no attribute is set.
                var dataSentenceValues28 = this._btnDigitalSignatureDetailCancel.Text is StringFormatValueWrapper ? new List<object>() : null;
                if (this._btnDigitalSignatureDetailCancel.Text is StringFormatValueWrapper)
                {
                    var self = this._btnDigitalSignatureDetailCancel.Text as StringFormatValueWrapper;
                    foreach (var value in self.Values)
                    {
                        dataSentenceValues28.Add(new { P = string.Empty, V = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnDigitalSignatureDetailCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues28);
                }
                // Clicking posts to DigitalSignatureDetailClose as a regular request, not Ajax.
                // The form is submitted (BypassFormSubmit is false) and blocked while the request
                // runs.
                this._btnDigitalSignatureDetailCancel.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "DigitalSignatureDetailClose", UseAjax = false, BlockForm = true });
                // The configuration lookup receives the action as
                // "SignatureDetail.DigitalSignatureDetailClose" along with the button it applies
                // to.
                this.GetServiceActionConfiguration(new[] { "SignatureDetail.DigitalSignatureDetailClose" }, _btnDigitalSignatureDetailCancel);
            }
        }

        /// <summary>
        /// Initialize the '"btnViewFullReport"' Element
        /// </summary>
        public virtual void InitializeViewFullReportElement()
        {            
            // Initialize the MVCViewElement
            if (this._btnViewFullReport == null)
            {
				// As with Close, the same wrapper serves as help text, title and caption.
				var _text = new StringValueWrapper("View Full Report");

                // IsVisible is a delegate, so visibility is decided whenever it is evaluated, not
                // now. The button shows only while Model.CurrentPerspective equals Resume. View
                // Resume uses FullReport, so at most one of the two shows, and neither shows for
                // any other perspective.
                this._btnViewFullReport = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnViewFullReport")
                {
                    Controller = this, Id = "btnViewFullReport", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, SignatureDetailPerspectiveEnum.Resume)), ParentElement = _tblMainTrMainR6TdMainC6, HelpText = _text, Title = _text, Text = _text, 
                };
                // Whether this block runs depends only on the runtime type of Text; with the
                // StringValueWrapper set above, it runs only if that type is a
                // StringFormatValueWrapper.
                var dataSentenceValues43 = this._btnViewFullReport.Text is StringFormatValueWrapper ? new List<object>() : null;
                if (this._btnViewFullReport.Text is StringFormatValueWrapper)
                {
                    var self = this._btnViewFullReport.Text as StringFormatValueWrapper;
                    foreach (var value in self.Values)
                    {
                        dataSentenceValues43.Add(new { P = string.Empty, V = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnViewFullReport.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues43);
                }
                // The button posts to ChangePesrpective, spelled as it stands, over Ajax with the
                // form submitted and blocked. btnViewResume posts to the same action name.
                this._btnViewFullReport.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ChangePesrpective", UseAjax = true, BlockForm = true });
                // The action name passed here must match the trigger's ActionName with the
                // "SignatureDetail." prefix.
                this.GetServiceActionConfiguration(new[] { "SignatureDetail.ChangePesrpective" }, _btnViewFullReport);
            }
        }

        /// <summary>
        /// Initialize the '"btnViewResume"' Element
        /// </summary>
        public virtual void InitializeViewResumeElement()
        {            
            // Initialize the MVCViewElement
            if (this._btnViewResume == null)
            {
				var _text = new StringValueWrapper("View Resume");

                // Visibility is the mirror of btnViewFullReport: this button shows only while the
                // current perspective is FullReport.
                this._btnViewResume = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnViewResume")
                {
                    Controller = this, Id = "btnViewResume", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, SignatureDetailPerspectiveEnum.FullReport)), ParentElement = _tblMainTrMainR6TdMainC6, HelpText = _text, Title = _text, Text = _text, 
                };
                var dataSentenceValues50 = this._btnViewResume.Text is StringFormatValueWrapper ? new List<object>() : null;
                if (this._btnViewResume.Text is StringFormatValueWrapper)
                {
                    var self = this._btnViewResume.Text as StringFormatValueWrapper;
                    foreach (var value in self.Values)
                    {
                        dataSentenceValues50.Add(new { P = string.Empty, V = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnViewResume.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues50);
                }
                // The trigger is the same as btnViewFullReport's, so both buttons request the same
                // action over Ajax.
                this._btnViewResume.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ChangePesrpective", UseAjax = true, BlockForm = true });
                // The configuration lookup uses the same "SignatureDetail.ChangePesrpective"
                // action as the View Full Report button.
                this.GetServiceActionConfiguration(new[] { "SignatureDetail.ChangePesrpective" }, _btnViewResume);
            }
        }
    }
}
