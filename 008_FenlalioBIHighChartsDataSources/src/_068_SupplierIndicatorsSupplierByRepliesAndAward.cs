/*
 * Builds a drill-down chart for one selected company: the value under the "NumIndex" argument is
 * sent to a stored procedure as @CompanyName, and each reader row adds up to two bars to the
 * single "_068_Number" series, awards received and offers submitted, each with a fixed Spanish
 * label. A bar is added only when its column is non-null, and its label is added with it so the
 * lists stay paired. GetSeries opens the connection, hands the category filter key to FilterHelper
 * and calls FillSeries. When NumIndex is missing or empty, or nothing is added, NoData puts a
 * single zero point under a "no data" label.
 */
using System;
using System.Collections.Generic;
using VBI = Fenlalio.BI.IDataSource;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
    internal class _068_SupplierIndicatorsSupplierByRepliesAndAward : FilteredDataSource, VBI.IDataSource
    {
        /// <summary>
        /// Prefix for the series key and the incoming category filter key.
        /// </summary>
        private const string GRAPH_PREFIX = "_068_";
        private const string DRILL_DOWN_KEY = "NumIndex";
        
        /// <summary>
        /// alternateLabels is always returned empty; the result holds "XValues" and "_068_Number".
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            // Cleared so InitializeResult's Add calls do not hit keys from a previous call.
            _result.Clear();
            using (_SqlConnection)
            {
                // The app setting named by connectionStringName holds the connection string.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();

                // Passes the prefixed "_068_UNSPSCSegment" key and "CategoryGroup", the filter
                // CreateCommand reads.
                FilterHelper.ChangeCategoriesArgKey(ref args, GRAPH_PREFIX + "UNSPSCSegment", "CategoryGroup");
                FillSeries(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            // Runs before the drill-down check so NoData has keys to write to on the early return.
            InitializeResult();
            // Without a selected company no query is run; ContainsKey is called on args directly,
            // so args must not be null here.
            if (!args.ContainsKey(DRILL_DOWN_KEY) || string.IsNullOrEmpty(args[DRILL_DOWN_KEY]))
            {
                NoData();
                return;
            }

            string StoredProcedure = "[dbo]." + "[_068_SupplierIndicatorsSupplierByRepliesAndAward]";
            // No company code is passed; the company filter comes from the drill-down value
            // instead.
            SqlCommand cmd = CreateCommand(args, StoredProcedure);
           
            int  NumberOfAwards = 0;
            int  NumberOfProcedures = 0;
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                // Each row can add two bars, so two rows with both columns filled give four bars.
                while (reader.Read())
                {
                    // The awards bar is added first even though its column comes second in the
                    // result.
                    if (!(reader.GetValue((int)QueryColumnsIndex.NumberOfAwards) is DBNull))
                    {
                        _result["XValues"].Add(new KeyValuePair<string, string>("Número total de adjudicaciones recibidas", null));
                        NumberOfAwards = (int)reader.GetValue((int)QueryColumnsIndex.NumberOfAwards);
                        _result[GRAPH_PREFIX + "Number"].Add(new KeyValuePair<string, string>(NumberOfAwards.ToString(), null));
                        NumberOfAwards = 0;
                    }
                        

                    // A NULL offers count adds neither label nor value, keeping XValues and the
                    // series the same length.
                    if (!(reader.GetValue((int)QueryColumnsIndex.NumberOfProcedures) is DBNull))
                    {
                        _result["XValues"].Add(new KeyValuePair<string, string>("Número total de ofertas presentadas", null));
                        NumberOfProcedures = (int)reader.GetValue((int)QueryColumnsIndex.NumberOfProcedures);
                        _result[GRAPH_PREFIX + "Number"].Add(new KeyValuePair<string, string>(NumberOfProcedures.ToString(), null));
                        NumberOfProcedures = 0;
                    }
                        
                }
                // Reached when there were no rows or every column was NULL.
                if (_result["XValues"].Count == 0)
                {
                    NoData();
                }
                
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;

            // Args reaching here are non-empty, since they hold at least the drill-down key.
            if (args != null && args.Count > 0)
            {
                cmd.Parameters.AddWithValue("@CompanyName", args[DRILL_DOWN_KEY]);

                List<FilterFieldInfo> queryParams = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String)
                    
                };

                for (int i = 0; i < queryParams.Count; i++)
                {
                    FilterFieldInfo filterInfo = queryParams[i];
                    // A missing or whitespace-only CategoryGroup sends no parameter.
                    if (args.ContainsKey(filterInfo.FilterName) && !string.IsNullOrWhiteSpace(args[filterInfo.FilterName]))
                    {
                        switch (filterInfo.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // Drops one trailing comma, e.g. "6,8," becomes "6,8".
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
        /// Creates the single "Number" series and "XValues"; seriesNames is rebuilt for NoData.
        /// </summary>
        private void InitializeResult()
        {
            seriesNames = new List<string>();
            seriesNames.Add("Number");
            foreach (var serieName in seriesNames)
            {
                _result.Add(GRAPH_PREFIX + serieName, new List<KeyValuePair<string, string>>());
            }
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }
        /// <summary>
        /// Adds "0" to the series and one label from getTranslatorValue, given a key and a default
        /// text.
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
        /// Rebuilt by InitializeResult and read by NoData.
        /// </summary>
        private List<string> seriesNames = new List<string>();
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// Ordinals of the result columns: offers submitted first, then awards.
        /// </summary>
        private enum QueryColumnsIndex
        {
            NumberOfProcedures = 0,
            NumberOfAwards = 1
        }
    }
}
