/*
 * Builds part of the document display's view tree on first use and then reuses it: two table rows
 * under _tblDST, one holding an icon, a spacer and a caption for embedded signatures, the other
 * holding the signatures grid. Each Initialize method returns at once if its field is already set;
 * otherwise it creates the element with Controller set to this and ParentElement set to its
 * container. It then runs the initializers of its children and adds them to its own collection.
 * The container's field is assigned before its child initializers run, so each child reads a
 * non-null parent when it is created.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System;
    using System.Xml.XPath;
    using System.Xml.Schema;
    using System.Web.Mvc;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Collections.Generic;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.Translator.Services.Contracts;
    
    
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<MvcBase.Documents.Models.DocumentDisplayModel>
    {

        #region Element Initialization
        
        public virtual void InitializeDSTRESElement()
        {
            if (_trDSTRES == null)
            {
                // The row takes whatever _tblDST holds at this moment as its parent. IsVisible
                // wraps a delegate, so the model's HasEmbeddedSignature flag is read each time the
                // wrapper is evaluated, not when the row is built.
                _trDSTRES = new MVCViewTableRow() { Controller = this, Id = "trDSTRES", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => Model.DocumentToDisplay.Value.HasEmbeddedSignature.Value.Value), ParentElement = _tblDST };
                _trDSTRES.Cells = new MVCViewTableCellCollection();
                // This runs after _trDSTRES is assigned so that the cell's ParentElement refers to
                // this row.
                InitializeDSTCESElement();
                // If the cell was created earlier, the initializer does nothing and the existing
                // instance is added here instead.
                _trDSTRES.Cells.Add(_tdDSTCES);
            }
        }
        
        public virtual void InitializeDSTCESElement()
        {
            if (_tdDSTCES == null)
            {
                _tdDSTCES = new MVCViewTableCell() { Controller = this, Id = "tdDSTCES", ParentElement = _trDSTRES };
                _tdDSTCES.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasEmbededElement();
                _tdDSTCES.ChildElements.Add(_imgHasEmbeded);
                InitializeDSTCESSpacer2Element();
                _tdDSTCES.ChildElements.Add(_tdDSTCESLitSpacer2);
                InitializeHasEmbededTextElement();
                _tdDSTCES.ChildElements.Add(_lblHasEmbededText);
            }
        }
        
        public virtual void InitializeHasEmbededElement()
        {
            if (_imgHasEmbeded == null)
            {
                // The relative image path is resolved to a content URL once, when the image is
                // created, and is stored as a fixed string.
                _imgHasEmbeded = new MVCViewImage() { Controller = this, Id = "imgHasEmbeded", ParentElement = _tdDSTCES, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (52).png")) };
            }
        }
        
        public virtual void InitializeDSTCESSpacer2Element()
        {
            if (_tdDSTCESLitSpacer2 == null)
            {
                _tdDSTCESLitSpacer2 = new MVCViewLiteral() { Controller = this, Id = "tdDSTCES_litSpacer2", ParentElement = _tdDSTCES, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;") };
                // This block only runs when Text is a StringFormatValueWrapper. Each format
                // argument becomes a pair with an empty key, and "" is used where a wrapper has no
                // value. The list is serialized into the data-sentencevalues attribute; for
                // example, arguments "A" and one with no value give
                // [{key:"",value:"A"},{key:"",value:""}].
                if (_tdDSTCESLitSpacer2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = _tdDSTCESLitSpacer2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = "",
                            value = valueWrapper.HasValue ? valueWrapper.Value : ""
                        });
                    }
                    _tdDSTCESLitSpacer2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        public virtual void InitializeHasEmbededTextElement()
        {
            if (_lblHasEmbededText == null)
            {
                // One wrapper instance is shared by Title, Text and HelpText, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper svw_hasembededText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This document has embeded signatures");
                _lblHasEmbededText = new MVCViewLabel(@"CommonLibrary.Documents.DocumentDisplay.lblHasEmbededText") { Controller = this, Id = "lblHasEmbededText", ParentElement = _tdDSTCES, Title = svw_hasembededText, Text = svw_hasembededText, HelpText = svw_hasembededText };
                // This uses the same sentence-values handling as the spacer literal, applied to
                // the label's Text.
                if (_lblHasEmbededText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = _lblHasEmbededText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = "",
                            value = valueWrapper.HasValue ? valueWrapper.Value : ""
                        });
                    }
                    _lblHasEmbededText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        public virtual void InitializeDSTSGRElement()
        {
            if (_tblDSTTrSGR == null)
            {
                // Unlike the embedded-signatures row, this row sets no IsVisible, so its
                // visibility does not depend on the model.
                _tblDSTTrSGR = new MVCViewTableRow() { Controller = this, Id = "tblDST_trSGR", ParentElement = _tblDST };
                _tblDSTTrSGR.Cells = new MVCViewTableCellCollection();
                // This is called after _tblDSTTrSGR is assigned so that the new cell gets this row
                // as its parent.
                InitializeDSTSGRSGCElement();
                _tblDSTTrSGR.Cells.Add(_tblDSTTrSGRTdSGC);
            }
        }
        
        public virtual void InitializeDSTSGRSGCElement()
        {
            if (_tblDSTTrSGRTdSGC == null)
            {
                _tblDSTTrSGRTdSGC = new MVCViewTableCell() { Controller = this, Id = "tblDST_trSGR_tdSGC", CssClass = "SingleTD", ParentElement = _tblDSTTrSGR };
                _tblDSTTrSGRTdSGC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is built by its own initializer, which reads _tblDSTTrSGRTdSGC as its
                // container; that field was set just above.
                InitializeSignaturesGridElement();
                _tblDSTTrSGRTdSGC.ChildElements.Add(_grdSignaturesGrid);
            }
        }
        
        #endregion
    }
}
