/*
 * Builds chart series of buyers grouped by scope of influence from one fixed stored procedure.
 * GetSeries opens the shared connection from an app setting and calls FillSeries. FillSeries
 * builds the command with optional date parameters, creates the four result lists, loads the scope
 * label list, and turns each row into one point across those lists. Each row's scope code is
 * mapped to a label through GraphStructures, falling back to the raw code. If no rows come back,
 * NoData adds a single placeholder point.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Each returned series is a list of pairs whose Key carries the text value and whose Value is
    /// null in every Add made here.
    /// </summary>
    public class _050_RENSATOOrderOfRegisteredBuyers : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// A single connection object per instance: GetSeries sets its connection string on each
        /// call, and its using block disposes it when that call ends.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Loaded by InitializeResult and read in the FillSeries loop to label scope codes, so
        /// InitializeResult must run before the reader loop.
        /// </summary>
        private List<Type> scopesOfInfluence;
        private List<string> seriesName;

        /// <summary>
        /// Member order matches the column positions FillSeries reads: 0 is the code, 1 buyers, 2
        /// procedures, 3 summed value.
        /// </summary>
        private enum QueryColumnsIndex
        {
            ScopeOfInfluenceCode,
            NumberOfBuyers,
            NumberOfProcedures,
            ValueOfAwards
        }

        /// <summary>
        /// Four parallel lists. The entries at one index across all keys make one chart point, so
        /// each row adds to all four.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        private const string GRAPH_PREFIX = "_050_";

        /// <summary>
        /// args is not checked here. A null args passes through to CreateCommand, which then adds
        /// no parameters. alternateLabels is always an empty dictionary.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Clearing is required because InitializeResult uses Dictionary.Add, which throws on a
            // key left over from an earlier call.
            _result.Clear();
            using (_SqlConnection)
            {
                // The name is looked up in AppSettings, so it must be an appSettings key whose
                // value is the connection string itself.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
               
                _SqlConnection.Open();
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            // Get series 
            String StoredProcedureName = "[dbo].[_050_RENSATOOrderOfRegisteredBuyers]";
            // Only the date filters from args become parameters of the fixed stored procedure.
            SqlCommand command = CreateCommand(args, StoredProcedureName, currentCompanyCode);

            // Init results 
            InitializeResult();
            // Declared outside the loop and overwritten for every row.
            decimal valueOfAwards = 0;

            using (var dataReader = command.ExecuteReader())
            {
                while (dataReader.Read())
                {
                    string scopeOfInfluence = null;

                    // A code with no match in scopesOfInfluence is shown as its raw text rather
                    // than dropped, so every row yields a point.
                    scopeOfInfluence = GraphStructures.GetSerieNameByTypeOfScopeOfInfluence(dataReader.GetValue(0).ToString(), scopesOfInfluence) ?? dataReader.GetValue(0).ToString();

                    // Column 3 must be a non-null decimal, because the direct cast allows no other
                    // type.
                    valueOfAwards = (decimal)dataReader.GetValue(3);

                    // Add series to response of API
                    _result["XValues"].Add(new KeyValuePair<string, string>(scopeOfInfluence, null));
                    // Buyer and procedure counts are passed through as the text of columns 1 and
                    // 2.
                    _result["_050_NumberOfBuyers"].Add(new KeyValuePair<string, string>(dataReader.GetValue(1).ToString(), null));
                    _result["_050_NumberOfProcedures"].Add(new KeyValuePair<string, string>(dataReader.GetValue(2).ToString(), null));
                    // en-US formatting keeps a dot as the decimal separator, e.g. 250.75m becomes
                    // "250.75".
                    _result["_050_ValueOfAwards"].Add(new KeyValuePair<string, string>(valueOfAwards.ToString(CultureInfo.GetCultureInfo("en-US")), null));


                }

            }

            // Zero only when the reader returned no rows. NoData then supplies one placeholder
            // point.
            if (_result["XValues"].Count == 0)
            {
               NoData();
            }
        }
        
        /// <summary>
        /// Builds a stored-procedure command on the open connection and adds an "@"-prefixed
        /// parameter for each listed filter that has a non-blank value in args.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;

            if (args != null)
            {
                List<FilterFieldInfo> filtersInfos = new List<FilterFieldInfo>();

                // Only DateFrom and DateTo are read from args, and any other keys are ignored. The
                // column expression in each entry is not used in building parameters.
                filtersInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[dm].[CreateDate]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan));
                filtersInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[dm].[CreateDate]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan));

                for (int i = 0; i < filtersInfos.Count; i++)
                {
                    FilterFieldInfo filterInfo = filtersInfos[i];

                    if (args.ContainsKey(filterInfo.FilterName) && !string.IsNullOrWhiteSpace(args[filterInfo.FilterName]))
                    {
                        FilterFieldInfo.SQLTreatment treatment = filterInfo.SQLValueTreatment;

                        switch (treatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:

                                // A trailing comma is stripped once, e.g. "X,Y," becomes "X,Y".
                                if (args[filterInfo.FilterName].EndsWith(","))
                                {
                                    String aux = args[filterInfo.FilterName];
                                    aux = aux.Remove(args[filterInfo.FilterName].Length - 1);
                                    command.Parameters.AddWithValue("@" + filterInfo.FilterName, aux);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@" + filterInfo.FilterName, args[filterInfo.FilterName]);

                                }
                                break;

                            default:
                                // The raw argument string is sent as an nvarchar parameter, so any
                                // conversion to a date happens on the server side.
                                command.Parameters.AddWithValue("@" + filterInfo.FilterName, args[filterInfo.FilterName]);
                                break;
                        }
                    }
                }
            }
            return command;
        }

        private string PrepareWhereClause(Dictionary<string, string> args, bool addWhereClause = true)
        {
            if (args == null)
            {
                return "";
            }

            bool hasFilters = true;
            string result = "";

            //Filtros basicos
            List<FilterFieldInfo> filtersInfos = new List<FilterFieldInfo>() {
                FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[fpr].[RequestOnlinePublishingDate]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[fpr].[RequestOnlinePublishingDate]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan)
            };


            string filtersStr = FilterHelper.GetWhereClauseSQL(hasFilters, args, filtersInfos);

            return result + " " + filtersStr;
        }

        /// <summary>
        /// Reloads the scope list on each call, then adds the four keys. Add throws if a key
        /// remains from an earlier call, which is why GetSeries clears first.
        /// </summary>
        private void InitializeResult()
        {

            scopesOfInfluence = GraphStructures.ScopesOfInfluence();

            _result.Add("_050_NumberOfBuyers", new List<KeyValuePair<string, string>>());
            _result.Add("_050_ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("_050_NumberOfProcedures", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Adds one point labelled with the translated no-data text (default "No hay datos") and 0
        /// for all three values, keeping the four lists the same length.
        /// </summary>
        private void NoData()
        {
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
            _result["_050_NumberOfBuyers"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            _result["_050_ValueOfAwards"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            _result["_050_NumberOfProcedures"].Add(new KeyValuePair<string, string>(0.ToString(), null));


        }

        // Solo para la demo 😒😒😒😒😒😒😒😒😒
        private void GetDummySeries()
        {
            _result.Add("_050_NumberOfBuyers", new List<KeyValuePair<string, string>>());
            _result.Add("_050_NumberOfProcedures", new List<KeyValuePair<string, string>>());
            _result.Add("_050_ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());

            _result["XValues"].Add(new KeyValuePair<string, string>("Nacional", null));
            _result["_050_NumberOfBuyers"].Add(new KeyValuePair<string, string>("1000", null));
            _result["_050_NumberOfProcedures"].Add(new KeyValuePair<string, string>("80", null));
            _result["_050_ValueOfAwards"].Add(new KeyValuePair<string, string>("100", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Territorial", null));
            _result["_050_NumberOfBuyers"].Add(new KeyValuePair<string, string>("8000", null));
            _result["_050_NumberOfProcedures"].Add(new KeyValuePair<string, string>("80", null));
            _result["_050_ValueOfAwards"].Add(new KeyValuePair<string, string>("200", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Corporación autónoma Borrador", null));
            _result["_050_NumberOfBuyers"].Add(new KeyValuePair<string, string>("8000", null));
            _result["_050_NumberOfProcedures"].Add(new KeyValuePair<string, string>("80", null));
            _result["_050_ValueOfAwards"].Add(new KeyValuePair<string, string>("300", null));
        }
    }


}
