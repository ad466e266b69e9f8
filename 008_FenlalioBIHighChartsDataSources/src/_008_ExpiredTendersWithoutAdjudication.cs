/*
 * Builds a percentage breakdown, for a chart, of this year's procedure requests whose reply
 * deadline has passed and that have no award report, grouped by how many days have passed since
 * the deadline. GetSeries either returns GetDummySeries' fixed counts for the training
 * environment, or runs one SQL query, sorts each returned day count into five buckets and turns
 * every non-empty bucket into a share of the total. Both paths fill two parallel lists, "XValues"
 * for labels and "Proposals" for percentages. Each bucket adds one entry to both lists, so the
 * entries stay index-aligned.
 */
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Microsoft.AnalysisServices.AdomdClient;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Implements IDataSource and builds its filtering on FilterFieldInfo and FilterHelper, which
    /// are used together with FilteredDataSource.
    /// </summary>
    public class _008_ExpiredTendersWithoutAdjudication : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {

       /// <summary>
       /// Uses fixed bucket counts 1, 1, 2, 2 and 5, so the total is 11 and the shares come out as
       /// 9.09, 9.09, 18.18, 18.18 and 45.45. Because each share is rounded on its own, the sum is
       /// 99.99 and not 100.
       /// </summary>
       public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> result = new Dictionary<string, List<KeyValuePair<string, string>>>();
            result.Add("XValues", new List<KeyValuePair<string, string>>());
            result.Add("Proposals", new List<KeyValuePair<string, string>>());
            int points1 = 1;
            int points2 = 1;
            int points3 = 2;
            int points4 = 2;
            int points5 = 5;
            // Declaring the total as decimal makes each points/total division decimal. Integer
            // division would give 0 for every bucket smaller than the total.
            decimal totalProposals = points1 + points2 + points3 + points4 + points5;
            if (points1 > 0)
            {
                // The label reads like "t >= 180 Days: 1 ", with the translated word for days and
                // the raw count. Every label except the last ends with a trailing space.
                result["XValues"].Add(new KeyValuePair<string, string>(string.Format("t >= 180 {0}: {1} ", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points1), null));
                // Formatting with en-US always gives a dot as the decimal separator, whatever the
                // server culture is.
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points1 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
            if (points2 > 0)
            {
                result["XValues"].Add(new KeyValuePair<string, string>(string.Format("180 > t >= 60 {0}: {1} ", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points2), null));
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points2 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
            if (points3 > 0)
            {
                result["XValues"].Add(new KeyValuePair<string, string>(string.Format("60 > t >= 30 {0}: {1} ", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points3), null));
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points3 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
            if (points4 > 0)
            {
                result["XValues"].Add(new KeyValuePair<string, string>(string.Format("30 > t >= 7 {0}: {1} ", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points4), null));
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points4 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
            if (points5 > 0)
            {
                // This last label starts with a space and has no trailing space, unlike the other
                // four.
                result["XValues"].Add(new KeyValuePair<string, string>(string.Format(" t < 7 {0}: {1}", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points5), null));
                result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points5 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
            return result;
        }

        /// <summary>
        /// In training it returns the fixed series. Otherwise it queries SQL and buckets the rows.
        /// alternateLabels is always returned empty for this source.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, Boolean isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            if (isTrainingEnvironment)
            {
                return GetDummySeries();
            }
            SqlConnection con = new SqlConnection();
            // The app setting named by ConnectionStringName holds the full connection string
            // itself.
            con.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            con.Open();
            SqlCommand cmm = con.CreateCommand();
            List<FilterFieldInfo> filterFields = new List<FilterFieldInfo>();
            // Maps the "Category" and "MarketCode" argument keys to columns on the request table
            // alias R. Each mapping uses the SQL treatment shown.
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Category", "R.DimMainCategoryCode", FilterFieldInfo.SQLTreatment.String));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("MarketCode", "R.DimMarketCode", FilterFieldInfo.SQLTreatment.NONE));
            // The returned clause is pasted right after the last fixed condition with no
            // connector, so when it is non-empty it must begin with its own connector.
            string whereclause = FilterHelper.GetWhereClauseSQL(true, args, filterFields);
            // The left join plus "A.UniqueIdentifier is null" keeps only requests with no award
            // report. Requests in state 70 or 110 are excluded. Because the due date must be
            // before now, DATEDIFF counts day boundaries and is never negative. A deadline earlier
            // today gives 0.
            cmm.CommandText = string.Format(@"select DATEDIFF (dd, R.DueDateForReceivingReplies, GETDATE())
                                                    from FactProcedureRequest R (nolock)
                                               left join factAwardSupplierReport            A (nolock) on A.FactProcedureRequestUniqueIdentifier = R.UniqueIdentifier
                                                   where A.UniqueIdentifier is null
                                                         and year(R.RequestOnlinePublishingDate) = YEAR(getdate())
                                                         and R.DimCompanyCodeBuyer = @CompanyCode
							                             and R.DimProcedureRequestStateId not in (70, 110)
                                                         and R.DueDateForReceivingReplies < GETDATE() {0} ",
                                                                    whereclause);
            // A null company code is sent as an empty string instead of null.
            cmm.Parameters.AddWithValue("@CompanyCode", (object)CurrentCompanyCode ?? string.Empty);

            SqlDataReader aux = cmm.ExecuteReader();
            Dictionary<string, List<KeyValuePair<string, string>>> result = new Dictionary<string, List<KeyValuePair<string, string>>>();
            result.Add("XValues", new List<KeyValuePair<string, string>>());
            result.Add("Proposals", new List<KeyValuePair<string, string>>());
            int diLimite;
            int points1 = 0;
            int points2 = 0;
            int points3 = 0;
            int points4 = 0;
            int points5 = 0;
            while (aux.Read())
            {
                // The cascade checks the largest threshold first, so each value lands in exactly
                // one bucket. For example 45 fails the 180 and 60 tests, passes the 30 test and
                // counts in points3. A value of 6 or less falls to points5.
                diLimite = aux.GetInt32(0);
                if (diLimite >= 180)
                {
                    points1++;
                }
                else
                    if (diLimite >= 60)
                    {
                        points2++;
                    }
                    else
                        if (diLimite >= 30)
                        {
                            points3++;
                        }
                        else
                            if (diLimite >= 7)
                            {
                                points4++;
                            }
                            else
                            {
                                points5++;
                            }
            }
            decimal totalProposals = points1 + points2 + points3 + points4 + points5;
            // When no rows are returned, all buckets are zero, and the else branch adds a single
            // "No Data" label with value "0" instead of dividing by zero.
            if (totalProposals > 0)
            {
                // Empty buckets are skipped, so the chart shows only the day ranges that have
                // requests, in order from oldest to newest.
                if (points1 > 0)
                {
                    result["XValues"].Add(new KeyValuePair<string, string>(string.Format("t >= 180 {0}: {1} ", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points1), null));
                    result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points1 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
                if (points2 > 0)
                {
                    result["XValues"].Add(new KeyValuePair<string, string>(string.Format("180 > t >= 60 {0}: {1} ", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points2), null));
                    result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points2 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
                if (points3 > 0)
                {
                    result["XValues"].Add(new KeyValuePair<string, string>(string.Format("60 > t >= 30 {0}: {1} ", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points3), null));
                    result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points3 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
                if (points4 > 0)
                {
                    result["XValues"].Add(new KeyValuePair<string, string>(string.Format("30 > t >= 7 {0}: {1} ", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points4), null));
                    result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points4 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
                if (points5 > 0)
                {
                    result["XValues"].Add(new KeyValuePair<string, string>(string.Format(" t < 7 {0}: {1}", getTranslatorValue("DataSourceProposalsForAdjudication.Days", "Days"), points5), null));
                    result["Proposals"].Add(new KeyValuePair<string, string>(Math.Round(points5 / totalProposals * 100, 2).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }
            else
            {
                // Both lists still get exactly one entry here, which keeps labels and values
                // aligned.
                result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No Data"), null));
                result["Proposals"].Add(new KeyValuePair<string, string>("0", null));
            }
            // The connection is disposed only after the result is fully built from the reader.
            con.Dispose();
            return result;
        }
    }
}
