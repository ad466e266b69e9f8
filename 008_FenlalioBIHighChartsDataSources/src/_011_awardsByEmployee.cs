/*
 * Returns, for each user with at least one finished award in the filtered scope, the summed
 * awarded value and the award count from the TenderingMetrics cube. With isTrainingEnvironment
 * set, GetSeries returns three fixed demo entries instead. Otherwise it defaults the Year filter
 * to the current UTC year, builds the MDX where clause from args, runs one query, and turns each
 * cell into a two-decimal en-US string. When no user matches, each measure series gets a single
 * "0" while XValues stays empty. alternateLabels is always returned empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using Microsoft.AnalysisServices.AdomdClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _011_AwardsByEmployee : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// The three translated labels pair by position with the sum and count entries added below,
        /// so all three lists have three items.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> ret = new Dictionary<string, List<KeyValuePair<string, string>>>();

            ret.Add("SumOfAwarded", new List<KeyValuePair<string, string>>());
            ret.Add("CountOfAwarded", new List<KeyValuePair<string, string>>());
            ret.Add("XValues", new List<KeyValuePair<string, string>>());

            ret["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleEmployee1", "Sofia Marques"), null));
            ret["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleEmployee2", "Rui Teixeira"), null));
            ret["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleEmployee3", "Inês Carvalho"), null));

            //Employee 1
            ret["SumOfAwarded"].Add(new KeyValuePair<string, string>("120000", null));
            ret["CountOfAwarded"].Add(new KeyValuePair<string, string>("12", null));

            //Employee 2
            ret["SumOfAwarded"].Add(new KeyValuePair<string, string>("80000", null));
            ret["CountOfAwarded"].Add(new KeyValuePair<string, string>("8", null));

            //Employee 3
            ret["SumOfAwarded"].Add(new KeyValuePair<string, string>("75000", null));
            ret["CountOfAwarded"].Add(new KeyValuePair<string, string>("9", null));

            return ret;
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            #region used for demo purposes
            if (isTrainingEnvironment)
            {
                return GetDummySeries();
            }
            #endregion

            AdomdConnection conn = new AdomdConnection();
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();


            // A missing Year is written into the caller's dictionary, so the default stays in args
            // after the call. When args is null, this step is skipped.
            if (args != null)
            {
                if (args.ContainsKey("Year") == false)
                    args.Add("Year", DateTime.UtcNow.Year.ToString());
            }

            // Only Year uses the Year treatment; every other key is matched as given.
            List<FilterFieldInfo> fields = new List<FilterFieldInfo>()
            {
                FilterFieldInfo.NewFilterFieldInfoMDX("Year", "[DimTimeAwardAwardedTime].[Year]", FilterFieldInfo.MDXTreatment.Year),
                FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[DimCategory].[CategoryCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE)
            };

            string filters = FilterHelper.GetWhereClauseMDX(args, fields);

            AdomdCommand adomdCmd = conn.CreateCommand();

            // The filter keeps only display names with CountOfAwarded above zero within the where
            // slice, which also requires BaseState Finished. Column 0 is SumOfAwarded and column 1
            // is CountOfAwarded.
            adomdCmd.CommandText = "select {[Measures].[SumOfAwarded],\r\n\t                                        [Measures].[CountOfAwarded]} on 0,\r\n\t                                       filter([DimUser].[DisplayName].[DisplayName], [Measures].[CountOfAwarded]>0) on 1\r\n\t                                  from [TenderingMetrics]\r\n\t                                 where (" + filters + "[DimCompanyBuyer].[Code].&[" + EscapeMdxKey(CurrentCompanyCode) + "],{[FactAwardSupplierReport].[BaseState].&[Finished]})";

            CellSet cst = adomdCmd.ExecuteCellSet();

            var data = new Dictionary<string, List<KeyValuePair<string, string>>>();

            data.Add("XValues", new List<KeyValuePair<string, string>>());
            data.Add("SumOfAwarded", new List<KeyValuePair<string, string>>());
            data.Add("CountOfAwarded", new List<KeyValuePair<string, string>>());

            for (int i = 0; i < cst.Axes[1].Set.Tuples.Count; i++)
            {
                // Each row tuple holds a single member, the user's display name.
                data["XValues"].Add(new KeyValuePair<string, string>(cst.Axes[1].Set.Tuples[i].Members[0].Caption, null));
            }

            for (int i = 0; i < cst.Axes[1].Set.Tuples.Count; i++)
            {
                data["SumOfAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(cst.Cells[0, i].Value), null));
                data["CountOfAwarded"].Add(new KeyValuePair<string, string>(valueToDouble(cst.Cells[1, i].Value), null));
            }

            // Both lists are empty only when the query returned no rows; one zero point is added
            // to each so the chart still has a value.
            if (data["SumOfAwarded"].Count == 0 && data["CountOfAwarded"].Count == 0)
            {
                data["SumOfAwarded"].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                data["CountOfAwarded"].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }


            conn.Dispose();

            return data;

        }

        /// <summary>
        /// Null becomes "0". Other values are parsed with the current culture, and a failed parse
        /// yields 0. The result is rounded to two places and formatted en-US, so 1234.567 gives
        /// "1234.57".
        /// </summary>
        private string valueToDouble(object o)
        {
            if (o == null) return "0";
            double temp;
            double.TryParse(o.ToString(), out temp);
            return Math.Round(temp, 2).ToString(CultureInfo.GetCultureInfo("en-US"));
        }

        /// <summary>
        /// Doubles ']' so the company code stays inside the &amp;[...] key brackets; null stays
        /// null.
        /// </summary>
        private static string EscapeMdxKey(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }
    }
}
