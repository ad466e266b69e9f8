/*
 * Fills parallel chart series about awards per procedure group from a stored procedure. Each row
 * becomes a translated group label, the award value (stored under two series keys), the number of
 * procedures and three more values under Celebrados, TerminadosSinLiquidar and Liquidados.
 * GetSeries clears the shared result, opens the configured connection and creates XValues.
 * FillValues then builds the command through CreateCommand, adds the other series keys with
 * InitializeResult and appends each row to every list at the same index. CreateCommand turns known
 * dashboard filters into named parameters after renaming the category filter key. No rows gives
 * every series a single zero and a no-data label.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _035_AwardsContractType : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Created without a connection string; GetSeries assigns it from app settings before
        /// opening.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();

        /// <summary>
        /// Returned to the caller as is; keys are added with Dictionary.Add, so it must be empty
        /// before they are created.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result =
            new Dictionary<string, List<KeyValuePair<string, string>>>();

        private List<Group> _procedureGroups = GraphStructures.GetDefaultProceduresGroups();

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args,
            string currentCompanyCode,
            string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // No alternate titles are produced; the dictionary is always empty.
            alternateLabels = new Dictionary<string, string>();
            // Required before the Add calls that follow, since Add throws when a key already
            // exists.
            _result.Clear();

            using (_SqlConnection)
            {
                // Looks up the connection string in AppSettings; a missing key leaves it null and
                // Open throws.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();

                // XValues must exist before FillValues appends labels to it; the other keys are
                // created inside FillValues.
                FillXvalues();
                FillValues(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillValues(Dictionary<string, string> args, string currentCompanyCode)
        {
            //StoredProcedure
            var nameStoredProcedure = "[dbo].[_035_AwardsContractType]";
            //Command
            var Command = CreateCommand(args, nameStoredProcedure, currentCompanyCode);
            // Runs once per call, after the Clear in GetSeries; a second call without clearing
            // would throw on duplicate keys.
            InitializeResult();

            var procedure = "";
            var trans = "";
            using (var reader = Command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Column 0 is a procedure group code. Its label is looked up under
                    // "Filters.ProcedureGroup." plus the code, with the raw code as the fallback
                    // text.
                    procedure = reader.GetValue(0).ToString();
                    trans = getTranslatorValue("Filters.ProcedureGroup." + procedure, procedure);

                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(trans, null));
                    // Column 1 feeds both ValueOfAwards and ValueOfAwardsParameter, so those two
                    // series always hold identical values.
                    _result[Series.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(1).ToString(), null));
                    _result[Series.NumProcedures.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(2).ToString(), null));
                    _result[Series.ValueOfAwardsParameter.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(1).ToString(), null));
                    _result[Series.Celebrados.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(3).ToString(), null));
                    _result[Series.TerminadosSinLiquidar.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(4).ToString(), null));
                    _result[Series.Liquidados.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(5).ToString(), null));
                }

                // An empty result still yields one point per series, a no-data label with zeros,
                // so all lists keep the same length.
                if (_result[Series.XValues.ToString()].Count == 0)
                {
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(
                        getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result[Series.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.ValueOfAwardsParameter.ToString()].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.NumProcedures.ToString()].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.Celebrados.ToString()].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.TerminadosSinLiquidar.ToString()].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.Liquidados.ToString()].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }
        }

        private void FillXvalues()
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        ///     This method create the command to send to the method ExecuteReader
        /// </summary>
        /// <param name="args">Collection with filters</param>
        /// <param name="StoredProcedureName">Name of the SP</param>
        /// <param name="currentCompanyCode">code of the current company</param>
        /// <returns></returns>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName,
            string currentCompanyCode)
        {
            // Executes as a stored procedure whose parameters are named "@" plus the filter key.
            // Only each filter's name and treatment are read here; the column expressions are not
            // used by this method.
            var sqlCommand = _SqlConnection.CreateCommand();
            sqlCommand.CommandText = StoredProcedureName;
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

            // Renames the UNSPSCSegment1 key to _044_CategoriesGroups so the category filter is
            // sent as @_044_CategoriesGroups. This is called before the null check on args.
            FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment1", "_044_CategoriesGroups");


            // add parameters
            if (args != null)
            {
                var listOfFilters = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom",
                        "[fa].[AwardDateTime]",
                        FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateTo",
                        "[fa].[AwardDateTime]",
                        FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("_044_CategoriesGroups",
                        "dc.Code",
                        FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("BusinessOperation",
                        "[do].[UniqueIdentifier]",
                        FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity",
                        "[dcomp].[ScopeOfInfluenceCode]",
                        FilterFieldInfo.SQLTreatment.String)
                };

                // Only keys present in args with a non-blank value become parameters. An omitted
                // parameter must have a default in the procedure, or execution fails.
                for (var c = 0; c < listOfFilters.Count; c++)
                {
                    var filter = listOfFilters[c];
                    if (args.ContainsKey(filter.FilterName) &&
                        !string.IsNullOrWhiteSpace(args[filter.FilterName]))
                        switch (filter.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // A trailing comma from a multi-select list is removed, e.g.
                                // "12,15," is sent as "12,15".
                                if (args[filter.FilterName].EndsWith(","))
                                {
                                    var tempStr = args[filter.FilterName];
                                    tempStr = tempStr.Remove(args[filter.FilterName].Length - 1);
                                    sqlCommand.Parameters.AddWithValue("@" + filter.FilterName, tempStr);
                                }
                                else
                                {
                                    sqlCommand.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                }

                                break;
                            // Date filters are sent as the raw strings from args; AddWithValue
                            // types a string value as NVarChar.
                            default:
                                sqlCommand.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                break;
                        }
                }
            }


            // Any non-null code is sent, including an empty string.
            if (currentCompanyCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@companyCode", currentCompanyCode);
            }

            return sqlCommand;
        }

        private void InitializeResult()
        {
            _result.Add(Series.ValueOfAwards.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.ValueOfAwardsParameter.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.NumProcedures.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.Celebrados.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.TerminadosSinLiquidar.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.Liquidados.ToString(), new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Member names double as the dictionary keys through ToString, so renaming a member
        /// changes the key the caller receives.
        /// </summary>
        private enum Series
        {
            XValues,
            Celebrados,
            TerminadosSinLiquidar,
            Liquidados,
            ValueOfAwards,
            NumProcedures,
            ValueOfAwardsParameter
        }
    }
}
