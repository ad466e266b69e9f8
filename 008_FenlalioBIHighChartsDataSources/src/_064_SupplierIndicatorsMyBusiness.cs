/*
 * Builds the monthly series for a company's business chart from one stored procedure. GetSeries
 * opens the connection named in app settings, hands the category filter key to FilterHelper and
 * calls FillSeries. FillSeries builds a parameterised command with CreateCommand, creates empty
 * series with InitializeResult, then adds one x-axis month label per reader row plus one point in
 * each of the four series (replies, award value, procedures, awards), so all five lists stay the
 * same length. When the reader returns no rows, NoData adds a single zero point per series under a
 * "no data" label. The result dictionary and series names are instance fields that each call
 * clears or replaces, so an instance holds only one call's output at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VBI = Fenlalio.BI.IDataSource;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Chart data source whose output keys are "XValues" plus the prefixed series names built in
    /// InitializeResult.
    /// </summary>
    internal class _064_SupplierIndicatorsMyBusiness : FilteredDataSource, VBI.IDataSource
    {
        /// <summary>
        /// Prefixes every series key and the incoming category filter key, e.g. "_064_" +
        /// "NumberOfAwards" gives "_064_NumberOfAwards".
        /// </summary>
        private const string GRAPH_PREFIX = "_064_";
        
        /// <summary>
        /// Returns the dictionary FillSeries filled; alternateLabels is always handed back empty.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            // Clearing first is required because InitializeResult uses Dictionary.Add, which
            // throws on a key left over from a previous call.
            _result.Clear();
            using (_SqlConnection)
            {
                // connectionStringName is a key in appSettings, not in the connectionStrings
                // section; the setting's value is the connection string itself.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();

                // Called with the prefixed "_064_UNSPSCSegment" key and "CategoryGroup", the
                // filter name CreateCommand looks up for @CategoryGroup; it runs before FillSeries
                // so the command sees the result.
                FilterHelper.ChangeCategoriesArgKey(ref args, GRAPH_PREFIX + "UNSPSCSegment", "CategoryGroup");
                // Must run while the connection is open, since CreateCommand builds the command on
                // _SqlConnection and FillSeries executes it.
                FillSeries(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedure = "[dbo]." + "[_064_SupplierIndicatorsMyBusiness]";
            SqlCommand cmd = CreateCommand(args, StoredProcedure, currentCompanyCode);
            // Runs before the reader loop because the loop indexes the keys this adds.
            InitializeResult();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                // Declared outside the loop but reset after every row, so each point carries only
                // that row's value; a NULL column leaves its point at "0".
                int ProcedureMonth = 0;
                int NumberOfProcedures = 0;
                int NumberOfAwards = 0;
                int NumberOfReplies = 0;
                decimal ValueOfAwards = 0.00M;

                while (reader.Read())
                {
                    // The month column is cast straight to int, so the procedure must return it as
                    // an integer; GetTranslatedShortMonth turns it into the x-axis label.
                    ProcedureMonth = (int)reader.GetValue((int)QueryColumnsIndex.ProcedureMonth);
                    _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(ProcedureMonth), null));

                    // Because the counters were reset after the previous row, += here acts as a
                    // plain assignment for the current row.
                    if (!(reader.GetValue((int)QueryColumnsIndex.NumberOfAwards) is DBNull))
                        NumberOfAwards += (int)reader.GetValue((int)QueryColumnsIndex.NumberOfAwards);

                    if (!(reader.GetValue((int)QueryColumnsIndex.NumberOfProcedures) is DBNull))
                        NumberOfProcedures += (int)reader.GetValue((int)QueryColumnsIndex.NumberOfProcedures);
                        
                    if (!(reader.GetValue((int)QueryColumnsIndex.ValueOfAwards) is DBNull))
                        ValueOfAwards += (decimal)reader.GetValue((int)QueryColumnsIndex.ValueOfAwards);
                    
                    if (!(reader.GetValue((int)QueryColumnsIndex.NumberOfReplies) is DBNull))
                        NumberOfReplies += (int)reader.GetValue((int)QueryColumnsIndex.NumberOfReplies);
                    

                    // The value is formatted with en-US so the decimal separator is a period
                    // whatever the server culture, e.g. 1500.25M becomes "1500.25".
                    _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>(ValueOfAwards.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                    _result[GRAPH_PREFIX + "NumberOfProcedures"].Add(new KeyValuePair<string, string>(NumberOfProcedures.ToString(), null));
                    _result[GRAPH_PREFIX + "NumberOfAwards"].Add(new KeyValuePair<string, string>(NumberOfAwards.ToString(), null));
                    _result[GRAPH_PREFIX + "NumberOfReplies"].Add(new KeyValuePair<string, string>(NumberOfReplies.ToString(), null));

                    // Resetting here keeps a later row with NULL columns from repeating this row's
                    // numbers.
                    NumberOfProcedures = 0;
                    NumberOfAwards = 0;
                    NumberOfReplies = 0;
                    ValueOfAwards = 0.00M;
                }
                // No rows means no month labels, so NoData puts one placeholder point in every
                // series instead of leaving the chart empty.
                if(_result["XValues"].Count == 0)
                {
                    NoData();
                }
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);

            // && binds tighter than ||, so @Year defaults to the current UTC year when args is
            // null or empty, or when Year is present but empty; a non-empty args with no Year key
            // sends no @Year at all.
            if (args == null || args.Count <= 0 || args.ContainsKey("Year") && string.IsNullOrEmpty(args["Year"]))
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());


            if (args != null)
            {
                // "A/B" adds Department "A" and Municipio "B"; a value with no '/' gives both the
                // same segment, and segments made only of commas or whitespace are skipped. The
                // new keys are written into args so the filter loop below picks them up.
                if (args.ContainsKey("DepartamentoMunicipioGraph24"))
                {
                    string[] s = args["DepartamentoMunicipioGraph24"].Split('/');
                    if (s.FirstOrDefault() != null && !String.IsNullOrWhiteSpace(s.FirstOrDefault().Replace(',', ' ')))
                    {
                        args.Add("Department", s.FirstOrDefault());
                    }
                    if (s.FirstOrDefault() != null && !String.IsNullOrWhiteSpace(s.LastOrDefault().Replace(',', ' ')))
                    {
                        args.Add("Municipio", s.LastOrDefault());
                    }
                }

                // Each entry pairs a filter name, which is also the parameter name after "@", with
                // how its value is treated.
                List<FilterFieldInfo> queryParams = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", null, FilterFieldInfo.SQLTreatment.Integer),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("BuyerRENSATO", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("Department", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("Municipio", null, FilterFieldInfo.SQLTreatment.String)
                    
                };

                for (int i = 0; i < queryParams.Count; i++)
                {
                    FilterFieldInfo filterInfo = queryParams[i];
                    // A missing or whitespace-only filter sends no parameter, so a blank Year left
                    // by the default above is not added a second time.
                    if (args.ContainsKey(filterInfo.FilterName) && !string.IsNullOrWhiteSpace(args[filterInfo.FilterName]))
                    {
                        switch (filterInfo.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma from a multi-select list is dropped, e.g.
                                // "3,7," becomes "3,7".
                                if (args[filterInfo.FilterName].EndsWith(","))
                                {
                                    string nFilter = args[filterInfo.FilterName];
                                    nFilter = nFilter.Remove(args[filterInfo.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue("@" + filterInfo.FilterName, nFilter);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@" + filterInfo.FilterName, args[filterInfo.FilterName]);
                                }
                                break;
                            // Integer filters such as Year reach this branch and are sent as the
                            // raw string.
                            default:
                                cmd.Parameters.AddWithValue("@" + filterInfo.FilterName, args[filterInfo.FilterName]);
                                break;
                        }
                    }
                }
            }
            return cmd;
        }

        /// <summary>
        /// Series are created in this order, each under the prefixed key, alongside "XValues";
        /// seriesNames is rebuilt so NoData sees the current list.
        /// </summary>
        private void InitializeResult()
        {
            seriesNames = new List<string>();
            seriesNames.Add("NumberOfReplies");
            seriesNames.Add("ValueOfAwards");
            seriesNames.Add("NumberOfProcedures");
            seriesNames.Add("NumberOfAwards");
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
            foreach (var serieName in seriesNames)
            {
                _result.Add(GRAPH_PREFIX + serieName, new List<KeyValuePair<string, string>>());
            }
        }

        /// <summary>
        /// Adds "0" to each series and one label from getTranslatorValue, given a key and a default
        /// text, keeping every list one entry long.
        /// </summary>
        private void NoData()
        {
            foreach (var seriesName in seriesNames)
            {
                _result[GRAPH_PREFIX + seriesName].Add(new KeyValuePair<string, string>(0.ToString(), null));
            }
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
        }

        /// <summary>
        /// Filled by InitializeResult and read by NoData.
        /// </summary>
        private List<string> seriesNames = new List<string>();
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Maps each series key to its points; the same dictionary instance is cleared and returned
        /// on every call.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// Ordinals of the procedure's result columns; they must match its select order or the
        /// casts read the wrong column.
        /// </summary>
        private enum QueryColumnsIndex
        {
            NumberOfProcedures = 0,
            NumberOfReplies = 1,
            NumberOfAwards = 2,
            ValueOfAwards = 3,
            ProcedureMonth = 4
        }
    }
}
