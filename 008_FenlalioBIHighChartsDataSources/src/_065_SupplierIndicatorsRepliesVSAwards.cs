/*
 * Turns one summary row from a stored procedure into a three-bar chart: awarded offers, submitted
 * offers and excluded offers, all held in the single "_065_Number" series with a fixed Spanish
 * label for each bar in XValues. GetSeries opens the connection named in app settings, hands the
 * category filter key to FilterHelper and calls FillSeries, which builds the command with
 * CreateCommand and reads the first row. A NULL column leaves its bar at 0, and the three label
 * and value pairs are added in matching order so XValues[i] labels Number[i]. Unlike the monthly
 * source, there is no NoData step.
 */
using System;
using System.Collections.Generic;
using VBI = Fenlalio.BI.IDataSource;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
    internal class _065_SupplierIndicatorsRepliesVSAwards : FilteredDataSource, VBI.IDataSource
    {
        /// <summary>
        /// Prefix for the series key and for the incoming category filter key.
        /// </summary>
        private const string GRAPH_PREFIX = "_065_";
        
        /// <summary>
        /// alternateLabels is always returned empty; the dictionary holds "XValues" and
        /// "_065_Number".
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

                // Passes the prefixed "_065_UNSPSCSegment" key and "CategoryGroup", the filter
                // name CreateCommand looks up.
                FilterHelper.ChangeCategoriesArgKey(ref args, GRAPH_PREFIX + "UNSPSCSegment", "CategoryGroup");
                FillSeries(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedure = "[dbo]." + "[_065_SupplierIndicatorsRepliesVSAwards]";
            SqlCommand cmd = CreateCommand(args, StoredProcedure, currentCompanyCode);
            // Must run before the value lines below, which index both keys it adds.
            InitializeResult();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                // Start at 0 so a NULL column yields a "0" bar.
                int NumberOfReplies = 0;
                int NumberOfAwards = 0;
                int Number = 0;

                // Only the first row is read; any further rows are not used.
                reader.Read();

               
                    if (!(reader.GetValue((int)QueryColumnsIndex.NumberOfAwards) is DBNull))
                        NumberOfAwards = (int)reader.GetValue((int)QueryColumnsIndex.NumberOfAwards);


                    if (!(reader.GetValue((int)QueryColumnsIndex.NumberOfReplies) is DBNull))
                        NumberOfReplies = (int)reader.GetValue((int)QueryColumnsIndex.NumberOfReplies);


                    // The Excluded column feeds the third bar.
                    if (!(reader.GetValue((int)QueryColumnsIndex.Excluded) is DBNull))
                        Number = (int)reader.GetValue((int)QueryColumnsIndex.Excluded);
                    
              
                    // Labels are fixed text rather than going through getTranslatorValue; each Add
                    // to XValues is followed by its matching value so the two lists stay aligned.
                    _result["XValues"].Add(new KeyValuePair<string, string>("# de ofertas adjudicadas", null));
                    _result[GRAPH_PREFIX + "Number"].Add(new KeyValuePair<string, string>(NumberOfAwards.ToString(), null));

                    _result["XValues"].Add(new KeyValuePair<string, string>("# de ofertas presentadas", null));
                    _result[GRAPH_PREFIX + "Number"].Add(new KeyValuePair<string, string>(NumberOfReplies.ToString(), null));

                    _result["XValues"].Add(new KeyValuePair<string, string>("# de ofertas inhabilitadas ", null));
                    _result[GRAPH_PREFIX + "Number"].Add(new KeyValuePair<string, string>(Number.ToString(), null));
                    
              
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);

            if (args == null || args.Count <= 0 || args.ContainsKey("Year") && string.IsNullOrEmpty(args["Year"]))
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());

            // With non-empty args and no Year key, no @Year parameter is sent.
            if (args != null && args.Count > 0)
            {
                // Year is treated as String here, so a trailing comma on it is trimmed like the
                // other filters.
                List<FilterFieldInfo> queryParams = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("TypeOfContractAsSupplier", null, FilterFieldInfo.SQLTreatment.String)
                    
                };

                for (int i = 0; i < queryParams.Count; i++)
                {
                    FilterFieldInfo filterInfo = queryParams[i];
                    // Missing or blank filters send no parameter, which also stops a blank Year
                    // from being added twice.
                    if (args.ContainsKey(filterInfo.FilterName) && !string.IsNullOrWhiteSpace(args[filterInfo.FilterName]))
                    {
                        switch (filterInfo.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // Drops one trailing comma, e.g. "1,2," becomes "1,2".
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
        /// Creates the two lists FillSeries writes to; this source has no seriesNames list.
        /// </summary>
        private void InitializeResult()
        {
            _result.Add(GRAPH_PREFIX + "Number", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

      
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// Ordinals of the procedure's result columns, in its select order.
        /// </summary>
        private enum QueryColumnsIndex
        {
            NumberOfAwards = 0,
            NumberOfReplies = 1,
            Excluded = 2
        }
    }
}
