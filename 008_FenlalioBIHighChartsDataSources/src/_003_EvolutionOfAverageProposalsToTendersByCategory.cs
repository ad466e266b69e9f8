/*
 * Builds chart series giving, for a buyer's ten busiest main categories plus an Others bucket, the
 * ratio of sent replies to procedure requests in each of three consecutive years. GetSeries either
 * returns the fixed demo set from GetDummySeries in training environments, or runs one SQL query
 * built from three CTEs. It then pivots the query's title, year and ratio rows into a category
 * axis and three year series. Both paths return the keys XValues, YearMinus2, YearMinus1 and Year,
 * with lists aligned by position, and fill alternateLabels so each series key maps to a real year
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Configuration;
using System.Globalization;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Chart data source for the reply-to-request ratio; GetSeries never reads ConnectionString and
    /// resolves its connection from an app setting named by the caller.
    /// </summary>
    public class _003_EvolutionOfAverageProposalsToTendersByCategory : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private string connectionString;
        public string ConnectionString
        {
            get
            {
                return this.connectionString;
            }
            set
            {
                this.connectionString = value;
            }
        }

        /// <summary>
        /// Returns three sample categories, labelled through the translator with fallbacks, and one
        /// value per category in each year series, so index i in every list refers to the same
        /// category; year labels count back from the current UTC year, e.g. a current year Y gives
        /// Y-2, Y-1 and Y.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries(out Dictionary<string, string> alternateLabels)
        {
            Dictionary<string, List<KeyValuePair<string, string>>> serie = new Dictionary<string, List<KeyValuePair<string, string>>>();
            // Create x values
            serie.Add("XValues", new List<KeyValuePair<string, string>>());
            // Create series
            serie.Add("YearMinus2", new List<KeyValuePair<string, string>>());
            serie.Add("YearMinus1", new List<KeyValuePair<string, string>>());
            serie.Add("Year", new List<KeyValuePair<string, string>>());

            // Fill data
            serie["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleCategory1", "Tijolo"), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleCategory2", "Papel"), null));
            serie["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("eco_DemoCharts_ExampleCategory3", "Aço"), null));

            serie["YearMinus2"].Add(new KeyValuePair<string, string>("67", null));
            serie["YearMinus2"].Add(new KeyValuePair<string, string>("22", null));
            serie["YearMinus2"].Add(new KeyValuePair<string, string>("39", null));

            serie["YearMinus1"].Add(new KeyValuePair<string, string>("29", null));
            serie["YearMinus1"].Add(new KeyValuePair<string, string>("25", null));
            serie["YearMinus1"].Add(new KeyValuePair<string, string>("21", null));

            serie["Year"].Add(new KeyValuePair<string, string>("47", null));
            serie["Year"].Add(new KeyValuePair<string, string>("25", null));
            serie["Year"].Add(new KeyValuePair<string, string>("23", null));

            alternateLabels = new Dictionary<string, string>();

            alternateLabels.Add("YearMinus2", (DateTime.UtcNow.Year - 2).ToString());
            alternateLabels.Add("YearMinus1", (DateTime.UtcNow.Year - 1).ToString());
            alternateLabels.Add("Year", (DateTime.UtcNow.Year).ToString());

            return serie;
        }

        /// <summary>
        /// args may be null. Year picks the last of the three years, defaulting to the current UTC
        /// year, and a Budgeting key restricts the query to budgeting or non-budgeting request
        /// types. The company code is bound as a parameter, while the year bounds, budgeting
        /// condition, language suffix and filter clause are formatted into the SQL text.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // if we're on training environment, load a dummy set
            if (isTrainingEnvironment)
            {
                return GetDummySeries(out alternateLabels);
            }

            // Open connection
            System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection();
            // The name is looked up in appSettings rather than connectionStrings; if the key is
            // missing the connection has no connection string and Open cannot succeed.
            sqlConnection.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            // The finally block disposes the connection on every exit from here on, including
            // exceptions from parsing args or running the query.
            try
            {
            sqlConnection.Open();

            // Get parameters
            int currentYear = DateTime.UtcNow.Year;
            if (args != null && args.ContainsKey("Year"))
            {
                // Convert.ToInt32 throws on a non-numeric Year; the connection is still disposed
                // by the finally block.
                currentYear = Convert.ToInt32(args["Year"].ToString());
            }

            string isBudgetingParameter = "";
            if (args != null && args.ContainsKey("Budgeting"))
            {
                // Only the exact, case-sensitive string "True" later maps to 1; any other value,
                // "true" included, selects non-budgeting types.
                isBudgetingParameter = args["Budgeting"].ToString();
            }

            // Define filters
            var filterArguments = new List<FilterFieldInfo>() {
                FilterFieldInfo.NewFilterFieldInfoSQL("MarketCode", "R.DimMarketCode", FilterFieldInfo.SQLTreatment.NONE),
                FilterFieldInfo.NewFilterFieldInfoSQL("User", "R.DimSubmissionUserCode", FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("Operation", "R.DimOperationUniqueIdentifier", FilterFieldInfo.SQLTreatment.Integer),
                FilterFieldInfo.NewFilterFieldInfoSQL("StartDate", "R.OpeningRepliesDate", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("EndDate", "R.OpeningRepliesDate", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan)
            };

            // The same clause goes into all three CTEs, so the top-ten ranking, the per-category
            // ratios and the Others bucket all see the same filtered rows.
            string defaultWhereClause = Fenlalio.BI.FilterHelper.GetWhereClauseSQL(true, args, filterArguments);

            string sqlLanguageSuffix = "";
            // Selects the suffix appended to C.Description; any language other than pt, es or cz
            // falls back to US, so a language code of fr reads DescriptionUS.
            if (BusinessTransaction.CurrentContext.GetLanguageCode() == "pt")
            {
                sqlLanguageSuffix = "PT";
            }
            else if (BusinessTransaction.CurrentContext.GetLanguageCode() == "es")
            {
                sqlLanguageSuffix = "ES";
            }
            else if (BusinessTransaction.CurrentContext.GetLanguageCode() == "cz")
            {
                sqlLanguageSuffix = "CZ";
            }
            else
            {
                sqlLanguageSuffix = "US";
            }

            // The left join puts its reply condition in the ON clause, so requests without a
            // qualifying reply still count in CountOfRequests and lower the ratio; e.g. 4 requests
            // with 3 distinct counted replies give 0.75.
            SqlCommand command = sqlConnection.CreateCommand();
            // Placeholders {0} to {2} receive the filter clause, {3} and {6} bound the publishing
            // year to currentYear-2 through currentYear, {4} adds the budgeting condition only
            // when the key exists, and {5} is the language suffix. top10Categs ranks categories by
            // distinct requests. The first branch yields one ratio per top category and year.
            // Others pools every remaining category per year as summed replies over summed
            // requests, not as an average of ratios.
            command.CommandText = string.Format(@"with top10Categs as (
                                         select top 10 R.DimMainCategoryCode
                                           from FactProcedureRequest    R (nolock) 
                                           join DimProcedureRequestType T (nolock) on T.Id = R.DimProcedureRequestTypeId
                                           --join FactProcedureReplySent      P (nolock) on P.FactProcedureRequestUniqueIdentifier = R.UniqueIdentifier
                                          where R.DimCompanyCodeBuyer = @CompanyCode
                                            and year(R.RequestOnlinePublishingDate) >= {3} and year(R.RequestOnlinePublishingDate) <= {6}{4}
                                            {0}
                                       group by R.DimMainCategoryCode
                                       order by count(distinct R.UniqueIdentifier) desc
                                      ), categsYearsReplies as (
                                         select isnull(C.Description{5}, 'UNSPECIFIED') [Title], YEAR(R.RequestOnlinePublishingDate) Year, COUNT(distinct P.UniqueIdentifier) [CountOfReplies], COUNT(distinct R.UniqueIdentifier) [CountOfRequests]
                                           from FactProcedureRequest    R (nolock) 
                                           join DimProcedureRequestType T (nolock) on T.Id = R.DimProcedureRequestTypeId
                                      left join FactProcedureReplySent      P (nolock) on P.FactProcedureRequestUniqueIdentifier = R.UniqueIdentifier and BaseStateId >= 5
                                           join DimCategory             C (nolock) on R.DimMainCategoryCode = C.Code
                                           join top10Categs         TOP10          on TOP10.DimMainCategoryCode = C.Code
                                          where R.DimCompanyCodeBuyer = @CompanyCode
                                            and year(R.RequestOnlinePublishingDate) >= {3} and year(R.RequestOnlinePublishingDate) <= {6}{4}
                                            {1}
                                       group by C.Description{5}, YEAR(R.RequestOnlinePublishingDate)
                                      ), categsYearsRepliesOthers as (
                                         select isnull(C.Description{5}, 'UNSPECIFIED') [Title], YEAR(R.RequestOnlinePublishingDate) Year, COUNT(distinct P.UniqueIdentifier) [CountOfReplies], COUNT(distinct R.UniqueIdentifier) [CountOfRequests]
                                           from FactProcedureRequest    R (nolock) 
                                           join DimProcedureRequestType T (nolock) on T.Id = R.DimProcedureRequestTypeId
                                      left join FactProcedureReplySent      P (nolock) on P.FactProcedureRequestUniqueIdentifier = R.UniqueIdentifier and BaseStateId >= 5
                                           join DimCategory             C (nolock) on R.DimMainCategoryCode = C.Code
                                          where R.DimCompanyCodeBuyer = @CompanyCode
                                            and year(R.RequestOnlinePublishingDate) >= {3} and year(R.RequestOnlinePublishingDate) <= {6}{4}
                                            and C.Code not in (select * from top10Categs)
                                            {2}
                                       group by C.Description{5}, YEAR(R.RequestOnlinePublishingDate)
                                      ) select [Title], [YEAR], cast(CountOfReplies as float) / CountOfRequests [Ratio]
                                          from categsYearsReplies
                                         union all
                                        Select 'Others',[YEAR],[Ratio]
                                        from (
											select [YEAR], Sum(cast(CountOfReplies as float)) / Sum(CountOfRequests) [Ratio]
											from categsYearsRepliesOthers
											group by [YEAR]
										)B", defaultWhereClause, defaultWhereClause, defaultWhereClause, currentYear - 2, args != null && args.ContainsKey("Budgeting") ? " and T.IsBudgetingType = " + (isBudgetingParameter.Equals("True") ? 1 : 0) : "", sqlLanguageSuffix, currentYear);
            // A null company code is replaced by an empty string so the parameter always carries a
            // value when the command runs.
            command.Parameters.AddWithValue("@CompanyCode", CurrentCompanyCode ?? string.Empty);

            // Create return object
            Dictionary<string, List<KeyValuePair<string, string>>> serie = new Dictionary<string, List<KeyValuePair<string, string>>>();
            // Create x values
            serie.Add("XValues", new List<KeyValuePair<string, string>>());
            // Create series
            serie.Add("YearMinus2", new List<KeyValuePair<string, string>>());
            serie.Add("YearMinus1", new List<KeyValuePair<string, string>>());
            serie.Add("Year", new List<KeyValuePair<string, string>>());

            SqlDataReader dataReader = command.ExecuteReader();
            double ratioMinus2 = 0;
            double ratioMinus1 = 0;
            double ratioY = 0;
            // Groups the rows by title, because the query returns one row per title and year in no
            // stated order; a title can have anywhere from one to three year entries.
            Dictionary<string, List<KeyValuePair<int, double>>> allDataLines = new Dictionary<string, List<KeyValuePair<int, double>>>();
            while (dataReader.Read())
            {
                // Fill overall results
                if (dataReader.GetInt32(1) == currentYear - 2)
                {
                    ratioMinus2 += dataReader.GetDouble(2);
                }
                else if (dataReader.GetInt32(1) == currentYear - 1)
                {
                    ratioMinus1 += dataReader.GetDouble(2);
                }
                else if (dataReader.GetInt32(1) == currentYear)
                {
                    ratioY += dataReader.GetDouble(2);
                }

                if (!allDataLines.ContainsKey(dataReader.GetString(0)))
                {
                    allDataLines.Add(dataReader.GetString(0), new List<KeyValuePair<int, double>>());
                }

                // Column 1 is read as Int32 because SQL YEAR returns int, and column 2 as double
                // because the ratio is cast to float in the query.
                allDataLines[dataReader.GetString(0)].Add(new KeyValuePair<int, double>(dataReader.GetInt32(1), dataReader.GetDouble(2)));
            }
            dataReader.Close();


            // Builds the category axis; after each category every year series must hold exactly as
            // many entries as XValues, so that index i in every list refers to XValues[i].
            foreach (string key in allDataLines.Keys)
            {
                serie["XValues"].Add(new KeyValuePair<string, string>(key, null));
                for (int i = 0; i < allDataLines[key].Count; i++)
                {
                    if (allDataLines[key][i].Key == (currentYear - 2))
                    {
                        // Formatting with en-US keeps the decimal separator a dot, e.g. 0.75,
                        // whatever the server culture is.
                        serie["YearMinus2"].Add(new KeyValuePair<string, string>(allDataLines[key][i].Value.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                    if (allDataLines[key][i].Key == (currentYear - 1))
                    {
                        serie["YearMinus1"].Add(new KeyValuePair<string, string>(allDataLines[key][i].Value.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                    if (allDataLines[key][i].Key == (currentYear))
                    {
                        serie["Year"].Add(new KeyValuePair<string, string>(allDataLines[key][i].Value.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                }
                // Pads a year that has no row for this category with 0; e.g. a category seen only
                // in the current year gets 0 in YearMinus2 and YearMinus1, keeping all lists the
                // same length.
                if (serie["YearMinus2"].Count < serie["XValues"].Count) serie["YearMinus2"].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                if (serie["YearMinus1"].Count < serie["XValues"].Count) serie["YearMinus1"].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                if (serie["Year"].Count < serie["XValues"].Count) serie["Year"].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }

            // With no rows at all, a single translated No Data category with zeros stops the chart
            // from receiving empty series.
            if (allDataLines.Keys.Count == 0)
            {
                serie["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No Data"), null));
                serie["YearMinus2"].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                serie["YearMinus1"].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                serie["Year"].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }

            // Labels follow the requested year rather than the clock, e.g. a Year argument of Y
            // labels the series Y-2, Y-1 and Y.
            alternateLabels = new Dictionary<string, string>();

            alternateLabels.Add("YearMinus2", (currentYear - 2).ToString());
            alternateLabels.Add("YearMinus1", (currentYear - 1).ToString());
            alternateLabels.Add("Year", (currentYear).ToString());

            return serie;
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }
    }
}
