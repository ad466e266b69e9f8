/*
 * Builds a percentage breakdown of award totals by main category for a chart. It takes the ten
 * categories with the largest summed award price and adds one 'Otros' bucket for everything else,
 * each shown as a share of the overall total. GetSeries resets the shared result, opens the
 * connection named in app settings and hands control to FillCoupaGoodsBestSelling. That method
 * splices the dashboard filters into the SQL text, runs the query and fills two parallel lists:
 * XValues holds category labels and NEXT_GoodsBestSelling holds the percentage at the same index.
 * Neither list is ever left empty, because an empty result becomes one translated no-data label
 * with a zero value.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    ///     The data source to the NEXT Higlights - Tops
    /// </summary>
    public class _033_NextGoodsBestSelling : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Created without a connection string; GetSeries assigns it from app settings just before
        /// opening.
        /// </summary>
        private readonly SqlConnection _sqlConnection = new SqlConnection();

        /// <summary>
        /// GetSeries returns this same instance, so it is cleared and refilled on every call rather
        /// than replaced.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result =
            new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        ///     The Method that bring the result to the any NEXT dashboard
        /// </summary>
        /// <param name="args">Dictionary with filters from the dashboard</param>
        /// <param name="currentCompanyCode">The Company Selected in the dashboard</param>
        /// <param name="connectionStringName">the ConnectionString name that is in the BI.Host.exe.config file</param>
        /// <param name="isTrainingEnvironment">Is for Training environment</param>
        /// <param name="alternateLabels">Labels that use for show any title alternative</param>
        /// <returns>Dictionary with Groups for any series</returns>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args,
            string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment,
            out Dictionary<string, string> alternateLabels)
        {
            // No alternate titles are produced; callers always get an empty dictionary.
            alternateLabels = new Dictionary<string, string>();

            // Seeds both series keys; FillCoupaGoodsBestSelling clears and recreates them once its
            // reader is open.
            _result.Clear();
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
            _result.Add("NEXT_GoodsBestSelling", new List<KeyValuePair<string, string>>());

            using (_sqlConnection)
            {
                // The name is looked up in AppSettings, not in the ConnectionStrings section; a
                // missing key leaves the connection string null and Open throws.
                _sqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _sqlConnection.Open();

                FillCoupaGoodsBestSelling(args);

                _sqlConnection.Close();
            }

            return _result;
        }


        /// <summary>
        /// Converts a column value to a number rounded to two decimals. Null gives 0, and so does
        /// DBNull, because its ToString is empty and TryParse then leaves 0. Both ToString and
        /// TryParse use the current culture, so the text round-trips. Example: 33.3333 becomes
        /// 33.33.
        /// </summary>
        private static double ValueToDouble(object o)
        {
            if (o == null)
                return 0;
            double newTotal;
            double.TryParse(o.ToString(), out newTotal);
            return Math.Round(newTotal, 2);
        }

        private void FillCoupaGoodsBestSelling(Dictionary<string, string> args)
        {
            // Each entry maps a dashboard filter key to the SQL expression it constrains. Year and
            // Month use the request's creation date, and BuyerRENSATO and NIT use the buyer
            // company row joined as CSup.
            var myListFilters = new List<FilterFieldInfo>
            {
                FilterFieldInfo.NewFilterFieldInfoSQL("Year",
                    "YEAR(fpr.CreateDate)",
                    FilterFieldInfo.SQLTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoSQL("Month",
                    "MONTH(fpr.CreateDate)",
                    FilterFieldInfo.SQLTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoSQL("UNSPCSCode",
                    "fpr.DimMainCategoryCode",
                    FilterFieldInfo.SQLTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoSQL("BuyerRENSATO",
                    "CSup.Name",
                    FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("NIT",
                    "CSup.Code",
                    FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("Procedure",
                    "fpr.ProcedureProfileLabel",
                    FilterFieldInfo.SQLTreatment.String)
            };

            // The returned text is spliced with no separator straight after the fixed state
            // condition in both CTEs. It must therefore continue that WHERE clause, and it makes
            // the top ten and the remainder come from the same filtered rows.
            var filters = FilterHelper.GetWhereClauseSQL(true, args, myListFilters);

            // preChartTop10 ranks categories by summed AwardTotalPrice. preChartOthers sums every
            // row whose category is not among them into one 'Otros' row; null categories are
            // matched explicitly because '=' never matches null. When all rows fall in the top
            // ten, that grouped query yields no row and no 'Otros' entry appears. Each share is
            // AwardTotal / total * 100, and 0 when the total is null or 0. Example: top ten 800
            // and others 200 give a total of 1000, so a 300 category gets 30.
            var commandString = $@"
                                    with preChartTop10 as (
                                    select top 10 
                                    fpr.DimMainCategoryCode,
                                    dc.DescriptionES,
                                    SUM(fasr.AwardTotalPrice) as [AwardTotal]
                                    from FactAward fa
                                    left join FactAwardSupplierReport fasr
                                        on fa.UniqueIdentifier = fasr.FactAwardUniqueIdentifier
                                    left join FactProcedureRequest fpr
                                        on fa.FactProcedureRequestUniqueIdentifier = fpr.UniqueIdentifier
                                    left join DimCategory dc on fpr.DimMainCategoryCode = dc.Code
                                    inner join DimCompany CSup (nolock) on CSup.Code=fasr.DimCompanyCodeBuyer
                                    --where fasr.DimCompanyCodeSupplier = @companyCode
                                    where fpr.DimProcedureRequestStateId = 70{filters}
                                    group by fpr.DimMainCategoryCode, dc.DescriptionES
                                    order by AwardTotal Desc),
                                    preChartOthers as (
                                        select DescriptionES,sum(Awarded) awarded 
                                        from (     
                                                select 'Otros' as  DescriptionES, AwardTotalPrice as Awarded
                                                from FactAward fa
                                                left join FactAwardSupplierReport fasr
                                                    on fa.UniqueIdentifier = fasr.FactAwardUniqueIdentifier
                                                left join FactProcedureRequest fpr
                                                    on fa.FactProcedureRequestUniqueIdentifier = fpr.UniqueIdentifier
                                                left join DimCategory dc on fpr.DimMainCategoryCode = dc.Code
                                                inner join DimCompany CSup (nolock) on CSup.Code=fasr.DimCompanyCodeBuyer
                                                --where fasr.DimCompanyCodeBuyer = @companyCode
                                                where fpr.DimProcedureRequestStateId = 70{filters}
                                                and not exists (select 1 from preChartTop10 t
                                                    where t.DimMainCategoryCode = fpr.DimMainCategoryCode
                                                       or (t.DimMainCategoryCode is null and fpr.DimMainCategoryCode is null))
                                             ) a
                                        group by a.DescriptionES
                                    ),
                                    preChart  as (select DescriptionES, AwardTotal from preChartTop10 union all select DescriptionES, awarded from preChartOthers),
                                    SumOfAwarded as ( select sum(AwardTotal) SumOfAwarded from preChart)
                                    select DescriptionES, case when isnull(SumOfAwarded,0) = 0 then 0 else AwardTotal/SumOfAwarded * 100 end as Percentage 
                                    from preChart, SumOfAwarded			 
                                    order by Percentage Desc";


            // The command carries no parameters; every filter value is already part of the text.
            var command = _sqlConnection.CreateCommand();
            command.CommandText = commandString;

            using (var reader = command.ExecuteReader())
            {
                // Starts the lists afresh so only rows from this reader end up in the result.
                _result.Clear();

                _result.Add("XValues", new List<KeyValuePair<string, string>>());
                _result.Add("NEXT_GoodsBestSelling", new List<KeyValuePair<string, string>>());

                // Column 0 is the category description and column 1 its percentage; rows arrive
                // largest first.
                while (reader.Read())
                {
                    // A null percentage reads as an empty string. This happens, for example, when
                    // a category's award prices are all null while the total is not. Such a row
                    // gets a zero value, and its label falls back to the translated no-data text
                    // if the description is blank too.
                    if (string.IsNullOrWhiteSpace(reader.GetValue(1).ToString()))
                    {
                        _result["XValues"].Add(string.IsNullOrWhiteSpace(reader.GetValue(0).ToString())
                            ? new KeyValuePair<string, string>(
                                getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null)
                            : new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                        _result["NEXT_GoodsBestSelling"].Add(new KeyValuePair<string, string>(
                            0.ToString(CultureInfo.GetCultureInfo("en-US")),
                            null));
                    }
                    else
                    {
                        // Rounded to two decimals and written with the invariant culture so the
                        // decimal point is always '.'. Example: 12.3456 becomes "12.35".
                        _result["XValues"].Add(new KeyValuePair<string, string>(reader.GetValue(0).ToString(), null));
                        _result["NEXT_GoodsBestSelling"].Add(new KeyValuePair<string, string>(
                            ValueToDouble(reader.GetValue(1)).ToString(CultureInfo.InvariantCulture),
                            null));
                    }
                }

                // An empty query result still yields one point, so the chart gets a no-data label
                // with value 0 instead of empty series.
                if (_result["NEXT_GoodsBestSelling"].Count == 0)
                {
                    _result["XValues"].Add(new KeyValuePair<string, string>(
                        getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result["NEXT_GoodsBestSelling"].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")),
                        null));
                }
            }
        }
    }
}
