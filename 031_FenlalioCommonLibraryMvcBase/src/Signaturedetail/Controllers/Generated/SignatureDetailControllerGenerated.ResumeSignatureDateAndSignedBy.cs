/*
 * Lazily builds part of the signature detail view tree. It covers the two cells of table row R3
 * (signature date) and the whole of rows R4 (signer) and R5 (representative), each pairing an
 * "InfoLabel Bold" caption cell with an "InfoField" value cell. Each Initialize method creates its
 * element only while its backing field is null, so calling it again leaves the existing element
 * and its children untouched. A parent assigns its own field before calling child initializers,
 * because each child copies that field into ParentElement when it is constructed. Caption labels
 * hold fixed English text, while value labels read from Model and link enabled model nodes to
 * their label Id.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Messages;
using System.Web;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    public abstract partial class SignatureDetailControllerGenerated  : AlneDexMVCControllerBase<SignatureDetailModel>
    {
        /// <summary>
        /// Builds the caption cell of row R3. ParentElement is read from the row field at this
        /// moment, so if the row has not been assigned yet the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR3RFSC5Element()
        {
            // This null test makes the method idempotent, so a second call neither rebuilds the
            // cell nor adds the caption label to it again.
            if (_fdsRFSTblRFSTTrRFSR3TdRFSC5 == null)
            {
                _fdsRFSTblRFSTTrRFSR3TdRFSC5 = new MVCViewTableCell(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR3_tdRFSC5", CssClass = "InfoLabel Bold", ParentElement = _fdsRFSTblRFSTTrRFSR3 };
                // The cell field is already assigned here, which matters because the caption
                // initializer called next copies it into the label's ParentElement.
                _fdsRFSTblRFSTTrRFSR3TdRFSC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSignatureDateUTCGenElement();
                _fdsRFSTblRFSTTrRFSR3TdRFSC5.ChildElements.Add(_lblSignatureDateUTCGen);
            }
        }
     
        /// <summary>
        /// Creates the "Signature Date (UTC):" caption. A single StringValueWrapper instance is
        /// shared as help text, title and visible text, and the dotted key string is passed to the
        /// label constructor as it stands.
        /// </summary>
        public virtual void InitializeSignatureDateUTCGenElement()
        {
            if (_lblSignatureDateUTCGen == null)
            {
                StringValueWrapper _lblSignatureDateUTCGenGeneratedValue = new StringValueWrapper("Signature Date (UTC):");
                _lblSignatureDateUTCGen = new MVCViewLabel("CommonLibrary.Signaturedetail.SignatureDetail.lblSignatureDateUTCGen") { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"lblSignatureDateUTCGen", ParentElement = _fdsRFSTblRFSTTrRFSR3TdRFSC5, HelpText = _lblSignatureDateUTCGenGeneratedValue, Title = _lblSignatureDateUTCGenGeneratedValue, Text = _lblSignatureDateUTCGenGeneratedValue };
                // Format values are exported only when the label text is a
                // StringFormatValueWrapper. Each value becomes an object with an empty Key, and
                // any value without HasValue is stored as "". For example, values "A" and a
                // missing one give two entries, with Value "A" and Value "". The list is
                // serialized with JsonHelper.SerializeToHtmlAttribute into the data-sentencevalues
                // attribute.
                if (_lblSignatureDateUTCGen.Text is StringFormatValueWrapper _lblSignatureDateUTCGenAsSentence)
                {
                    var _lblSignatureDateUTCGenTranslationSentence = new List<object>();
                    foreach (var _lblSignatureDateUTCGenCurrentAllowedValue in _lblSignatureDateUTCGenAsSentence.Values)
                    {
                        _lblSignatureDateUTCGenTranslationSentence.Add(new { Key = string.Empty, Value = _lblSignatureDateUTCGenCurrentAllowedValue.HasValue ? _lblSignatureDateUTCGenCurrentAllowedValue.Value : "" });
                    }
                    _lblSignatureDateUTCGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblSignatureDateUTCGenTranslationSentence);
                }
            }
    	}
     
        /// <summary>
        /// Builds the value cell of row R3 and fills it with the signature date value label. Like
        /// the caption cell, it takes its parent from the row field as it stands at this call.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR3RFSC6Element()
        {
            if (_fdsRFSTblRFSTTrRFSR3TdRFSC6 == null)
            {
                _fdsRFSTblRFSTTrRFSR3TdRFSC6 = new MVCViewTableCell(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR3_tdRFSC6", CssClass = "InfoField", ParentElement = _fdsRFSTblRFSTTrRFSR3 };
                _fdsRFSTblRFSTTrRFSR3TdRFSC6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRFSRFSTRFSR3RFSC6ResumeSignatureDateValueElement();
                _fdsRFSTblRFSTTrRFSR3TdRFSC6.ChildElements.Add(_fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValue);
            }
    	}
     
        /// <summary>
        /// Builds the label that shows Model.SignatureInformationDate. It runs inside the cell
        /// initializer after the cell field is set, so the cell becomes its parent.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR3RFSC6ResumeSignatureDateValueElement()
        {
            if (_fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValue == null)
            {
                // The model value is read once here. Text is the node when HasValue is true and
                // null otherwise. The ValueNode lambda, by contrast, reads
                // Model.SignatureInformationDate each time it is invoked, so it follows later
                // changes to Model while Text stays fixed at its initial value.
                var _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueModelValue = Model.SignatureInformationDate;
                _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValue = new MVCViewLabel(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR3_tdRFSC6_lblResumeSignatureDateValue", ValueNode = () => Model.SignatureInformationDate, ParentElement = _fdsRFSTblRFSTTrRFSR3TdRFSC6, Text = (_fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueModelValue.HasValue ? Model.SignatureInformationDate : null) };
                // Uses the same sentence export as the caption labels, applied to the model-bound
                // text.
                if (_fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValue.Text is StringFormatValueWrapper _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueAsSentence)
                {
                    var _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueTranslationSentence = new List<object>();
                    foreach (var _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueCurrentAllowedValue in _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueAsSentence.Values)
                    {
                        _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueTranslationSentence.Add(new { Key = string.Empty, Value = _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueCurrentAllowedValue.HasValue ? _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueCurrentAllowedValue.Value : "" });
                    }
                    _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValueTranslationSentence);
                }
                // The model node is linked only when it is non-null and enabled. A null or
                // disabled node keeps whatever NodeId it already had.
                if(!ReferenceEquals(Model.SignatureInformationDate, null) && Model.SignatureInformationDate.IsEnabled)
                {
                    // The identifier is built from the node passed as INode. Its Name is set to
                    // exactly the label Id, so the element Id and the NodeId name must change
                    // together.
                    var allowedIds = new MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)Model.SignatureInformationDate);
                    allowedIds.Name = @"fdsRFS_tblRFST_trRFSR3_tdRFSC6_lblResumeSignatureDateValue";
                    Model.SignatureInformationDate.NodeId = allowedIds;
                }
            }
    	}

        /// <summary>
        /// Builds row R4 under the table field _fdsRFSTblRFST. The row field is assigned before its
        /// cells are created, so both cells see the row as their parent.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR4Element()
        {
            if (_fdsRFSTblRFSTTrRFSR4 == null)
            {
                _fdsRFSTblRFSTTrRFSR4 = new MVCViewTableRow(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR4", ParentElement = _fdsRFSTblRFST };
                // A fresh cell collection is created on first build. Cells are added in call
                // order, caption C7 first and then value C8, and that order is the column order of
                // the row.
                _fdsRFSTblRFSTTrRFSR4.Cells = new MVCViewTableCellCollection();
                InitializeRFSRFSTRFSR4RFSC7Element();
                _fdsRFSTblRFSTTrRFSR4.Cells.Add(_fdsRFSTblRFSTTrRFSR4TdRFSC7);
                InitializeRFSRFSTRFSR4RFSC8Element();
                _fdsRFSTblRFSTTrRFSR4.Cells.Add(_fdsRFSTblRFSTTrRFSR4TdRFSC8);
            }
    	}

        /// <summary>
        /// Builds the caption cell of row R4, styled "InfoLabel Bold", and fills it with the
        /// "Signed By:" label.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR4RFSC7Element()
        {
            if (_fdsRFSTblRFSTTrRFSR4TdRFSC7 == null)
            {
                _fdsRFSTblRFSTTrRFSR4TdRFSC7 = new MVCViewTableCell(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR4_tdRFSC7", CssClass = "InfoLabel Bold", ParentElement = _fdsRFSTblRFSTTrRFSR4 };
                _fdsRFSTblRFSTTrRFSR4TdRFSC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSignedByGenElement();
                _fdsRFSTblRFSTTrRFSR4TdRFSC7.ChildElements.Add(_lblSignedByGen);
            }
    	}
     
        /// <summary>
        /// Creates the "Signed By:" caption with the same shared-wrapper and sentence-export steps
        /// as the date caption.
        /// </summary>
        public virtual void InitializeSignedByGenElement()
        {
            if (_lblSignedByGen == null)
            {
                StringValueWrapper _lblSignedByGenGeneratedValue = new StringValueWrapper("Signed By:");
                _lblSignedByGen = new MVCViewLabel("CommonLibrary.Signaturedetail.SignatureDetail.lblSignedByGen") { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"lblSignedByGen", ParentElement = _fdsRFSTblRFSTTrRFSR4TdRFSC7, HelpText = _lblSignedByGenGeneratedValue, Title = _lblSignedByGenGeneratedValue, Text = _lblSignedByGenGeneratedValue };
                // Sentence values are exported only for a StringFormatValueWrapper text, with
                // missing values written as "".
                if (_lblSignedByGen.Text is StringFormatValueWrapper _lblSignedByGenAsSentence)
                {
                    var _lblSignedByGenTranslationSentence = new List<object>();
                    foreach (var _lblSignedByGenCurrentAllowedValue in _lblSignedByGenAsSentence.Values)
                    {
                        _lblSignedByGenTranslationSentence.Add(new { Key = string.Empty, Value = _lblSignedByGenCurrentAllowedValue.HasValue ? _lblSignedByGenCurrentAllowedValue.Value : "" });
                    }
                    _lblSignedByGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblSignedByGenTranslationSentence);
                }
            }
    	}
     
        /// <summary>
        /// Builds the value cell of row R4, styled "InfoField", and adds the signer value label to
        /// it.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR4RFSC8Element()
        {
            if (_fdsRFSTblRFSTTrRFSR4TdRFSC8 == null)
            {
                _fdsRFSTblRFSTTrRFSR4TdRFSC8 = new MVCViewTableCell(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR4_tdRFSC8", CssClass = "InfoField", ParentElement = _fdsRFSTblRFSTTrRFSR4 };
                _fdsRFSTblRFSTTrRFSR4TdRFSC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeResumeSignedByValueElement();
                _fdsRFSTblRFSTTrRFSR4TdRFSC8.ChildElements.Add(_lblResumeSignedByValue);
            }
    	}
     
        /// <summary>
        /// Builds the label bound to Model.ResumeSignedBy, using the same split as the date label:
        /// Text is a snapshot taken now, and ValueNode reads the model on each call.
        /// </summary>
        public virtual void InitializeResumeSignedByValueElement()
        {
            if (_lblResumeSignedByValue == null)
            {
                var _lblResumeSignedByValueModelValue = Model.ResumeSignedBy;
                // When the model value has no value, Text is null, so the label is created with no
                // text.
                _lblResumeSignedByValue = new MVCViewLabel(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"lblResumeSignedByValue", ValueNode = () => Model.ResumeSignedBy, ParentElement = _fdsRFSTblRFSTTrRFSR4TdRFSC8, Text = (_lblResumeSignedByValueModelValue.HasValue ? Model.ResumeSignedBy : null) };
                if (_lblResumeSignedByValue.Text is StringFormatValueWrapper _lblResumeSignedByValueAsSentence)
                {
                    var _lblResumeSignedByValueTranslationSentence = new List<object>();
                    foreach (var _lblResumeSignedByValueCurrentAllowedValue in _lblResumeSignedByValueAsSentence.Values)
                    {
                        _lblResumeSignedByValueTranslationSentence.Add(new { Key = string.Empty, Value = _lblResumeSignedByValueCurrentAllowedValue.HasValue ? _lblResumeSignedByValueCurrentAllowedValue.Value : "" });
                    }
                    _lblResumeSignedByValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblResumeSignedByValueTranslationSentence);
                }
                // Only a non-null, enabled ResumeSignedBy node receives a NodeId, and that NodeId
                // is named "lblResumeSignedByValue" to match this label's Id.
                if(!ReferenceEquals(Model.ResumeSignedBy, null) && Model.ResumeSignedBy.IsEnabled)
                {
                    var allowedIds = new MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)Model.ResumeSignedBy);
                    allowedIds.Name = @"lblResumeSignedByValue";
                    Model.ResumeSignedBy.NodeId = allowedIds;
                }
            }
    	}

        /// <summary>
        /// Builds row R5 under the same table, adding caption cell C9 first and then value cell
        /// C10. The row field is set before the cells are initialized so that each cell captures it
        /// as its parent.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR5Element()
        {
            if (_fdsRFSTblRFSTTrRFSR5 == null)
            {
                _fdsRFSTblRFSTTrRFSR5 = new MVCViewTableRow(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR5", ParentElement = _fdsRFSTblRFST };
                _fdsRFSTblRFSTTrRFSR5.Cells = new MVCViewTableCellCollection();
                InitializeRFSRFSTRFSR5RFSC9Element();
                _fdsRFSTblRFSTTrRFSR5.Cells.Add(_fdsRFSTblRFSTTrRFSR5TdRFSC9);
                InitializeRFSRFSTRFSR5RFSC10Element();
                _fdsRFSTblRFSTTrRFSR5.Cells.Add(_fdsRFSTblRFSTTrRFSR5TdRFSC10);
            }
    	}

        /// <summary>
        /// Builds the caption cell of row R5, styled "InfoLabel Bold", and fills it with the
        /// "Representative:" label.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR5RFSC9Element()
        {
            if (_fdsRFSTblRFSTTrRFSR5TdRFSC9 == null)
            {
                _fdsRFSTblRFSTTrRFSR5TdRFSC9 = new MVCViewTableCell(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR5_tdRFSC9", CssClass = "InfoLabel Bold", ParentElement = _fdsRFSTblRFSTTrRFSR5 };
                _fdsRFSTblRFSTTrRFSR5TdRFSC9.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRepresentativeGenElement();
                _fdsRFSTblRFSTTrRFSR5TdRFSC9.ChildElements.Add(_lblRepresentativeGen);
            }
    	}
     
        /// <summary>
        /// Creates the "Representative:" caption with the same shared-wrapper and sentence-export
        /// steps as the other captions.
        /// </summary>
        public virtual void InitializeRepresentativeGenElement()
        {
            if (_lblRepresentativeGen == null)
            {
                StringValueWrapper _lblRepresentativeGenGeneratedValue = new StringValueWrapper("Representative:");
                _lblRepresentativeGen = new MVCViewLabel("CommonLibrary.Signaturedetail.SignatureDetail.lblRepresentativeGen") { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"lblRepresentativeGen", ParentElement = _fdsRFSTblRFSTTrRFSR5TdRFSC9, HelpText = _lblRepresentativeGenGeneratedValue, Title = _lblRepresentativeGenGeneratedValue, Text = _lblRepresentativeGenGeneratedValue };
                // Sentence values are exported only when the text is a StringFormatValueWrapper.
                if (_lblRepresentativeGen.Text is StringFormatValueWrapper _lblRepresentativeGenAsSentence)
                {
                    var _lblRepresentativeGenTranslationSentence = new List<object>();
                    foreach (var _lblRepresentativeGenCurrentAllowedValue in _lblRepresentativeGenAsSentence.Values)
                    {
                        _lblRepresentativeGenTranslationSentence.Add(new { Key = string.Empty, Value = _lblRepresentativeGenCurrentAllowedValue.HasValue ? _lblRepresentativeGenCurrentAllowedValue.Value : "" });
                    }
                    _lblRepresentativeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblRepresentativeGenTranslationSentence);
                }
            }
    	}
     
        /// <summary>
        /// Builds the value cell of row R5. The element added to it is whatever
        /// _spnResumeRepresentativeValue holds after InitializeResumeRepresentativeValueElement
        /// runs, so that initializer has to assign the field or a null child is added.
        /// </summary>
        public virtual void InitializeRFSRFSTRFSR5RFSC10Element()
        {
            if (_fdsRFSTblRFSTTrRFSR5TdRFSC10 == null)
            {
                _fdsRFSTblRFSTTrRFSR5TdRFSC10 = new MVCViewTableCell(null) { Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, Id = @"fdsRFS_tblRFST_trRFSR5_tdRFSC10", CssClass = "InfoField", ParentElement = _fdsRFSTblRFSTTrRFSR5 };
                // The cell field is set before the child initializer runs, so the child can read
                // it as its parent.
                _fdsRFSTblRFSTTrRFSR5TdRFSC10.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeResumeRepresentativeValueElement();
                _fdsRFSTblRFSTTrRFSR5TdRFSC10.ChildElements.Add(_spnResumeRepresentativeValue);
            }
        }
    }
}
