/*
 * Builds the chart series of requests and proposals by main category. GetSeries runs one SQL query
 * that returns the buyer company's ten categories with the most requests in a year, plus a single
 * 'Otros' row for all the rest. It then turns each row's counts into percentage shares of the
 * column totals. The result maps XValues to category labels, and Requests and Proposals to
 * parallel lists whose keys hold the share and whose values hold the raw count. In the training
 * environment GetDummySeries supplies three fixed categories instead, with the raw count in the
 * key and a null value.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Configuration;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _005_TendersAndProposalsByCategory : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private String connectionString;
        public String ConnectionString
        {
            get { return this.connectionString; }
            set { this.connectionString = value; }
        }

        /// <summary>
        /// Returns fixed sample data and ignores args. Category labels come from getTranslatorValue
        /// with a default text, and each list position lines up with the same position in XValues.
        /// </summary>
        public Dictionary<String, List<KeyValuePair<String, String>>> GetDummySeries(Dictionary<String, String> args)
        {
            Dictionary<String, List<KeyValuePair<String, String>>> s = new Dictionary<String, List<KeyValuePair<String, String>>>();
            s.Add("XValues", new List<KeyValuePair<String, String>>());
            s.Add("Requests", new List<KeyValuePair<String, String>>());
            s.Add("Proposals", new List<KeyValuePair<String, String>>());

            s["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("eco_DemoCharts_ExampleCategory1", "Tijolo"), null));
            s["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("eco_DemoCharts_ExampleCategory2", "Papel"), null));
            s["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("eco_DemoCharts_ExampleCategory3", "Aço"), null));
            s["Requests"].Add(new KeyValuePair<String, String>("63", null));
            s["Requests"].Add(new KeyValuePair<string, string>("15", null));
            s["Requests"].Add(new KeyValuePair<string, string>("22", null));
            s["Proposals"].Add(new KeyValuePair<string, string>("47", null));
            s["Proposals"].Add(new KeyValuePair<string, string>("25", null));
            s["Proposals"].Add(new KeyValuePair<string, string>("23", null));

            return s;
        }

        /// <summary>
        /// Every list in the returned dictionary has one entry per result row in the same order, so
        /// index i of Requests and Proposals belongs to label i of XValues. alternateLabels is
        /// always returned empty.
        /// </summary>
        public Dictionary<String, List<KeyValuePair<String, String>>> GetSeries(Dictionary<String, String> args, String CurrentCompanyCode, String ConnectionStringName, Boolean isTrainingEnvironment, out Dictionary<String, String> alternateLabels)
        {
            alternateLabels = new Dictionary<String, String>();
            if (isTrainingEnvironment) return GetDummySeries(args);

            SqlConnection conn = new SqlConnection();
            // The setting named by ConnectionStringName holds the connection string itself and is
            // read from appSettings.
            conn.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            conn.Open();

            alternateLabels = new Dictionary<String, String>();
            SqlCommand cmd = conn.CreateCommand();
            Int32 year = DateTime.UtcNow.Year;
            String budgeting = "";
            if (args.ContainsKey("Budgeting")) budgeting = args["Budgeting"].ToString();
            // Year defaults to the current UTC year; a Year argument is parsed with
            // Convert.ToInt32, which throws on text that is not a whole number.
            if (args != null && args.ContainsKey("Year"))
                year = Convert.ToInt32(args["Year"].ToString());
            List<FilterFieldInfo> filterFields = new List<FilterFieldInfo>();
            // Each entry maps a filter key in args to the SQL column that FilterHelper puts into
            // the extra conditions, and the treatment value tells it how to render the argument,
            // such as a string or an integer.
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("User", "R.DimSubmissionUserCode", FilterFieldInfo.SQLTreatment.String));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Category", "R.DimMainCategoryCode", FilterFieldInfo.SQLTreatment.String));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Operation", "R.DimOperationUniqueIdentifier", FilterFieldInfo.SQLTreatment.Integer));
            filterFields.Add(FilterFieldInfo.NewFilterFieldInfoSQL("MarketCode", "R.DimMarketCode", FilterFieldInfo.SQLTreatment.NONE));
            String whereClause = FilterHelper.GetWhereClauseSQL(true, args, filterFields);
            String lg = "";
            // The language code picks the suffix of the localized description column. With pt the
            // query reads C.DescriptionPT, and any code other than pt, es or cz falls back to the
            // ES column.
            if (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode() == "pt")
                lg = "PT";
            else if (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode() == "es")
                lg = "ES";
            else if (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode() == "cz")
                lg = "CZ";
            else lg = "ES";

            // In the format string, {0} is the year and {1} is the optional budgeting test: and
            // T.IsBudgetingType = 1 when Budgeting is exactly "True", otherwise 0. {2} is the
            // language suffix, and {3} and {4} carry the same filter text. The top10Categs CTE
            // ranks categories by distinct requests without the args filters. The first select
            // counts distinct requests, and distinct replies with BaseStateId of at least 5, per
            // top category. The second select folds every other category into one row. Because it
            // aggregates without GROUP BY, it always returns exactly one row, with zero counts
            // when nothing matches.
            cmd.CommandText = String.Format(@"with top10Categs as (
                                         select top 10 R.DimMainCategoryCode
                                           from FactProcedureRequest    R (nolock) 
                                           join DimProcedureRequestType T (nolock) on T.Id = R.DimProcedureRequestTypeId
                                          where R.DimCompanyCodeBuyer = @CompanyCode
                                            and year(R.RequestOnlinePublishingDate) = {0}{1}
                                       group by R.DimMainCategoryCode
                                       order by count(distinct R.UniqueIdentifier) desc
                                      )
                                    select isnull(C.Description{2}, 'UNSPECIFIED'), count(distinct R.UniqueIdentifier) [CountOfRequests], COUNT(distinct P.UniqueIdentifier) [CountOfReplies]
                                      from FactProcedureRequest   R (nolock) 
                                      join DimCategory            C (nolock) on C.Code = R.DimMainCategoryCode
                                      join top10Categs            TOP10        on C.Code = Top10.DimMainCategoryCode
                                      join DimProcedureRequestType T (nolock) on T.Id = R.DimProcedureRequestTypeId
                                 left join FactProcedureReplySent     P (nolock) on P.FactProcedureRequestUniqueIdentifier = R.UniqueIdentifier and BaseStateId >= 5
                                     where R.DimCompanyCodeBuyer = @CompanyCode
                                       and year(R.RequestOnlinePublishingDate) = {0}{1}
                                       {3}
                                  group by C.Description{2}
                                    union all
                                    select 'Otros', count(distinct R.UniqueIdentifier) [CountOfRequests], COUNT(distinct P.UniqueIdentifier) [CountOfReplies]
                                      from FactProcedureRequest   R (nolock) 
                                      join DimCategory            C (nolock) on C.Code = R.DimMainCategoryCode
                                      join DimProcedureRequestType T (nolock) on T.Id = R.DimProcedureRequestTypeId
                                      left join FactProcedureReplySent     P (nolock) on P.FactProcedureRequestUniqueIdentifier = R.UniqueIdentifier and BaseStateId >= 5
                                      left join top10Categs 	TOP10	on C.Code = Top10.DimMainCategoryCode	
                                    where TOP10.DimMainCategoryCode is null and R.DimCompanyCodeBuyer = @CompanyCode
                                       and year(R.RequestOnlinePublishingDate) = {0}{1}
                                       and C.Code not in (select * from top10Categs)
                                       {4}
                                  --group by C.Description{2}
                                  order by count(distinct R.UniqueIdentifier) desc
                               ", year, args.ContainsKey("Budgeting") ? " and T.IsBudgetingType = " + (budgeting.Equals("True") ? 1 : 0) : "", lg, whereClause, whereClause);
            // A null company code is sent as DBNull, and the equality tests on DimCompanyCodeBuyer
            // then match no rows.
            cmd.Parameters.AddWithValue("@CompanyCode", (object)CurrentCompanyCode ?? DBNull.Value);
            Dictionary<String, List<KeyValuePair<String, String>>> s = new Dictionary<String, List<KeyValuePair<String, String>>>();
            s.Add("XValues", new List<KeyValuePair<String, String>>());
            s.Add("Requests", new List<KeyValuePair<String, String>>());
            s.Add("Proposals", new List<KeyValuePair<String, String>>());
            SqlDataReader reader = cmd.ExecuteReader();

            Decimal totalTenders = 0;
            Decimal totalProp = 0;

            // The query runs twice. This first pass only sums both count columns, so that the
            // second pass can express each row as a share of the totals.
            while (reader.Read())
            {
                totalTenders += reader.GetInt32(1);
                totalProp += reader.GetInt32(2);                
            }
            reader.Close();
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // A row with no requests and no replies, such as an empty Otros row, gets "0" as
                // both its share and its count.
                if (reader.GetInt32(1) == 0 && reader.GetInt32(2) == 0)
                {
                    s["XValues"].Add(new KeyValuePair<String, String>(reader.GetString(0), null));
                    s["Requests"].Add(new KeyValuePair<String, String>(Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US")), Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))));
                    s["Proposals"].Add(new KeyValuePair<String, String>(Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US")), Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))));
                }
                else
                {
                    s["XValues"].Add(new KeyValuePair<String, String>(reader.GetString(0), null));
                    // The total is checked before dividing. With request counts 30 and 10 the
                    // total is 40, so the first row's share is 30 / 40 * 100 = 75 and its value
                    // keeps the raw 30. The en-US culture makes the decimal separator always a
                    // dot.
                    if (totalTenders != 0)
                    {
                        s["Requests"].Add(new KeyValuePair<String, String>((((Decimal)reader.GetInt32(1)) / totalTenders * 100).ToString(CultureInfo.GetCultureInfo("en-US")), reader.GetInt32(1).ToString(CultureInfo.GetCultureInfo("en-US"))));
                    }
                    else
                    {
                        s["Requests"].Add(new KeyValuePair<String, String>(Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))
                                            , reader.GetInt32(1).ToString(CultureInfo.GetCultureInfo("en-US"))));
                    }

                    // Proposals follow the same rule against the reply total, independently of the
                    // request total.
                    if (totalProp != 0)
                    {
                        s["Proposals"].Add(new KeyValuePair<String, String>((((Decimal)reader.GetInt32(2)) / totalProp * 100).ToString(CultureInfo.GetCultureInfo("en-US")), reader.GetInt32(2).ToString(CultureInfo.GetCultureInfo("en-US"))));
                    }
                    else
                    {
                        s["Proposals"].Add(new KeyValuePair<String, String>(Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))
                                            , reader.GetInt32(2).ToString(CultureInfo.GetCultureInfo("en-US"))));
                    }
                }
            }
            // When no rows were read, a single translated No Data label with zero share and zero
            // count keeps the three lists aligned and non-empty.
            if (s["Requests"].Count == 0 && s["Proposals"].Count == 0)
            {
                s["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData"
                    , "No Data"), null));
                s["Requests"].Add(new KeyValuePair<String, String>(Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))
                    , Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))));
                s["Proposals"].Add(new KeyValuePair<String, String>(Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))
                    , Decimal.Zero.ToString(CultureInfo.GetCultureInfo("en-US"))));
            }

            conn.Dispose();
            return s;
        }
    }
}
