/*
 * Returns the share of awarded value held by each of the ten suppliers with the highest award
 * totals, plus one Otros row for all other suppliers. GetSeries opens a new connection for each
 * call and builds one filter clause. That clause is used in both halves of a single SQL statement,
 * so the top ten and the remainder are computed over the same filtered requests. The database
 * computes the percentages. The reader loop only turns each row into a label in XValues and a
 * two-decimal number in NEXTMostContracedSuppliers, using 0 where a percentage is missing and a
 * no-data point when nothing is returned.
 */
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Resources;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _032_NextSuppliersMostContracted : FilteredDataSource, IDataSource.IDataSource
    {
        readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// Static, so it holds the app setting name from the most recent call across all instances;
        /// GetSeries reads it right after assigning it.
        /// </summary>
        private static String ConnectionString { get; set; }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            ConnectionString = ConnectionStringName;
            alternateLabels = new Dictionary<string, string>();

            // A fresh connection for each call, disposed when the using block ends.
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionString];
                conn.Open();
                var list = new List<FilterFieldInfo>
                        {
                            FilterFieldInfo.NewFilterFieldInfoSQL("Year", "YEAR(REQ.CreateDate)", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Month", "MONTH(REQ.CreateDate)", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("UNSPCSCode2", "REQ.DimMainCategoryCode", FilterFieldInfo.SQLTreatment.NONE),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Procedure", "REQ.ProcedureProfileLabel", FilterFieldInfo.SQLTreatment.String)

                        };

                // The clause is inserted twice, after where 1=1 and after the is null test, so it
                // must continue an existing condition rather than open a WHERE.
                var myArgs = FilterHelper.GetWhereClauseSQL(true, args, list);
                // The first CTE takes the ten suppliers with the highest sum of distinct award
                // prices, so duplicate join rows, and equal prices for one supplier, count once.
                // The second sums the distinct award prices of every other supplier into a single
                // row named Otros; that row is missing when no other supplier matches. The final
                // select divides each row by the grand total of both, giving 0 when that total is
                // null or zero. For example, suppliers at 600 and 300 with 100 left over give 60,
                // 30 and 10.
                var query = string.Format(@"
                                        with preChartTop5 as (
                                       select 
                                            top 10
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
                                            where 1=1 
                                            {0}
                                            group by CSup.Name, DimCompanyCodeSupplier
	                                        order by sum(distinct AwardTotalPrice) desc),
                                     preChartOthers as (
		                                    select Name,DimCompanyCodeSupplier,sum(Awarded) awarded from (     
		                                    select distinct 'Otros' as Name, 'Otros' as  DimCompanyCodeSupplier, CSup.Code as SupplierCode, AwardTotalPrice as Awarded
                                            from FactInterest I 
		                                    join DimCompany (nolock) C on C.Code = I.DimCompanyCode 
		                                    inner join DimInvitationConfigSelectedCategories ICSC (nolock) on ICSC.DimCategoryCode = I.DimInterestedInCategoryCode
		                                    inner join DimInvitationConfig IC (nolock) on ICSC.DimInvitationConfigUniqueIdentifier = IC.UniqueIdentifier
		                                    inner join FactProcedureRequest REQ (nolock) on Req.UniqueIdentifier=IC.FactProcedureRequestUniqueIdentifier
		                                    inner join factAwardSupplierReport AWD (nolock) on AWD.FactProcedureRequestUniqueIdentifier = REQ.UniqueIdentifier
		                                    inner join DimCompany CSup (nolock) on CSup.Code=AWD.DimCompanyCodeSupplier
		                                    left join preChartTop5 with (nolock)  on preChartTop5.DimCompanyCodeSupplier = CSup.Code
		                                    where preChartTop5.DimCompanyCodeSupplier is null 
                                            {1}
		                                    ) a
                                            group by a.Name,a.DimCompanyCodeSupplier
                                            ), 
                                    preChart  as (select * from preChartTop5 union all select * from preChartOthers),
                                    SumOfAwarded as ( select sum(Awarded) SumOfAwarded from preChart)
                                        select Name, case when isnull(SumOfAwarded,0) = 0 then 0 else Awarded/SumOfAwarded * 100 end from preChart, SumOfAwarded", myArgs, myArgs);
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = query;
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    // The result is reset only after the query has executed, and both series lists
                    // are then recreated so each row can append to them.
                    _result.Clear();
                    _result.Add("XValues", new List<KeyValuePair<string, string>>());
                    _result.Add("NEXTMostContracedSuppliers", new List<KeyValuePair<string, string>>());

                    while (rd.Read())
                    {
                        // Column 1 is the percentage, and a database NULL reads as empty text;
                        // such a row still gets a label, the no-data text if its name is blank
                        // too, and a value of 0.
                        if (string.IsNullOrWhiteSpace(rd.GetValue(1).ToString()))
                        {
                            _result["XValues"].Add(string.IsNullOrWhiteSpace(rd.GetValue(0).ToString()) ?
                            new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null) :
                            new KeyValuePair<string, string>(rd.GetValue(0).ToString(), null));

                            _result["NEXTMostContracedSuppliers"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                        }else
                        {
                            _result["XValues"].Add(new KeyValuePair<string, string>(rd.GetValue(0).ToString(), null));
                            // valueToDouble parses with the current culture and rounds to two
                            // decimals, and the result is written with the invariant culture; for
                            // example, 33.333 becomes "33.33".
                            _result["NEXTMostContracedSuppliers"].Add(new KeyValuePair<string, string>(valueToDouble(rd.GetValue(1)).ToString(CultureInfo.InvariantCulture), null));
                        }
                      
                    }

                    // Reached only when the statement returned no rows at all, so the chart still
                    // gets a single no-data point.
                    if (_result["NEXTMostContracedSuppliers"].Count == 0)
                    {
                        _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                        _result["NEXTMostContracedSuppliers"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                }

                conn.Close();

            }
            return _result;
        }
        /// <summary>
        /// Null and unparsable values, including DBNull whose text is empty, become 0; all others
        /// are rounded to two decimals.
        /// </summary>
        private double valueToDouble(object o)
        {
            if (o == null)
            {
                return 0;
            }
            double.TryParse(o.ToString(), out double value);
            return Math.Round(value, 2);
        }
    }
}
