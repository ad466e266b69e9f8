using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Text;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.BI.MvcLib.Graphs.Values;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    /// <summary>
    /// Datasource reference of a graph, with the methods to get its data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
    public class GraphDatasourceReference : GraphDatasourceReferenceGenerated
    {
        /// <summary>
        /// Stores the Custom Tooltips filled at GetData
        /// </summary>
        private List<CustomToolTip> customToolTips = new List<CustomToolTip>();

        /// <summary>
        /// Gets the Serie Configuration from the Name
        /// </summary>
        /// <param name="name">Name of the Serie Configuration we want</param>
        /// <returns>Serie Configuration we want or None if not found</returns>
        public GraphDatasourceSerieConfiguration GetSerieConfiguration(string name)
        {
            GraphDatasourceSerieConfiguration res = null;

            if (Series != null)
            {
                res = Series.FirstOrDefault(inSerie => inSerie.Name.Equals(name));
            }

            return res;
        }

        /// <summary>
        /// Gets a Parameter from it's Name
        /// </summary>
        /// <param name="name">Name to search for</param>
        /// <returns>Parameter found</returns>
        public GraphDatasourceParameterConfiguration GetParameter(string name)
        {
            GraphDatasourceParameterConfiguration res = null;

            if (Series != null)
            {
                res = Parameters.FirstOrDefault(inyPrm => inyPrm.Name.Equals(name));
            }

            if (res == null)
            {
                throw new KeyNotFoundException(string.Format("The parameter \"{0}\" was not found!", name));
            }

            return res;
        }

        /// <summary>
        /// Virtual method to get the filled Data of the graph
        /// Matching the UIDataItem titles with the UI Graph element configurations
        /// </summary>
        /// <returns>Data filled</returns>
        public virtual Data GetData(Dictionary<string, object> args)
        {
            var res = new Data();

            using (var proxy = new CommonServiceClient())
            {
                var msg = new GetDataSourceSeriesRequestMessage(UserContext.CurrentUserContext)
                {
                    DataSourceName = Name,
                    ConnectionStringName = DataSourceConnectionStringName,
                    Info =
                    {
                        CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode,
                        UserCode = UserContext.CurrentUserContext.UserCode
                    },
                    Parameters = new CustomListDataContract<ParameterDataContract>()
                };

                msg.Parameters.Items = new CustomList<ParameterDataContract>();

                // add parameters implemented in page
                if (args!=null)
                    foreach (var item in args.Keys)
                    {
                        var par = new ParameterDataContract
                        {
                            Name = Parameters.Find(inSerie => inSerie.FillWithGraphParameterName == item).Name,
                        };

                        if (args[item]!=null)
                            par.Value = args[item].ToString();

                        msg.Parameters.Items.Add(par);
                    }

                // add parameters defined on datasource
                foreach (var serParameter in this.Parameters)
                {
                    if (!string.IsNullOrWhiteSpace(serParameter.Value))
                    {
                        var par = new ParameterDataContract
                        {
                            Name = serParameter.Name,
                            Value = serParameter.Value
                        };

                        msg.Parameters.Items.Add(par);
                    }
                }

                GetDataSourceSeriesResponseMessage rsp = null;

                try
                {
                    rsp = proxy.GetDataSourceSeries(msg);
                }
                catch (FaultException)
                {
                    throw new FaultException(msg.DataSourceName);
                }

                res.Series = new CustomList<Serie>();

                var toolTips = GetToolTipKeys();

                CustomList<SerieDataContract> sortedList;

                if (toolTips != null && toolTips.Count > 0)
                {
                    sortedList = GetOrderedSeries(rsp.Series.Items, toolTips.Select(t => t.Value).ToList());
                }
                else
                {
                    sortedList = rsp.Series.Items;
                }

                this.customToolTips = new List<CustomToolTip>();

                foreach (var item in sortedList)
                {
                    if (item.Name.Equals("XValues"))
                    {
                        if (item.Value != null)
                        {
                            res.XValues = new CustomList<string>(item.Value.Items);
                        }
                        else
                        {
                            res.XValues = new CustomList<string>();
                        }
                    }
                    else
                    {
                        var sItem = GetSerieConfiguration(item.Name);

                        bool isTool = toolTips.Select(t => t.Value).Contains(item.Name);

                        if (sItem == null && !isTool)
                        {
                            throw new KeyNotFoundException(string.Format("The serie \"{0}\" was not found!", item.Name));
                        }

                        if (isTool)
                        {
                            this.CreateCustomToolTip(toolTips, item);
                        }

                        if (sItem != null)
                        {
                            Serie<StringSerieValue> serie = new Serie<StringSerieValue>(null, sItem);

                            serie.AlternateLabel = item.AlternateLabel;

                            serie.Values = new CustomList<StringSerieValue>();
                            serie.SecondValues = new CustomList<StringSerieValue>();

                            if (item.Value != null)
                            {
                                foreach (var val in item.Value.Items)
                                {
                                    serie.Values.Add(new StringSerieValue(val));
                                }

                                if (serie.Definition.HasSecondLineTooltip)
                                {
                                    foreach (var secondVal in item.SecondValue.Items)
                                    {
                                        serie.SecondValues.Add(new StringSerieValue(secondVal));
                                    }
                                }
                            }

                            res.Series.Add(serie);
                        }
                    }
                }

                if (toolTips.Count > 0)
                {
                    MatchToolTipsWithSeries(res, this.customToolTips);
                }
            }

            return res;
        }

        /// <summary>
        /// Get the Filter Data
        /// </summary>
        /// <param name="filterName">Filter Name</param>
        /// <param name="connectionStringName">Connection String Name</param>
        /// <returns>Dictionary with the Filter Data</returns>
        public virtual Dictionary<string, string> GetFilterData(string filterName, string connectionStringName)
        {
            var res = new Dictionary<string, string>();
            var data = new Data();

            using (var proxy = new CommonServiceClient())
            {
                var msg = new GetDataSourceFilterDataRequestMessage(UserContext.CurrentUserContext)
                {
                    DataSourceName = Name,
                    FilterName = filterName,
                    ConnectionStringName = connectionStringName
                };

                GetDataSourceFilterDataResponseMessage response = null;

                try
                {
                    response = proxy.GetDataSourceFilterData(msg);
                }
                catch (FaultException e)
                {
                    var log = EventLog.GetEventLogs().FirstOrDefault(inList => inList.Log.Equals("SmartPage"));
                    if (log == null)
                    {
                        EventLog.CreateEventSource("SmartPage", "SmartPage");
                    }

                    EventLog eventLog = new EventLog("SmartPage")
                    {
                        Source = "SmartPage"
                    };

                    eventLog.WriteEntry("GraphDatasourceReference\r\nError Getting Filter from DataSource '" + msg.DataSourceName + "'\r\n" + e.ToString(), EventLogEntryType.Error);

                    throw e;
                }

                if (response.FilterData != null)
                {
                    foreach (var item in response.FilterData.Items)
                    {
                        res.Add(item.Value, item.Name);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Get the tooltip keys
        /// Creates a list mapping the Serie name configuration and the tooltip key
        /// This is used to see if the serie is a normal one or if it is a Tooltip
        /// </summary>
        /// <returns></returns>
        private List<KeyValuePair<string,string>> GetToolTipKeys()
        {
            List<KeyValuePair<string, string>> toolTipKey = new List<KeyValuePair<string, string>>();

            foreach (var s in this.Series)
            {
                if (s.ToolTipInput != null && s.ToolTipInput.Count > 0)
                {
                    foreach (var name in s.ToolTipInput.Select((t => t.Name)).ToList())
                    {
                        toolTipKey.Add(new KeyValuePair<string, string>(s.Name,name));
                    }   
                }
            }

            return toolTipKey;
        }

        /// <summary>
        /// Creates a Custom Tooltip List with each custom tooltip
        /// </summary>
        /// <param name="toolTipList">Tooltip list that servs as a mapping from tooltips to serie name configuration</param>
        /// <param name="serieItem">Serie Item with the values of the tooltip</param>
        private void CreateCustomToolTip(List<KeyValuePair<string, string>> toolTipList,SerieDataContract serieItem)
        {
            if (toolTipList == null || serieItem == null || serieItem.Value == null || serieItem.Value.Count <= 0 || toolTipList == null)
            {
                return;
            }

            var serieName = toolTipList.FirstOrDefault(t => t.Value == serieItem.Name).Key;

            var serieConfiguration = GetSerieConfiguration(serieName);

            var toolConfiguration = serieConfiguration.ToolTipInput.FirstOrDefault(t => t.Name == serieItem.Name);
            var element = new MVCViewGraphElement(null);

            for (int i = 0; i < serieItem.Value.Items.Count; i++)
            {
                var customToolTip = new CustomToolTip();

                customToolTip.Value = new StringSerieValue(serieItem.Value.Items[i]);
                customToolTip.Label = toolConfiguration.Label;
                customToolTip.Name = toolConfiguration.Name;
                customToolTip.SerieName = serieName;
                customToolTip.StringEnding = toolConfiguration.StringEnding;
                customToolTip.Index = i;
                customToolTip.FormatValue = toolConfiguration.FormatNumber;

                this.customToolTips.Add(customToolTip);
            }
        }

        /// <summary>
        /// Check the Custom Tooltip List in search of Each Series value
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="toolTips"></param>
        private void MatchToolTipsWithSeries(Data dt, List<CustomToolTip> toolTips)
        {
            if (dt == null || toolTips == null || toolTips.Count < 0)
            {
                return;
            }

            foreach (var s in this.Series)
            {
                int index = 0;

                Serie serie = dt.Series.FirstOrDefault(sitem => sitem.Definition.Name == s.Name);

                serie.CustomToolTips = new CustomList<SeriesCustomToolTip>();

                foreach (var v in serie.GetValues())
                {
                    SeriesCustomToolTip seriesCustomToolTip = new SeriesCustomToolTip();
                    seriesCustomToolTip.CustomToolTips = new CustomList<CustomToolTip>();

                    if (s.ToolTipInput != null)
                    foreach (var tp in s.ToolTipInput)
                    {
                        var customTooltipList = this.customToolTips.Where(t => t.Name == tp.Name && t.SerieName == s.Name).ToList();

                        seriesCustomToolTip.CustomToolTips.Add(customTooltipList.FirstOrDefault(t => t.SerieName == serie.Definition.Name && t.Index == index));
                    }

                    serie.CustomToolTips.Add(seriesCustomToolTip);

                    index++;
                }
            }
        }

        /// <summary>
        /// Creates the Custom Label
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="serie">serie of the points</param>
        /// <returns>Custom Label for the Serie Point</returns>
        public static string GetCustomLabel(int index, Serie serie)
        {
            StringBuilder sb = new StringBuilder();
            var itemValue = serie.CustomToolTips[index];

            sb.Append("customLabel: '");

            foreach (var item in itemValue.CustomToolTips) {
                if (!string.IsNullOrEmpty(item.Value.Value))
                {
                    if (item.FormatValue)
                        sb.Append("' + SmartPagesRoundNumber('" + System.Web.HttpUtility.JavaScriptStringEncode(item.Value.Value) + "', " + serie.AllowDecimals.ToString().ToLower() + ") + '");
                    else
                        sb.Append(System.Web.HttpUtility.JavaScriptStringEncode(item.Value.Value));
                }
                if (!string.IsNullOrEmpty(item.Value.Value)) { 
                    sb.Append(item.StringEnding);
                    sb.Append(" ");
                }
                if (item != itemValue.CustomToolTips.Last()){
                    sb.Append("/");
                }
            }

            sb.Append("'");

            return sb.ToString();
        }

        /// <summary>
        /// Creates the Custom Tooltip
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="serie">serie of the points</param>
        /// <returns>Custom Tool Tip for the Serie Point</returns>
        public static string GetCustomTooltip(int index, Serie serie)
        {
            StringBuilder sb = new StringBuilder();
            var itemValue = serie.CustomToolTips[index];

            sb.Append("customTooltip: '");

            foreach (var item in itemValue.CustomToolTips)
            {
                if (!string.IsNullOrEmpty(item.Label)){
                    sb.Append(item.Label);
                    sb.Append(" ");
                }
                if (!string.IsNullOrEmpty(item.Value.Value))
                {
                    if (item.FormatValue)
                        sb.Append("' + SmartPagesRoundNumber('" + System.Web.HttpUtility.JavaScriptStringEncode(item.Value.Value) + "', " + serie.AllowDecimals.ToString().ToLower() + ") + '");
                    else
                        sb.Append(System.Web.HttpUtility.JavaScriptStringEncode(item.Value.Value));

                    sb.Append(" ");
                }
                if (!string.IsNullOrEmpty(item.Value.Value))
                {
                    sb.Append(item.StringEnding);
                    sb.Append(" ");
                }
                if (item != itemValue.CustomToolTips.Last())
                {
                    sb.Append("- ");
                }
            }

            sb.Append("'");

            return sb.ToString();
        }

        /// <summary>
        /// Ordered Series
        /// </summary>
        /// <param name="seriesItems">seriesItems</param>
        /// <param name="tooltipList">tooltipList</param>
        /// <returns>Series with Tooltips at last</returns>
        private CustomList<SerieDataContract> GetOrderedSeries(CustomList<SerieDataContract> seriesItems, List<string> tooltipList)
        {
            CustomList<SerieDataContract> resultList = new CustomList<SerieDataContract>();

            CustomList<SerieDataContract> tooltips = new CustomList<SerieDataContract>();

            foreach (var item in seriesItems)
            {
                if (tooltipList.Contains(item.Name))
                {
                    tooltips.Add(item);
                }
                else
                {
                    resultList.Add(item);
                }
            }

            resultList.AddRange(tooltips);

            return resultList;
        }
    }

    /// <summary>
    /// Stacked Column Normal Serie Option Render
    /// </summary>
    public partial class GraphDatasourceStackedColumnNormalSerieRenderOption
    {
        /// <summary>
        /// Writes the values of the serie in the correct format
        /// </summary>
        /// <param name="element">graph element</param>
        /// <param name="data">graph data</param>
        /// <param name="serie">serie to write</param>
        /// <param name="writer">output writer</param>
        override public void WriteData(MVCViewGraphElement element, Data data, Serie serie, System.Web.UI.HtmlTextWriter writer)
        {
            var values = serie.GetValues();

            if (values != null)
            {
                int i = 0;
                foreach (var value in values)
                {
                    writer.Write("{");
                    writer.Write(value != null ? string.Format("y: {0} , yString: \"{0}\" ", value.ToHighChartsValue()) : "y: null");
                    writer.Write("}");

                    if (++i < values.Count())
                    {
                        writer.Write(",");
                    }
                }
            }
        }

        /// <summary>
        /// returns the type of the serie
        /// </summary>
        /// <returns>Type of the Serie</returns>
        override public String GetHighChartsType()
        {
            return "column";
        }
    }

    /// <summary>
    /// Stacked Column Percentage Serie Option Render
    /// </summary>
    public partial class GraphDatasourceStackedColumnPercentageSerieRenderOption
    {
        /// <summary>
        /// Writes the values of the serie in the correct format
        /// </summary>
        /// <param name="element">graph element</param>
        /// <param name="data">graph data</param>
        /// <param name="serie">serie to write</param>
        /// <param name="writer">output writer</param>
        override public void WriteData(MVCViewGraphElement element, Data data, Serie serie, System.Web.UI.HtmlTextWriter writer)
        {
            var values = serie.GetValues();

            if (values != null)
            {
                int i = 0;
                foreach (var value in values)
                {
                    writer.Write("{");
                    writer.Write(value != null ? string.Format("y: {0}, yString: \"{0}\"", value.ToHighChartsValue()) : "y: null");
                    writer.Write("}");

                    if (++i < values.Count())
                    {
                        writer.Write(",");
                    }
                }
            }
        }

        /// <summary>
        /// returns the type of the serie
        /// </summary>
        /// <returns>Type of the Serie</returns>
        override public String GetHighChartsType()
        {
            return "column";
        }
    }
}
