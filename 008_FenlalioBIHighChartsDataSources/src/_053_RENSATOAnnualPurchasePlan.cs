/*
 * Builds the monthly chart data for one year: for each of the twelve months, the number of
 * estimated and of published procedures. GetSeries opens the connection and then calls
 * InitializeResult, Fillvalues and FillSeries in that order, all writing into the shared _result
 * dictionary. InitializeResult must run first, because the other steps index _result by key.
 * Fillvalues then pre-fills twelve month slots with "0", which FillSeries overwrites by month
 * number from the stored procedure's rows. CreateCommand turns the caller's filter arguments into
 * stored-procedure parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Configuration;
using System.Web;
using AlneDex.Services.Community.Contracts;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary;


namespace Fenlalio.BI.HighChartsDataSources
{
    public class _053_RENSATOAnnualPurchasePlan : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private enum TotalType
        {
            PAA = 0,
            Procedure
        }

        private List<KeyValuePair<string, string>> procedureTypeSeriesName = new List<KeyValuePair<string,string>>();
        private List<Group> procedureGroups = GraphStructures.GetDefaultProceduresGroups();
        /// <summary>
        /// Commands are created from this connection in CreateCommand, so they run on the
        /// connection that GetSeries opens.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Maps a series name to its points; each point holds the value as text in Key and null in
        /// Value. The keys are "XValues" and the two prefixed counters.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// Prepended to the counter series keys, giving for example
        /// "_053_NumberOfEstimatedProcedures".
        /// </summary>
        private const string GRAPH_PREFIX = "_053_";

        /// <summary>
        /// Column ordinals in the stored procedure's result: 0 is the month number, 1 the estimated
        /// count and 2 the published count.
        /// </summary>
        enum QueryColumnsIndex
        {
            dateMonth,
            numberOfEstimatedProcedures,
            numberOfPublishedProcedures
        }
        /// <summary>
        /// Returns the three series filled for the filters in args; alternateLabels is always
        /// returned empty and isTrainingEnvironment is not read.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Dictionary.Add in InitializeResult throws on an existing key, so the result from a
            // previous call has to be cleared first.
            _result.Clear();
            using (_SqlConnection)
            {
                // The connection string is read from AppSettings under the given name, not from
                // the connectionStrings section.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                InitializeResult();
                Fillvalues();
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        void Fillvalues()
        {
            // Always creates exactly twelve slots, with month i at index i - 1. FillSeries writes
            // into them by month number, and any month the query does not return keeps the value
            // "0".
            for (int i = 1; i <= 12; i++)
            {
                string monthTranslated = this.GetTranslatedShortMonth(i);

                KeyValuePair<string, string> category = new KeyValuePair<string, string>(monthTranslated, null);
                _result["XValues"].Add(category);

                _result[GRAPH_PREFIX + "NumberOfEstimatedProcedures"].Add(new KeyValuePair<string, string>("0", null));
                
                _result[GRAPH_PREFIX + "NumberOfPublishedProcedures"].Add(new KeyValuePair<string, string>("0", null));

            }
        }

        void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedureName = "[dbo].[_053_RENSATOAnnualPurchasePlan]";

            SqlCommand cmd = CreateCommand(args, StoredProcedureName, currentCompanyCode);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                int monthIndex = 0;
                while (dr.Read())
                {
                    // A row whose month column is null is skipped, so its counts are never
                    // written.
                    if (dr.GetValue(0) is DBNull == true) continue;
                    // The cast needs the column to come back as a SQL int. Month m goes to index m
                    // - 1, for example month 3 to index 2; a month outside 1..12 makes the list
                    // indexer throw ArgumentOutOfRangeException.
                    monthIndex = (int)dr.GetValue(0);

                   
                    // The raw column value is stored through ToString, so a null count becomes an
                    // empty string rather than "0".
                    _result[GRAPH_PREFIX + "NumberOfEstimatedProcedures"][monthIndex - 1] = new KeyValuePair<string, string>(dr.GetValue((int)QueryColumnsIndex.numberOfEstimatedProcedures).ToString(), null);

                    _result[GRAPH_PREFIX + "NumberOfPublishedProcedures"][monthIndex -1] = new KeyValuePair<string, string>(dr.GetValue((int)QueryColumnsIndex.numberOfPublishedProcedures).ToString(), null);
                    
                }
            }


            if (_result["XValues"].Count == 0)
            {
                NoData();
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            if (args == null || args.Count <= 0)
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }
            if (args != null)
            {
                // Only FilterName and SQLValueTreatment of these entries are read here; the SQL
                // expression strings are not used by this method.
                List<FilterFieldInfo> FilterFieldInfos = new List<FilterFieldInfo>()
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, fasr.AwardDateTime)", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[fpr].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("_053_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String),
                };

                for (int i = 0; i < FilterFieldInfos.Count; i++)
                {
                    FilterFieldInfo dataSourceFilter = FilterFieldInfos[i];
                    // Filters that are absent or blank add no parameter at all, so the procedure
                    // receives only the filters that were actually given.
                    if (args.ContainsKey(dataSourceFilter.FilterName) && !string.IsNullOrWhiteSpace(args[dataSourceFilter.FilterName]))
                    {
                        switch (dataSourceFilter.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // String filters may arrive as comma-separated lists with a
                                // trailing comma, which is removed: "A,B," is sent as "A,B".
                                if (args[dataSourceFilter.FilterName].EndsWith(","))
                                {
                                    string myString = args[dataSourceFilter.FilterName];
                                    myString = myString.Remove(args[dataSourceFilter.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue("@" + dataSourceFilter.FilterName, myString);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@" + dataSourceFilter.FilterName, args[dataSourceFilter.FilterName]);
                                }
                                break;
                            // The Year filter uses the DateTimeBiggerOrEqualThan treatment and
                            // lands here, so it is passed exactly as the caller wrote it.
                            default:
                                cmd.Parameters.AddWithValue("@" + dataSourceFilter.FilterName, args[dataSourceFilter.FilterName]);
                                break;
                        }
                    }
                }
            }

            return cmd;
        }
        private string PrepareWhereClause(Dictionary<string, string> args, TotalType type)
        {
            if (args == null)
                return "";
            string influenceAreaTable = "";
            bool addInfluence = false;
            List<FilterFieldInfo> fieldsInfo = new List<FilterFieldInfo>();
            if (type == TotalType.PAA)
            {
                fieldsInfo.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Year", "fappNA.FactAnnualPurchasingPlanYear", FilterFieldInfo.SQLTreatment.Integer));
                fieldsInfo.Add(FilterFieldInfo.NewFilterFieldInfoSQL("_053_CategoriesGroups", "[dcatPNA].[DimCategoryCode]", FilterFieldInfo.SQLTreatment.String));
                fieldsInfo.Add(FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts", "[fbd].[DimTypeOfContractUniqueIdentifier]", FilterFieldInfo.SQLTreatment.String));
                fieldsInfo.Add(FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dcom].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String));
            }
            else if (type == TotalType.Procedure)
            {
                fieldsInfo.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, fpr.CreateDate)", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan));
                fieldsInfo.Add(FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dcom].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String));
            }

            if (args == null || args.Count <= 0)
            {
                args = new Dictionary<string, string>();
                args.Add("Year", DateTime.UtcNow.Year.ToString());
            }
            string whereClause;
            whereClause = FilterHelper.GetWhereClauseSQL(addInfluence, args, fieldsInfo);

            var toReturn = influenceAreaTable;
            toReturn += " " + whereClause;
            return toReturn;
        }

        /// <summary>
        /// Creates the three empty series. It needs a cleared _result, because Add throws if a key
        /// already exists.
        /// </summary>
        private void InitializeResult()
        {
            _result.Add(GRAPH_PREFIX + "NumberOfEstimatedProcedures", new List<KeyValuePair<string, string>>());
            _result.Add(GRAPH_PREFIX + "NumberOfPublishedProcedures", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
 
        }
        /// <summary>
        /// Adds one placeholder category, labelled with the translated "no data" text or the
        /// Spanish fallback, with zero for both counters.
        /// </summary>
        private void NoData()
        {
            _result[GRAPH_PREFIX + "NumberOfEstimatedProcedures"].Add(new KeyValuePair<string, string>((0).ToString(), null));
            _result[GRAPH_PREFIX + "NumberOfPublishedProcedures"].Add(new KeyValuePair<string, string>((0).ToString(), null));
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
        }
        private void GetDummySeries()
        {

            _result.Add(GRAPH_PREFIX + "NumberOfEstimatedProcedures", new List<KeyValuePair<string, string>>());
            _result.Add(GRAPH_PREFIX + "NumberOfPublishedProcedures", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());

            _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.AddMonths(-1).Month), null));
            _result[GRAPH_PREFIX + "NumberOfEstimatedProcedures"].Add(new KeyValuePair<string, string>("1000", null));
            _result[GRAPH_PREFIX + "NumberOfPublishedProcedures"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(DateTime.UtcNow.Month), null));
            _result[GRAPH_PREFIX + "NumberOfEstimatedProcedures"].Add(new KeyValuePair<string, string>("50", null));
            _result[GRAPH_PREFIX + "NumberOfPublishedProcedures"].Add(new KeyValuePair<string, string>("8", null));


        }
    }
}
