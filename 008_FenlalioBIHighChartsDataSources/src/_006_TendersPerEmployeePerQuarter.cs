/*
 * Produces the chart series of the ten users with the most requests for the buyer company in a
 * year, read from the TenderingMetrics cube over ADOMD. GetSeries builds one MDX query whose
 * slicer combines the year, the filters in args, the company and an optional budgeting flag. It
 * then copies each row caption into XValues and the matching cell into Requests at the same index.
 * In the training environment GetDummySeries returns three fixed names with fixed counts instead.
 */
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _006_TendersPerEmployeePerQuarter : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private String connectionString;
        public String ConnectionString
        {
            get { return this.connectionString; }
            set { this.connectionString = value; }
        }

        /// <summary>
        /// Returns fixed sample data and ignores args; each name comes from getTranslatorValue with
        /// a default text.
        /// </summary>
        public Dictionary<String, List<KeyValuePair<String, String>>> GetDummySeries(Dictionary<String, String> args)
        {
            Dictionary<String, List<KeyValuePair<String, String>>> s = new Dictionary<String, List<KeyValuePair<String, String>>>();
            s.Add("XValues", new List<KeyValuePair<String, String>>());
            s.Add("Requests", new List<KeyValuePair<String, String>>());

            s["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("eco_DemoCharts_ExampleEmployee1", "Sofia Ramos"), null));
            s["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("eco_DemoCharts_ExampleEmployee2", "Pedro Lima"), null));
            s["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("eco_DemoCharts_ExampleEmployee3", "Rita Duarte"), null));
            s["Requests"].Add(new KeyValuePair<String, String>("5", null));
            s["Requests"].Add(new KeyValuePair<String, String>("3", null));
            s["Requests"].Add(new KeyValuePair<String, String>("4", null));

            return s;
        }

        public Dictionary<String, List<KeyValuePair<String, String>>> GetSeries(Dictionary<String, String> args, String CurrentCompanyCode, String ConnectionStringName, Boolean isTrainingEnvironment, out Dictionary<String, String> alternateLabels)
        {
            alternateLabels = new Dictionary<String, String>();
            if (isTrainingEnvironment) return GetDummySeries(args);

            AdomdConnection conn = new AdomdConnection();
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();
            AdomdCommand cmd = conn.CreateCommand();
            int year;
            // Year defaults to the current UTC year; a Year argument is parsed with
            // Convert.ToInt32, so a non-numeric value throws.
            if (args != null && args.ContainsKey("Year"))
            {
                year = Convert.ToInt32(args["Year"].ToString());
            }
            else
            {
                year = DateTime.UtcNow.Year;
            }
            alternateLabels = new Dictionary<String, String>();
            List<FilterFieldInfo> filterFields = new List<FilterFieldInfo>();
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[FactProcedureRequest].[DimMainCategoryCode]", FilterFieldInfo.MDXTreatment.NONE));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE));
            // The filter text goes directly before the company member inside the slicer tuple, so
            // it has to be empty or end with its own separator.
            String whereClause = FilterHelper.GetWhereClauseMDX(args, filterFields);
            String budgeting = "";
            if (args.ContainsKey("Budgeting")) budgeting = args["Budgeting"].ToString();

            // TOPCOUNT keeps the ten DisplayName members with the highest CountOfRequest, and
            // NonEmpty drops those without a value under the slicer. The year member is addressed
            // by a key made of the year and a fixed start-of-year suffix. Doubling ] in the
            // company code and the budgeting text keeps them inside their bracketed member keys.
            cmd.CommandText =
                @"With SET [Top 10]
                                      AS TOPCOUNT({[DimUser].[DisplayName].[DisplayName]},10,(([Measures].[CountOfRequest])))
                                  SELECT {([Measures].[CountOfRequest])} on Columns,
                                         NonEmpty(([Top 10])) on Rows
                                    from [TenderingMetrics]
                                   where ([DimRequestOnlinePublishingDate].[Year].&[" + year + @"-01-01T00:00:00],"
                     + whereClause + @"[DimCompanyBuyer].[Code].&[" + (CurrentCompanyCode ?? "").Replace("]", "]]") + @"]"
                     + (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&[" + budgeting.Replace("]", "]]") + "]" : "")
                     + @")";
            CellSet cells = cmd.ExecuteCellSet();
            Dictionary<String, List<KeyValuePair<String, String>>> s = new Dictionary<String, List<KeyValuePair<String, String>>>();
            s.Add("XValues", new List<KeyValuePair<String, String>>());
            s.Add("Requests", new List<KeyValuePair<String, String>>());
            // Every member of each row tuple adds a caption; with this single-hierarchy set, each
            // row adds exactly one.
            for (int i = 0; i < cells.Axes[1].Set.Tuples.Count; i++)
            {
                for (int j = 0; j < cells.Axes[1].Set.Tuples[i].Members.Count; j++)
                {
                    s["XValues"].Add(new KeyValuePair<String, String>(cells.Axes[1].Set.Tuples[i].Members[j].Caption, null));
                }
            }
            // Cell [0, i] is the only measure column for row i. An empty cell becomes "0", so
            // Requests keeps the same length as XValues.
            for (int i = 0; i < cells.Axes[1].Set.Tuples.Count; i++)
            {
                if (cells.Cells[0, i].Value == null)
                {
                    s["Requests"].Add(new KeyValuePair<String, String>("0", null));
                }
                else
                {
                    s["Requests"].Add(new KeyValuePair<String, String>(cells.Cells[0, i].Value.ToString(), null));
                }
            }
            // With no rows, Requests gets one "0" entry while XValues stays empty.
            if (s["Requests"].Count == 0)
            {
                s["Requests"].Add(new KeyValuePair<string, string>(Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))
                    , null));
            }
            conn.Dispose();
            return s;
        }
    }
}
