/*
 * Builds a supplier ranking chart of award values: each reader row with a non-null company name
 * adds the name to XValues and one point to the single "_067_ValueOfAwards" series. Rows without a
 * name are skipped, and a NULL value adds "0", so labels and points stay paired. GetSeries opens
 * the connection named in app settings, hands the category filter key to FilterHelper and calls
 * FillSeries, which builds the command with CreateCommand, creates the lists with InitializeResult
 * and reads every row. If no named row arrives, NoData adds a zero point under a "no data" label.
 */
using System;
using System.Collections.Generic;
using VBI = Fenlalio.BI.IDataSource;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
    internal class _067_SupplierIndicatorsTop10Suppliers : FilteredDataSource, VBI.IDataSource
    {
        /// <summary>
        /// Prefix for the series key and the incoming category filter key.
        /// </summary>
        private const string GRAPH_PREFIX = "_067_";
        
        /// <summary>
        /// alternateLabels is always returned empty; the result holds "XValues" and
        /// "_067_ValueOfAwards".
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            // Cleared so InitializeResult's Add calls do not collide with keys from a previous
            // call.
            _result.Clear();
            using (_SqlConnection)
            {
                // The app setting named by connectionStringName holds the connection string.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();

                // Passes the prefixed "_067_UNSPSCSegment" key and "CategoryGroup", the filter
                // CreateCommand reads.
                FilterHelper.ChangeCategoriesArgKey(ref args, GRAPH_PREFIX + "UNSPSCSegment", "CategoryGroup");
                FillSeries(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedure = "[dbo]." + "[_067_SupplierIndicatorsTop10Suppliers]";
            SqlCommand cmd = CreateCommand(args, StoredProcedure, currentCompanyCode);
            // Creates the keys the loop and NoData write to.
            InitializeResult();
            // Scratch value, reset after each formatted point.
            decimal ValueOfAwards = 0.00M;
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
               
                while (reader.Read())
                {
                    // Nameless rows add neither a label nor a point.
                    if (!(reader.GetValue((int)QueryColumnsIndex.CompanyName) is DBNull))
                    {
                        _result["XValues"].Add(new KeyValuePair<string, string>(reader.GetValue((int)QueryColumnsIndex.CompanyName).ToString(), null));

                        // A null value adds a zero point so the series stays aligned with
                        // XValues.
                        if (!(reader.GetValue((int)QueryColumnsIndex.ValueOfAwards) is DBNull))
                        {
                            ValueOfAwards = (decimal)reader.GetValue((int)QueryColumnsIndex.ValueOfAwards);
                            // en-US formatting gives a period as decimal separator regardless of
                            // server culture, e.g. 980.75M becomes "980.75".
                            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>(ValueOfAwards.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                            ValueOfAwards = 0.00M;
                        }
                        else
                            _result[GRAPH_PREFIX + "ValueOfAwards"].Add(new KeyValuePair<string, string>(0.ToString(), null));
                            
                    }
                }
                // Also reached when every row lacked a name, since only named rows add labels.
                if (_result["XValues"].Count == 0)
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

            // A null or empty args sends only the company parameter.
            if (args != null && args.Count > 0)
            {
                List<FilterFieldInfo> queryParams = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String)
                    
                };

                for (int i = 0; i < queryParams.Count; i++)
                {
                    FilterFieldInfo filterInfo = queryParams[i];
                    if (args.ContainsKey(filterInfo.FilterName) && !string.IsNullOrWhiteSpace(args[filterInfo.FilterName]))
                    {
                        switch (filterInfo.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // Drops one trailing comma, e.g. "2,5," becomes "2,5"; a value
                                // with no trailing comma is sent as is.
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
        /// Builds the one-entry series list and the two lists FillSeries fills.
        /// </summary>
        private void InitializeResult()
        {
            seriesNames = new List<string>();
            
            seriesNames.Add("ValueOfAwards");
            
            foreach (var serieName in seriesNames)
            {
                _result.Add(GRAPH_PREFIX + serieName, new List<KeyValuePair<string, string>>());
            }
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Adds "0" to the value series and one label from getTranslatorValue, given a key and a
        /// default text.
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
        /// Ordinals of the result columns: award value, then company name.
        /// </summary>
        private enum QueryColumnsIndex
        {
            ValueOfAwards = 0,
            CompanyName = 1
        }
    }
}
