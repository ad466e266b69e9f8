/*
 * Abstract MVC controller base for a message display screen. It fixes the screen's identity
 * (release, area, controller, view and screen code) through overrides backed by constants and
 * literals. It declares protected fields for every view element: a toolbar, a download warning
 * panel, a message details fieldset, attachments, an add-question row, the message body and a
 * questions table. It also holds nullable per-request values and exposes two of them as public
 * properties. This part only declares the element fields and does not assign them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using NW = AlneDex.Services.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {

        #region Constants
 
        /// <summary>
        /// Returned by the AreaName override; the area's segment of the dotted ScreenCode literal
        /// uses the same text.
        /// </summary>
        private const string AREA_NAME = "Messages";
        /// <summary>
        /// Holds the same text as VIEW_NAME, but each backs its own override, so changing the
        /// controller name leaves the view name unchanged.
        /// </summary>
        private const string CONTROLLER_NAME = "MessageDisplay";
        /// <summary>
        /// Returned by the ViewName override; it is a separate constant from CONTROLLER_NAME even
        /// though both currently hold the same value.
        /// </summary>
        private const string VIEW_NAME = "MessageDisplay";

        #endregion

        #region Elements

        /// <summary>
        /// Private, so only members of this class, across its partial declarations, can read or set
        /// it; as a nullable enum it stays null until a perspective is assigned.
        /// </summary>
        MessageDisplayPerspectiveEnum? _currentPerspective; 
 
        //Elements declared at this controller
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Element field names spell out their container path from the main form down, so this one
        /// is the table inside the main form, and _frmMainFormTblMainTableTrRow1TdCell1 is cell 1
        /// of that table's row 1. Short names such as _btnReply skip the path.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        /// <summary>
        /// The toolbar is generic over ToolBarEnum, the same type GetToolBarSelectedItem returns,
        /// so toolbar items and the selected-item value use one enum.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        /// <summary>
        /// Reply, reply-all and print buttons; they have short names rather than container-path
        /// names, unlike the close-popup button and back link that follow.
        /// </summary>
        protected MVCViewButton _btnReply;
        protected MVCViewButton _btnReplyAll;
        protected MVCViewButton _btnprint;
        /// <summary>
        /// The close-popup button and back link keep the full toolbar path in their names, which
        /// places them inside the toolbar in row 1, cell 1.
        /// </summary>
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        /// <summary>
        /// Warning panel group for the download-all case: a div, an auto-refresh element, and a
        /// one-row table with an image cell and a message cell.
        /// </summary>
        protected MVCViewDiv _divWarningPanelDownloadAll;
        protected MVCViewAutoRefresh _arfCheckDownloadAutoRefresh;
        protected MVCViewTable _tblWarningTable;
        protected MVCViewTableRow _tblWarningTableTrWarningRow1;
        protected MVCViewTableCell _tblWarningTableTrWarningRow1TdWarningRow1Cell1;
        protected MVCViewImage _imgWarningP2Gen;
        /// <summary>
        /// The second cell keeps the spelling "Warnig" in its name; any code that refers to this
        /// field must use that exact name.
        /// </summary>
        protected MVCViewTableCell _tblWarningTableTrWarningRow1TdWarnigRow1Cell2;
        protected MVCViewSpan _spnWarningMessage1;
        protected MVCViewSpan _spnSpace;
        /// <summary>
        /// Row 3 of the main table holds the message details fieldset, whose inner table splits
        /// into a details cell and a signature cell.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewFieldSet _fdsMessageAreaDetails;
        protected MVCViewTable _fdsMessageAreaDetailsTblMessage;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetails;
        protected MVCViewTable _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1;
        /// <summary>
        /// Content zone in the first row of the message info table; a second content zone sits in
        /// the signature cell declared further down.
        /// </summary>
        protected MVCViewContentZone _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1CtzSignatureCommunity;
        /// <summary>
        /// Info rows are numbered 11, APPYear, 12, 2, 3, 10, 6, 4, 5 and 8 in declaration order, so
        /// the numbers in these names do not follow display order. Each row has a label cell, a
        /// value cell and a third cell.
        /// </summary>
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell1;
        protected MVCViewLabel _lblProcedureReferenceLabel;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell2;
        protected MVCViewLink _lnkProcedureReferenceLink;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell1;
        protected MVCViewLabel _lblAppYear;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell2;
        protected MVCViewLink _lnkAppYearLink;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell1;
        protected MVCViewLabel _lblProcedureDescriptionLabel;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell2;
        protected MVCViewTextBox _txtProcedureDescriptionGen;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell1;
        protected MVCViewLabel _lblMessageFromCompanyLabel;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell2;
        protected MVCViewTextBox _txtMessageFromCompany;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell1;
        protected MVCViewLabel _lblMessageFromUserLabel;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell2;
        protected MVCViewTextBox _txtMessageFromUser;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3TdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell1;
        protected MVCViewLabel _lblMessageDateLabel;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell2;
        /// <summary>
        /// The message date uses a date-time box, while most other info values here are text boxes.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbMessageDateGen;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell1;
        protected MVCViewLabel _lblToGen;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell2;
        /// <summary>
        /// A repeater rather than a single value fills the value cell of the row labelled by
        /// _lblToGen.
        /// </summary>
        protected MVCViewRepeater _rptDistributionList;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell1;
        protected MVCViewLabel _lblMessageReferenceLabel;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell2;
        protected MVCViewTextBox _txtMessageReferenceGen;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4TdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell1;
        protected MVCViewLabel _lblMessageTypeLabel;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell2;
        /// <summary>
        /// The message type value is a span, not a text box like its neighbouring info values.
        /// </summary>
        protected MVCViewSpan _spnMessageType;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5TdCell3;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell1;
        protected MVCViewLabel _lblMessageSubjectLabel;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell2;
        protected MVCViewTextBox _txtMessageSubjectGen;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8TdCell3;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature;
        protected MVCViewContentZone _fdsMessageAreaDetailsTblMessageTrRow1TdCellSignatureCtzSignature;
        /// <summary>
        /// Attachments table: row 1 holds a separator div with a spacer literal and a line break,
        /// and row 2 holds the attachments label and the inner attachment table.
        /// </summary>
        protected MVCViewTable _fdsMessageAreaDetailsTblMessageAttachments;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1;
        protected MVCViewDiv _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparator;
        protected MVCViewLiteral _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1DivSeparatorLitSpacer;
        protected MVCViewBreakline _fdsMessageAreaDetailsTblMessageAttachmentsTrRow1TdCell1Brkbr1;
        protected MVCViewTableRow _fdsMessageAreaDetailsTblMessageAttachmentsTrRow2;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell1;
        protected MVCViewSpan _spnAttachmentsGen;
        protected MVCViewTableCell _fdsMessageAreaDetailsTblMessageAttachmentsTrRow2TdCell2;
        protected MVCViewTable _tblAttachmentTable;
        /// <summary>
        /// The title row has four header cells: description, name, signature info and detail link.
        /// The attachment repeater declared below belongs to the same table.
        /// </summary>
        protected MVCViewTableRow _tblAttachmentTableTrTitleRow;
        protected MVCViewTableCell _tblAttachmentTableTrTitleRowTdDocumentDescriptionCell;
        protected MVCViewSpan _spnDocumentGen;
        protected MVCViewTableCell _tblAttachmentTableTrTitleRowTdDocumentNameCell;
        protected MVCViewSpan _spnDocumentNameGen;
        protected MVCViewTableCell _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell;
        protected MVCViewSpan _spnSignatureInfoGen;
        protected MVCViewTableCell _tblAttachmentTableTrTitleRowTdDocumentDetailLinkCell;
        protected MVCViewSpan _spnDocumentDetailLinkGen;
        protected MVCViewRepeater _tblAttachmentTableRptAttachmentRepeater;
        /// <summary>
        /// Action div holding the copy-attachments and download-all-attachments buttons.
        /// </summary>
        protected MVCViewDiv _divActionsDiv;
        protected MVCViewButton _btnCopyAttachmentsButton;
        protected MVCViewButton _btnDownloadAllAttachmentsButton;

        /// <summary>
        /// Add-question row with a checkbox and a span; these fields use short names without the
        /// main-form container prefix.
        /// </summary>
        protected MVCViewTableRow _trRowAddQuestion;
        protected MVCViewTableCell _tdRowAddQuestionCell1;
        protected MVCViewCheckBox _chkRowAddQuestionCk;
        protected MVCViewTableCell _tdRowAddQuestionCell2;
        protected MVCViewSpan _spnRowAddQuestionSpan;
        protected MVCViewTableCell _trRowAddQuestionTdCell3;

        /// <summary>
        /// Body area: an outer fieldset wraps an inner fieldset, whose one-row table holds a div
        /// containing the body text area.
        /// </summary>
        protected MVCViewFieldSet _fdsMessageBodyWrapper;
        protected MVCViewFieldSet _fdsMessageBodyWrapperFdsMessageBodyFieldSet;
        protected MVCViewTable _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTable;
        protected MVCViewTableRow _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0;
        protected MVCViewTableCell _fdsMessageBodyWrapperFdsMessageBodyFieldSetTblMessageBodyTableTrRow0TdCell1;
        protected MVCViewDiv _divMessageBodyArea;
        protected MVCViewTextArea _txaMessageBody;

        /// <summary>
        /// Questions fieldset: an auxiliary one-row table whose first cell nests the questions
        /// table, and whose second auxiliary cell is declared last in this group.
        /// </summary>
        protected MVCViewFieldSet _fdsMessageQuestions;
        protected MVCViewTable _tblTableQuestionsAux;
        protected MVCViewTableRow _trTableQuestionsRowAux;
        protected MVCViewTableCell _tdTableQuestionsCell1Aux;
        protected MVCViewTable _tblTableQuestions;
        /// <summary>
        /// The header row's columns are type, description (two spans split by a line break) and
        /// reply, plus a fourth cell. The questions repeater follows.
        /// </summary>
        protected MVCViewTableRow _trTableQuestionsHeaderRow1;
        protected MVCViewTableCell _tdTableQuestionsRow1Cell1;
        protected MVCViewSpan _spnTableQuestionsRow1TypeSpan;
        protected MVCViewTableCell _tdTableQuestionsRow1Cell2;
        protected MVCViewSpan _spnTableQuestionsRow1DescriptionSpan;
        protected MVCViewBreakline _brkTableQuestionsRow1Cell2Br1;
        protected MVCViewSpan _spnTableQuestionsRow2DescriptionSpan;
        protected MVCViewTableCell _tdTableQuestionsRow1Cell3;
        protected MVCViewSpan _spnTableQuestionsRow1ReplySpan;
        protected MVCViewTableCell _tdTableQuestionsRow1Cell4;
        protected MVCViewRepeater _rptTableQuestionsRepeater;
        protected MVCViewTableCell _tdTableQuestionsCell2Aux;

        /// <summary>
        /// Row 4 of the main table holds only the close button for the display.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        protected MVCViewButton _btnMessageDisplayClose;

        #endregion

        #region GetToolBarSelectedItem
        /// <summary>
        /// Returns null by default, which means no toolbar item is selected; being virtual, a
        /// subclass can return a ToolBarEnum value instead.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem() { return null; }
        #endregion

        #region Query String Params

        /// <summary>
        /// Per-request values are nullable, so a missing parameter stays null and is kept apart
        /// from zero, false or an empty string.
        /// </summary>
        private long? _indexId = null;
        private long? _indexMessageBoxId = null;
        private string _indexOpDossierUniqueIdentifier = null;
        private string _indexBuyerDossierUniqueIdentifier = null;
        private string _indexContractNoticeUniqueIdentifier = null;
        /// <summary>
        /// Nullable bool, so it has three states: not given, true and false.
        /// </summary>
        private bool? _indexShowDownloadDocument = null;
        /// <summary>
        /// Backing field for DownloadFileDocumentId; the index fields above have no accessors in
        /// this class.
        /// </summary>
        private long? _downloadFileDocumentId = null;
        /// <summary>
        /// Backing field for CheckDownloadProcessMessageId; like the other fields here it starts as
        /// null.
        /// </summary>
        private long? _checkDownloadProcessMessageId = null;

        #endregion

        #region ReleaseName, AreaName, ControllerName, ViewName 

        /// <summary>
        /// The literal returned here is also the first segment of the ScreenCode string.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // Literal, not a constant; it must match the first segment of ScreenCode and of
                // the availableScreenCodes entry by hand.
                return "CommonLibrary";
            }
        }

        public override string AreaName
        {
            get
            {
                // Returns the constant, so the area value has a single source in this class.
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        #endregion

        #region ScreenCode

        /// <summary>
        /// The value joins release, area and controller names with dots, but as one literal, so
        /// editing a constant does not update it.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // This text matches the one entry in availableScreenCodes, and both must be
                // changed together.
                return "CommonLibrary.Messages.MessageDisplay";
            }
        }

        #endregion

        #region Generate Code active

        /// <summary>
        /// Private, instance-level and mutable list with one entry equal to ScreenCode.
        /// </summary>
        private List<String> availableScreenCodes = new List<string>
        {
            "CommonLibrary.Messages.MessageDisplay"
        };

        #endregion

        #region Properties

        /// <summary>
        ///  Document Id to download from the new Download Process implementation
        /// </summary>
        public long? DownloadFileDocumentId
        {
            // Plain read with no conversion; null means no document id has been set.
            get { return this._downloadFileDocumentId; }
            // Accepts any value, null included, with no validation.
            set { this._downloadFileDocumentId = value; }
        }

        /// <summary>
        /// Message Id to check for the New Download Process start
        /// </summary>
        public long? CheckDownloadProcessMessageId
        {
            // Plain read of the backing field; null means no message id has been set.
            get { return this._checkDownloadProcessMessageId; }
            // Stores the value as given; zero and negative ids are not rejected here.
            set { this._checkDownloadProcessMessageId = value; }
        }


        #endregion


    }
}
