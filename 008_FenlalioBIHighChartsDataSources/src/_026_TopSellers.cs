/*
 * Builds the data for a chart of the five suppliers with the largest awarded totals for the
 * current company, plus one row that lumps all other suppliers together, each shown as a
 * percentage of the overall awarded total. GetSeries runs one SQL query, filtered by the optional
 * Category and Market arguments, and maps its rows into two index-aligned lists: "XValues" holds
 * the labels and "Top" the values as en-US strings. In the training environment GetDummySeries
 * returns five fixed suppliers instead, and valueToDouble formats the numbers in both paths.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Configuration;
using System.Collections.Generic;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _026_TopSellers : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private string connectionString;
        public string ConnectionString { get { return connectionString; } set { connectionString = value; } }
        /// <summary>
        /// Returns fixed sample data without touching the database; the n-th label in "XValues"
        /// belongs to the n-th value in "Top", and the five values add up to 100 like the
        /// percentages of GetSeries.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> results = new Dictionary<string, List<KeyValuePair<string, string>>>();

            results.Add("XValues", new List<KeyValuePair<string, string>>());
            results.Add("Top", new List<KeyValuePair<string, string>>());


            results["XValues"].Add(new KeyValuePair<string, string>("Trial, Lda", null));
            results["XValues"].Add(new KeyValuePair<string, string>("Count Down, Lda", null));
            results["XValues"].Add(new KeyValuePair<string, string>("Bliss and Co., Lda", null));
            results["XValues"].Add(new KeyValuePair<string, string>("Bright University, Lda", null));
            results["XValues"].Add(new KeyValuePair<string, string>("Open House, Lda", null));

            // valueToDouble turns "12" into 12 and back into "12", so sample values take the same
            // en-US form as query results.
            results["Top"].Add(new KeyValuePair<string, string>(valueToDouble("12"), null));
            results["Top"].Add(new KeyValuePair<string, string>(valueToDouble("25"), null));
            results["Top"].Add(new KeyValuePair<string, string>(valueToDouble("34"), null));
            results["Top"].Add(new KeyValuePair<string, string>(valueToDouble("15"), null));
            results["Top"].Add(new KeyValuePair<string, string>(valueToDouble("14"), null));


            return results;
        }
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // Left empty in every path, so callers get no alternate labels from this source.
            alternateLabels = new Dictionary<string, string>();

            // Returns before any connection is opened, so training mode needs no database or app
            // setting.
            if (isTrainingEnvironment) { return GetDummySeries(); }

            System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection();

            // The name is looked up in appSettings, not in the connectionStrings section.
            sqlCon.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            sqlCon.Open();

            System.Data.SqlClient.SqlCommand sqlCom = sqlCon.CreateCommand();

            List<FilterFieldInfo> filters = new List<FilterFieldInfo>(); ;


            // Each entry maps an argument key to a column; the aliases ICSC and REQ must match the
            // table aliases used in the query below, because the built clause refers to them.
            filters.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Category", "ICSC.DimCategoryCode", FilterFieldInfo.SQLTreatment.String));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Market", "REQ.DimMarketCode", FilterFieldInfo.SQLTreatment.String));

            // The same clause text is placed in both CTEs below, so the top five and the remainder
            // are filtered alike.
            string filtersClauseSQL = FilterHelper.GetWhereClauseSQL(true, args, filters);

            // preChartTop5 picks the five suppliers with the largest sum of distinct
            // AwardTotalPrice values, so equal prices on several rows of one supplier count once.
            // preChartOthers takes every other supplier, keeps one row per supplier code and
            // price, and adds them into a single row labelled @othersLabel, or yields no row if
            // there are none. The final select divides each row by the total of both, e.g. 30, 20,
            // 10, 5, 5 plus others 30 give those same numbers as percents; a null or zero total
            // gives 0.
            var sqlCommand = string.Format(@"
                                        with preChartTop5 as (
                                       --Top5
                                       select 
                                            top 5 
                                            CSup.Name, 
                                            DimCompanyCodeSupplier, 
                                            sum(distinct AwardTotalPrice) as Awarded
                                            from FactInterest I 
                                            join DimCompany (nolock) C on C.Code = I.DimCompanyCode 
                                            inner join DimInvitationConfigSelectedCategories ICSC (nolock) on ICSC.DimCategoryCode = I.DimInterestedInCategoryCode
                                            inner join DimInvitationConfig IC (nolock) on ICSC.DimInvitationConfigUniqueIdentifier = IC.UniqueIdentifier
                                            inner join FactProcedureRequest REQ (nolock) on Req.UniqueIdentifier=IC.FactProcedureRequestUniqueIdentifier
                                            inner join factAwardSupplierReport AWD (nolock) on AWD.FactProcedureRequestUniqueIdentifier = REQ.UniqueIdentifier
                                            inner join DimCompany CSup (nolock) on CSup.Code=AWD.DimCompanyCodeSupplier
                                            where C.Code= @companyCode
                                            {0}
                                            group by CSup.Name, DimCompanyCodeSupplier
	                                        order by sum(distinct AwardTotalPrice) desc),
                                     preChartOthers as (
		                                    select Name,DimCompanyCodeSupplier,sum(Awarded) awarded from (     
		                                    select distinct @othersLabel as Name, @othersLabel as  DimCompanyCodeSupplier, CSup.Code as SupplierCode, AwardTotalPrice as Awarded
                                            from FactInterest I 
		                                    join DimCompany (nolock) C on C.Code = I.DimCompanyCode 
		                                    inner join DimInvitationConfigSelectedCategories ICSC (nolock) on ICSC.DimCategoryCode = I.DimInterestedInCategoryCode
		                                    inner join DimInvitationConfig IC (nolock) on ICSC.DimInvitationConfigUniqueIdentifier = IC.UniqueIdentifier
		                                    inner join FactProcedureRequest REQ (nolock) on Req.UniqueIdentifier=IC.FactProcedureRequestUniqueIdentifier
		                                    inner join factAwardSupplierReport AWD (nolock) on AWD.FactProcedureRequestUniqueIdentifier = REQ.UniqueIdentifier
		                                    inner join DimCompany CSup (nolock) on CSup.Code=AWD.DimCompanyCodeSupplier
		                                    left join preChartTop5 with (nolock)  on preChartTop5.DimCompanyCodeSupplier = CSup.Code
		                                    where preChartTop5.DimCompanyCodeSupplier is null and C.Code= @companyCode 
                                            {1}
		                                    ) a
                                            group by a.Name,a.DimCompanyCodeSupplier
                                            ), 
                                    preChart  as (select * from preChartTop5 union all select * from preChartOthers),
                                    SumOfAwarded as ( select sum(Awarded) SumOfAwarded from preChart)
                                     select Name, case when isnull(SumOfAwarded,0) = 0 then 0 else Awarded/SumOfAwarded * 100 end from preChart, SumOfAwarded", filtersClauseSQL, filtersClauseSQL);


            sqlCom.CommandText = sqlCommand;
            // ADO.NET treats a parameter whose value is null as not supplied, so a null code is
            // sent as an empty string.
            sqlCom.Parameters.AddWithValue("@companyCode", CurrentCompanyCode ?? string.Empty);
            // The translated text, falling back to "Others", is the label the query gives the
            // remainder row.
            sqlCom.Parameters.AddWithValue("@othersLabel", getTranslatorValue("gov_Top5Awardees.Others", "Others") ?? string.Empty);
            System.Data.SqlClient.SqlDataReader reader = sqlCom.ExecuteReader();

            Dictionary<string, List<KeyValuePair<string, string>>> results = new Dictionary<string, List<KeyValuePair<string, string>>>();

            results.Add("XValues", new List<KeyValuePair<string, string>>());
            results.Add("Top", new List<KeyValuePair<string, string>>());

            while (reader.Read())
            {
                // The percentage column reads as blank when the query returned NULL for it, since
                // DBNull converts to an empty string; such rows are plotted at 0.
                if (string.IsNullOrWhiteSpace(reader.GetValue(1).ToString()))
                {
                    // A row without a name gets the translated "No Data" label, so no x value is
                    // blank.
                    if (string.IsNullOrWhiteSpace(reader.GetValue(0).ToString()))
                    {
                        results["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No Data"), null));
                    }
                    else
                    {
                        results["XValues"].Add(new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                    }

                    results["Top"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
                else
                {
                    results["XValues"].Add(new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                    // Rounds the percentage to two decimals, e.g. 33.3333 becomes "33.33".
                    results["Top"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(1)), null));
                }
            }

            // With no rows at all, one "No Data" point with value 0 is added, so each list holds
            // at least one entry.
            if (results["Top"].Count == 0)
            {

                results["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No Data"), null));
                results["Top"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }

            sqlCon.Dispose();
            return results;
        }

        /// <summary>
        /// Returns "0" for null; otherwise parses the value's text, keeping 0 when parsing fails
        /// (as for DBNull, whose text is empty), then rounds to two decimals and prints with a dot
        /// separator. The value's ToString and double.TryParse both use the current culture, so a
        /// number read from SQL Server round-trips.
        /// </summary>
        private string valueToDouble(object o)
        {
            if (o == null)
            {
                return "0";
            }

            double result;
            double.TryParse(o.ToString(), out result);

            return Math.Round(result, 2).ToString(CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
