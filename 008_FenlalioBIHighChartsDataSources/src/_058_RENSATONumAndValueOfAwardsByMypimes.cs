/*
 * Builds two-category chart series that compare awards to Mypimes with all other awards, using one
 * stored procedure call. GetSeries resets the shared _result dictionary and creates its three
 * empty lists. It then opens a connection whose string comes from appSettings and runs
 * ProcessData, which builds the command through CreateCommand and folds every returned row into
 * two running totals. Each category then adds one entry at the same position in XValues,
 * _058_ValueOfAwards and _058_NumOfAwards, so the lists line up index by index. Values sit in the
 * Key of each pair, and the Value half is null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.AnalysisServices.AdomdClient;
using Fenlalio.BI;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _058_RENSATONumAndValueOfAwardsByMypimes : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private const string GRAPH_PREFIX = "_058_";
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// _result is kept on the instance and returned by reference, so the dictionary a caller
        /// received is cleared and refilled by the next GetSeries call on the same object.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        private CellSet cubeData;
        /// <summary>
        /// Member names become the dictionary keys through ToString, so renaming a member changes
        /// the series key the caller receives.
        /// </summary>
        private enum Series
        {
            XValues, _058_ValueOfAwards, _058_NumOfAwards
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Clear must come before InitSeries, because Dictionary.Add throws on a key that is
            // still there from an earlier call.
            _result.Clear();
            InitSeries();
            // The using block disposes the field connection when it ends, whether ProcessData
            // returns or throws.
            using (_SqlConnection)
            {
                // A missing appSettings entry yields a null connection string, and Open then fails
                // before any command is built.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                ProcessData(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        private void ProcessData(Dictionary<string, string> args, string currentCompanyCode)
        {
            string storedProcedureName = "[dbo].[_058_RENSATONumAndValueOfAwardsByMypimes]";
            SqlCommand command = CreateCommand(args, storedProcedureName, currentCompanyCode);
            decimal valueMypimes = 0;
            decimal valueNoMypimes = 0;
            int numMypimes = 0;
            int numNoMypimes = 0;
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Each row is read by position: column 0 is a flag, column 1 an amount and
                    // column 2 a count. The flag is parsed from its text, so a bit column gives
                    // "True" or "False". A NULL becomes an empty string, and bool.Parse throws
                    // FormatException.
                    bool isMypime = bool.Parse(reader.GetValue(0).ToString());
                    // Rows (True, 1500.50, 3), (False, 200, 1) and (True, 500, 2) give
                    // valueMypimes 2000.50 and numMypimes 5, and valueNoMypimes 200 and
                    // numNoMypimes 1. Any number of rows per flag are summed.
                    if (isMypime)
                    {
                        // decimal.Parse and int.Parse read the column's text using the current
                        // thread culture, so the separators in that text must match that culture.
                        valueMypimes += decimal.Parse(reader.GetValue(1).ToString());
                        numMypimes += int.Parse(reader.GetValue(2).ToString());
                    }
                    else
                    {
                        valueNoMypimes += decimal.Parse(reader.GetValue(1).ToString());
                        numNoMypimes += int.Parse(reader.GetValue(2).ToString());
                    }
                }
            }
            // Both categories are added whether or not any row came back, so zero rows still
            // produce two points with totals of 0.
            _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>("Mypimes", null));
            _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>("No Mypimes", null));
            // The totals are turned into text with the current culture's number format, while the
            // zero placeholders below use en-US.
            _result[Series._058_ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(valueMypimes.ToString(), null));
            _result[Series._058_ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(valueNoMypimes.ToString(), null));
            _result[Series._058_NumOfAwards.ToString()].Add(new KeyValuePair<string, string>(numMypimes.ToString(), null));
            _result[Series._058_NumOfAwards.ToString()].Add(new KeyValuePair<string, string>(numNoMypimes.ToString(), null));
            //If there's no data to display create dummy series
            if (_result[Series.XValues.ToString()].Count == 0)
            {
                _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                _result[Series._058_NumOfAwards.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                _result[Series._058_ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;
            // With no filters at all, the procedure gets @Year set to the current UTC year as
            // text. When args has entries but no Year key, no @Year is sent.
            if (args == null || args.Count <= 0)
            {
                command.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }
            // Each filter that is present in args with non-blank text becomes a parameter named
            // "@" plus its FilterName. Its SQLValueTreatment decides how the value is passed.
            if (args != null)
            {
                List<FilterFieldInfo> filters = new List<FilterFieldInfo>()
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", "YEAR(PR.RequestOnlinePublishingDate)", FilterFieldInfo.SQLTreatment.NONE),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "[PR].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts", "[BD].[DimTypeOfContractUniqueIdentifier]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("_058_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)
                };
                for (int i = 0; i < filters.Count; i++)
                {
                    FilterFieldInfo incomming = filters[i];
                    if (args.ContainsKey(incomming.FilterName) && !string.IsNullOrWhiteSpace(args[incomming.FilterName]))
                    {
                        switch (incomming.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // String filters drop one trailing comma, so "A1,B2," is sent as
                                // "A1,B2". Only the last character is removed, so "A1,," keeps one
                                // comma.
                                if (args[incomming.FilterName].EndsWith(","))
                                {
                                    string value = args[incomming.FilterName];
                                    value = value.Remove(args[incomming.FilterName].Length - 1);
                                    command.Parameters.AddWithValue("@" + incomming.FilterName, value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@" + incomming.FilterName, args[incomming.FilterName]);
                                }
                                break;

                            default:
                                command.Parameters.AddWithValue("@" + incomming.FilterName, args[incomming.FilterName]);
                                break;
                        }
                    }
                }
            }
            return command;
        }

        /// <summary>
        /// Adds the three series keys. It must run only on an emptied dictionary, since Add throws
        /// on duplicates.
        /// </summary>
        private void InitSeries()
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series._058_NumOfAwards.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series._058_ValueOfAwards.ToString(), new List<KeyValuePair<string, string>>());
        }

        private void GetDummySeries()
        {
            _result.Add("_058_ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("_058_NumOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
            _result["XValues"].Add(new KeyValuePair<string, string>("MYPIMES", null));
            _result["_058_ValueOfAwards"].Add(new KeyValuePair<string, string>(1000.ToString(), null));
            _result["_058_NumOfAwards"].Add(new KeyValuePair<string, string>(80.ToString(), null));

            _result["XValues"].Add(new KeyValuePair<string, string>("NO MYPIMES", null));
            _result["_058_ValueOfAwards"].Add(new KeyValuePair<string, string>(1000.ToString(), null));
            _result["_058_NumOfAwards"].Add(new KeyValuePair<string, string>(80.ToString(), null));
        }
    }
}
