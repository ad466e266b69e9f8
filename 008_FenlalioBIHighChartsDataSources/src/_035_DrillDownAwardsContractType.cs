/*
 * Supplies the drill-down view of awards. A stored procedure returns rows of label, award value
 * and number of procedures for the chosen filters, and these are copied into three parallel
 * series. GetSeries clears the shared result and opens the configured connection. It then renames
 * the UNSPSCSegment1 filter key to CategoryGroup and creates the XValues and NumberOfProcedures
 * lists, before FillValueOfAwards adds its own list, runs the procedure and appends to all three.
 * CreateCommand passes each known, non-blank filter as a parameter named after its key, and adds
 * the current company only if the filters did not already carry one.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    internal class _035_DrillDownAwardsContractType : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Created without a connection string; GetSeries assigns it from app settings before
        /// opening.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();

        /// <summary>
        /// Returned to the caller as is; it is cleared each call because its keys are created with
        /// Dictionary.Add.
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
            _result.Clear();

            using (_SqlConnection)
            {
                // Looks up the connection string in AppSettings; a missing key leaves it null and
                // Open throws.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();

                // Must precede CreateCommand, which only recognises the CategoryGroup key.
                FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment1", "CategoryGroup");
                // Both lists must exist before FillValueOfAwards appends to them;
                // FillNumberOfProcedures only creates its empty list.
                FillXvalues();
                FillNumberOfProcedures(args);
                FillValueOfAwards(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillValueOfAwards(Dictionary<string, string> args, string currentCompanyCode)
        {
            // Row loop columns are 0 label, 1 award value and 2 number of procedures, each
            // appended at the same index.
            _result.Add(GraphSeries.ValueOfAwards.ToString(), new List<KeyValuePair<string, string>>());
            var nameStoredProcedure = "[dbo].[_035_DrillDownAwardsContractType]";
            var Command = CreateCommand(args, nameStoredProcedure, currentCompanyCode);
            using (var reader = Command.ExecuteReader())
            {
                while (reader.Read())
                {
                    _result[GraphSeries.XValues.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(0).ToString(), null));
                    _result[GraphSeries.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(1).ToString(), null));
                    _result[GraphSeries.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(
                        reader.GetValue(2).ToString(), null));
                }

                // With no rows, a no-data label and zeros are added, so the three lists stay equal
                // in length.
                if (_result[GraphSeries.XValues.ToString()].Count == 0)
                {
                    _result[GraphSeries.XValues.ToString()].Add(new KeyValuePair<string, string>(
                        getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result[GraphSeries.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[GraphSeries.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(
                        0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }
        }

        private void FillNumberOfProcedures(Dictionary<string, string> args)
        {
            _result.Add(GraphSeries.NumberOfProcedures.ToString(), new List<KeyValuePair<string, string>>());
        }

        private void FillXvalues()
        {
            _result.Add(GraphSeries.XValues.ToString(), new List<KeyValuePair<string, string>>());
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
            var sqlCommand = _SqlConnection.CreateCommand();
            sqlCommand.CommandText = StoredProcedureName;
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;


            // add parameters
            if (args != null)
            {
                // The SQL expressions are null because only the names and treatments are used.
                // Besides the dashboard filters, companyCode and TypeOfContract are also accepted
                // from args.
                var listOfFilters = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", null,
                        FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", null,
                        FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null,
                        FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("BusinessOperation", null,
                        FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", null,
                        FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("companyCode", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("TypeOfContract", null, FilterFieldInfo.SQLTreatment.String)
                };

                for (var c = 0; c < listOfFilters.Count; c++)
                {
                    var filter = listOfFilters[c];
                    // Only keys present in args with a non-blank value become parameters; omitted
                    // ones need a default in the procedure.
                    if (args.ContainsKey(filter.FilterName) &&
                        !string.IsNullOrWhiteSpace(args[filter.FilterName]))
                        switch (filter.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // A trailing comma from a multi-select list is removed, e.g.
                                // "A,B," is sent as "A,B".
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
                            default:
                                sqlCommand.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                break;
                        }
                }
            }

            // A companyCode already taken from args wins. Otherwise the current company is added,
            // but only when it is non-blank.
            if (!sqlCommand.Parameters.Contains("@companyCode") && !string.IsNullOrWhiteSpace(currentCompanyCode))
                sqlCommand.Parameters.AddWithValue("@companyCode", currentCompanyCode);

            return sqlCommand;
        }

        /// <summary>
        /// Member names serve as the dictionary keys through ToString.
        /// </summary>
        private enum GraphSeries
        {
            XValues,
            ValueOfAwards,
            NumberOfProcedures
        }
    }
}
