/*
 * Builds the dialog shown when credits do not cover a debit. It opens on its own and shows an
 * error icon, a stop message, a sentence giving the required and available counts, and Buy Credits
 * and Cancel buttons. The constructor only stores the two counts and sets the dialog's id and
 * size, and CreateModalContent builds the same two-row table as the confirm-debit dialog. The
 * dialog borrows that class's internal CSS constant and static cancel trigger. It never compares
 * the two counts itself, so the calling code decides when this dialog applies.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
  /// <summary>
  /// Represents a insufient credits modal dialog.
  /// </summary>
  public class MVCViewInsuficientCreditsModalDialog : MVCViewModalDialogBox
  {
    /// <summary>
    /// Gets or sets the avaliable credits.
    /// </summary>
    private int _availableCredits;
    /// <summary>
    /// Gets or sets the required credits.
    /// </summary>
    private int _requiredCredits;

    /// <summary>
    /// Constructs a new instance of <see cref="MVCViewInsuficientCreditsModalDialog"/>.
    /// </summary>
    /// <param name="availableCredits"></param>
    /// <param name="requiredCredits"></param>
    public MVCViewInsuficientCreditsModalDialog(int availableCredits, int requiredCredits)
    {
      // This is the same string as the confirm-debit dialog's CONFIRM_CREDIT_DIALOG_ID, typed out
      // here instead of referencing that constant.
      this.Id = "ConfirmCreditModal";
      this.AutoOpen = BooleanValueWrapper.TRUE;
      this.NoPopUp = BooleanValueWrapper.TRUE;
      // The width is set to null while the height is fixed at 200. The confirm-debit dialog does
      // not touch either value.
      this.DialogWidth.Value = default(int?);
      this.DialogHeight.Value = 200;
      this._availableCredits = availableCredits;
      this._requiredCredits = requiredCredits;
    }

    /// <summary>
    /// Creates the modal content.
    /// </summary>
    public override void CreateModalContent()
    {
      // The base content is built first and the table is appended after it. The helpers read their
      // sentences and URLs through Controller, so Controller must be set before this call, because
      // the constructor leaves it unset.
      base.CreateModalContent();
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
    /// Creates the text row.
    /// </summary>
    /// <returns></returns>
    private MVCViewTableRow CreateTextRow()
    {
      // Buy Credits is built and listed before Cancel, which puts it first in the button line.
      MVCViewButton buyCreditsButton = this.CreateBuyCreditsButton();
      MVCViewButton cancelButton = this.CreateCancelButton();

      MVCViewDiv buttonsDiv = new MVCViewDiv(null)
      {
        Controller = this.Controller,
        Id = "divButtons",
        CssClass = "FenlalioButtonLine",
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
        {
          buyCreditsButton, 
          cancelButton,
        }
      };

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
    /// Creates the buy credits button.
    /// </summary>
    /// <returns></returns>
    private MVCViewButton CreateBuyCreditsButton()
    {
      string insuficientCreditsModalBuyCreditsText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsText, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsText_DefaultValue);
      string insuficientCreditsModalBuyCreditsHelpText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsHelpText, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsHelpText_DefaultValue);
      string insuficientCreditsModalBuyCreditsTitle = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsTitle, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalBuyCreditsTitle_DefaultValue);
      MVCViewButton buttonBuyCredits = new MVCViewButton(null)
      {
        Controller = Controller,
        Id = "btnBuyCredits",
        HelpText = new StringValueWrapper(insuficientCreditsModalBuyCreditsHelpText),
        Title = new StringValueWrapper(insuficientCreditsModalBuyCreditsTitle),
        Text = new StringValueWrapper(insuficientCreditsModalBuyCreditsText),
      };
      // The redirect trigger carries two arguments, the current URL and the page name. Both are
      // read from Controller.UntypedModel when the button is built, not when it is clicked. The
      // values therefore describe the page that was rendering when CreateModalContent ran.
      buttonBuyCredits.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
      {
        Controller = Controller,
        AreaName = "Store",
        ControllerName = "OfferSelection",
        ActionName = "Index",
        ReleaseName = "FenlalioStore",
        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
        {
          new MVCViewArgument() { Name = "prevCtxUrl", Value = Controller.UntypedModel.CurrentUrl },
          new MVCViewArgument() { Name = "prevCtxLbl", Value = Controller.UntypedModel.CurrentPageName }
        }),
      });
      return buttonBuyCredits;
    }

    /// <summary>
    /// Creates the text div.
    /// </summary>
    /// <returns></returns>
    private MVCViewDiv CreateTextDiv()
    {
      // Four sentences are looked up. The stop help text and title go on the first paragraph, the
      // stop text is its content, and the insufficient text is formatted with the counts.
      string insuficientCreditsModalInsufficientStopHelpText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopHelpText, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopHelpText_DefaultValue);
      string insuficientCreditsModalInsufficientStopTitle = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopTitle, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopTitle_DefaultValue);
      string insuficientCreditsModalInsufficientStopText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopText, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalInsufficientStopText_DefaultValue);
      string insuficientCreditsModalInsufficientText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalInsufficientText, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalInsufficientText_DefaultValue);

      string requiredCreditsSpan = string.Format("<span class=\"{1}\">{0}</span>", _requiredCredits.ToString(CommonCultureHelper.Invariant), MVCViewConfirmDebitModalDialog.DEBIT_VALUE_CSS );
      string avaliableCreditsSpan = string.Format("<span class=\"{1}\">{0}</span>", _availableCredits.ToString(CommonCultureHelper.Invariant), MVCViewConfirmDebitModalDialog.DEBIT_VALUE_CSS);
      // The template receives the required-credits span as {0} and the available-credits span as
      // {1}. For 8 required and 5 available, the sentence carries 8 and 5 in spans. An index above
      // 1 in the template throws FormatException.
      insuficientCreditsModalInsufficientText = System.String.Format(insuficientCreditsModalInsufficientText, requiredCreditsSpan, avaliableCreditsSpan);

      // The stop text is used as it stands, with no formatting, so it takes no numbers. Only the
      // second sentence shows the counts.
      var contentOne = new MVCViewParagraphTextItem()
      {
        Text = new StringValueWrapper(insuficientCreditsModalInsufficientStopText),
      };

      var contentTwo = new MVCViewParagraphTextItem()
      {
        Text = new StringValueWrapper(insuficientCreditsModalInsufficientText),
      };

      // The help text and title are attached to the stop paragraph, not to the paragraph with the
      // numbers.
      MVCViewParagraph firstParagraph = new MVCViewParagraph(null)
      {
        Controller = Controller,
        Id = "lblCreditsTextInsufficientStop",
        HelpText = new StringValueWrapper(insuficientCreditsModalInsufficientStopHelpText),
        Title = new StringValueWrapper(insuficientCreditsModalInsufficientStopTitle),
      };
      firstParagraph.AddContent(contentOne);
      MVCViewBreakline breakOne = new MVCViewBreakline(null)
      {
        Controller = Controller,
        Id = "brkbr1",
      };
      MVCViewParagraph secondParagraph = new MVCViewParagraph(null)
      {
        Controller = Controller,
        Id = "lblCreditsTextInsufficient",
      };
      secondParagraph.AddContent(contentTwo);

      // The children appear in reading order: stop paragraph, break, counts paragraph. The div
      // uses the same divCreditsText id as the confirm-debit dialog's text layouts.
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

    /// <summary>
    /// Creates the icons row.
    /// </summary>
    /// <returns></returns>
    private MVCViewTableRow CreateIconsRow()
    {
      string insuficientCreditsModalImgErrorInsufficientCreditsAlt = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsAlt, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsAlt_DefaultValue);
      string insuficientCreditsModalImgErrorInsufficientCreditsHelpText = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsHelpText, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsHelpText_DefaultValue);
      string insuficientCreditsModalImgErrorInsufficientCreditsTitle = base.Controller.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsTitle, MvcLibSentencesSentences.MvcLibCommonMessages.InsuficientCreditsModalImgErrorInsufficientCreditsTitle_DefaultValue);
      // The icon's Alt, HelpText and Title come from the insufficient-credits sentence keys, each
      // looked up with its default.
      MVCViewImage image = new MVCViewImage(null)
      {
        Controller = this.Controller,
        Id = "imgErrorInsufficientCredits",
        Alt = new StringValueWrapper(insuficientCreditsModalImgErrorInsufficientCreditsAlt),
        HelpText = new StringValueWrapper(insuficientCreditsModalImgErrorInsufficientCreditsHelpText),
        Title = new StringValueWrapper(insuficientCreditsModalImgErrorInsufficientCreditsTitle),
      };
      image.Source = new StringValueWrapper(this.Controller.GenerateContentUrl("images/SubmissionIcons/033.png"));
      MVCViewTableCell iconError = new MVCViewTableCell(null)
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
          iconError,
        }
      };

      return iconRow;
    }

    /// <summary>
    /// This button uses the same sentence keys and the same btnCancel id as the confirm-debit
    /// dialog's cancel button.
    /// </summary>
    private MVCViewButton CreateCancelButton()
    {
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
      // The trigger added here is the confirm-debit dialog's static CANCEL_TRIGGER object. Any
      // change to it there also changes this button's click script.
      buttonCancel.OnClick.Add(MVCViewConfirmDebitModalDialog.CANCEL_TRIGGER);
      return buttonCancel;
    }

  }
}
