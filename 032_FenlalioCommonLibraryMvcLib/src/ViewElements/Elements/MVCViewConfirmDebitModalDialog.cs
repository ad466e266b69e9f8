/*
 * Builds a credit-debit confirmation dialog that opens on its own and shows a warning icon, a text
 * block and Confirm and Cancel buttons. The constructor stores the available and required credit
 * counts and decides once whether the debit would go below zero. CreateModalContent then builds a
 * two-row table: the icon row sits above a row that holds the text and the button line.
 * CreateTextDiv uses that decision to pick one of two text layouts, and each fills localized
 * sentences with the numbers wrapped in spans. The buttons run static JavaScript triggers, and the
 * insufficient-credits dialog reuses those triggers and the CSS constants through the internal
 * members.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
  /// <summary>
  /// Represents a confirm credit modal dialog.
  /// </summary>
  public class MVCViewConfirmDebitModalDialog : MVCViewModalDialogBox
  {
    /// <summary>
    /// Gets or sets the id of the modal dialog.
    /// </summary>
    internal const string CONFIRM_CREDIT_DIALOG_ID = "ConfirmCreditModal";

    /// <summary>
    /// Gets or sets the cancel javascript trigger.
    /// </summary>
    internal static readonly MVCViewElementJavascriptTrigger CANCEL_TRIGGER = new MVCViewElementJavascriptTrigger()
    {
      Javascript = "$.AlneDexDebitPlugin.close()",
    };

    /// <summary>
    /// Represents the css identifier of the debit value.
    /// </summary>
    internal const string DEBIT_VALUE_CSS = "CreditValue";

    /// <summary>
    /// Represents the css identifier of the avaliable credits.
    /// </summary>
    internal const string AVALIABLE_CREDITS_CSS = "AvailableCredits";

    /// <summary>
    /// Represents the css identifier of the negative credits.
    /// </summary>
    internal const string NEGATIVE_CREDITS_CSS = "NegativeCredits";

    /// <summary>
    /// Gets or sets the confirm token javascript trigger.
    /// </summary>
    internal static readonly MVCViewElementJavascriptTrigger CONFIRM_CREDIT_TRIGGER = new MVCViewElementJavascriptTrigger()
    {
      Javascript = "$.AlneDexDebitPlugin.confirm()",
    };

    /// <summary>
    /// Described the same as <see cref="CONFIRM_CREDIT_TRIGGER"/> but with script tags.
    /// </summary>
    public static readonly MVCViewElementJavascriptTrigger CONFIRM_CREDIT_TRIGGER_WRAPPED = new MVCViewElementJavascriptTrigger()
    {
      Javascript = "$.AlneDexDebitPlugin.confirm()",
      WrapWithScriptTags = true,
    };

    /// <summary>
    /// Gets or sets the required credit.
    /// </summary>
    private int _requiredCredits;

    /// <summary>
    /// Gets or sets the available credits.
    /// </summary>
    private int _availableCredits;

    /// <summary>
    /// Gets or sets if should go negative.
    /// </summary>
    private bool _goNegative;

    /// <summary>
    /// Constructs a new instance of <see cref="MVCViewConfirmDebitModalDialog"/>.
    /// </summary>
    /// <param name="availableCredits"></param>
    /// <param name="requiredCredits"></param>
    public MVCViewConfirmDebitModalDialog(int availableCredits, int requiredCredits)
    {
      // The id comes from the shared constant, so scripts or styles keyed on it find this dialog.
      // The insufficient-credits dialog sets the same id string as a literal.
      this.Id = CONFIRM_CREDIT_DIALOG_ID;
      this.AutoOpen = BooleanValueWrapper.TRUE;
      this.NoPopUp = BooleanValueWrapper.TRUE;
      this._requiredCredits = requiredCredits;
      this._availableCredits = availableCredits;
      // This flag is set here and never recomputed, because the two private fields are only
      // written in this constructor. It is true only when available credits are strictly less than
      // required. For example, 5 available and 8 required gives true and selects the negative
      // layout. With 8 and 8 it is false, so an exact match takes the sufficient-credits text.
      this._goNegative = this._availableCredits < this._requiredCredits;
    }

    /// <summary>
    /// Creates the modal content.
    /// </summary>
    public override void CreateModalContent()
    {
      // The base content is built first, and the table is then appended after it in ChildElements.
      // Every helper called from here reads its sentences through Controller, which the
      // constructor does not set, so Controller must be assigned before this runs.
      base.CreateModalContent();
      // The icon row is built and listed first in Rows, so the table renders the icon above the
      // text and buttons. That order in the collection is what sets the vertical layout.
      MVCViewTableRow iconsRow = this.CreateIconsRow();
      MVCViewTableRow creditsAndButtonsRow = this.CreateTextRow();
      MVCViewTable table = new MVCViewTable(null)
      {
        Controller = this.Controller,
        Rows = new MVCViewTableRowCollection()
          {
            iconsRow,
            creditsAndButtonsRow,
          },
      };
      this.ChildElements.Add(table);
    }

    /// <summary>
    /// Creates the modal title content.
    /// </summary>
    /// <param name="titleContentCell"></param>
    public override void CreateModalTitleContent(MVCViewTableCell titleContentCell)
    {
      base.CreateModalTitleContent(titleContentCell);
    }

    /// <summary>
    /// Creates the text row.
    /// </summary>
    /// <returns></returns>
    private MVCViewTableRow CreateTextRow()
    {
      // Confirm is built before Cancel and is listed first in the div, which sets their
      // left-to-right order in the button line.
      MVCViewButton confirmButton = this.CreateConfirmButton();
      MVCViewButton cancelButton = this.CreateCancelButton();
      MVCViewDiv buttonsDiv = new MVCViewDiv(null)
      {
        Controller = this.Controller,
        Id = "divButtons",
        CssClass = "FenlalioButtonLine",
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
        {
          confirmButton, 
          cancelButton,
        }
      };

      // The text layout depends on the _goNegative flag fixed in the constructor. In the shared
      // cell it sits above the buttons div, so the explanation is read before the buttons.
      MVCViewDiv textDiv = this.CreateTextDiv();

      MVCViewTableCell textCell = new MVCViewTableCell(null)
      {
        Controller = this.Controller,
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
        {
          textDiv,
          buttonsDiv,
        }
      };

      // Only one cell is used, so the text and buttons span the row under the icon rather than
      // sitting beside it.
      MVCViewTableRow textCellRow = new MVCViewTableRow(null)
      {
        Controller = this.Controller,
        Cells = new MVCViewTableCellCollection()
        {
          textCell,
        },
      };

      return textCellRow;
    }

    /// <summary>
    /// Creates the icons row.
    /// </summary>
    /// <returns></returns>
    private MVCViewTableRow CreateIconsRow()
    {
      // Each sentence is looked up in the global sentence store, and a default value is passed
      // with its key. The three results become the icon's Alt, HelpText and Title.
      string confirmDebitModalImgWarningSufficientCreditsAlt = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsAlt, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsAlt_DefaultValue);
      string confirmDebitModalImgWarningSufficientCreditsHelpText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsHelpText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsHelpText_DefaultValue);
      string confirmDebitModalImgWarningSufficientCreditsTitle = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsTitle, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalImgWarningSufficientCreditsTitle_DefaultValue);
      MVCViewImage image = new MVCViewImage(null)
      {
        Controller = this.Controller,
        Id = "imgWarningSufficientCredits",
        Alt = new StringValueWrapper(confirmDebitModalImgWarningSufficientCreditsAlt),
        HelpText = new StringValueWrapper(confirmDebitModalImgWarningSufficientCreditsHelpText),
        Title = new StringValueWrapper(confirmDebitModalImgWarningSufficientCreditsTitle),
      };
      image.Source = new StringValueWrapper(this.Controller.GenerateContentUrl("images/SubmissionIcons/036.png"));
      MVCViewTableCell iconConfirmCell = new MVCViewTableCell(null)
      {
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
        {
          image,
        }
      };
      MVCViewTableRow iconRow = new MVCViewTableRow(null)
      {
        Cells = new MVCViewTableCellCollection()
        {
          iconConfirmCell,
        }
      };

      return iconRow;
    }

    /// <summary>
    /// Creates the confirm button.
    /// </summary>
    /// <returns></returns>
    private MVCViewButton CreateConfirmButton()
    {
      // The button's text, help text and title are localized the same way as the icon's, each as a
      // key plus default pair.
      string confirmDebitModalConfirmButtonText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonText_DefaultValue);
      string confirmDebitModalConfirmButtonHelpText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonHelpText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonHelpText_DefaultValue);
      string confirmDebitModalConfirmButtonTitle = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonTitle, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalConfirmButtonTitle_DefaultValue);
      MVCViewButton buttonConfirm = new MVCViewButton(null)
      {
        Controller = this.Controller,
        Id = "btnConfirm",
        HasFixedId = BooleanValueWrapper.TRUE,
        HelpText = new StringValueWrapper(confirmDebitModalConfirmButtonHelpText),
        Title = new StringValueWrapper(confirmDebitModalConfirmButtonTitle),
        Text = new StringValueWrapper(confirmDebitModalConfirmButtonText),
      };
      // The static CONFIRM_CREDIT_TRIGGER object is added itself, not a copy. Every confirm button
      // of every dialog instance therefore shares that object, and editing its Javascript changes
      // all of them.
      buttonConfirm.OnClick.Add(CONFIRM_CREDIT_TRIGGER);
      return buttonConfirm;
    }

    /// <summary>
    /// Creates the cancelbutton.
    /// </summary>
    /// <returns></returns>
    private MVCViewButton CreateCancelButton()
    {
      // These cancel sentences use the confirm-debit keys, and the insufficient-credits dialog
      // looks up the same keys for its own cancel button.
      string confirmDebitModalCancelButtonText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCancelButtonText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCancelButtonText_DefaultValue);
      string confirmDebitModalCancelButtonHelpText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCancelButtonHelpText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCancelButtonHelpText_DefaultValue);
      string confirmDebitModalCancelButtonTitle = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCancelButtonTitle, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCancelButtonTitle_DefaultValue);
      MVCViewButton buttonCancel = (new MVCViewButton(null)
      {
        Controller = Controller,
        Id = "btnCancel",
        HasFixedId = BooleanValueWrapper.TRUE,
        HelpText = new StringValueWrapper(confirmDebitModalCancelButtonHelpText),
        Title = new StringValueWrapper(confirmDebitModalCancelButtonTitle),
        Text = new StringValueWrapper(confirmDebitModalCancelButtonText)
      });
      // CANCEL_TRIGGER is one static object shared by this button and by the insufficient-credits
      // dialog's cancel button. A change to it affects both dialogs.
      buttonCancel.OnClick.Add(CANCEL_TRIGGER);
      return buttonCancel;
    }

    /// <summary>
    /// Creates the text div.
    /// </summary>
    /// <returns></returns>
    private MVCViewDiv CreateTextDiv()
    {
      // The sufficient text is shown whenever available credits are at least the required credits,
      // including when they are equal. Only a real shortfall takes the negative layout.
      if (!this._goNegative)
      {
        return this.CreateSufficientCreditsTextDiv();
      }
      return this.CreateAllowGoNegativeCreditsTextDiv();
    }

    /// <summary>
    /// Creates the text div when it is allowed to go negative.
    /// </summary>
    /// <returns></returns>
    private MVCViewDiv CreateAllowGoNegativeCreditsTextDiv()
    {
      // This is the shortfall as a positive number. With 8 required and 5 available it is 3. It is
      // reached only when _goNegative is true, so required exceeds available here.
      int negativeCredits = this._requiredCredits - this._availableCredits;
      // Allowing negative credits
      string confirmDebitModalContinueText = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueText_DefaultValue);
      string confirmDebitModalContinueHelpText = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueHelpText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueHelpText_DefaultValue);
      string confirmDebitModalContinueTitle = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueTitle, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueTitle_DefaultValue);
      string confirmDebitModalCreditsAllowNegativeText = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCreditsAllowNegativeText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCreditsAllowNegativeText_DefaultValue);
      string confirmDebitModalCreditsAllowNegativeInfoText = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCreditsAllowNegativeInfoText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCreditsAllowNegativeInfoText_DefaultValue);

      // Each number is wrapped in a span whose class comes from a constant, so the page can style
      // each figure separately. The insufficient-credits dialog reads the same constants.
      string requiredCreditsSpan = string.Format("<span class=\"{1}\">{0}</span>", this._requiredCredits.ToString(CommonCultureHelper.Invariant), DEBIT_VALUE_CSS);
      string avaliableCreditsSpan = string.Format("<span class=\"{1}\">{0}</span>", this._availableCredits.ToString(CommonCultureHelper.Invariant), AVALIABLE_CREDITS_CSS);
      string negativeCreditsSpan = string.Format("<span class=\"{1}\">{0}</span>", negativeCredits.ToString(CommonCultureHelper.Invariant), NEGATIVE_CREDITS_CSS);

      // The localized template receives the required-credits span as {0} and the available-credits
      // span as {1}. A template that uses an index above 1 throws FormatException, and any literal
      // braces in it must be doubled. With 8 required and 5 available, the sentence ends up
      // carrying the 8 and 5 spans.
      confirmDebitModalCreditsAllowNegativeText = string.Format(confirmDebitModalCreditsAllowNegativeText, requiredCreditsSpan, avaliableCreditsSpan);
      // The info template gets only {0}, the shortfall span; for the case above that is 3. Any
      // other index in this template throws FormatException.
      confirmDebitModalCreditsAllowNegativeInfoText = string.Format(confirmDebitModalCreditsAllowNegativeInfoText, negativeCreditsSpan);

      var contentOne = new MVCViewParagraphTextItem()
      {
        Text = new StringValueWrapper(confirmDebitModalCreditsAllowNegativeText),
      };

      var contentTwo = new MVCViewParagraphTextItem()
      {
        Text = new StringValueWrapper(confirmDebitModalCreditsAllowNegativeInfoText),
      };

      MVCViewParagraph firstParagraph = new MVCViewParagraph(null)
      {
        Controller = Controller,
        Id = "lblAllowNegative",
      };
      firstParagraph.AddContent(contentOne);
      // Two separate breakline objects with distinct ids, brkbr1 and brkbr2, are built rather than
      // adding one object twice.
      MVCViewBreakline breakOne = new MVCViewBreakline(null)
      {
        Controller = Controller,
        Id = "brkbr1",
      };
      MVCViewBreakline breakTwo = new MVCViewBreakline(null)
      {
        Controller = Controller,
        Id = "brkbr2",
      };
      MVCViewParagraph secondParagraph = new MVCViewParagraph(null) {
        Controller = Controller,
        Id = "lblAllowNegativeInfo",
      };
      secondParagraph.AddContent(contentTwo);

      // In this layout the continue sentence is a label that carries its own help text and title.
      // The sufficient layout puts the same sentence into a paragraph instead.
      MVCViewLabel lblContinue = (new MVCViewLabel(null)
      {
        Controller = Controller,
        Id = "lblContinue",
        HelpText = new StringValueWrapper(confirmDebitModalContinueHelpText),
        Title = new StringValueWrapper(confirmDebitModalContinueTitle),
        Text = new StringValueWrapper(confirmDebitModalContinueText),
      });

      // The children appear in reading order: shortfall sentence, break, info sentence, break,
      // continue label. Both layouts use divCreditsText as their id, so scripts or styles can
      // reach either layout through one id.
      MVCViewDiv textDiv = new MVCViewDiv(null)
      {
        Controller = Controller,
        Id = "divCreditsText",
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
        {
          firstParagraph,
          breakOne,
          secondParagraph,
          breakTwo,
          lblContinue,
        },
      };

      return textDiv;
    }

    /// <summary>
    /// Creates the text div.
    /// </summary>
    /// <returns></returns>
    private MVCViewDiv CreateSufficientCreditsTextDiv()
    {
      // Enough Credits
      string confirmDebitModalContinueText = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueText_DefaultValue);
      // Only the sufficient-credits sentence is added here beyond the continue sentences. No
      // shortfall is computed because this path runs only when the available credits cover the
      // debit.
      string confirmDebitModalContinueHelpText = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueHelpText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueHelpText_DefaultValue);
      string confirmDebitModalContinueTitle = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueTitle, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalContinueTitle_DefaultValue);
      string confirmDebitModalCreditsSufficientText = Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCreditsSufficientText, MvcLibSentencesSentences.MvcLibCommonMessages.ConfirmDebitModalCreditsSufficientText_DefaultValue);

      string requiredCreditsSpan = string.Format("<span class=\"{1}\">{0}</span>", this._requiredCredits.ToString(CommonCultureHelper.Invariant), AVALIABLE_CREDITS_CSS);
      string avaliableCreditsSpan = string.Format("<span class=\"{1}\">{0}</span>", this._availableCredits.ToString(CommonCultureHelper.Invariant), AVALIABLE_CREDITS_CSS);

      // As in the negative layout, {0} receives the required span and {1} the available span. For
      // example, 5 required and 8 available yields a sentence with those two figures. An index
      // above 1 in the template throws FormatException.
      confirmDebitModalCreditsSufficientText = System.String.Format(confirmDebitModalCreditsSufficientText, requiredCreditsSpan,avaliableCreditsSpan);

      var contentOne = new MVCViewParagraphTextItem()
      {
        Text = new StringValueWrapper(confirmDebitModalCreditsSufficientText),
      };

      var contentTwo = new MVCViewParagraphTextItem()
      {
        Text = new StringValueWrapper(confirmDebitModalContinueText),
      };

      MVCViewParagraph firstParagraph = new MVCViewParagraph(null)
      {
        Controller = Controller,
        Id = "lblCreditsTextSufficient",
      };
      firstParagraph.AddContent(contentOne);
      MVCViewBreakline breakOne = new MVCViewBreakline(null)
      {
        Controller = Controller,
        Id = "brkbr1",
      };
      // The continue sentence goes into a paragraph here, with its help text and title set on that
      // paragraph. It is the last child because this layout has no info line and no second break.
      MVCViewParagraph secondParagraph = new MVCViewParagraph(null)
      {
        Controller = Controller,
        Id = "lblCreditsTextSufficientContinue",
        HelpText = new StringValueWrapper(confirmDebitModalContinueHelpText),
        Title = new StringValueWrapper(confirmDebitModalContinueTitle),
      };
      secondParagraph.AddContent(contentTwo);

      MVCViewDiv textDiv = new MVCViewDiv(null)
      {
        Controller = this.Controller,
        Id = "divCreditsText",
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
        {
          firstParagraph,
          breakOne,
          secondParagraph,
        },
      };

      return textDiv;
    }
  }
}
