/*
 * Builds the day-by-day series for a chart that compares requests and replies within one filtered
 * month against monthly averages from the previous year. When isTrainingEnvironment is set,
 * GetSeries hands the work to GetDummySeries, which uses random and fixed values. Otherwise it
 * opens an ADOMD connection and runs two MDX queries against the TenderingMetrics cube. The first
 * query returns one row per day of the month. The second returns the previous calendar year's
 * totals, which are divided by 12 and repeated once per day so the reference lines have as many
 * points as XValues. Both paths fill the same seven series keys and label the prior-year series
 * with a year number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using Microsoft.AnalysisServices.AdomdClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _010_MonthlyEvolutionTendersAndProposalsByMonth : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Produces one point per day of the month given in args["Month"]. That value is parsed
        /// with pt-PT culture, so args must hold "Month" in a date form that culture accepts, or
        /// DateTime.Parse throws. The prior-year series are constants repeated every day, and their
        /// labels use the current UTC year minus one rather than the filtered month's year.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries(Dictionary<string, string> args, out Dictionary<string, string> alternateLabels)
        {
            Dictionary<string, List<KeyValuePair<string, string>>> dySeries = new Dictionary<string, List<KeyValuePair<string, string>>>();
            dySeries.Add("XValues", new List<KeyValuePair<string, string>>());
            dySeries.Add("Requests", new List<KeyValuePair<string, string>>());
            dySeries.Add("Proposals", new List<KeyValuePair<string, string>>());
            dySeries.Add("ActualRatio", new List<KeyValuePair<string, string>>());
            dySeries.Add("LastYearRequestAverage", new List<KeyValuePair<string, string>>());
            dySeries.Add("LastYearReplyAverage", new List<KeyValuePair<string, string>>());
            dySeries.Add("LastYearRatio", new List<KeyValuePair<string, string>>());

            alternateLabels = new Dictionary<string, string>();
            alternateLabels.Add("LastYearRequestAverage", getTranslatorValue("DataSourceRequestAndReplysEvolution.Tenders", "Tenders - Average") + " " + (DateTime.UtcNow.Year - 1));
            alternateLabels.Add("LastYearReplyAverage", getTranslatorValue("DataSourceRequestAndReplysEvolution.Propostals", "Proposals - Average") + " " + (DateTime.UtcNow.Year - 1));
            alternateLabels.Add("LastYearRatio", getTranslatorValue("DataSourceRequestAndReplysEvolution.Average", "Ratio") + " " + (DateTime.UtcNow.Year - 1));

            ////find number of days in month of the filter
            int numberOfDays = DateTime.DaysInMonth(DateTime.Parse(args["Month"], CultureInfo.GetCultureInfo("pt-PT")).Year, DateTime.Parse(args["Month"], CultureInfo.GetCultureInfo("pt-PT")).Month);

            Random random = new Random();

            // Index i is shared by every list, so the ratio below reads the Proposals and Requests
            // entries added just before it in the same pass.
            for (int i = 0; i < numberOfDays; i++)
            {
                dySeries["XValues"].Add(new KeyValuePair<string, string>((i + 1).ToString(), null));
                dySeries["Proposals"].Add(new KeyValuePair<string, string>(random.Next(0, 6).ToString(), null));
                dySeries["Requests"].Add(new KeyValuePair<string, string>(random.Next(0, 6).ToString(), null));
                KeyValuePair<string, string> proposal = dySeries["Proposals"][i];
                // Ratio is proposals divided by requests, rounded to two places and written with
                // en-US formatting so the decimal mark is a dot; for example 3 and 4 give "0.75".
                double ratio = (double.Parse(proposal.Key) / double.Parse(dySeries["Requests"][i].Key));
                dySeries["ActualRatio"].Add(new KeyValuePair<string, string>(Math.Round(ratio, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                // Fixed reference values, formatted en-US so they always read "13.2", "5.4" and
                // "2.44" whatever the thread culture.
                dySeries["LastYearReplyAverage"].Add(new KeyValuePair<string, string>(13.2.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                dySeries["LastYearRequestAverage"].Add(new KeyValuePair<string, string>(5.4.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                dySeries["LastYearRatio"].Add(new KeyValuePair<string, string>(2.44.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }

            return dySeries;
        }

        /// <summary>
        /// ConnectionStringName is looked up in appSettings, not in the connectionStrings section.
        /// The connection is disposed only at the end of the normal path.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            if (isTrainingEnvironment)
            {
                return GetDummySeries(args, out alternateLabels);
            }
            AdomdConnection conn = new AdomdConnection();
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();

            AdomdCommand adomdCmd = conn.CreateCommand();

            // Only the Year and Month of this date are used, both to pick the month member and to
            // pick the previous year.
            DateTime filterDate = DateTime.Parse(args["Month"], CultureInfo.GetCultureInfo("pt-PT"));

            // Each entry maps an args key to a cube attribute. The resulting filter text is
            // concatenated directly before the company member inside the where tuple of both
            // queries.
            List<FilterFieldInfo> fields = new List<FilterFieldInfo>()
            {
                FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[FactProcedureRequest].[DimMainCategoryCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoMDX("ProcedureRequestType", "[DimProcedureRequestType].[ProcedureRequestTypeName]", FilterFieldInfo.MDXTreatment.NONE),
            };

            string filters = FilterHelper.GetWhereClauseMDX(args, fields);
            string whereIsBudget = "";
            // Budgeting is optional; when the key is absent, no IsBudgetingType member is added to
            // either where clause.
            if (args.ContainsKey("Budgeting"))
            {
                whereIsBudget = args["Budgeting"].ToString();
            }
            // Doubling ']' keeps the value inside the &[...] member key brackets; the same escaped
            // keys are reused by both queries.
            string companyKey = EscapeMdxKey(CurrentCompanyCode);
            string budgetKey = EscapeMdxKey(whereIsBudget);
            // The month member key is yyyy-MM-01T00:00:00, and months below 10 get a leading zero,
            // so month 3 becomes "03". The column order (replies 0, requests 1, Ratio 2) fixes the
            // Cells column indices read below, and the rows are the days of the month.
            adomdCmd.CommandText = "With MEMBER [Measures].[Ratio] as [Measures].[CountOfReplies]/[Measures].[CountOfRequest]" +
                                   "\r\n                                  SELECT {([Measures].[CountOfReplies]),([Measures].[CountOfRequest]),([Measures].[Ratio])} on Columns," +
                                   "\r\n                                         ([DimTimeGlobal].[Day Of Month].[Day Of Month]) on Rows" +
                                   "\r\n                                    from [TenderingMetrics]" +
                                   "\r\n                                   where ([DimTimeGlobal].[Month].&[" + filterDate.Year + "-" + (filterDate.Month >= 10 ? filterDate.Month.ToString() : "0" + filterDate.Month) + "-01T00:00:00]," + filters + "[DimCompanyBuyer].[Code].&[" + companyKey + "]" + (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&[" + budgetKey + "]" : "") + ")";

            CellSet cst = adomdCmd.ExecuteCellSet();

            var data = new Dictionary<string, List<KeyValuePair<string, string>>>();

            data.Add("XValues", new List<KeyValuePair<string, string>>());
            data.Add("Requests", new List<KeyValuePair<string, string>>());
            data.Add("Proposals", new List<KeyValuePair<string, string>>());
            data.Add("ActualRatio", new List<KeyValuePair<string, string>>());

            data.Add("LastYearRequestAverage", new List<KeyValuePair<string, string>>());
            data.Add("LastYearReplyAverage", new List<KeyValuePair<string, string>>());
            data.Add("LastYearRatio", new List<KeyValuePair<string, string>>());

            // Each row caption is split on spaces. Its first word is translated through
            // Global.Calendar.Day and its second word is kept as is, so a caption without a space
            // would make day[1] throw.
            for (int i = 0; i < cst.Axes[1].Set.Tuples.Count; i++)
            {
                for (int ix = 0; ix < cst.Axes[1].Set.Tuples[i].Members.Count; ix++)
                {
                    var day = cst.Axes[1].Set.Tuples[i].Members[ix].Caption.Split(' ');
                    data["XValues"].Add(new KeyValuePair<string, string>(getTranslatorGlobalValue("Global.Calendar.Day", day[0]) + " " + day[1], null));
                }
            }

            // Cells are addressed as [column, row]. Column 0 (replies) feeds "Proposals" and
            // column 1 (requests) feeds "Requests". An empty cell becomes "0".
            for (int i = 0; i < cst.Axes[1].Set.Tuples.Count; i++)
            {
                if (cst.Cells[0, i].Value == null)
                    data["Proposals"].Add(new KeyValuePair<string, string>("0", null));
                else
                    data["Proposals"].Add(new KeyValuePair<string, string>((cst.Cells[0, i].Value).ToString(), null));

                if (cst.Cells[1, i].Value == null)
                    data["Requests"].Add(new KeyValuePair<string, string>("0", null));
                else
                    data["Requests"].Add(new KeyValuePair<string, string>((cst.Cells[1, i].Value).ToString(), null));

                if (cst.Cells[2, i].Value == null)
                    data["ActualRatio"].Add(new KeyValuePair<string, string>("0", null));
                else
                {
                    decimal val1 = 0;
                    // The cell is turned into text and parsed with the current culture. If parsing
                    // fails, val1 stays 0.
                    decimal.TryParse("" + cst.Cells[2, i].Value, out val1);
                    if (val1 >= 0)
                        data["ActualRatio"].Add(new KeyValuePair<string, string>(val1.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }

            // This query covers the whole year before the filtered month's year. It has no day
            // axis, so each measure comes back in a single cell.
            adomdCmd.CommandText = "With MEMBER [Measures].[Ratio] as [Measures].[CountOfReplies]/[Measures].[CountOfRequest] SELECT {([Measures].[CountOfReplies]),([Measures].[CountOfRequest]),([Measures].[Ratio])} on Columns,([DimTimeGlobal].[Year].&[" + (filterDate.Year - 1) + "-01-01T00:00:00]) on Rows from [TenderingMetrics] where (" + filters + "[DimCompanyBuyer].[Code].&[" + companyKey + "] " + (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&[" + budgetKey + "]" : "") + ")";

            // The command and cell set are reused. This result has a single row, the previous
            // year's member, so every value sits in row 0.
            cst = adomdCmd.ExecuteCellSet();

            // Runs once per XValues entry and reads the same yearly cell each time, which gives
            // each reference series the same length as the day axis.
            for (int i = 0; i < data["XValues"].Count; i++)
            {
                if (cst.Cells[0, 0].Value == null)
                    data["LastYearReplyAverage"].Add(new KeyValuePair<string, string>("0", null));
                else
                {
                    decimal replyBefore = 0;
                    decimal.TryParse("" + cst.Cells[0, 0].Value, out replyBefore);
                    if (replyBefore >= 0)
                        data["LastYearReplyAverage"].Add(new KeyValuePair<string, string>((replyBefore / 12).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }


                if (cst.Cells[1, 0].Value == null)
                    data["LastYearRequestAverage"].Add(new KeyValuePair<string, string>("0", null));
                else
                {
                    decimal valRequestBefore = 0;
                    decimal.TryParse("" + cst.Cells[1, 0].Value, out valRequestBefore);
                    if (valRequestBefore >= 0)
                        data["LastYearRequestAverage"].Add(new KeyValuePair<string, string>((valRequestBefore / 12).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }

                if (cst.Cells[2, 0].Value == null)
                    data["LastYearRatio"].Add(new KeyValuePair<string, string>("0", null));
                else
                {
                    decimal valRatioBefore = 0;
                    decimal.TryParse("" + cst.Cells[2, 0].Value, out valRatioBefore);
                    // The ratio is not divided by 12, because it is already a ratio of the two
                    // yearly totals.
                    if (valRatioBefore >= 0)
                        data["LastYearRatio"].Add(new KeyValuePair<string, string>((valRatioBefore).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }

            // The labels use the filter year minus one, matching the year queried above, unlike
            // the dummy path, which uses the current year.
            alternateLabels = new Dictionary<string, string>();
            alternateLabels.Add("LastYearRequestAverage", getTranslatorValue("DataSourceRequestAndReplysEvolution.Tenders", "Tenders - Average") + " " + (filterDate.Year - 1));
            alternateLabels.Add("LastYearReplyAverage", getTranslatorValue("DataSourceRequestAndReplysEvolution.Propostals", "Proposals - Average") + " " + (filterDate.Year - 1));
            alternateLabels.Add("LastYearRatio", getTranslatorValue("DataSourceRequestAndReplysEvolution.Average", "Ratio") + " " + (filterDate.Year - 1));

            conn.Dispose();

            return data;

        }

        /// <summary>
        /// A null value passes through as null; "a]b" becomes "a]]b".
        /// </summary>
        private static string EscapeMdxKey(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }

    }
}
