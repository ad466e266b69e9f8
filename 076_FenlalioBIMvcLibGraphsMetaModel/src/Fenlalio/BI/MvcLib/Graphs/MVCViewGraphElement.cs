/*
 * Renders a configurable chart block for a smart page. The block is a div whose children are an
 * optional header bar, an optional options fieldset with filter, report and export tabs, and a
 * target div, followed by an inline script that builds a Highcharts chart from the graph's data
 * sources. GraphDefinition and SmartPageDefinition must be set before rendering. RenderInternal
 * loads or registers per-element data with the controller under ClientId, and the filter, report
 * and export buttons send that data's key back to the controller's EventRaiser action. The chart
 * div is created in GetGraphDiv and kept in a field that RenderScript reads, so the div has to
 * exist before the script is written. Labels pass through getTranslatorValue, which falls back to
 * the given default text and may register missing sentences with the translation service.
 */
#region Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;
using CommonMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages;
#endregion
namespace Fenlalio.BI.MvcLib.Graphs
{
    /// <summary>
    /// View element rendered as a div with CSS class Graph. Its configuration is filled through
    /// properties before rendering, and the color counter lets each instance hand out palette
    /// colors in its own sequence.
    /// </summary>
    public class MVCViewGraphElement : MVCViewElement
    {
        /// <summary>
        /// When true, RenderInternal writes the chart even if the UseAnalisysServices app setting
        /// is off or missing.
        /// </summary>
        private bool _forceInitialize;
        #region Fields
        /// <summary>
        /// Assigned by GetGraphDiv on each call. RenderScript reads its ClientId as the Highcharts
        /// renderTo target, so it stays null until GetGraphDiv has run.
        /// </summary>
        MVCViewDiv _graphDiv;
        /// <summary>
        /// Per-element data shared with the controller and assigned by LoadElementData. Its Key is
        /// passed as DataKey in the postbacks built by CreateChildren and in the drill-down
        /// trigger.
        /// </summary>
        MVCViewGraphElementData _elemData;
        /// <summary>
        /// Both definitions are required: RenderInternal throws InvalidOperationException if either
        /// is still null.
        /// </summary>
        Graph _graphDefinition = null;
        MetaModel.Smartpage _smartPageDefinition = null;

        /// <summary>
        /// Values handed to each data source's GetData. When null, LoadElementData takes them from
        /// the data stored under this element's ClientId.
        /// </summary>
        private Dictionary<string, Object> _arguments = null;

        /// <summary>
        /// Both default to true. WriteChildren reads DisplayHeader.Value.Value directly, while the
        /// script only disables the legend when DisplayLegend holds an explicit false.
        /// </summary>
        private BooleanValueWrapper _displayLegend = BooleanValueWrapper.TRUE;
        private BooleanValueWrapper _displayHeader = BooleanValueWrapper.TRUE;

        /// <summary>
        /// When false, the options fieldset starts with display:none and only appears through the
        /// header's toggle button.
        /// </summary>
        private bool _showOptions = false;
        /// <summary>
        /// Client id of the tab to select in the options panel; when blank, the first tab is
        /// chosen.
        /// </summary>
        private string _tabId = null;
        #endregion
        #region Constructors
       
        /// <summary>
        /// Palette for series with no configured color, read in order by GetNextColor. Being
        /// static, it is shared by all instances.
        /// </summary>
        static string[] _seqColors = new string[]{  "#4373b3","#c32b56","#669933","#ffea00","#a59880","#669999",
                                                    "#dc4b19","#bddf46","#d9cb2b","#444444","#15b5e3",
                                                    "#ac4c94","#dca319","#b59db2","#88bb4c","#888888",
                                                    "#a1b5bb","#1091b6","#b0b0b0","#f4861a","#604cac",
                                                    "#b0b688","#666666","#a7cdd6"};
        /// <summary>
        /// Index of the next palette entry for this instance. GetNextColor advances it, and it goes
        /// back to zero through ResetColor or when it reaches 23.
        /// </summary>
        private int _currentColor = 0;

        /// <summary>
        /// Passes the optional sentence code to the base element; all chart configuration comes
        /// through properties set afterwards.
        /// </summary>
        public MVCViewGraphElement(string sentenceCode = null)
            : base(sentenceCode)
        {

        }
        #endregion
        #region Properties

        public BooleanValueWrapper DisplayLegend
        {
            get
            {
                return _displayLegend;
            }
            set
            {
                _displayLegend = value;
            }
        }
        public BooleanValueWrapper DisplayHeader
        {
            get
            {
                return _displayHeader;
            }
            set
            {
                _displayHeader = value;
            }
        }
        public bool ShowOptions
        {
            get
            {
                return _showOptions;
            }
            set
            {
                _showOptions = value;
            }
        }
        public string TabId
        {
            get
            {
                return _tabId;
            }
            set
            {
                _tabId = value;
            }
        }
        public Graph GraphDefinition
        {
            get
            {
                return _graphDefinition;
            }
            set
            {
                _graphDefinition = value;
            }
        }
        public MetaModel.Smartpage SmartPageDefinition
        {
            get
            {
                return _smartPageDefinition;
            }
            set
            {
                _smartPageDefinition = value;
            }
        }
        public Dictionary<string, Object> Arguments
        {
            get
            {
                return _arguments;
            }
            set
            {
                _arguments = value;
            }
        }
        /// <summary>
        /// Exposes _forceInitialize, which lets rendering proceed regardless of the analysis
        /// services setting.
        /// </summary>
        public bool ForceInitialize { get => _forceInitialize; set => _forceInitialize = value; }
        #endregion

        protected override string TagName
        {
            get { return "div"; }
        }

        /// <summary>
        /// Validates the two definitions and makes element data available for the children. Markup
        /// and the chart script are only written when analysis services are enabled by
        /// configuration or ForceInitialize is set; otherwise this method writes nothing.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (_graphDefinition == null)
                throw new InvalidOperationException(string.Format("The GraphDefinition property was not set!"));
            if (_smartPageDefinition == null)
                throw new InvalidOperationException(string.Format("The SmartPageDefinition property was not set!"));

            // Must run before any children are built, because CreateChildren and the drill-down
            // trigger read _elemData.Key.
            LoadElementData();
            CssClass = "Graph";
            // Convert.ToBoolean returns false for a missing setting (null) and throws
            // FormatException for text other than true or false, so the setting must be absent or
            // a valid boolean.
            if (Convert.ToBoolean(ConfigurationManager.AppSettings["UseAnalisysServices"]) || _forceInitialize)
            {
                
                // RenderScript reads _graphDiv, which only GetGraphDiv assigns, so the element
                // markup containing the chart div is written first.
                base.RenderInternal(writer);

                RenderScript(writer);
            }
            
        }
        /// <summary>
        /// Looks for data already stored under ClientId. If found, it reuses that data and only
        /// adopts its Arguments when none were set on this instance. Otherwise it creates new data
        /// from both definitions, the current arguments and Id, and registers it. Returns whichever
        /// data it ended up with.
        /// </summary>
        public MVCViewGraphElementData LoadElementData()
        {
            if (Controller.HasElementData(ClientId))
            {
                _elemData = (MVCViewGraphElementData)Controller.GetElementData(ClientId);
                // Arguments set explicitly on this instance win over the stored ones.
                if (Arguments == null)
                    Arguments = _elemData.Arguments;
            }
            else
            {
                _elemData = new MVCViewGraphElementData(_graphDefinition, _smartPageDefinition)
                {
                    Arguments = _arguments,
                    Id = Id
                };
                // Registering under ClientId lets later calls with the same ClientId find this
                // data instead of creating new data.
                Controller.AddElementData(ClientId, _elemData);
            }
            return _elemData;
        }
        #region Children Creation

        /// <summary>
        /// Builds the options panel: a fieldset with id &lt;Id&gt;FieldSet holding one tab manager.
        /// The manager can hold up to three tabs: Filters when the graph has parameters, Reports
        /// when it has report paths, and Export when Excel or PDF export is enabled. Each Go or
        /// Excel button posts back with this element's ClientId as EventKey, plus DataKey and
        /// ContextKey when present. Requires LoadElementData to have run first.
        /// </summary>
        public MVCViewElement CreateChildren()
        {
            // The tab manager's id is replaced with <Id>TabMGR only in the Filters and Export
            // branches.
            MVCViewTabManager tabManager = new MVCViewTabManager(null);
            tabManager.Id = "tabManager";
            tabManager.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            tabManager.AllTabsIds = new StringValueNodeCollection { Value = new NodeBase<StringValueNode>() };

            // Alias used below; both names refer to the same manager.
            MVCViewTabManager tabMgr = tabManager;

           

            // Its ClientId <Id>FieldSet is the selector that the header's More Options button
            // passes to toggleVisibility.
            MVCViewFieldSet fileSetTabFilter = new MVCViewFieldSet(null)
            {
                ClientId = string.Format("{0}FieldSet", Id),
                Controller = Controller,
                CssClass = @"fieldsetSmartPage",
                
            };
            // Hidden until the user toggles it, unless ShowOptions is set.
            if (!ShowOptions)
                fileSetTabFilter.Attributes["style"] = "display:none";
                

            fileSetTabFilter.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Legend text comes from Dynamic.SmartPages.MoreOptions, defaulting to More Options.
            string moreOptionsLabel = getTranslatorValue("Dynamic.SmartPages.MoreOptions","More Options", SentenceTypeDataContract.SmartPagesElement);
            fileSetTabFilter.Legend = new StringValueWrapper(moreOptionsLabel);

            // The tab manager is the fieldset's only child; the catch below clears it so that only
            // the unavailable legend remains.
            fileSetTabFilter.ChildElements.Add(tabMgr);
            // Filters tab: label and input cells per parameter, grouped into rows, then a Go
            // button that raises the graph filter event.
            if (GraphDefinition.Parameters != null && GraphDefinition.Parameters.Count > 0)
            {
                tabMgr.ClientId = tabMgr.Id = string.Format("{0}TabMGR", Id);
                MVCViewTab tab = new MVCViewTab(null) { TabManager = tabMgr, HandledByJavascript = true };
                MVCViewLabel filtersLabel = new MVCViewLabel(null) { Text = CommonMessages.MVCViewGraphElementFiltersText };
                tab.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                tab.AssociatedLabel = filtersLabel;
                tab.Id = tab.ClientId = string.Format("{0}tabFilter", Id);
                tab.Controller = Controller;
                tabMgr.AllTabsIds.Value.AddChildNode(new StringValueNode(tab.ClientId));
                tabMgr.ChildElements.Add(tab);
                // Becomes the current tab unless an Export tab or a TabId set on this element
                // chooses another one later.
                tabMgr.CurrentTab = tab;
                tabMgr.CurrentTabId = new StringValueWrapper(tab.ClientId);


                MVCViewTable table = new MVCViewTable(null)
                {
                    ClientId = string.Format("{0}filterTable", Id),
                    Rows = new MVCViewTableRowCollection()
                };

                // Cells accumulate in this row until a parameter with StartOnNewLine closes it;
                // the last row is added after the loop.
                MVCViewTableRow row = new MVCViewTableRow(null);

                foreach (ParametersGraphConfiguration item in GraphDefinition.Parameters)
                {
                    // Finds the data source whose Name matches the parameter's
                    // FilterDataSourceName; only the String branch uses it.
                    Fenlalio.BI.MvcLib.Graphs.MetaModel.GraphDatasourceReference ds = _graphDefinition.DataSources.FirstOrDefault(delegate (GraphDatasourceReference inDataSource)
                    {
                        return inDataSource.Name.Equals(item.FilterDataSourceName);
                    });

                    // The parameter type is compared by its ToString name; String parameters
                    // become a combo box filled from the data source.
                    if (item.Type.ToString().Equals("String"))
                    {
                        Dictionary<string, string> dFilterData;
                        try
                        {
                            // A failure while fetching filter values aborts the whole panel: the
                            // error is logged and the fieldset is returned without children.
                            dFilterData = ds.GetFilterData(item.Name, item.FilterConnectionStringName);
                        }
                        catch (Exception ex)
                        {
                            // Creates the SmartPage event source when no event log of that name
                            // exists yet. The error entry then names the parameter, its data
                            // source and the graph's first data source.
                            if (EventLog.GetEventLogs().FirstOrDefault(delegate (EventLog inList) { return inList.Log.Equals("SmartPage"); }) == null)
                            {
                                EventLog.CreateEventSource("SmartPage", "SmartPage");
                            }
                            EventLog SPMessageLog = new EventLog("SmartPage");
                            SPMessageLog.Source = "SmartPage";

                            SPMessageLog.WriteEntry("MVCViewGraphElement" + "\r\nError Getting Filter '" + item.Name + "' from DataSource '" + item.FilterDataSourceName + "' on Graph '" + _graphDefinition.DataSources.FirstOrDefault().Name + "'\r\n" + ex, EventLogEntryType.Error);


                            // Returning here skips the remaining parameters, the other tabs and
                            // the tab click wiring, so the panel shows only the translated
                            // unavailable legend.
                            string graphDefinitionLabel = getTranslatorValue("Dynamic.SmartPages.MoreOpetionsUnavailable", "Unavailable at the moment", SentenceTypeDataContract.SmartPagesElement);
                            fileSetTabFilter.Legend = new StringValueWrapper(graphDefinitionLabel);
                            fileSetTabFilter.ChildElements.Clear();
                            return fileSetTabFilter;
                        }

                        // Closes the row being filled and starts a new one, so this parameter's
                        // label begins the next line.
                        if (item.StartOnNewLine)
                        {
                            table.Rows.Add(row);
                            row = new MVCViewTableRow(null);
                        }

                        MVCViewSpan labelSpan = new MVCViewSpan(null);
                        // The label key is Dynamic.SmartPages.ParameterLabels.<name>, falling back
                        // to the configured Label; a colon is appended.
                        string labelText = getTranslatorValue("Dynamic.SmartPages.ParameterLabels." + item.Name,item.Label, SentenceTypeDataContract.SmartPagesElement);
                        labelSpan.Text = new StringValueWrapper(labelText + ":");

                        // The label cell gets SmartPagesFilterLabelCell; the input goes in the
                        // following cell of the same row.
                        row.Cells.Add(new MVCViewTableCell(null) { CssClass = "SmartPagesFilterLabelCell", ChildElements = new MVCViewElementCollection<MVCViewElement>() { labelSpan } });
                        MVCViewGenericComboBox combo = new MVCViewGenericComboBox()
                        {
                            IsMultipleSelect = item.MultiSelection,
                        };

                        // AllVal
                        if (item.SelectAllOption)
                        {
                            // The All entry has an empty value and comes before the data source
                            // values.
                            string allText = getTranslatorValue("Dynamic.SmartPages.Filters.All","--All--",SentenceTypeDataContract.SmartPagesElement);
                            combo.AddValue("", allText);
                        }

                        // Blank values are shown as the translated UNSPECIFIED text; the
                        // dictionary is changed in place before it fills the combo.
                        DictionaryEmptyValueToUnspecified(dFilterData);
                        combo.AddListOfValues(dFilterData);

                        // The default-value mode is stored as its enum name; only the
                        // AbsoluteValue mode also copies the configured absolute value.
                        combo.FilterDefaultValue = item.FilterDefaultValue.ToString();
                        if (combo.FilterDefaultValue.Equals(FilterDefaultValue.AbsoluteValue.ToString()))
                        {
                            combo.AbsoluteValue = item.FilterAbsoluteValue;
                        }

                        combo.Id = combo.ClientId = string.Format("{0}{1}", Id, item.Name);

                        row.Cells.Add(new MVCViewTableCell(null) { ChildElements = new MVCViewElementCollection<MVCViewElement>() { combo } });
                    }
                    else if (item.Type.ToString().Equals("Date") && !item.MultiSelection)
                    {
                        // Only single-selection Date parameters reach here; a multi-selection Date
                        // parameter matches no branch and gets no cells.
                        if (item.StartOnNewLine)
                        {
                            table.Rows.Add(row);
                            row = new MVCViewTableRow(null);
                        }

                        MVCViewTableCell labelCell = new MVCViewTableCell(null) { CssClass = "SmartPagesFilterLabelCell" };
                        string labelText = getTranslatorValue("Dynamic.SmartPages.ParameterLabels." + item.Name, item.Label, SentenceTypeDataContract.SmartPagesElement);
                        MVCViewSpan labelSpan = new MVCViewSpan(null)
                        {
                            Text = new StringValueWrapper(labelText + ":")
                        };
                        labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { labelSpan };
                        row.Cells.Add(labelCell);

                        MVCViewTableCell dateBoxTableCell = new MVCViewTableCell(null);
                        MVCViewDateBox dateBox = new MVCViewDateBox(null) { Id = string.Format("{0}{1}", Id, item.Name), ClientId = string.Format("{0}{1}", Id, item.Name) };
                        // On blur, text that Date.parse cannot read gives NaN, which is falsy, so
                        // the text is cleared. For example, abc becomes empty.
                        dateBox.OnBlur.Add(
                            new MVCViewElementJavascriptTrigger() {
                                Javascript = string.Format(@"if(!Date.parse($('#{0}').val()))$('#{0}').val('');", dateBox.Id+"_txt")
                            }
                        );

                        dateBoxTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { dateBox };
                        row.Cells.Add(dateBoxTableCell);
                    }
                    else if (item.Type.ToString().Equals("Lookup"))
                    {
                        if (item.StartOnNewLine)
                        {
                            table.Rows.Add(row);
                            row = new MVCViewTableRow(null);
                        }

                        MVCViewTableCell labelCell = new MVCViewTableCell(null) { CssClass = "SmartPagesFilterLabelCell" };
                        string labelText = getTranslatorValue("Dynamic.SmartPages.ParameterLabels." + item.Name, item.Label, SentenceTypeDataContract.SmartPagesElement);
                        MVCViewSpan labelSpan = new MVCViewSpan(null)
                        {
                            Text = new StringValueWrapper(labelText + ":")
                        };
                        labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { labelSpan };
                        row.Cells.Add(labelCell);

                        // Hidden field <Id><name>_hdn carries the chosen value.
                        MVCViewHidden idTextBox = new MVCViewHidden(null)
                        {
                            Id = Id + item.Name + "_hdn"
                        };

                        MVCViewTextBox textBox = new MVCViewTextBox(null)
                        {
                            Id = "txtSelection" + item.Name,
                            Name = "txtSelection",
                        };

                        // Copies the text box value into the hidden field after each change,
                        // keeping the two in step.
                        textBox.OnChange.Add(
                            new MVCViewElementJavascriptTrigger()
                            {
                                Javascript = String.Format("javascript:$('#{0}').val($('#{1}').val());", idTextBox.Id, textBox.Id)
                            }
                        );

                        // Button that opens the lookup dialog; the modal trigger is attached to
                        // its OnClick below.
                        MVCViewButton openLookupButton = new MVCViewButton(null)
                        {
                            Id = "btnOpenLookupModal" + item.Name,
                            Controller = Controller,
                        };

                        // ClientId <Id><name> matches the id pattern of the String and Date filter
                        // controls.
                        MVCViewLookup categoryLookup = new MVCViewLookup(null)
                        {
                            Id = "lookup" + item.Name,
                            UseAutoComplete = false,
                            LabelMode = true,
                            DisplayButton = true,
                            ClientId = string.Format("{0}{1}", Id, item.Name),
                            OpenViewButton = openLookupButton,
                            TextField = textBox
                        };

                        // The selection label starts with IsVisible false, and the remove image
                        // below starts with an inline display:none style.
                        MVCViewLabel selectedCategoryLabel = new MVCViewLabel(null)
                        {
                            Id = "lblSelectedCategory" + item.Name,
                            IsVisible = new BooleanValueWrapper() { Value = false },
                        };

                        MVCViewImage remImage = new MVCViewImage(null)
                        {
                            Id = "imgRemove" + item.Name,
                            Source = new StringValueWrapper() { Value = Controller.GenerateContentUrl(@"Images\remove.png") },
                        };

                        remImage.AddAttributes.Add(new StringValueWrapper() { Value = "style" }, new StringValueWrapper() { Value = "display:none" });

                        #region lookup
                        // Extra argument added to the callback URL, with an empty string as its
                        // value.
                        Dictionary<string, Object> args = new Dictionary<string, object>();
                        args.Add("PopupModelKey2", "");

                        // An 800 by 600 dialog with an iframe scroll bar and ESC close opens the
                        // lookup's own area, controller and action. Its callback URL targets
                        // CallBackMethod on the current controller with the current model key.
                        MVCViewElementOpenPageInModalDialogBoxTrigger lookupModal = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                        {
                            ModalDialogId = string.Concat("OpenLookupModal", item.Name),

                            AreaName = item.AreaName,
                            ControllerName = item.ControllerName,
                            ActionName = item.Action,
                            IframeScrollBar = true,
                            ModalClose = true,
                            ShowTitle = true,
                            EscClose = true,
                            DialogWidth = 800,
                            DialogHeight = 600,

                            CallBackUrl = MVCHelper.CreateUrl(Controller.ModelKey.ToString(),
                                           Controller.AreaName, Controller.ControllerName, item.CallBackMethod, true, true, args),

                            WrapWithScriptTags = false
                        };

                        // Each configured lookup argument is forwarded to the dialog as a string
                        // argument.
                        item.Arguments.Each(argument =>
                        {
                            lookupModal.Arguments.Add(new MVCViewArgument
                            {
                                Name = argument.Name,
                                Value = new StringValueWrapper(argument.Value)
                            });
                        });

                        openLookupButton.OnClick.Add(lookupModal);

                        #endregion

                        // All lookup parts share one cell: the lookup (with its text box and
                        // button), the selection label, the remove image and the hidden value.
                        MVCViewTableCell tableCell = new MVCViewTableCell(null)
                        {
                            ChildElements = new MVCViewElementCollection<MVCViewElement>() { categoryLookup, selectedCategoryLabel, remImage,idTextBox }
                        };

                        row.Cells.Add(tableCell);                        
                    }
                }

                // Adds the last row being filled; the Go button is then appended to whichever row
                // was added last.
                table.Rows.Add(row);

                // Query arguments of the filter postback: the event name, EventKey, then DataKey
                // and ContextKey when they are non-empty.
                MVCViewArgumentCollection viewArgs = new MVCViewArgumentCollection();

                MVCViewTableCell settingsTableCell2 = new MVCViewTableCell(null) { CssClass = "Settings" };

                // The Go button text comes from CommonMessages rather than the translator.
                MVCViewButton filtersButton = new MVCViewButton(null)
                {
                    Controller = Controller,
                    Id = string.Format("{0}FilterButton", Id),
                    Text = CommonMessages.MVCViewGraphElementGoText
                };

                // Posts to the current controller's EventRaiser action by Ajax.
                MVCViewElementPostBackTrigger filtersPostBackTrigger = new MVCViewElementPostBackTrigger
                {
                    AreaName = Controller.AreaName,
                    ControllerName = Controller.ControllerName,
                    ActionName = "EventRaiser",
                    UseAjax = true,
                    QueryStringArguments = viewArgs,
                };

                // Names the graph filter event; EventKey carries ClientId so the event can be tied
                // to this element.
                viewArgs.Add(MVCViewGraphFilterEventHandler.EVENT_NAME_ARGUMENT);

                viewArgs.Add(new MVCViewArgument
                {
                    Name = "EventKey",
                    Value = new StringValueWrapper(ClientId),
                });

                if (!string.IsNullOrEmpty(_elemData.Key))
                {
                    viewArgs.Add(new MVCViewArgument
                    {
                        Name = "DataKey",
                        Value = new StringValueWrapper(_elemData.Key),
                    });
                }

                if (!string.IsNullOrEmpty(ContextKey))
                {
                    viewArgs.Add(new MVCViewArgument
                    {
                        Name = "ContextKey",
                        Value = new StringValueWrapper(ContextKey),
                    });
                }

                filtersButton.OnClick.Add(filtersPostBackTrigger);
                settingsTableCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>() { filtersButton };
                // Goes into the last row, so the Go button sits after the final filter.
                table.Rows[table.Rows.Count - 1].Cells.Add(settingsTableCell2);
                tab.ChildElements.Add(table);
            }
            // Reports tab: a select of report paths with hidden fields that mirror the chosen
            // path, label and description, plus a Go button that raises the go-to-report event.
            if (GraphDefinition.ReportPaths != null && GraphDefinition.ReportPaths.Count > 0)
            {
                MVCViewTab reportTab = new MVCViewTab(null) { TabManager = tabMgr, HandledByJavascript = true };
                MVCViewLabel reportLabel = new MVCViewLabel(null) { Text = CommonMessages.MVCViewGraphElementReportsText };
                reportTab.AssociatedLabel = reportLabel;
                reportTab.Id = reportTab.ClientId = string.Format("{0}tabReporting", Id);
                reportTab.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                reportTab.Controller = Controller;
                tabMgr.AllTabsIds.Value.AddChildNode(new StringValueNode(reportTab.ClientId));
                tabMgr.ChildElements.Add(reportTab);

                MVCViewTable table = new MVCViewTable(null)
                {
                    CssClass = "Form"
                };
                // The table gets a header row built against itself before its rows collection is
                // set.
                table.HeaderRow = new MVCViewTableHeaderRow(table, null);

                table.ClientId = string.Format("{0}reportTable", Id);

                table.Rows = new MVCViewTableRowCollection();

                MVCViewTableRow row = new MVCViewTableRow(null);
                MVCViewTableCell labelTableCell = new MVCViewTableCell(null)
                {
                    CssClass = "Label",
                };

                MVCViewSpan labelSpan = new MVCViewSpan(null);
                labelSpan.Text = CommonMessages.MVCViewGraphElementSelectReportText;
                labelTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { labelSpan };
                row.Cells.Add(labelTableCell);

                // Hidden field for the selected path. The first report's values are copied into
                // these fields in the loop below, and the change script updates them afterwards.
                MVCViewHidden reportPathHdn = new MVCViewHidden(null)
                {
                    Id = string.Format("{0}ReportPath", Id),
                    ClientId = string.Format("{0}ReportPath", Id),
                    Name = string.Format("{0}ReportPath", Id)
                };

                MVCViewHidden reportLabelHdn = new MVCViewHidden(null)
                {
                    Id = string.Format("{0}ReportLabel", Id),
                    ClientId = string.Format("{0}ReportLabel", Id),
                    Name = string.Format("{0}ReportLabel", Id)
                };

                MVCViewHidden reportDescriptionHdn = new MVCViewHidden(null)
                {
                    Id = string.Format("{0}ReportDescription", Id),
                    ClientId = string.Format("{0}ReportDescription", Id),
                    Name = string.Format("{0}ReportDescription", Id),
                    Value = new StringValueWrapper(string.Empty)
                };

                // Holds every report's description as path|Desc|description; entries, which the
                // select's change script searches.
                MVCViewHidden reportDescriptionsHdn = new MVCViewHidden(null)
                {
                    Id = string.Format("{0}ReportDescriptionsAvailable", Id),
                    ClientId = string.Format("{0}ReportDescriptionsAvailable", Id),
                    Name = string.Format("{0}ReportDescriptionsAvailable", Id),
                    Value = new StringValueWrapper(string.Empty)
                };

                // Id is Report<Id><graph name>; the change script reads the selected option's text
                // through it.
                MVCViewSelect selector = new MVCViewSelect()
                {
                    Id = string.Format("Report{0}{1}", Id, GraphDefinition.Name),
                    ClientId = string.Format("Report{0}{1}", Id, GraphDefinition.Name)
                };

                selector.Options = new MVCViewElementCollection<MVCViewOption>();

                // On change, the value and visible text are copied into the path and label hidden
                // fields. The descriptions list is then split on ';', and for each entry
                // containing the selected path, the text after |Desc| goes into the description
                // field.
                selector.OnChange.Add(
                   new MVCViewElementJavascriptTrigger()
                   {
                       Javascript = String.Format(@"javascript:
                                                var selectedVal = $(this).val();
                                                $('#{0}').val(selectedVal);
                                                $('#{1}').val($('#{2} option:selected').text());
                                                var allDescriptions = $('#{3}').val();
                                                var splitedDescriptions = allDescriptions.split(';');
                                                var final;
                                                splitedDescriptions.forEach(function (desc) {{
                                                    if(desc.indexOf(selectedVal) > -1){{
                                                        final = desc.split('|Desc|');
                                                        $('#{4}').val(final[1]);
                                                    }}
                                                }});",
                                            reportPathHdn.Id,
                                            reportLabelHdn.Id,
                                            selector.Id,
                                            reportDescriptionsHdn.Id,
                                            reportDescriptionHdn.Id)
                   }
                );

                // Each option shows the translated report name (Dynamic.SmartPages.Reports.<name>)
                // and carries the report path as its value.
                foreach (ReportPath item in GraphDefinition.ReportPaths)
                {
                    MVCViewOption option = new MVCViewOption(null);
                    string reportPathHeaderText = getTranslatorValue("Dynamic.SmartPages.Reports." + item.Name, item.Label, SentenceTypeDataContract.SmartPagesElement);
                    option.Text = new StringValueWrapper(reportPathHeaderText);
                    option.Value = new StringValueWrapper(item.Path);
                    selector.Options.Add(option);

                    //Get Descriptions
                    string reportDescription = getTranslatorValue("Dynamic.SmartPages.Reports.Description." + item.Name, item.Description, SentenceTypeDataContract.SmartPagesElement);

                    // Example: report /Sales described as Monthly and report /Stock with an empty
                    // description yield /Sales|Desc|Monthly;/Stock|Desc|;
                    String hidDesc = item.Path + "|Desc|" + reportDescription + ";";
                    reportDescriptionsHdn.Value.Value += hidDesc;
                        
                    // Only the first report fills the hidden fields, matching the option a select
                    // shows by default; later reports find a path already set and skip this.
                    if (reportPathHdn.Value == null)
                    {
                        reportPathHdn.Value = option.Value;
                        reportLabelHdn.Value = option.Text;
                        reportDescriptionHdn.Value.Value = reportDescription;
                    }
                }

                MVCViewTableCell selectorCell = new MVCViewTableCell(null)
                {
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() { reportPathHdn, reportLabelHdn, reportDescriptionHdn, reportDescriptionsHdn, selector }
                };
                row.Cells.Add(selectorCell);

                table.Rows.Add(row);

                // Same argument pattern as the filter button, but with the go-to-report event
                // name.
                MVCViewArgumentCollection viewArgs2 = new MVCViewArgumentCollection();

                MVCViewButton reporButton = new MVCViewButton(null)
                {
                    Id = string.Format("{0}reportButton", Id),

                    Text = CommonMessages.MVCViewGraphElementGoText
                };

                MVCViewElementPostBackTrigger reportPostBackTrigger = new MVCViewElementPostBackTrigger
                {

                    AreaName = Controller.AreaName,
                    ControllerName = Controller.ControllerName,
                    ActionName = "EventRaiser",
                    UseAjax = true,
                    QueryStringArguments = viewArgs2,
                };

                // Names the go-to-report event that EventRaiser receives together with EventKey.
                viewArgs2.Add(MVCViewGraphGoToReportEventHandler.EVENT_NAME_ARGUMENT);

                viewArgs2.Add(new MVCViewArgument
                {
                    Name = "EventKey",
                    Value = new StringValueWrapper(ClientId),
                });


                if (!string.IsNullOrEmpty(_elemData.Key))
                {
                    viewArgs2.Add(new MVCViewArgument
                    {
                        Name = "DataKey",
                        Value = new StringValueWrapper(_elemData.Key),
                    });
                }

                if (!string.IsNullOrEmpty(ContextKey))
                {
                    viewArgs2.Add(new MVCViewArgument
                    {
                        Name = "ContextKey",
                        Value = new StringValueWrapper(ContextKey),
                    });
                }

                reporButton.OnClick.Add(reportPostBackTrigger);

                MVCViewTableCell reportValidation = new MVCViewTableCell(null)
                {
                    CssClass = "Validation",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() { reporButton }
                };

                selectorCell.CssClass = "TextAlignCenter";

                // The validation cell with the Go button follows the selector in the single report
                // row.
                table.Rows[table.Rows.Count - 1].Cells.Add(reportValidation);
                reportTab.ChildElements.Add(table);
            }
            // Export tab: one row with an Excel button, a PDF button, or both. When present, this
            // tab becomes the current tab.
            if (GraphDefinition.ShowExcelExport || GraphDefinition.ShowPDFExport)
            {
                tabMgr.ClientId = tabMgr.Id = string.Format("{0}TabMGR", Id);
                MVCViewLabel exportLabel = new MVCViewLabel(null) { Text = CommonMessages.MVCViewGraphElementExportText };
                MVCViewTab exportTab = new MVCViewTab(null)
                {
                    TabManager = tabMgr,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    AssociatedLabel = exportLabel,
                    Controller = Controller,
                    HandledByJavascript = true
                };

                exportTab.Id = exportTab.ClientId = string.Format("{0}tabExport", Id);
                tabMgr.AllTabsIds.Value.AddChildNode(new StringValueNode(exportTab.ClientId));
                tabMgr.ChildElements.Add(exportTab);
                // Overrides the Filters tab as current, unless TabId picks another tab below.
                tabMgr.CurrentTab = exportTab;
                tabMgr.CurrentTabId = new StringValueWrapper(exportTab.ClientId);


                MVCViewTable table = new MVCViewTable(null)
                {
                    ClientId = string.Format("{0}exportTable", Id),
                    Rows = new MVCViewTableRowCollection()
                };

                MVCViewTableRow reportRow = new MVCViewTableRow(null);

                // Used by the Excel postback; the PDF branch replaces it with a fresh collection,
                // so the PDF arguments hold only ChartId.
                MVCViewArgumentCollection args = new MVCViewArgumentCollection();

                #region Excel Export
                if (GraphDefinition.ShowExcelExport)
                {
                    MVCViewTableCell excelSettingsTableCell = new MVCViewTableCell(null) { CssClass = "Settings" };

                    MVCViewButton excelExportButton = new MVCViewButton(null)
                    {
                        Controller = Controller,
                        Id = string.Format("{0}ExportButton", Id),

                        Text = CommonMessages.MVCViewGraphElementExportSeriesExcelText
                    };

                    // Full postback (UseAjax false) to EventRaiser with the Excel export event
                    // name, EventKey, and DataKey and ContextKey when set.
                    MVCViewElementPostBackTrigger excelExportPostBackTrigger = new MVCViewElementPostBackTrigger
                    {
                        AreaName = Controller.AreaName,
                        ControllerName = Controller.ControllerName,
                        ActionName = "EventRaiser",
                        UseAjax = false,
                        QueryStringArguments = args,
                    };

                    // Names the Excel export event.
                    args.Add(MVCViewSmartPageExportToExcelEventRaiser.EVENT_NAME_ARGUMENT);

                    args.Add(new MVCViewArgument
                    {
                        Name = "EventKey",
                        Value = new StringValueWrapper(ClientId),
                    });

                    if (!string.IsNullOrEmpty(_elemData.Key))
                    {
                        args.Add(new MVCViewArgument
                        {
                            Name = "DataKey",
                            Value = new StringValueWrapper(_elemData.Key),
                        });
                    }

                    if (!string.IsNullOrEmpty(ContextKey))
                    {
                        args.Add(new MVCViewArgument
                        {
                            Name = "ContextKey",
                            Value = new StringValueWrapper(ContextKey),
                        });
                    }

                    excelExportButton.OnClick.Add(excelExportPostBackTrigger);

                    excelSettingsTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { excelExportButton };
                    reportRow.Cells.Add(excelSettingsTableCell);
                }
                #endregion

                #region PDF Export
                if (GraphDefinition.ShowPDFExport)
                {
                    MVCViewTableCell pdfSettingsTableCell = new MVCViewTableCell(null) { CssClass = "Settings" };
                    args = new MVCViewArgumentCollection();

                    MVCViewButton pdfExportButton = new MVCViewButton(null)
                    {
                        Controller = Controller,
                        Id = string.Format("{0}ExportPdfButton", Id),

                        Text = CommonMessages.MVCViewGraphElementExportSeriesPdfText
                    };

                    // Calls the PrintChartToPdf action by Ajax with ChartId set to this element's
                    // ClientId; no event name, DataKey or ContextKey is sent.
                    MVCViewElementCallActionTrigger pdfExportButtonCallPdfReportGeneratorActionTrigger = new MVCViewElementCallActionTrigger
                    {
                        AreaName = Controller.AreaName,
                        ControllerName = Controller.ControllerName,
                        ActionName = "PrintChartToPdf",
                        UseAjax = true,
                        Arguments = args,
                    };

                    args.Add(new MVCViewArgument
                    {
                        Name = "ChartId",
                        Value = new StringValueWrapper(ClientId),
                    });

                    pdfExportButton.OnClick.Add(pdfExportButtonCallPdfReportGeneratorActionTrigger);

                    pdfSettingsTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { pdfExportButton };
                    reportRow.Cells.Add(pdfSettingsTableCell);
                }
                #endregion

                table.Rows.Add(reportRow);
                exportTab.ChildElements.Add(table);
            }
            // Tab selection: a blank TabId picks the first tab the manager holds; otherwise the
            // tab whose ClientId equals TabId is chosen, and an unmatched TabId leaves the earlier
            // choice in place.
            if (string.IsNullOrWhiteSpace(TabId))
            {
                // Indexes the first child, so at least one tab must exist when TabId is blank.
                tabMgr.CurrentTab = (MVCViewTab)tabMgr.ChildElements[0];
                tabMgr.CurrentTabId = new StringValueWrapper(tabMgr.ChildElements[0].ClientId);
            }
            else
            {
                foreach (MVCViewElement child in tabMgr.ChildElements)
                {
                    if (child.ClientId == TabId)
                    {
                        tabMgr.CurrentTab = (MVCViewTab)child;
                        tabMgr.CurrentTabId = new StringValueWrapper(TabId);

                        break;
                    }
                }
            }

            // Ids of all tabs, used to give each tab's click handler the ids of the other tabs.
            List<String> tabsString = tabMgr.ChildElements.Select(a => a.Id).ToList(); 
            string tabsName = "";
            List<String> tabsNameToSend = new List<String>();
            foreach (MVCViewElement tab in tabMgr.ChildElements)
            {
                // Example: with tabs XtabFilter and XtabExport, clicking XtabFilter runs
                // ChangeSmartPageTab(['XtabExport'], 'XtabFilter'), since the JSON double quotes
                // are swapped for single quotes.
                tabsNameToSend = tabsString.Where(elm => elm != tab.Id).ToList();
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                tabsName = serializer.Serialize(tabsNameToSend);
                tabsName = tabsName.Replace("\"","'");
                MVCViewElementJavascriptTrigger javascriptTrigger = new MVCViewElementJavascriptTrigger()
                {
                    Javascript = string.Format("ChangeSmartPageTab({0}, '{1}');", tabsName, tab.Id)
                };
                tab.OnClick.Add(javascriptTrigger);
            }

            // Returned with its tabs wired; WriteChildren renders it when ShowMoreOptions is set.
            return fileSetTabFilter;
        }
        #endregion

        /// <summary>
        /// Replaces values that are empty or whitespace with the translated UNSPECIFIED text,
        /// editing the dictionary in place; only the values change, and the keys stay as they are.
        /// </summary>
        private void DictionaryEmptyValueToUnspecified(Dictionary<string, string> dic)
        {

            string unspecifiedString = getTranslatorValue("Dynamic.SmartPages.Filter.UNSPECIFIED","UNSPECIFIED", SentenceTypeDataContract.SmartPagesElement);

            // Walks by index with ElementAt, reading the keys afresh on each pass. For example, an
            // entry A with value "  " becomes UNSPECIFIED when no translation exists.
            for (int i = 0; i < dic.Keys.Count; i++)
            {
                string key = dic.Keys.ElementAt(i);
                if (dic[key].Trim().Equals("")) { dic[key] = unspecifiedString; }
            }
        }

        /// <summary>
        /// After the base children, writes a header bar when DisplayHeader is true, then the
        /// options fieldset when the graph's ShowMoreOptions is set, and always the chart div, in
        /// that order.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // The header needs DisplayHeader to carry a value; true shows the title bar.
            if (DisplayHeader.Value.Value)
            {
                MVCViewDiv panelHeaderLabel = new MVCViewDiv(null)
                {
                    CssClass = "SectionHeaderLabel",
                };

                MVCViewTable table = new MVCViewTable(null)
                {
                    Rows = new MVCViewTableRowCollection(),
                };

                MVCViewTableRow titleRow = new MVCViewTableRow(null);
                MVCViewTableCell titleCell = new MVCViewTableCell(null) { CssClass = "Title" };
                MVCViewSpan spn = new MVCViewSpan(null);
                // The title key is Dynamic.SmartPages.<smart page name>.<graph name>, defaulting
                // to the graph's Label.
                string lbl = getTranslatorValue("Dynamic.SmartPages."+_smartPageDefinition.Name+"."+_graphDefinition.Name, _graphDefinition.Label, SentenceTypeDataContract.SmartPagesElement);
                spn.Text = new StringValueWrapper(lbl);

                List<string> DataSourceNames = new List<string>();
                foreach (GraphDatasourceReference dsr in _graphDefinition.DataSources)
                {
                    DataSourceNames.Add(dsr.Name);
                }

                // Puts the data source names into an HTML comment next to the title, e.g. <!--
                // DataSources: Sales, Stock -->.
                MVCViewLiteral litGraphOptionsCode = new MVCViewLiteral(null)
                {
                    Text = new StringValueWrapper("<!-- DataSources: " + String.Join(", ", DataSourceNames) + " -->")
                };

                titleRow.Cells.Add(titleCell);
                titleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>
                    {
                        spn,
                        litGraphOptionsCode
                    };
                // ViewData and Save cells are written empty; only the Settings cell may receive a
                // button.
                MVCViewTableCell viewCell = new MVCViewTableCell(null);
                viewCell.CssClass = "ViewData";
                titleRow.Cells.Add(viewCell);

                MVCViewTableCell saveCell = new MVCViewTableCell(null);
                saveCell.CssClass = "Save";
                titleRow.Cells.Add(saveCell);

                MVCViewTableCell headerCell = new MVCViewTableCell(null);
                headerCell.CssClass = "Settings";
                titleRow.Cells.Add(headerCell);

                // The More Options button toggles the fieldset with id <Id>FieldSet built by
                // CreateChildren, and it appears under the same ShowMoreOptions flag that renders
                // that fieldset.
                if (GraphDefinition.ShowMoreOptions)
                {
                    MVCViewButton headerFilterButton = new MVCViewButton(null)
                    {
                        Id = string.Format("{0}HeaderFilterButton", Id),
                    };

                    string moreOptionsText = getTranslatorValue("Dynamic.SmartPages.MoreOptions","More Options" , SentenceTypeDataContract.SmartPagesElement);
                    headerFilterButton.Text = new StringValueWrapper(moreOptionsText);

                    headerFilterButton.Controller = Controller;
                    headerFilterButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = string.Format("#{0}FieldSet",this.Id)
                            }
                        })
                    });

                    headerCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { headerFilterButton };
                }
                table.Rows.Add(titleRow);

                panelHeaderLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>() { table };
                panelHeaderLabel.Controller = Controller;
                // The header is written directly to the writer, before the options panel and the
                // chart div.
                panelHeaderLabel.Render(writer);
            }

            if (GraphDefinition.ShowMoreOptions)
                CreateChildren().Render(writer);

            // Creates and stores the chart div that RenderScript targets.
            GetGraphDiv().Render(writer);
        }

        /// <summary>
        /// Creates a new div with id &lt;Id&gt;GraphData and class GraphData on each call, stores
        /// it in _graphDiv for RenderScript, and returns it.
        /// </summary>
        public MVCViewElement GetGraphDiv()
        {
            _graphDiv = new MVCViewDiv(null)
            {
                Id = string.Format("{0}GraphData", Id),
                Controller = Controller,
                CssClass = "GraphData"
            };
            return _graphDiv;
        }

        /// <summary>
        /// Collects data from every data source, then writes an inline script that builds a
        /// Highcharts chart on document ready. The script sets the chart, legend, axes and plot
        /// options according to the kinds of series configured, writes one entry per data series, a
        /// tooltip formatter, and an array of second-line values per series. Needs _graphDiv from
        /// GetGraphDiv and _elemData from LoadElementData. If loading data fails, it writes the
        /// error message in an HTML comment and a translated unavailable text instead.
        /// </summary>
        public void RenderScript(HtmlTextWriter writer)
        {
            Data data = null;
            try
            {
                #region Obter Data
                // The first data source's result becomes the base, and later results have their
                // Series and XValues appended; e.g. two sources with 3 and 2 series give 5 series.
                foreach (GraphDatasourceReference dataSet in GraphDefinition.DataSources)
                {
                    if (data == null)
                    {
                        data = dataSet.GetData(Arguments);
                    }
                    else
                    {
                        Data newData = dataSet.GetData(Arguments);
                        data.Series.AddRange(newData.Series);
                        data.XValues.AddRange(newData.XValues);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The message goes into an HTML comment followed by visible translated text, and
                // no script is written.
                writer.Write("<!--" + ex.Message + "-->");
                string chartUnavailable = getTranslatorValue("Dynamic.SmartPages.unavailablechart","Chart unavailable at the moment.", SentenceTypeDataContract.SmartPagesElement);
                writer.Write(chartUnavailable);
                return;
            }

            #region Injectar Código HighCharts
            // Series configurations of every data source, used to detect chart kinds and to find
            // each data series' settings by name.
            List<GraphDatasourceSerieConfiguration> s = new List<GraphDatasourceSerieConfiguration>();
            foreach (Fenlalio.BI.MvcLib.Graphs.MetaModel.GraphDatasourceReference inGDR in GraphDefinition.DataSources)
            {
                s.AddRange(inGDR.Series);
            }
            // Flags choose the layout: a donut removes zoom and the y axes, stacked normal and
            // stacked percent force column series with matching stacking, and pie or donut drop
            // the categories axis.
            bool donutExists = s.Exists(delegate(GraphDatasourceSerieConfiguration inSerie) {
                return inSerie.RenderOptions!=null && inSerie.RenderOptions.Item is GraphDatasourceDonutSerieRenderOption;
            });
            bool barExists = s.Exists(delegate (GraphDatasourceSerieConfiguration inSerie) {
                return inSerie.RenderOptions != null && inSerie.RenderOptions.Item is GraphDatasourceStackedColumnNormalSerieRenderOption;
            });
            bool barExists2 = s.Exists(delegate (GraphDatasourceSerieConfiguration inSerie) {
                return inSerie.RenderOptions != null && inSerie.RenderOptions.Item is GraphDatasourceStackedColumnPercentageSerieRenderOption;
            });
            bool pieExists = s.Exists(delegate (GraphDatasourceSerieConfiguration inSerie)
            {
                return inSerie.RenderOptions != null && inSerie.RenderOptions.Item is GraphDatasourcePieSerieRenderOption;
            });

            // Pie labels show a percent sign unless the first pie series configuration turns
            // ShowPercentage off.
            bool showPercentage = true;
            if (pieExists)
            {
                GraphDatasourcePieSerieRenderOption pieRenderOption = (GraphDatasourcePieSerieRenderOption)s.FirstOrDefault(delegate (GraphDatasourceSerieConfiguration inSerie)
                {
                    return inSerie.RenderOptions != null && inSerie.RenderOptions.Item is GraphDatasourcePieSerieRenderOption;
                }).RenderOptions.Item;
                showPercentage = pieRenderOption.ShowPercentage;
            }
           

           // chart is a page-level variable, which the tooltip script below reads for chart.series
           // and chart.xAxis.
           writer.Write(@"<script language=""javascript"">var chart;$(document).ready(function() { ");
           writer.Write("chart = new Highcharts.Chart({");
            writer.Write("chart: {");

            writer.Write("style: {position: ''},");

            // Print and Email modes switch animation off here, for line plots and for the series
            // block.
            if(ViewMode==MVCViewElementViewMode.Print || ViewMode == MVCViewElementViewMode.Email)
            {
                writer.Write(@"animation: false,");
            }

            // renderTo uses the div created by GetGraphDiv, which must have run before this.
            writer.Write("renderTo: '{0}'", _graphDiv.ClientId);
            if(!donutExists)
            {
                writer.Write(@",zoomType: 'xy'");
            }
            writer.Write(@",reflow: false");
            // Width and height are only written when set on the element.
            if (Width.IsEmpty == false)
            {
                writer.Write(", width: {0}", Width.Value);
            }
            if (Height.IsEmpty == false)
            {
                writer.Write(", height: {0}", Height.Value);
            }
            // Either stacked kind makes column the default series type.
            if (barExists || barExists2)
            {
                writer.Write(", defaultSeriesType: 'column'");
            }
            if (GraphDefinition.InvertedAxis)
            {
                writer.Write(", inverted: true");
            }
            
            writer.Write("},");
            // The credits label is disabled, and the chart title is written as empty text.
            writer.Write("credits: { enabled: false },");
            writer.Write("legend: {");
            writer.Write("backgroundColor: '#FFFFFF'");
            // The legend stays enabled unless DisplayLegend holds an explicit false.
            if (DisplayLegend.HasValue && DisplayLegend.Value.HasValue)
            {
                if(!DisplayLegend.Value.Value)
                {
                    writer.Write(", enabled: false");
                }
            }
            writer.Write("},");
            writer.Write("title: {");
            writer.Write("text: ''");
            writer.Write("},");
            // Categories come from the combined XValues; single quotes are removed before
            // JavaScript encoding, e.g. O'Brien becomes OBrien.
            if (!pieExists && !donutExists)
            {
                writer.Write("xAxis: [{");
                writer.Write("categories: [");
                if (data.XValues != null)
                {
                    for (int xIdx = 0; xIdx < data.XValues.Count; xIdx++)
                    {
                        string v = data.XValues[xIdx];
                        writer.Write("'");
                        writer.Write(HttpUtility.JavaScriptStringEncode(v.Contains("\'") ? v.Replace("'", "") : v));
                        writer.Write("'");
                        if (xIdx != data.XValues.Count - 1)
                        {
                            writer.Write(",");
                        }
                    }
                }
                writer.Write("]");
                writer.Write("}],");
            }

            // plotOptions holds the per-type blocks plus a series block with drill-down click
            // handling and animation settings.
            writer.Write("plotOptions: {");
            if (ViewMode == MVCViewElementViewMode.Print || ViewMode == MVCViewElementViewMode.Email)
            {
                writer.Write("line: {");
                writer.Write("animation: false,");
                writer.Write("},");
            }

            if (barExists)
            {
                writer.Write("column: {");
                writer.Write("stacking: 'normal'");
                writer.Write("},");
            }

            if (barExists2)
            {
                writer.Write("column: {");
                writer.Write("stacking: 'percent'");
                writer.Write("},");
            }
            writer.Write(" series: {");
            // Drill-down: clicking a point raises this element's event through the controller with
            // the point's x index, its category text and its y value. These are passed as
            // JavaScript expressions evaluated in the browser.
            if (_graphDefinition.Events != null && _graphDefinition.Events.Item is GraphDrillDownConfiguration)
            {
                writer.Write("events: {");

                writer.Write("click: function(event) {");

                var RaiseEventArgs = new MVCViewArgumentCollection();

                // Names the drill-down event, followed by the three point arguments.
                RaiseEventArgs.Add(MVCViewGraphDrillDownEventRaiser.EVENT_NAME_ARGUMENT);

                RaiseEventArgs.Add(new MVCViewArgument
                {
                    Name = "xidx",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        AvoidCommas = true,
                        Value = "event.point.x"
                    },
                });

                RaiseEventArgs.Add(new MVCViewArgument
                {
                    Name = "xval",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        AvoidCommas = true,
                        Value = "this.chart.xAxis[0].categories[event.point.x]",
                    },
                     AvoidEncode = true
                });

                RaiseEventArgs.Add(new MVCViewArgument
                {
                    Name = "y",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        AvoidCommas = true,
                        Value = "event.point.y",
                    }
                });

                // The trigger carries ClientId, the element data key and ContextKey, and renders
                // its call inside the click function.
                MVCViewElementTrigger raiseEvent = Controller.CreateEventRaiserTrigger(this.ClientId, _elemData.Key, this.ContextKey, RaiseEventArgs);
                raiseEvent.Render(this, writer, "click");

                writer.Write("}},");

            }
            if(ViewMode == MVCViewElementViewMode.Print || ViewMode == MVCViewElementViewMode.Email)
            {
                writer.Write(" animation: false");
            }
            writer.Write("}, ");
            // Pie data labels are black bold text, sized like the element when Width or Height is
            // set. They show a point's customLabel if present, else the rounded value with or
            // without a percent sign.
            if (pieExists)
            {

                writer.Write("pie: {");
                writer.Write("allowPointSelect: true,");
                writer.Write("cursor: 'pointer',");
                writer.Write("borderWidth: 5,");
                writer.Write("showInLegend: true,");
                writer.Write("dataLabels: {");
                writer.Write("color: 'black',");
                writer.Write("style: {");
                writer.Write("fontWeight:'bold'");
                if (Width.IsEmpty == false)
                {
                    writer.Write(",width:'{0}'", Width);
                }
                if (Height.IsEmpty == false)
                {
                    writer.Write(",height:'{0}'", Height);
                }
                writer.Write("},");
                writer.Write("formatter: function() {");
                if (showPercentage)
                {
                    writer.Write("if(this.point.customLabel) return this.point.customLabel; else return SmartPagesRoundNumber(this.point.yString) + ' %';");
                }
                else
                {
                    writer.Write("if(this.point.customLabel) return this.point.customLabel; else return SmartPagesRoundNumber(this.point.yString);");
                }
                writer.Write("}");
                writer.Write("}");
                writer.Write("}");
            }

            writer.Write("},");
            // Each configured y axis becomes one entry; series refer to axes later by their index
            // in YAxes.
            if (!donutExists)
            {
                if (_graphDefinition.YAxes != null && _graphDefinition.YAxes.Count > 0)
                {
                writer.Write("yAxis: [");

                  foreach (Axe yaxisItem in _graphDefinition.YAxes)
                        {
                            writer.Write("{");

                            if (!yaxisItem.AllowDecimals)
                            {
                                writer.Write("allowDecimals: false,");
                            }

                            writer.Write("labels: {");
                            writer.Write("formatter: function() {");
                            // Scale M divides by 1,000,000, so 2500000 is shown as
                            // SmartPagesRoundNumber(2.5) followed by AxisStringEnding; other
                            // scales show the raw value.
                            if (yaxisItem.Scale.Equals("M"))
                            {
                                writer.Write("return SmartPagesRoundNumber(this.value/1000000, " + yaxisItem.AllowDecimals.ToString().ToLower() + ") + ' " + yaxisItem.AxisStringEnding + "';");
                            }
                            else
                            {
                                writer.Write("return SmartPagesRoundNumber(this.value.toString(), " + yaxisItem.AllowDecimals.ToString().ToLower() + ") + ' " + yaxisItem.AxisStringEnding + "';");
                            }
                            writer.Write("},");
                            writer.Write("style: {");
                            writer.Write("color: '#89A54E'");
                            writer.Write("}");
                            writer.Write("},");

                            // The axis title key is Dynamic.SmartPages.<graph name>.<axis name>,
                            // and the title is JavaScript-encoded before writing.
                            string label = getTranslatorValue("Dynamic.SmartPages."+_graphDefinition.Name+"."+yaxisItem.Name, yaxisItem.Label, SentenceTypeDataContract.SmartPagesElement);

                            writer.Write("title: {");
                            writer.Write("text: '{0}',", HttpUtility.JavaScriptStringEncode(label));
                            writer.Write("style: {");
                            writer.Write("color: '#89A54E'");
                            writer.Write("}");
                            writer.Write("}");
                            if (yaxisItem.Position == AxePosition.Right)
                            {
                                writer.Write(",opposite: true");
                            }
                            // Min is written as is, so it must already be a valid JavaScript
                            // number.
                            if (!string.IsNullOrEmpty(yaxisItem.Min))
                            {
                                writer.Write(",min: " + yaxisItem.Min);
                            }
                            writer.Write("}");

                            // Writes a comma between entries and none after the last axis.
                            if (yaxisItem != _graphDefinition.YAxes.Last())
                                writer.Write(",");
                        }
                        writer.Write("],");
                    }
            }
            writer.Write("series: [");
            // The tooltip formatter is built as a string while series are written, and emitted
            // after the series array. It starts with the point's customTooltip or the series name
            // and value (plus the point name for pie and donut), and each series adds a branch
            // keyed on its configured Label.
            string tooltipWriterBegin = "";

            if (!pieExists && !donutExists)
            {
                tooltipWriterBegin = "tooltip: { formatter: function() { var result = ''; if(this.point.customTooltip){ result = '<b>' + this.point.customTooltip + '</b>';} else { result = '<b>'+ this.series.name + '</b><br/>' + SmartPagesRoundNumber((this.point.yString), this.series.options.allowDecimals);}";
            }
            else
            {
                tooltipWriterBegin = "tooltip: { formatter: function() { var result = ''; if(this.point.customTooltip){ result = '<b>' + this.point.customTooltip + '</b>';} else { result = '<b>'+ this.series.name +'</b><br/>'+ this.point.name +': '+ SmartPagesRoundNumber((this.point.yString), this.series.options.allowDecimals);}";
            }

            string color = "";
            // JavaScript array of arrays with one entry per data series in series order, e.g. var
            // array = [[1,2],[3,4]]; the tooltip reads array[i][j] by series and category index.
            string secondLineString = "var array = [";
            if (data.Series != null && data.Series.Count > 0)
            {
                // Donut rings: previusSize starts at 10 and each ring adds 65 / series count. With
                // 3 series that is 21.67 each, giving rings 10-31.67%, 31.67-53.33% and 53.33-75%.
                double previusSize = 10;

                double partition = 0;
                foreach (var serie in data.Series)
                {
                    if (serie.Equals(data.Series.Last()))
                    {
                        secondLineString += getSecondLineValuesArray(serie) + "]";
                    }
                    else
                    {
                        secondLineString += getSecondLineValuesArray(serie) + ",";
                    }

                    
                    // Matches the data series to its configuration by name; the configuration
                    // supplies the color, tooltip, axis and render options.
                    GraphDatasourceSerieConfiguration graphDataSourceSerieConfig
                        = s.FirstOrDefault(delegate (GraphDatasourceSerieConfiguration inPrm)
                        {
                            return inPrm.Name.Equals(serie.Definition.Name);
                        });

                    // An empty color draws the next palette entry. When ResetColors is set, the
                    // palette is reset first, so that series starts again from the first color.
                    if (string.IsNullOrWhiteSpace(graphDataSourceSerieConfig.Color))
                    {
                        if(graphDataSourceSerieConfig.ResetColors)
                            ResetColor();

                        color = GetNextColor();
                    }
                    else
                    {
                        color = graphDataSourceSerieConfig.Color;
                    }

                    // Second-line tooltips are added only when the series has no ToolTipInput
                    // entries. They look up the matching value in array by series index and by
                    // category or point index.
                    if (graphDataSourceSerieConfig.HasSecondLineTooltip && graphDataSourceSerieConfig.ToolTipInput.Count <= 0)
                    {
                        tooltipWriterBegin +=
                            "if (this.series.name == '" + graphDataSourceSerieConfig.Label + "'){ result += ' " +
                            graphDataSourceSerieConfig.TooltipStringEnding + "';";

                        if (!pieExists && !donutExists)
                        {
                            tooltipWriterBegin +=
                                "var seriename = this.series.name;var x = this.x;$.each(chart.series, function(i, serie) {if (seriename == serie.name){for(var j=0; j<chart.xAxis[0].categories.length;j++){if(chart.xAxis[0].categories[j] == x){result += '<br/>'+ SmartPagesRoundNumber(array[i][j], this.series.options.allowDecimals) +' " + graphDataSourceSerieConfig.SecondLineTooltipStringEnding + "';}}}});}";
                        }
                        else
                        {
                            tooltipWriterBegin +=
                                "var seriename = this.series.name;var pointname= this.point.name;$.each(chart.series, function(kk, serie) {if (seriename == serie.name){$.each(serie.data, function(ll, data) {if(data.name == pointname){result += '<br/>'+ SmartPagesRoundNumber(array[kk][ll], this.series.options.allowDecimals);}});}});return result + ' " + graphDataSourceSerieConfig.SecondLineTooltipStringEnding + "';}";
                        }
                    }
                    else
                    {
                        // Without a second line, the branch returns the value with the series'
                        // TooltipStringEnding once the names match.
                        tooltipWriterBegin += "if (this.series.name == '" +
                                              graphDataSourceSerieConfig.Label + "') return result + ' " +
                                              graphDataSourceSerieConfig.TooltipStringEnding + "';";
                    }

                    // The series takes AllowDecimals from the y axis named in its configuration,
                    // and the tooltip reads it back from the series options.
                    serie.AllowDecimals = _graphDefinition.GetYAxe(graphDataSourceSerieConfig.YAxe).AllowDecimals;

                    writer.Write("{");
                    // Series without render options are written as an empty object.
                    if (graphDataSourceSerieConfig.RenderOptions != null && graphDataSourceSerieConfig.RenderOptions.Item != null)
                    {
                        writer.Write("allowDecimals: {0},", serie.AllowDecimals.ToString().ToLower());
                        writer.Write("color: '{0}', ", color);
                        writer.Write("type: '{0}',", graphDataSourceSerieConfig.RenderOptions.Item.GetHighChartsType());
                        // The yAxis index is omitted for stacked percent charts, donuts and series
                        // without an axis name.
                        if(!barExists2 && !string.IsNullOrEmpty(graphDataSourceSerieConfig.YAxe) && !donutExists)
                        {
                            writer.Write("yAxis: {0},", GraphDefinition.YAxes.IndexOf(_graphDefinition.GetYAxe(graphDataSourceSerieConfig.YAxe)));
                        }
                        string serieLabel = getTranslatorValue("Dynamic.SmartPages." + _graphDefinition.Name + "." + serie.Definition.Name, serie.Definition.Label, SentenceTypeDataContract.SmartPagesElement);
                        // DynamicLabel series use the data's AlternateLabel instead of the
                        // translated configured label.
                        writer.Write("name: '{0}',", HttpUtility.JavaScriptStringEncode(serie.Definition.DynamicLabel ? serie.AlternateLabel : serieLabel));
                        if (donutExists)
                        {
                            
                            if (serie.Equals(data.Series.First()))
                            {
                                partition = 65d / data.Series.Count;

                                writer.Write("innerSize: '10%',");
                                previusSize = partition + previusSize;
                                writer.Write("size: '{0}%',", previusSize);
                            }
                            else
                            {
                                writer.Write("innerSize: '{0}%',", previusSize);
                                previusSize = previusSize + partition;
                                writer.Write("size: '{0}%',", previusSize);
                            }
                        }
                        writer.Write("data: [");
                        
                        // The render option writes the data points between the brackets, receiving
                        // this element, the combined data and the current series.
                        graphDataSourceSerieConfig.RenderOptions.Item.WriteData(this, data, serie, writer);

                        writer.Write("]");

                        // Only the last, outermost donut ring shows data labels.
                        if (donutExists  && serie != data.Series.Last())
                        {
                            writer.Write(",dataLabels: {   enabled: false }");
                        }
                        else if (donutExists)
                        {
                            writer.Write(",dataLabels: { enabled: true ");
                            writer.Write("}");
                        }
                    }
                    // A comma separates series entries, with none after the last.
                    if (serie != data.Series.Last())
                    {
                        writer.Write("},");
                    }
                    else
                    {
                        writer.Write("}");
                    }
                }
            }
            else
            {
                // With no series, the second-line array is empty: var array = [].
                secondLineString += "]";
            }
            
            writer.Write("],");
            // Closes the formatter, which returns result when no series branch matched.
            tooltipWriterBegin += "return result;}}";
            writer.Write(tooltipWriterBegin);

            // The array is assigned after the chart is created; the tooltip formatter reads it
            // only when it is called later.
            writer.Write("});" + secondLineString + ";});</script>");
            #endregion
        }
        /// <summary>
        /// Treats commas as decimal points, parses with en-US rules, and formats with thousands
        /// separators and 2 or 0 fixed decimals in the user's culture; e.g. 1234,5 parses as
        /// 1234.5. Returns an empty string when parsing fails, such as for 1,234.5, which becomes
        /// 1.234.5.
        /// </summary>
        public String GetFormatedValue(String value, bool allowDecimals = true)
        {
            decimal val;
            NumberFormatOptions opts = NumberFormatOptions.UseThousandsSeparator | NumberFormatOptions.FixedDecimalDigits;
            string returnValue = "";
            if (Decimal.TryParse(value.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CreateSpecificCulture("en-US"), out val))
            {
                returnValue = DataFormatServiceBase.Instance.FormatNumber(val, UserContext.CurrentUserContext.CultureCode, allowDecimals ? 2 : 0, Fenlalio.CommonLibrary.Common.NumberDataMask.DECIMAL, opts);
            }
            return returnValue;
        }

        /// <summary>
        /// Formats a series' second values as a JavaScript array literal, e.g. [1,2,3]; a null list
        /// gives [].
        /// </summary>
        internal string getSecondLineValuesArray(Serie serie)
        {
            string result = "[";
            
            var v = serie.GetSecondValues();
            if (v != null)
            {
                foreach (SerieValue s in v)
                {
                    if (s.Equals(v.Last()))
                    {
                        result += s.ToHighChartsValue();
                    }
                    else
                    {
                        result += s.ToHighChartsValue() + ",";
                    }
                }
            }
            return result += "]";
        }

        /// <summary>
        /// Returns the palette entry at the counter and advances it, wrapping to zero when the
        /// counter reaches 23, so auto-colored series get distinct colors within one cycle.
        /// </summary>
        internal string GetNextColor()
        {
            var result = "";
            result = _seqColors[_currentColor];
            _currentColor++;
            if (_currentColor == 23)
                _currentColor = 0;
            return result;
        }
        /// <summary>
        /// Restarts the palette from its first entry.
        /// </summary>
        internal void ResetColor()
        {
            _currentColor = 0;
        }

        /// <summary>
        /// Returns the translated sentence for code when the translator is on and the user has a
        /// language; otherwise it returns default_text. When the translation is missing and a
        /// default text exists, it asks the core service for the sentence and, if the service has
        /// none, inserts default_text under the user's language codes, still returning
        /// default_text.
        /// </summary>
        private static string getTranslatorValue(string code, string default_text, SentenceTypeDataContract sentenceType)
        {
            // No user context, or an empty language, skips all lookups.
            bool hasLanguage = UserContext.CurrentUserContext != null && !string.IsNullOrEmpty(UserContext.CurrentUserContext.CurrentLanguage);
            if (CommonSettings.RunTranslator && hasLanguage)
            {
                string translatedValue = TranslatorManager.GetSentenceValue(code, sentenceType);
                if (!string.IsNullOrEmpty(translatedValue))
                    return translatedValue;

                if (!string.IsNullOrEmpty(default_text))
                {
                    using (CoreServiceClient client = new CoreServiceClient())
                    {
                        SentenceGetByCodeRequestMessage request = new SentenceGetByCodeRequestMessage(UserContext.CurrentUserContext)
                        {
                            Code = code,
                            SentenceType = sentenceType
                        };
                        // One service call is made per missing translation; a null QueryResult
                        // means the sentence does not exist yet.
                        SentenceGetByCodeResponseMessage response = client.SentenceGetByCode(request);
                        if (response.QueryResult == null)
                        {
                            TranslatorManager.InsertSentence(code, sentenceType, default_text, UserContext.CurrentUserContext.GetLanguageCode(), UserContext.CurrentUserContext.GetHorizontalLanguageCode());
                        }
                    }
                }
            }
            return default_text;
        }
    }
}
