/*
 * Builds, on first use, the view elements for the main BOM row of the query builder sample page: a
 * BOM dropdown, and a button cell holding a Clear Query link, a separator span and a Save Query
 * link. Each Initialize method creates its element only while the backing field is still null, so
 * repeated calls reuse the same instance. A parent method creates its own element before it calls
 * the child initializers, so each child's ParentElement picks up the parent that was just created.
 * Visibility and selection are lambdas over the shared Model, read each time they are evaluated.
 * The dropdown's change and the clear link's click post back by AJAX to the QueryBuilderSample
 * actions MainBomSelected and ResetQueryAction.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
    {
        /// <summary>
        /// Creates the main BOM dropdown under the primary entity cell, filled with one option per
        /// entry in Model.BomDescriptors.
        /// </summary>
        public virtual void InitializeMainBomSelectElement()
        {
            // The null check makes this method idempotent, so the trigger below is added only
            // once.
            if (_selMainBomSelect == null)
            {
                // A single empty wrapper serves as both the help text and the title.
                var tooltipText = new StringValueWrapper("");
                var controller = this;

                // The dropdown is hidden whenever PreSelectedBom is true. An option is marked
                // selected only when MainBomName has a value equal to that option's Name. For
                // example, MainBomName "X" selects only the descriptor whose Name is "X", and with
                // no value set no option is selected.
                _selMainBomSelect = new MVCViewSelect("CommonLibrary.Querybuilder.QueryBuilderSample.selMainBomSelect")
                {
                    Controller = this,
                    Id = @"selMainBomSelect",
                    Name = @"selMainBomSelect",
                    ValueNode = () => Model.CustomQuery.Value.MainBomName,
                    Width = new Unit("200px"),
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.PreSelectedBom.Value.Value),
                    ParentElement = _trMainBomRowTdPrimaryEntityCell,
                    HelpText = tooltipText,
                    Title = tooltipText,
                    LoadMSDropdownScript = false,
            DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<BomDescriptorModelValueNode, BomDescriptorModel>(Model.BomDescriptors, new MVCViewOptionValueNodeCreator<BomDescriptorModelValueNode, BomDescriptorModel>((item) => new MVCViewOption
                    {
                        Text = item.Value.Label,
                        Value = item.Value.Name,
                        Selected = Model.CustomQuery.Value.MainBomName.HasValue && Model.CustomQuery.Value.MainBomName.Value.Equals(item.Value.Name.Value)
                    }))
                };
                controller._selMainBomSelect = _selMainBomSelect;
                // Each change posts the current selection to MainBomSelected by AJAX, with the
                // form blocked while the request runs.
                _selMainBomSelect.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"QueryBuilderSample",
                    ActionName = @"MainBomSelected",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // The value is read from the select element through a lambda when the
                            // trigger fires, and it is URI-encoded.
                            Name = @"mainBomName",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _selMainBomSelect,
                                AddEncodeUri = true
                            }
                        }
                    })
                });

                // Only a present, enabled MainBomName node gets a node identifier. Its name is set
                // to the select's Name, so the node is keyed the same way as the posted form
                // field.
                if (Model.CustomQuery.Value.MainBomName != null && Model.CustomQuery.Value.MainBomName.IsEnabled)
                {
                    var modelStateIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQuery.Value.MainBomName);
                    modelStateIdentifier.Name = "selMainBomSelect";
                    Model.CustomQuery.Value.MainBomName.NodeId = modelStateIdentifier;
                }
                // Passes the element and its action key to the base class's service action
                // configuration.
                GetServiceActionConfiguration(new[] {
                    "QueryBuilderSample.MainBomSelected",
                }, _selMainBomSelect);
            }
        }

        /// <summary>
        /// Creates the three-column cell that holds the top buttons. It must be created before
        /// InitializeTopButtonsDivElement runs, so that the div's ParentElement refers to this
        /// cell.
        /// </summary>
        public virtual void InitializeMainBomRowPrimaryEntityButtonsCellElement()
        {
            if (_trMainBomRowTdPrimaryEntityButtonsCell == null)
            {
                _trMainBomRowTdPrimaryEntityButtonsCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"trMainBomRow_tdPrimaryEntityButtonsCell",
                    ParentElement = _trMainBomRow,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The div is built first so that the field added to ChildElements on the next line
                // is no longer null.
                InitializeTopButtonsDivElement();
                _trMainBomRowTdPrimaryEntityButtonsCell.ChildElements.Add(_divTopButtonsDiv);
                _trMainBomRowTdPrimaryEntityButtonsCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Creates the button line div. Its children are initialized and added in order (clear
        /// link, separator, save link), and that order is their order in ChildElements.
        /// </summary>
        public virtual void InitializeTopButtonsDivElement()
        {
            if (_divTopButtonsDiv == null)
            {
                _divTopButtonsDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = @"divTopButtonsDiv",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _trMainBomRowTdPrimaryEntityButtonsCell,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeTopClearQueryLinkElement();
                _divTopButtonsDiv.ChildElements.Add(_lnkTopClearQueryLink);
                InitializeTopLinkSeparatorElement();
                _divTopButtonsDiv.ChildElements.Add(_spnTopLinkSeparator);
                InitializeTopSaveQueryLinkElement();
                _divTopButtonsDiv.ChildElements.Add(_lnkTopSaveQueryLink);
            }
        }

        /// <summary>
        /// Creates the Clear Query link. It is shown only once a main BOM is selected, and it
        /// always opens in the same window.
        /// </summary>
        public virtual void InitializeTopClearQueryLinkElement()
        {
            if (_lnkTopClearQueryLink == null)
            {
                var tooltipText = new StringValueWrapper("Clear Query");
                var controller = this;

                _lnkTopClearQueryLink = new MVCViewLink("CommonLibrary.Querybuilder.QueryBuilderSample.lnkTopClearQueryLink")
                {
                    Controller = this,
                    Id = @"lnkTopClearQueryLink",
                    CssClass = "FenlalioBlueButton",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedMainBom.HasValue),
                    ParentElement = _divTopButtonsDiv,
                    HelpText = tooltipText,
                    Title = tooltipText,
                    Text = new StringValueWrapper("Clear Query"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                controller._lnkTopClearQueryLink = _lnkTopClearQueryLink;
                // When the link text is a format wrapper, each format value becomes a { key = "",
                // value } pair, with an absent value given as an empty string. The pairs are
                // serialized into the data-sentencevalues HTML attribute.
                if(_lnkTopClearQueryLink.Text is StringFormatValueWrapper)
                {
                    var argumentValues = new List<object>();
                    var wrapper = (_lnkTopClearQueryLink.Text as StringFormatValueWrapper);
                    foreach (var value in wrapper.Values)
                    {
                        argumentValues.Add(new {key = "", value = value.HasValue ? value.Value : string.Empty});
                    }
                    _lnkTopClearQueryLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
                }
                // A click posts to ResetQueryAction by AJAX with no arguments, and the form is
                // blocked during the call.
                _lnkTopClearQueryLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"QueryBuilderSample",
                    ActionName = @"ResetQueryAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                GetServiceActionConfiguration(new[] {
                    "QueryBuilderSample.ResetQueryAction",
                }, _lnkTopClearQueryLink);
            }
        }

        /// <summary>
        /// Creates the "  |  " span between the clear and save links.
        /// </summary>
        public virtual void InitializeTopLinkSeparatorElement()
        {
            if (_spnTopLinkSeparator == null)
            {
                var controller = this;

                // The separator is visible only when a main BOM is selected and ShowSaveButton is
                // true.
                _spnTopLinkSeparator = new MVCViewSpan
                {
                    Controller = this,
                    Id = @"spnTopLinkSeparator",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedMainBom.HasValue && Model.ShowSaveButton.Value.Value),
                    ParentElement = _divTopButtonsDiv
                };
                controller._spnTopLinkSeparator = _spnTopLinkSeparator;
                // Text is assigned after construction, so the format-wrapper check below sees this
                // value.
                _spnTopLinkSeparator.Text = new StringValueWrapper("  |  ");
                // The same sentence-value serialization as for the clear link is applied when this
                // text is a format wrapper.
                if(_spnTopLinkSeparator.Text is StringFormatValueWrapper)
                {
                    var argumentValues = new List<object>();
                    var wrapper = (_spnTopLinkSeparator.Text as StringFormatValueWrapper);
                    foreach (var value in wrapper.Values)
                    {
                        argumentValues.Add(new {key = "", value = value.HasValue ? value.Value : string.Empty});
                    }
                    _spnTopLinkSeparator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
                }
            }
        }
    }
}
