/*
 * Computes each supplier's share of total awarded value with one SQL query over
 * factAwardSupplierReport. The query returns the five suppliers with the largest summed
 * AwardTotalPrice, plus an Others row for everyone else, each as a percentage of the grand total.
 * GetSeries opens the connection string held in the app setting named by ConnectionStringName and
 * reads the rows in query order. It fills two parallel lists: XValues gets the supplier column and
 * SumOfAwarded gets the percentage formatted by valueToDouble, so index i of one list belongs to
 * index i of the other.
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
    public class _022_ProposalsEvaluation : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];

            conn.Open();

            alternateLabels = new Dictionary<string, string>();

            SqlCommand cmd = conn.CreateCommand();

            // preChart has six rows: the top five plus an Others row summing every supplier
            // outside the same top-five subquery. SumOfAwarded is a one-row CTE, so the cross join
            // attaches the grand total to every row. Example: sums 400, 300, 100, 100, 50 and
            // Others 50 give 40, 30, 10, 10, 5 and 5.
            cmd.CommandText = @"   with preChart as (
                                       --Top5
                                       select * from 
                                       (select top 5 DimCompanyCodeSupplier, sum(AwardTotalPrice) as Awarded
                                         from factAwardSupplierReport (nolock)
                                     group by DimCompanyCodeSupplier
                                     order by sum(AwardTotalPrice) desc) Sub
                                     union all
                                       select 'Others' as DimCompanyCodeSupplier , sum(AwardTotalPrice) as Awarded
                                         from factAwardSupplierReport (nolock)
                                        where DimCompanyCodeSupplier not in (--Top5
                                                   select top 5 DimCompanyCodeSupplier
                                                     from factAwardSupplierReport (nolock)
                                                 group by DimCompanyCodeSupplier
                                                 order by sum(AwardTotalPrice) desc)
                                    ), SumOfAwarded as ( select sum(Awarded) SumOfAwarded from preChart)
                                     select DimCompanyCodeSupplier, Awarded/SumOfAwarded * 100 from preChart, SumOfAwarded";

            SqlDataReader reader = cmd.ExecuteReader();

            Dictionary<string, List<KeyValuePair<string, string>>> series = new Dictionary<string, List<KeyValuePair<string, string>>>();
            series.Add("XValues", new List<KeyValuePair<string, string>>());
            series.Add("SumOfAwarded", new List<KeyValuePair<string, string>>());

            while (reader.Read())
            {
                // DBNull turns into an empty string, so a row with a null percentage is dropped
                // from both lists, which keeps them aligned. One such row is Others when no
                // supplier lies outside the top five.
                if (!string.IsNullOrWhiteSpace(reader.GetValue(1).ToString()))
                {
                    series["XValues"].Add(new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                    series["SumOfAwarded"].Add(new KeyValuePair<string, string>(valueToDouble((object)reader.GetValue(1)), null));
                }
            }

            conn.Dispose();

            return series;
        }

        /// <summary>
        /// Treats null or unparsable text as 0, rounds to two decimals and formats with en-US so
        /// the separator is a point; for example 33.3333 becomes "33.33".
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
