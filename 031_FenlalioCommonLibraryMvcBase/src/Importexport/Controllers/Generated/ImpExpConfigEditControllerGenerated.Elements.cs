/*
 * Builds the view elements for one row of the configuration's mapping list: four read-only spans
 * showing a mapping's entity property name, external column name, match flag and mandatory flag,
 * plus an edit link. Each method takes the parent column element, the row's mapping node and the
 * row index. It returns an element whose Id ends in that index, so ids stay unique across rows.
 * The span builders share one pattern: set the displayed text, add a sentence-values attribute
 * when the text is a format wrapper, then give an enabled model node an identifier named after the
 * span. All methods are virtual, so a derived controller can replace any single element.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using log4net;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
  public abstract partial class ImpExpConfigEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<ImpExpConfigEditModel>
  {
    #region Helper Methods

    /// <summary>
    /// Builds the span showing the row's entity property name; with rowIdxMappingsGrid 3 its Id is
    /// "tdEntityPropertyNameColP2Gen_spnEntityPropertyNameSpan_3".
    /// </summary>
    public virtual MVCViewSpan InitializeEntityPropertyNameColP2GenEntityPropertyNameSpanElement(MVCViewElement entityPropertyNameColColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid)
    {
      // ValueNode is a lambda, so it reads item.Value when it is invoked, not when the span is
      // built.
      MVCViewSpan retVal = new MVCViewSpan(null)
      {
        Controller = this,
        Id = string.Format("tdEntityPropertyNameColP2Gen_spnEntityPropertyNameSpan_{0}", rowIdxMappingsGrid),
        ValueNode = () => { return item.Value.EntityPropertyName; },
        ParentElement = entityPropertyNameColColumn
      };
      // Text stays null when the row or its property holds no value, so an empty row renders an
      // empty span.
      retVal.Text = item.HasValue && item.Value.EntityPropertyName.HasValue ? item.Value.EntityPropertyName : null;
      // The `is` test is false for a null Text, so the attribute below is only added when a format
      // wrapper is present.
      if (retVal.Text is StringFormatValueWrapper)
      {
        List<object> sentenceValuesList = new List<object>();
        StringFormatValueWrapper textValueWrapper = retVal.Text as StringFormatValueWrapper;

        foreach (var value in textValueWrapper.Values)
        {
          // Each format argument becomes a pair with an empty Key; an argument without a value is
          // sent as an empty string, so the list keeps one entry per argument in order.
          sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }

        // The argument list is serialized as JSON into an HTML attribute so the page can read the
        // sentence's values.
        retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
      }
      // Only a present and enabled node gets an identifier; disabled or absent nodes keep whatever
      // NodeId they had.
      if (item.HasValue && item.Value.EntityPropertyName != null && item.Value.EntityPropertyName.IsEnabled)
      {
        MVCViewElementNodeIdentifier entityPropertyNameNodeId = new MVCViewElementNodeIdentifier(item.Value.EntityPropertyName);
        // The identifier name is the same string as the span Id, which links the model node to
        // this exact element in this row.
        entityPropertyNameNodeId.Name = string.Format("tdEntityPropertyNameColP2Gen_spnEntityPropertyNameSpan_{0}", rowIdxMappingsGrid);
        item.Value.EntityPropertyName.NodeId = entityPropertyNameNodeId;
      }

      return retVal;
    }
    /// <summary>
    /// Same pattern as the entity property span, for the external column name, with the ids
    /// prefixed "tdExternalColumnNameColP2Gen_spnExternalColumnNameSpan_".
    /// </summary>
    public virtual MVCViewSpan InitializeExternalColumnNameColP2GenExternalColumnNameSpanElement(MVCViewElement externalColumnNameColColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid)
    {
      MVCViewSpan retVal = new MVCViewSpan(null)
      {
        Controller = this,
        Id = string.Format("tdExternalColumnNameColP2Gen_spnExternalColumnNameSpan_{0}", rowIdxMappingsGrid),
        ValueNode = () => { return item.Value.ExternalColumnName; },
        ParentElement = externalColumnNameColColumn
      };
      retVal.Text = item.HasValue && item.Value.ExternalColumnName.HasValue ? item.Value.ExternalColumnName : null;
      if (retVal.Text is StringFormatValueWrapper)
      {
        List<object> sentenceValuesList = new List<object>();
        StringFormatValueWrapper textValueWrapper = retVal.Text as StringFormatValueWrapper;

        foreach (var value in textValueWrapper.Values)
        {
          sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }

        retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
      }
      // As with the entity property span, the node identifier is only set when the node exists and
      // is enabled, and its name matches the span Id.
      if (item.HasValue && item.Value.ExternalColumnName != null && item.Value.ExternalColumnName.IsEnabled)
      {
        MVCViewElementNodeIdentifier externalColumnNameNodeId = new MVCViewElementNodeIdentifier(item.Value.ExternalColumnName);
        externalColumnNameNodeId.Name = string.Format("tdExternalColumnNameColP2Gen_spnExternalColumnNameSpan_{0}", rowIdxMappingsGrid);
        item.Value.ExternalColumnName.NodeId = externalColumnNameNodeId;
      }

      return retVal;
    }
    /// <summary>
    /// Builds the span showing whether this mapping is used to match, displayed as a translated Yes
    /// or No.
    /// </summary>
    public virtual MVCViewSpan InitializeIsUsedToMatchP2GenIsUsedToMatchSpanElement(MVCViewElement isUsedToMatchColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid)
    {
      MVCViewSpan retVal = new MVCViewSpan(null)
      {
        Controller = this,
        Id = string.Format("tdIsUsedToMatchP2Gen_spnIsUsedToMatchSpan_{0}", rowIdxMappingsGrid),
        ValueNode = () => { return item.Value.IsUsedToMatch; },
        ParentElement = isUsedToMatchColumn
      };
      // A nested conditional: with no value the text is null; a true flag picks the
      // "Global.Actions.Yes" sentence with fallback "Yes"; a false flag picks "Global.Actions.No"
      // with fallback "No".
      retVal.Text = item.HasValue && item.Value.IsUsedToMatch.HasValue ? item.Value.IsUsedToMatch.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Global, DefaultValue = new StringValueWrapper("Yes") } : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Global, DefaultValue = new StringValueWrapper("No") } : null;
      if (retVal.Text is StringFormatValueWrapper)
      {
        List<object> sentenceValuesList = new List<object>();
        StringFormatValueWrapper textValueWrapper = retVal.Text as StringFormatValueWrapper;

        foreach (var value in textValueWrapper.Values)
        {
          sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }

        retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
      }
      // Registers the match-flag node under the span's Id, only when the node is present and
      // enabled.
      if (item.HasValue && item.Value.IsUsedToMatch != null && item.Value.IsUsedToMatch.IsEnabled)
      {
        MVCViewElementNodeIdentifier isUsedToMatchNodeId = new MVCViewElementNodeIdentifier(item.Value.IsUsedToMatch);
        isUsedToMatchNodeId.Name = string.Format("tdIsUsedToMatchP2Gen_spnIsUsedToMatchSpan_{0}", rowIdxMappingsGrid);
        item.Value.IsUsedToMatch.NodeId = isUsedToMatchNodeId;
      }

      return retVal;
    }
    /// <summary>
    /// Same as the match-flag span, but for the mandatory flag and the
    /// "tdIsMandatoryP2Gen_spnIsMandatorySpan_" ids.
    /// </summary>
    public virtual MVCViewSpan InitializeIsMandatoryP2GenIsMandatorySpanElement(MVCViewElement isMandatoryColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid)
    {
      MVCViewSpan retVal = new MVCViewSpan(null)
      {
        Controller = this,
        Id = string.Format("tdIsMandatoryP2Gen_spnIsMandatorySpan_{0}", rowIdxMappingsGrid),
        ValueNode = () => { return item.Value.IsMandatory; },
        ParentElement = isMandatoryColumn
      };
      // Maps the mandatory flag to the same global Yes/No sentences; a row with no value leaves
      // the text null.
      retVal.Text = item.HasValue && item.Value.IsMandatory.HasValue ? item.Value.IsMandatory.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Global, DefaultValue = new StringValueWrapper("Yes") } : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Global, DefaultValue = new StringValueWrapper("No") } : null;
      if (retVal.Text is StringFormatValueWrapper)
      {
        List<object> sentenceValuesList = new List<object>();
        StringFormatValueWrapper textValueWrapper = retVal.Text as StringFormatValueWrapper;

        foreach (var value in textValueWrapper.Values)
        {
          sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }

        retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
      }
      // Ties the mandatory node to this row's span by giving it the span's Id as its identifier
      // name.
      if (item.HasValue && item.Value.IsMandatory != null && item.Value.IsMandatory.IsEnabled)
      {
        MVCViewElementNodeIdentifier isMandatoryNodeId = new MVCViewElementNodeIdentifier(item.Value.IsMandatory);
        isMandatoryNodeId.Name = string.Format("tdIsMandatoryP2Gen_spnIsMandatorySpan_{0}", rowIdxMappingsGrid);
        item.Value.IsMandatory.NodeId = isMandatoryNodeId;
      }

      return retVal;
    }
    /// <summary>
    /// Builds the per-row link that opens the mapping's edit dialog.
    /// </summary>
    public virtual MVCViewLink InitializeEdit1P3GenElement(MVCViewElement editColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid)
    {
      // One wrapper instance serves as help text, title and visible text, so all three show the
      // same words.
      StringValueWrapper helpValue = new StringValueWrapper("Edit / View");

      // With rowIdxMappingsGrid 0 the Id becomes "lnkEdit1P3Gen_0".
      MVCViewLink retVal = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigEdit.lnkEdit1P3Gen@")
      {
        Controller = this,
        Id = string.Format("lnkEdit1P3Gen_{0}", rowIdxMappingsGrid),
        ParentElement = editColumn,
        HelpText = helpValue,
        Title = helpValue,
        Text = helpValue,
        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
      };
      // The link text is a plain string wrapper here; the check keeps the same sentence-values
      // handling as the spans.
      if (retVal.Text is StringFormatValueWrapper)
      {
        List<object> sentenceValuesList = new List<object>();
        StringFormatValueWrapper textValueWrapper = retVal.Text as StringFormatValueWrapper;

        foreach (var value in textValueWrapper.Values)
        {
          sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }

        retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
      }
      // Clicking opens a 700 by 350 modal dialog that loads the Update action of the
      // AddMappingSupport controller in this area. Escape does not close it, and it shows a title.
      // The mappingId argument is read from item.Value.Id while the trigger is built, not when the
      // link is clicked.
      retVal.OnClick
        .Add(new MVCViewElementOpenNewModalSupportViewTrigger()
        {
          ModalDialogId = "AddMappingModal",
          DialogHeight = 350,
          DialogWidth = 700,
          ScrollBar = false,
          EscClose = false,
          ModalClose = true,
          ShowTitle = true,
          IframeScrollBar = true,
          AreaName = AREA_NAME,
          ControllerName = "AddMappingSupport",
          ActionName = "Update",
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "mappingId", Value = item.Value.Id } })
        });
      // The returned link has its click trigger attached, so callers only need to place it in the
      // column.
      return retVal;
    }
    #endregion
  }
}
