/*
 * Ranks the buyers whose awards relate to the categories the current company is interested in. It
 * shows the top five by awarded value plus one translated Others entry, each as a percentage of
 * their combined total. In training environments GetSeries returns fixed sample data. Otherwise it
 * builds category and market conditions and inserts them into both halves of one SQL query. It
 * reads name and percentage pairs into the parallel XValues and Top lists. Null percentages and
 * blank names are replaced by 0 and a translated "No Data" label. An empty result also yields a
 * single "No Data" point. valueToDouble formats every number with a point separator.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using Microsoft.AnalysisServices.AdomdClient;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _025_TopBuyers : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Sample data: five buyer names paired by position with the values 15, 34, 12, 32 and 7.
        /// These are passed through valueToDouble, so they are already strings.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> series = new Dictionary<string, List<KeyValuePair<string, string>>>();

            series.Add("XValues", new List<KeyValuePair<string, string>>());
            series.Add("Top", new List<KeyValuePair<string, string>>());

            series["XValues"].Add(new KeyValuePair<string, string>("NS SmartEco, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Built In, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Smart Enterprise, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Age Lite, Lda", null));
            series["XValues"].Add(new KeyValuePair<string, string>("Universal, Lda", null));

            series["Top"].Add(new KeyValuePair<string, string>(valueToDouble("15"), null));
            series["Top"].Add(new KeyValuePair<string, string>(valueToDouble("34"), null));
            series["Top"].Add(new KeyValuePair<string, string>(valueToDouble("12"), null));
            series["Top"].Add(new KeyValuePair<string, string>(valueToDouble("32"), null));
            series["Top"].Add(new KeyValuePair<string, string>(valueToDouble("7"), null));

            return series;
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            if (isTrainingEnvironment)
            {
                return this.GetDummySeries();
            }

            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];

            conn.Open();

            SqlCommand cmd = conn.CreateCommand();

            // The aliases ICSC and REQ exist in both preChartTop5 and the subquery inside
            // preChartOthers. That is why the same whereClause can be inserted at {0} and at {1}.
            List<FilterFieldInfo> filterFields = new List<FilterFieldInfo>();
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Category", "ICSC.DimCategoryCode", FilterFieldInfo.SQLTreatment.String));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Market", "REQ.DimMarketCode", FilterFieldInfo.SQLTreatment.String));
            
            String whereClause = FilterHelper.GetWhereClauseSQL(true, args, filterFields);

            // preChartTop5 joins the current company's interests to invitation categories,
            // requests, awards and buyer companies. It keeps the five buyers with the largest sum
            // of distinct AwardTotalPrice values. preChartOthers takes the award rows not matched
            // to a top-five buyer. It first deduplicates them by award UniqueIdentifier, so join
            // fan-out does not add an award twice, and then sums them under the @Others name. The
            // final select divides by the grand total and returns 0 when that total is null or 0.
            // Example: 300 and 200 for two buyers plus Others 500 give 30, 20 and 50.
            String sql = string.Format(@"
                                    with preChartTop5 as (
                                       --Top5
                                       select 
                                            top 5 
                                            CBuy.Name, 
                                            AWD.DimCompanyCodeBuyer, 
                                            sum(distinct AwardTotalPrice) as Awarded
                                            from FactInterest I 
                                            join DimCompany (nolock) C on C.Code = I.DimCompanyCode
                                            inner join DimInvitationConfigSelectedCategories ICSC (nolock) on ICSC.DimCategoryCode = I.DimInterestedInCategoryCode
                                            inner join DimInvitationConfig IC (nolock) on ICSC.DimInvitationConfigUniqueIdentifier = IC.UniqueIdentifier
                                            inner join FactProcedureRequest REQ (nolock) on Req.UniqueIdentifier=IC.FactProcedureRequestUniqueIdentifier
                                            inner join factAwardSupplierReport AWD (nolock) on AWD.FactProcedureRequestUniqueIdentifier = REQ.UniqueIdentifier
                                            inner join DimCompany CBuy (nolock) on CBuy.Code=AWD.DimCompanyCodeBuyer
                                            where C.Code= @CurrentCompanyCode
                                           {0} 
                                   group by CBuy.Name, AWD.DimCompanyCodeBuyer
	                                        order by sum(distinct AwardTotalPrice) desc),
                                    preChartOthers as (
		                                    select Name,DimCompanyCodeBuyer,sum(Awarded) awarded from (     
		                                   select distinct @Others as Name, @Others as  DimCompanyCodeBuyer, AWD.UniqueIdentifier, AwardTotalPrice as Awarded
                                            from FactInterest I 
		                                    join DimCompany (nolock) C on C.Code = I.DimCompanyCode 
		                                    inner join DimInvitationConfigSelectedCategories ICSC (nolock) on ICSC.DimCategoryCode = I.DimInterestedInCategoryCode
		                                    inner join DimInvitationConfig IC (nolock) on ICSC.DimInvitationConfigUniqueIdentifier = IC.UniqueIdentifier
		                                    inner join FactProcedureRequest REQ (nolock) on Req.UniqueIdentifier=IC.FactProcedureRequestUniqueIdentifier
		                                    inner join factAwardSupplierReport AWD (nolock) on AWD.FactProcedureRequestUniqueIdentifier = REQ.UniqueIdentifier
		                                    inner join DimCompany CBuy (nolock) on CBuy.Code=AWD.DimCompanyCodeBuyer
		                                    left join preChartTop5 with (nolock)  on preChartTop5.DimCompanyCodeBuyer = CBuy.Code
		                                    where preChartTop5.DimCompanyCodeBuyer is null  and C.Code= @CurrentCompanyCode
                                                      {1} 
			                                    ) a
                                            group by a.Name,a.DimCompanyCodeBuyer
                                            ), 
										preChart  as (select * from preChartTop5 union all select * from preChartOthers    

                                        ), SumOfAwarded as ( select sum(Awarded) SumOfAwarded from preChart)
                                     select Name, case when isnull(SumOfAwarded,0) = 0 then 0 else Awarded/SumOfAwarded * 100 end from preChart, SumOfAwarded", whereClause, whereClause);

            cmd.CommandText = sql;
            // A null company code is sent as an empty string. The Others label comes from the
            // translator with "Others" as fallback, and it is used both as the name and as the
            // buyer code of the aggregated row.
            cmd.Parameters.AddWithValue("@CurrentCompanyCode", CurrentCompanyCode ?? string.Empty);
            cmd.Parameters.AddWithValue("@Others", getTranslatorValue("gov_Top5Awardees.Others", "Others") ?? string.Empty);

            SqlDataReader reader = cmd.ExecuteReader();

            Dictionary<string, List<KeyValuePair<string, string>>> series = new Dictionary<string, List<KeyValuePair<string, string>>>();

            series.Add("XValues", new List<KeyValuePair<string, string>>());
            series.Add("Top", new List<KeyValuePair<string, string>>());

            while (reader.Read())
            {
                // A null percentage becomes an empty string. The row is still shown with value 0,
                // under its own name or under "No Data" when the name is also blank, so the two
                // lists stay the same length.
                if (String.IsNullOrWhiteSpace(reader.GetValue(1).ToString()))
                {
                    if (string.IsNullOrWhiteSpace(reader.GetValue(0).ToString()))
                    {
                        const String NO_DATA = "DataSourceProposalsForAdjudication.NoData";
                        String TRANS_NO_DATA = (String) getTranslatorValue(NO_DATA, "No Data");
                        series["XValues"].Add(new KeyValuePair<string, string>(TRANS_NO_DATA, null));
                    }
                    else
                    {
                        series["XValues"].Add(new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                    }
                    series["Top"].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                }
                else
                {
                    series["XValues"].Add(new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                    series["Top"].Add(new KeyValuePair<string, string>(valueToDouble(reader.GetValue(1)), null));
                }
            }

            // No rows at all, for example when the company has no matching awards, leaves Top
            // empty. One "No Data" point with value "0" is added instead.
            if (series["Top"].Count == 0)
            {
                const String NO_DATA = "DataSourceProposalsForAdjudication.NoData";
                String TRANS_NO_DATA = (String) getTranslatorValue(NO_DATA, "No Data");
                series["XValues"].Add(new KeyValuePair<string, string>(TRANS_NO_DATA, null));
                series["Top"].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            }

            conn.Dispose();

            return series;
        }

        /// <summary>
        /// Parses the value's text and returns "0" for null or unparsable input. Otherwise it
        /// rounds to two decimals in en-US format, so "15" stays "15" and 12.345 becomes "12.35".
        /// </summary>
        private string valueToDouble(object o)
        {
            if (o == null)
            {
                return "0";
            }
            else
            {
                double teste = 0;

                double.TryParse(o.ToString(), out teste);

                return Math.Round(teste, 2).ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US"));
            }
        }
    }
}
