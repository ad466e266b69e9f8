/*
 * Produces per-year savings figures for a buyer company. They cover how much was awarded and how
 * far that was below the lowest higher offer from an established supplier, on requests where an
 * award went to a new supplier. GetSeries returns fixed two-year sample data in the training
 * environment. Otherwise it builds a SQL filter from the optional args and runs a CTE query for
 * the company and the chosen year. It then copies each result row into the XValues, Savings,
 * Awarded and Percentage lists at the same index. valueToDouble formats every value, and an empty
 * result still yields a single zero in each value series.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using System.Configuration;
using System.Data.SqlClient;
using Microsoft.AnalysisServices.AdomdClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _016_Savings : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> toRet = new Dictionary<string, List<KeyValuePair<string, string>>>();

            toRet.Add("Savings", new List<KeyValuePair<string, string>>());
            toRet.Add("Awarded", new List<KeyValuePair<string, string>>());
            toRet.Add("Percentage", new List<KeyValuePair<string, string>>());
            toRet.Add("XValues", new List<KeyValuePair<string, string>>());

            toRet["XValues"].Add(new KeyValuePair<string, string>(DateTime.UtcNow.Year.ToString(), null));
            toRet["Savings"].Add(new KeyValuePair<string, string>("12000", null));
            toRet["Awarded"].Add(new KeyValuePair<string, string>("100000", null));
            toRet["Percentage"].Add(new KeyValuePair<string, string>("12", null));

            toRet["XValues"].Add(new KeyValuePair<string, string>((DateTime.UtcNow.Year-1).ToString(), null));
            toRet["Savings"].Add(new KeyValuePair<string, string>("24000", null));
            toRet["Awarded"].Add(new KeyValuePair<string, string>("150000", null));
            toRet["Percentage"].Add(new KeyValuePair<string, string>("16", null));

            return toRet;
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            if (isTrainingEnvironment)
            {
                return GetDummySeries();
            }

            SqlConnection conn = new SqlConnection();

            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];

            conn.Open();

            SqlCommand cmd = conn.CreateCommand();

            // Year defaults to the current UTC year. args["Year"] overrides it and must be an
            // integer string, since Convert.ToInt32 throws FormatException otherwise.
            int year = DateTime.UtcNow.Year;

            if (args != null && args.ContainsKey("Year"))
            {
                year = System.Convert.ToInt32(args["Year"].ToString());
            }

            // Each entry maps an args key to the SQL column it filters. The columns use the
            // aliases A (award report) and Q (procedure request), which is why both CTEs that
            // receive the filter alias those tables the same way.
            List<FilterFieldInfo> filterInfos = new List<FilterFieldInfo>();

            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("User", "A.DimSubmissionUserCode", FilterFieldInfo.SQLTreatment.String));
            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Category", "Q.DimMainCategoryCode", FilterFieldInfo.SQLTreatment.String));
            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Operation", "Q.DimOperationUniqueIdentifier", FilterFieldInfo.SQLTreatment.Integer));
            filterInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("MarketCode", "Q.DimMarketCode", FilterFieldInfo.SQLTreatment.NONE));

            // The same fragment is spliced into two places. It follows the company join condition
            // in SumOfAwardsPerRequest and the where condition in RequestsAwardedToNewSupplier, so
            // it must read as extra conditions after an existing one, or be empty.
            string whereClause = FilterHelper.GetWhereClauseSQL(true, args, filterInfos);

            // SumOfAwardsPerRequest totals awarded prices per request, ignoring Draft and Canceled
            // awards. RequestsAwardedToNewSupplier keeps requests with at least one award to a new
            // supplier. For those requests, LowestNotNewReplyPerRequest takes the lowest reply
            // from a non-new supplier that is above the awarded total. Savings is that reply minus
            // the award; it is set to NULL when zero, and the left join leaves it NULL when no
            // such reply exists. Each request counts in the year it was published online.
            cmd.CommandText = string.Format(
    @"with SumOfAwardsPerRequest as (
                                    --All awards
                                    select FactProcedureRequestUniqueIdentifier, SUM(AwardTotalPrice) Awarded
                                      from factAwardSupplierReport            (nolock) A
                                      join FactProcedureRequest (nolock) Q on Q.UniqueIdentifier = A.FactProcedureRequestUniqueIdentifier
                                           and Q.DimCompanyCodeBuyer = @companyCode
                                       {0} and A.BaseState not in ('Draft','Canceled')
                                  group by FactProcedureRequestUniqueIdentifier
                               ),   RequestsAwardedToNewSupplier as (
                                    select distinct Q.UniqueIdentifier
                                      from FactProcedureRequest (nolock) Q
                                      join factAwardSupplierReport            (nolock) A on A.FactProcedureRequestUniqueIdentifier = Q.UniqueIdentifier
                                     where Q.DimCompanyCodeBuyer = @companyCode
                                       {1}
                                           and A.IsNewSupplier = 1
                               ),   LowestNotNewReplyPerRequest as (
                                    --Only proposals of requests awarded to new suppliers
                                    --Only proposals with TotalValue > Awarded
                                    --Only proposals from usual suppliers
                                    select R.FactProcedureRequestUniqueIdentifier, MIN(TotalValue) MinReply
                                      from FactProcedureReplySent   (nolock) R
                                      join FactProcedureRequest (nolock) Q on Q.UniqueIdentifier = R.FactProcedureRequestUniqueIdentifier
                                      join SumOfAwardsPerRequest              A on A.FactProcedureRequestUniqueIdentifier = Q.UniqueIdentifier
                                     where Q.DimCompanyCodeBuyer = @companyCode
                                           and R.TotalValue > A.Awarded
                                           and R.IsNewSupplier = 0
                                           and Q.UniqueIdentifier in (select UniqueIdentifier from RequestsAwardedToNewSupplier)
                                  group by R.FactProcedureRequestUniqueIdentifier
                                ),   RequestsSavingsPerYear as (
                                    select A.FactProcedureRequestUniqueIdentifier, Awarded, case when (MinReply - Awarded) = 0 then null else MinReply - Awarded end Savings, Year(RequestOnlinePublishingDate) Year
                                      from SumOfAwardsPerRequest                A
                                 left join LowestNotNewReplyPerRequest          R on R.FactProcedureRequestUniqueIdentifier = A.FactProcedureRequestUniqueIdentifier
                                      join FactProcedureRequest   (nolock) Q on Q.UniqueIdentifier = A.FactProcedureRequestUniqueIdentifier
                                )   select top 2 Year, Sum(isnull(Savings,0)) Savings, Sum(isnull(Awarded,0)) Awarded, sum(isnull(Savings,0))/sum((isnull(Savings,0)+isnull(Awarded,0)))*100 Percentage
                                      from RequestsSavingsPerYear
                                     where Year >= (@year - 1)
                                  group by Year
                               order by Year", whereClause, whereClause);

            // The company code goes in as a parameter rather than into the formatted text. Null
            // becomes an empty string so the parameter always has a value.
            cmd.Parameters.AddWithValue("@companyCode", CurrentCompanyCode ?? string.Empty);
            // Only years from @year - 1 upward are kept. Grouping by year, ascending order and top
            // 2 keep the two earliest: normally @year - 1 and @year, but @year and the following
            // year when @year - 1 has no rows. Percentage is savings over savings plus awarded, so
            // 12000 saved on 100000 awarded gives 12000 / 112000 * 100, about 10.71.
            cmd.Parameters.AddWithValue("@year", year);

            SqlDataReader reader = cmd.ExecuteReader();

            Dictionary<string, List<KeyValuePair<string, string>>> toRet = new Dictionary<string, List<KeyValuePair<string, string>>>();

            toRet.Add("XValues", new List<KeyValuePair<string, string>>());
            toRet.Add("Savings", new List<KeyValuePair<string, string>>());
            toRet.Add("Awarded", new List<KeyValuePair<string, string>>());
            toRet.Add("Percentage", new List<KeyValuePair<string, string>>());

            // Columns are read by position: 0 year, 1 savings, 2 awarded, 3 percentage. A whole
            // year number passes through valueToDouble without gaining decimals, so it serves
            // directly as the X label.
            while (reader.Read())
            {
                toRet["XValues"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(0)), null));
                toRet["Savings"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(1)), null));
                toRet["Awarded"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(2)), null));
                toRet["Percentage"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(3)), null));
            }

            // When the query returns no rows, each value series gets a single "0" formatted with
            // en-US culture, while XValues stays empty.
            if (toRet["Savings"].Count == 0 && toRet["Awarded"].Count == 0 && toRet["Percentage"].Count == 0)
            {
                toRet["Savings"].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                toRet["Awarded"].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                toRet["Percentage"].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            }

            conn.Dispose();

            return toRet;
        }

        /// <summary>
        /// Every column goes through this conversion. A non-null value is printed, reparsed and
        /// rounded to two decimals, so 10.714285 gives "10.71", while DBNull or unparsable text
        /// yields "0".
        /// </summary>
        private string valueToDouble(object o)
        {
            if (o == null)
            {
                return "0";
            }

            double value;

            double.TryParse(o.ToString(), out value);

            return Math.Round(value, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
