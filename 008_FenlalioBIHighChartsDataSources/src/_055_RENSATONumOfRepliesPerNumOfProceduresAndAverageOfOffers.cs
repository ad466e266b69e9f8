/*
 * Produces two series over four fixed bidder-count buckets: the number of procedures in each
 * bucket and the average number of replies per procedure. GetSeries clears the shared _result,
 * opens the connection, and calls InitSeries to create the three empty series. It then calls
 * ProcessData, which gets a stored-procedure command from CreateCommand and reads its rows. Each
 * row holds procedure counts in columns 0 to 3 and reply figures in columns 4 to 7. The code
 * appends one point per bucket to each series, so the series stay aligned with the X labels.
 * GetDummySeries fills the same three series with fixed sample figures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Configuration;
using System.Web;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _055_RENSATONumOfRepliesPerNumOfProceduresAndAverageOfOffers : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {

        /// <summary>
        /// Disposed by the using block in GetSeries, so it is only set up and opened inside that
        /// call.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        private const string GRAPH_PREFIX = "_055_";

        enum Series
        {
            XValues,
            _055_NumOfProcedures,
            _055_AverageNumOfReplies
        }
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Must run before InitSeries, because InitSeries uses Add, which throws if the keys
            // are already present.
            _result.Clear();

            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                InitSeries();
                ProcessData(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        private void ProcessData(Dictionary<string, string> args, string currentCompanyCode)
        {
            // The command runs this stored procedure by name; no SQL text is built in this class.
            string StoredProcedureName = "[dbo].[_055_RENSATONumOfRepliesPerNumOfProceduresAndAverageOfOffers]";

            SqlCommand cmd = CreateCommand(args, StoredProcedureName, currentCompanyCode);

            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // These locals hold the procedure count of the current bucket, so the average
                    // for buckets 2 and 3 can be derived from it.
                    int numProc0 = 0;
                    int numReplies0 = 0;
                    decimal avgReplies0 = 0;

                    // Each row read appends all four bucket labels, so one row yields exactly four
                    // points per series.
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string,string>("0 Oferentes", null));
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string,string>("1 Oferente", null));
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string,string>("2 a 5 Oferentes", null));
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string,string>("Más de 5 Oferentes", null));
                    // Columns 0 to 3 are the procedure counts of the four buckets, in label order;
                    // a database null becomes "0".
                    if (dr.GetValue(0) is DBNull != true)
                    {
                        _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>(dr.GetValue(0).ToString(), null));
                    }
                    else
                        _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    // For the first two buckets, columns 4 and 5 are passed through as the average
                    // unchanged; only the last two buckets compute it here.
                    if (dr.GetValue(4) is DBNull != true)
                    {
                        _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>(dr.GetValue(4).ToString(), null));
                    }
                    else
                        _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                    if (dr.GetValue(1) is DBNull != true)
                    {
                        _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>(dr.GetValue(1).ToString(), null));
                    }
                    else
                        _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                    if (dr.GetValue(5) is DBNull != true)
                    {
                        _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>(dr.GetValue(5).ToString(), null));
                    }
                    else
                        _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                    if (dr.GetValue(2) is DBNull != true)
                    {
                        // The unboxing cast needs the column to arrive as an SQL int; any other
                        // numeric type throws InvalidCastException.
                        numProc0 = (int)dr.GetValue(2);
                        _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>(dr.GetValue(2).ToString(), null));
                    }
                    else
                        _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    if (dr.GetValue(6) is DBNull != true)
                    {
                        numReplies0 = (int)dr.GetValue(6);
                        // The average is replies divided by procedures, for example 35 replies
                        // over 10 procedures gives 3.5. A zero procedure count, including a null
                        // column 2, yields 0 instead of dividing by zero.
                        avgReplies0 = numProc0 == 0 ? 0 : decimal.Divide(numReplies0, numProc0);
                        _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>(avgReplies0.ToString(CultureInfo.GetCultureInfo("en-US")), null));

                    }
                    else
                        _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                    // Resetting before the last bucket keeps a null column 3 from reusing the
                    // previous bucket's procedure count, so that case gives an average of 0.
                    numReplies0 = 0;
                    numProc0 = 0;
                    avgReplies0 = 0;
                    if (dr.GetValue(3) is DBNull != true)
                    {
                        numProc0 = (int)dr.GetValue(3);
                        _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>(dr.GetValue(3).ToString(), null));
                    }
                    else
                        _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    if (dr.GetValue(7) is DBNull != true)
                    {
                        numReplies0 = (int)dr.GetValue(7);
                        avgReplies0 = numProc0 == 0 ? 0 : decimal.Divide(numReplies0, numProc0);
                        _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>(avgReplies0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                    else
                        _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                    numReplies0 = 0;
                    numProc0 = 0;
                    avgReplies0 = 0;
                }

                // An empty label series means the procedure returned no rows. Each series then
                // gets one placeholder point: a translated no-data label and en-US zeros.
                if (_result[Series.XValues.ToString()].Count == 0)
                {
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                }
            }
        }

        /// <summary>
        /// Turns request filters into stored-procedure parameters named "@" plus the filter name.
        /// Only the filter name and treatment of each FilterFieldInfo are read here; the SQL
        /// expressions are not used.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;

            // With no filters at all, only @Year is sent, set to the current UTC year as text. If
            // filters are given but none is Year, no @Year parameter is sent.
            if (args == null || args.Count<=0)
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }

            if (args != null)
            {
                List<FilterFieldInfo> FilterFieldInfos = new List<FilterFieldInfo>()
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, fasr.AwardDateTime)", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[fpr].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts", "[fbd].[DimTypeOfContractUniqueIdentifier]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("_055_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups","[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)
               };
               
                for (int i = 0; i < FilterFieldInfos.Count; i++)
                {
                    FilterFieldInfo dataSourceFilter = FilterFieldInfos[i];
                    // A filter that is missing or has a blank value adds no parameter at all.
                    if (args.ContainsKey(dataSourceFilter.FilterName) && !string.IsNullOrWhiteSpace(args[dataSourceFilter.FilterName]))
                    {
                        switch (dataSourceFilter.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // Exactly one trailing comma is dropped from string lists, so
                                // "A,B," is sent as "A,B"; "A,B,," keeps one comma.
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
                            // Year is the only filter without String treatment, so its value is
                            // sent as received.
                            default:
                                cmd.Parameters.AddWithValue("@" + dataSourceFilter.FilterName, args[dataSourceFilter.FilterName]);
                                break;
                        }
                    }
                }
            }
            return cmd;
        }
        /// <summary>
        /// Creates the three empty series under the enum member names; it must follow a Clear,
        /// since Add throws on duplicate keys.
        /// </summary>
        private void InitSeries()
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series._055_NumOfProcedures.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series._055_AverageNumOfReplies.ToString(), new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Adds the three series itself and then fills the four buckets with fixed figures, for
        /// example 1000 procedures averaging 80 replies for "0 Oferentes". Because it uses Add, it
        /// works only when _result holds none of these keys.
        /// </summary>
        private void GetDummySeries()
        {
            _result.Add(Series._055_NumOfProcedures.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series._055_AverageNumOfReplies.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());

            _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>("0 Oferentes", null));
            _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>("80", null));

            _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>("1 Oferente", null));
            _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>("5", null));
            _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>("2", null));

            _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>("2 a 5 Oferentes", null));
            _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>("50", null));
            _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>("8", null));

            _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>("Más de 5 Oferentes", null));
            _result[Series._055_NumOfProcedures.ToString()].Add(new KeyValuePair<string, string>("500", null));
            _result[Series._055_AverageNumOfReplies.ToString()].Add(new KeyValuePair<string, string>("56", null));


        }
    }
    
}
