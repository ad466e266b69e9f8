/*
 * Builds monthly chart series of reply counts, request counts and their ratio for one selected
 * year, read from the "TenderingMetrics" Analysis Services cube. It also builds three flat
 * reference lines from the previous year's totals. GetSeries either returns GetDummySeries' fixed
 * numbers for training, or runs two MDX queries on one connection. The first query gives per-month
 * values. The second gives whole-year totals for the year before, and those totals are repeated
 * once per month. Both queries share the same slicer, which is built from filter arguments, the
 * buyer company and an optional "Budgeting" flag. EscapeMdxKey prepares the values that are pasted
 * into member keys. Seven named lists make up the result, and alternateLabels supplies legend
 * names that carry the previous year.
 */
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Microsoft.AnalysisServices.AdomdClient;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Implements IDataSource and builds its filtering on FilterFieldInfo and FilterHelper, which
    /// are used together with FilteredDataSource.
    /// </summary>
    public class _009_MonthlyEvolutionTendersAndProposalsByYear : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Returns twelve months of fixed numbers in the same seven-list shape as GetSeries, so the
        /// chart renders the same way in training. args is not read.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries(Dictionary<string, string> args, out Dictionary<string, string> alternateLabels)
        {
            Dictionary<string, List<KeyValuePair<string, string>>> result = new Dictionary<string, List<KeyValuePair<string, string>>>();
            result.Add("XValues", new List<KeyValuePair<string, string>>());
            result.Add("Requests", new List<KeyValuePair<string, string>>());
            result.Add("Proposals", new List<KeyValuePair<string, string>>());
            result.Add("ActualRatio", new List<KeyValuePair<string, string>>());
            result.Add("LastYearRequestAverage", new List<KeyValuePair<string, string>>());
            result.Add("LastYearReplyAverage", new List<KeyValuePair<string, string>>());
            result.Add("LastYearRatio", new List<KeyValuePair<string, string>>());

            alternateLabels = new Dictionary<string, string>();
            // These legend names use the current UTC year minus one. GetSeries uses the selected
            // year minus one instead.
            alternateLabels.Add("LastYearRequestAverage", (getTranslatorValue("DataSourceRequestAndReplysEvolution.Tenders", "Tenders - Average") + " " + (DateTime.UtcNow.Year - 1)));
            alternateLabels.Add("LastYearReplyAverage", (getTranslatorValue("DataSourceRequestAndReplysEvolution.Propostals", "Proposals - Average") + " " + (DateTime.UtcNow.Year - 1)));
            alternateLabels.Add("LastYearRatio", (getTranslatorValue("DataSourceRequestAndReplysEvolution.Average", "Ratio") + " " + (DateTime.UtcNow.Year - 1)));

            // Labels run from eleven months back to the current UTC month, oldest first. If the
            // current month is March, the first label is April of the previous year and the last
            // is March.
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-11).Month) + " " + DateTime.UtcNow.AddMonths(-11).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-10).Month) + " " + DateTime.UtcNow.AddMonths(-10).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-9).Month) + " " + DateTime.UtcNow.AddMonths(-9).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-8).Month) + " " + DateTime.UtcNow.AddMonths(-8).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-7).Month) + " " + DateTime.UtcNow.AddMonths(-7).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-6).Month) + " " + DateTime.UtcNow.AddMonths(-6).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-5).Month) + " " + DateTime.UtcNow.AddMonths(-5).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-4).Month) + " " + DateTime.UtcNow.AddMonths(-4).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-3).Month) + " " + DateTime.UtcNow.AddMonths(-3).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-2).Month) + " " + DateTime.UtcNow.AddMonths(-2).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-1).Month) + " " + DateTime.UtcNow.AddMonths(-1).Year, null));
            result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.Month) + " " + DateTime.UtcNow.Year, null));

            // The fixed Proposals and Requests lists each have twelve entries in the same month
            // order as XValues, which the ratio loop below relies on.
            result["Proposals"].Add(new KeyValuePair<string, string>("18", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("14", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("22", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("13", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("9", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("21", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("14", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("15", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("26", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("7", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("9", null));
            result["Proposals"].Add(new KeyValuePair<string, string>("15", null));

            result["Requests"].Add(new KeyValuePair<string, string>("7", null));
            result["Requests"].Add(new KeyValuePair<string, string>("4", null));
            result["Requests"].Add(new KeyValuePair<string, string>("6", null));
            result["Requests"].Add(new KeyValuePair<string, string>("2", null));
            result["Requests"].Add(new KeyValuePair<string, string>("8", null));
            result["Requests"].Add(new KeyValuePair<string, string>("8", null));
            result["Requests"].Add(new KeyValuePair<string, string>("5", null));
            result["Requests"].Add(new KeyValuePair<string, string>("4", null));
            result["Requests"].Add(new KeyValuePair<string, string>("6", null));
            result["Requests"].Add(new KeyValuePair<string, string>("3", null));
            result["Requests"].Add(new KeyValuePair<string, string>("7", null));
            result["Requests"].Add(new KeyValuePair<string, string>("5", null));
            int i;
            double ratio;
            for (i = 0; i < 12; i++)
            {
                KeyValuePair<string, string> item = result["Proposals"][i];
                // Divides in double, so for the first month 18 / 7 = 2.5714…, which is rounded to
                // "2.57". No fixed request value is zero, so the division is always finite.
                ratio = ((double)int.Parse(item.Key)) / ((double)int.Parse(result["Requests"][i].Key));
                result["ActualRatio"].Add(new KeyValuePair<string, string>(Math.Round(ratio, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                // Repeating the same constant in every month makes each previous-year series draw
                // as a horizontal line.
                result["LastYearReplyAverage"].Add(new KeyValuePair<string, string>((13.2M).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                result["LastYearRequestAverage"].Add(new KeyValuePair<string, string>((5.4M).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                result["LastYearRatio"].Add(new KeyValuePair<string, string>((2.44M).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
            return result;
        }
    
        /// <summary>
        /// Outside training, it opens an ADOMD connection using the app setting named by
        /// ConnectionStringName as the connection string, runs the monthly query, and then runs the
        /// previous-year query. Both use the same slicer parts.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, Boolean isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            if (isTrainingEnvironment)
            {
                return GetDummySeries(args, out alternateLabels);
            }
            AdomdConnection con = new AdomdConnection();
            con.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            con.Open();
            AdomdCommand cmm = con.CreateCommand();
            // The year defaults to the current UTC year. A "Year" argument overrides it, and
            // Convert.ToInt32 throws a FormatException if that value is not numeric.
            int Year = DateTime.UtcNow.Year;
            string Budgeting = "";
            if(args.ContainsKey("Budgeting"))
            {
                Budgeting =  args["Budgeting"].ToString();
            }
            if ((args != null) && (args.ContainsKey("Year")))
            {
                Year = Convert.ToInt32(args["Year"].ToString());
            }
            // Both values are pasted inside &[...] member keys, so each ']' is doubled before use.
            string companyKey = EscapeMdxKey(CurrentCompanyCode);
            string budgetingKey = EscapeMdxKey(Budgeting);
            List<FilterFieldInfo> filters = new List<FilterFieldInfo>();
            // Maps five argument keys to cube attributes. FilterHelper turns the keys present in
            // args into slicer members.
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("User", "[DimUser].[Code]", FilterFieldInfo.MDXTreatment.NONE));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Category", "[FactProcedureRequest].[DimMainCategoryCode]", FilterFieldInfo.MDXTreatment.NONE));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("Operation", "[DimOperation].[UniqueIdentifier]", FilterFieldInfo.MDXTreatment.NONE));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("MarketCode", "[DimMarket].[MarketCode]", FilterFieldInfo.MDXTreatment.NONE));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoMDX("ProcedureRequestType", "[DimProcedureRequestType].[ProcedureRequestTypeName]", FilterFieldInfo.MDXTreatment.NONE));
            // WhereClause sits between the year member and the company member with no separator in
            // the query text, so it must be empty or end with its own comma.
            string WhereClause = FilterHelper.GetWhereClauseMDX(args, filters);
            // The calculated Ratio member is CountOfReplies / CountOfRequest. The column order
            // (replies, requests, ratio) fixes the cell column indexes 0, 1 and 2 used below. Rows
            // are the months, and the year is selected through its first-day timestamp key. The
            // IsBudgetingType member is added only when a "Budgeting" argument exists.
            cmm.CommandText = @"With MEMBER [Measures].[Ratio] as [Measures].[CountOfReplies]/[Measures].[CountOfRequest]
                                  SELECT {([Measures].[CountOfReplies]),([Measures].[CountOfRequest]),([Measures].[Ratio])} on Columns,
                                         ([DimTimeGlobal].[Month].[Month]) on Rows from [TenderingMetrics]
                                   where ([DimTimeGlobal].[Year].&[" + Year + @"-01-01T00:00:00]," + WhereClause + @"[DimCompanyBuyer].[Code].&[" + companyKey + @"]" + (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&["+budgetingKey+"]" : "") +")";
            CellSet cs = cmm.ExecuteCellSet();
            Dictionary<string, List<KeyValuePair<string, string>>> result = new Dictionary<string, List<KeyValuePair<string, string>>>();
            result.Add("XValues", new List<KeyValuePair<string, string>>());
            result.Add("Requests", new List<KeyValuePair<string, string>>());
            result.Add("Proposals", new List<KeyValuePair<string, string>>());
            result.Add("ActualRatio", new List<KeyValuePair<string, string>>());
            result.Add("LastYearRequestAverage", new List<KeyValuePair<string, string>>());
            result.Add("LastYearReplyAverage", new List<KeyValuePair<string, string>>());
            result.Add("LastYearRatio", new List<KeyValuePair<string, string>>());
            int i;
            int j;
            // Each row member caption is split on a space: the first part is passed to
            // GetTranslatedShortMonth and the second is appended as is. This requires every
            // caption to contain a space.
            for (i = 0; i < cs.Axes[1].Set.Tuples.Count; i++)
            {
                for (j = 0; j < cs.Axes[1].Set.Tuples[i].Members.Count; j++)
                {
                    var splittedDate = cs.Axes[1].Set.Tuples[i].Members[j].Caption.Split(' ');
                    result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(splittedDate[0]) + " " + splittedDate[1], null));
                }
            }
            
            // Cells are indexed [column, row], so row i here matches XValues entry i. An empty
            // cell becomes "0".
            for (i = 0; i < cs.Axes[1].Set.Tuples.Count; i++)
            {
                if (cs.Cells[0, i].Value == null)
                {
                    result["Proposals"].Add(new KeyValuePair<string, string>("0", null));
                } else
                {
                    result["Proposals"].Add(new KeyValuePair<string, string>((cs.Cells[0, i].Value).ToString(), null));
                }
                if (cs.Cells[1, i].Value == null)
                {
                    result["Requests"].Add(new KeyValuePair<string, string>("0", null));
                } else
                {
                    result["Requests"].Add(new KeyValuePair<string, string>((cs.Cells[1, i].Value).ToString(), null));
                }
                if (cs.Cells[2, i].Value == null)
                {
                    result["ActualRatio"].Add(new KeyValuePair<string, string>("0", null));
                } else
                {
                    decimal myDecimal = 0;
                    // The ratio is read back through its string form. If parsing fails it stays 0
                    // and is still added. A negative value adds nothing, so ActualRatio would then
                    // be shorter than the other lists.
                    decimal.TryParse((cs.Cells[2, i].Value + ""), out myDecimal);
                    if(myDecimal >= 0)
                    {
                        result["ActualRatio"].Add(new KeyValuePair<string, string>(myDecimal.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                    
                }
            }
            // This second query puts the previous year's member on rows and leaves the year out of
            // the slicer, so it returns one row of whole-year totals. It reuses the same filters,
            // company and budgeting member as the first query.
            cmm.CommandText = @"With MEMBER [Measures].[Ratio] as [Measures].[CountOfReplies]/[Measures].[CountOfRequest] SELECT {([Measures].[CountOfReplies]),([Measures].[CountOfRequest]),([Measures].[Ratio])} on Columns,([DimTimeGlobal].[Year].&[" + (Year - 1) + @"-01-01T00:00:00]) on Rows from [TenderingMetrics] where ("+ WhereClause +@"[DimCompanyBuyer].[Code].&[" + companyKey + @"] " + (args.ContainsKey("Budgeting") ? ",[DimProcedureRequestType].[IsBudgetingType].&[" + budgetingKey + "]" : "")+ @")";
            cs = cmm.ExecuteCellSet();
            // Loops once per month label, so each previous-year line has as many points as the
            // monthly series.
            for (i = 0; i < result["XValues"].Count; i++)
            {
                if (cs.Cells[0, 0].Value == null)
                {
                    result["LastYearReplyAverage"].Add(new KeyValuePair<string, string>("0", null));
                } else
                {
                    decimal myDecimal = 0;
                    decimal.TryParse((cs.Cells[0, 0].Value + ""), out myDecimal);
                    if (myDecimal >= 0)
                    {
                        // The yearly reply total is divided by 12 to get a monthly average,
                        // unrounded. For example, 158 replies give 13.1666… at full decimal
                        // precision.
                        result["LastYearReplyAverage"].Add(new KeyValuePair<string, string>((myDecimal / 12).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                }
                if (cs.Cells[1, 0].Value == null)
                {
                    result["LastYearRequestAverage"].Add(new KeyValuePair<string, string>("0", null));
                } else
                {
                    decimal myDecimal = 0;
                    decimal.TryParse((cs.Cells[1, 0].Value + ""), out myDecimal);
                    if (myDecimal >= 0)
                    {
                        result["LastYearRequestAverage"].Add(new KeyValuePair<string, string>((myDecimal / 12).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                }
                // The ratio is already a quotient of the yearly totals, so it is not divided by
                // 12.
                if (cs.Cells[2, 0].Value == null)
                {
                    result["LastYearRatio"].Add(new KeyValuePair<string, string>("0", null));
                } else
                {
                    decimal myDecimal = 0;
                    decimal.TryParse((cs.Cells[2, 0].Value + ""), out myDecimal);
                    if (myDecimal >= 0)
                    {
                        result["LastYearRatio"].Add(new KeyValuePair<string, string>((myDecimal).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                }
            }
            // The legend names use the selected year minus one, matching the year queried in the
            // second query.
            alternateLabels = new Dictionary<string, string>();
            alternateLabels.Add("LastYearRequestAverage", (getTranslatorValue("DataSourceRequestAndReplysEvolution.Tenders", "Tenders - Average") + " " + (Year - 1)));
            alternateLabels.Add("LastYearReplyAverage", (getTranslatorValue("DataSourceRequestAndReplysEvolution.Propostals", "Proposals - Average") + " " + (Year - 1)));
            alternateLabels.Add("LastYearRatio", (getTranslatorValue("DataSourceRequestAndReplysEvolution.Average", "Ratio") + " " + (Year - 1)));
            // The connection is disposed only after both cell sets have been read into the result.
            con.Dispose();
            return result;
        }

        /// <summary>
        /// Doubles each closing bracket so the value can sit inside an MDX &amp;[...] key, so "a]b"
        /// becomes "a]]b". A null input returns null, which string concatenation then treats as
        /// empty.
        /// </summary>
        private static string EscapeMdxKey(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }
    }
}
