    /*
     * Builds the Close button of the digital-signature detail form and defines the order in which
     * this controller's view elements are set up. The button is created once, placed under its
     * table cell, given the label "Close" and wired to post back to the
     * DigitalSignatureDetailClose action. InitializeElements runs the base setup first, then the
     * form's own setup, then the after-initialize hook.
     */
    #region Imports
    using System;
    using System.Collections.Generic;
    using System.Web;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Entities;
    using Fenlalio.Receiver.Services.Implementation;

    using Fenlalio.Receiver.Mvc.Core.Models;

    #endregion

    namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated {
        /// <summary>
        /// Generated Controller class 'DigitalSignatureDetailSupportController'
        /// </summary>
        public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel> {
            public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow5MainTableRow5Cell1DigitalSignatureDetailCancelElement() {
                // The null check makes repeated calls harmless, because only the first call
                // creates and wires the button.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel == null) {
                    // The parent is read from the cell field at this moment, so if that field is
                    // still null the button gets no parent.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel = new MVCViewButton(null) {
                        Controller = this, 
                        Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow5_tdMainTableRow5Cell1_btnDigitalSignatureDetailCancel", 
                        ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1
                    };

                    _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel.Text = new CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");

                    // When the label is a format wrapper, each of its values is written to the
                    // "data-sentencevalues" attribute as an object with an empty expression and
                    // the value, or an empty string when the value is missing.
                    if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel.Text is CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                        List<Object> stringFormatValues = new List<object>();

                        CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel.Text as CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                        foreach (CommonLibrary.MvcLib.Expressions.IValueWrapper<String> wrapperValue in wrapper.Values) {
                            stringFormatValues.Add(new {
                                expression = String.Empty, 
                                value = ((CommonLibrary.MvcLib.Expressions.IValueWrapper)wrapperValue).HasValue ? wrapperValue.Value : String.Empty
                            });
                        }

                        // For example, a wrapper holding "A" and a value-less entry is written as
                        // two objects whose values are "A" and "".
                        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
                    }

                    // Clicking the button does a full post-back rather than an Ajax call, submits
                    // the form and blocks it while the request runs.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel.OnClick.Add(new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName, 
                        ControllerName = this.ControllerName, 
                        BypassFormSubmit = false, 
                        ActionName = "DigitalSignatureDetailClose", 
                        UseAjax = false, 
                        BlockForm = true
                    });

                    // The button and its action key are passed to the base class's service-action
                    // configuration.
                    base.GetServiceActionConfiguration(new String[] {
                        "DigitalSignatureDetailSupport.DigitalSignatureDetailClose"
                    }, this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel);
                }
            }

            /// <summary>
            /// Base elements are built first and the hook runs last, so the hook sees the finished
            /// form.
            /// </summary>
            public override void InitializeElements() {
                base.InitializeElements();

                this.InitializeDigitalSignatureDetailFormElement();

                this.OnAfterInitializeElements();
            }
        }
    }
