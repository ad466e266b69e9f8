/*
 * Builds chart series with one x point per type of contract, read from one stored procedure: a
 * value per procedure group and totals of procedures in three contract states. GetSeries clears
 * _result and opens the connection, and FillSeries builds the command, creates the empty lists and
 * grows them while reading rows grouped by type of contract. Group series get a zero slot whenever
 * a type label is added and are then overwritten at the last index, while state totals are
 * appended when a type is finished, so all lists end with equal length. When no rows arrive,
 * NoData supplies a single placeholder point.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _046_RENSATOProceduresVSAwardTypeOfContract : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        List<KeyValuePair<string, string>> procedureTypeSeriesName = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Default procedure groups; their series names, each prefixed with GRAPH_PREFIX, are the
        /// per-group keys of _result.
        /// </summary>
        List<Group> procedureGroups = GraphStructures.GetDefaultProceduresGroups();
        /// <summary>
        /// One connection per instance; the using block in GetSeries disposes it when that call
        /// ends.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private const string GRAPH_PREFIX = "_046_";
        /// <summary>
        /// Maps a series key to its ordered points, where index i in every list belongs to the i-th
        /// contract type in XValues. GetSeries returns this same instance and clears it on its next
        /// call.
        /// </summary>
        private Dictionary<String, List<KeyValuePair<String, String>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// Ordinals of the result columns, starting at 1, so column 0 is never read. FillSeries
        /// reads by position only, so these must match the stored procedure's select order.
        /// </summary>
        private enum QueryColumnsIndex
        {
            ProcedureGroup = 1,
            Celebrado = 2,
            TerminadoSinLiquidar = 3,
            Liquidado = 4,
            TotalValue = 5,
            TypeOfContract = 6,
            XValue = 7
        }


        /// <summary>
        /// Returns the series with alternateLabels always empty. The connection string is read from
        /// appSettings under connectionStringName. _result is cleared first because
        /// InitializeResult, called from FillSeries, adds keys with Add, which throws on
        /// duplicates.
        /// </summary>
        public Dictionary<String, List<KeyValuePair<String, String>>> GetSeries(Dictionary<string, string> args, String currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<String, String>();
            _result.Clear();

            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;

        }
        private SqlCommand CreateCommand(Dictionary<String, String> args, string StoredProcedureName, String currentCompanyCode)
        {
            SqlCommand command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = System.Data.CommandType.StoredProcedure;

            if (args == null || args.Count <= 0)
                command.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());

            if (args != null)
            {
                List<FilterFieldInfo> filterArgumentInfo = new List<FilterFieldInfo>() {
                      FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, fpc.ApprovalDate)", FilterFieldInfo.SQLTreatment.String)
                    , FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dc].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String)
                    , FilterFieldInfo.NewFilterFieldInfoSQL("_046_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)
                };

                for (int i = 0; i < filterArgumentInfo.Count(); i++)
                {
                    FilterFieldInfo item = filterArgumentInfo[i];

                    if (args.ContainsKey(item.FilterName) && !String.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // A single trailing comma is cut from list values, so "05,11," is
                                // sent as "05,11".
                                if (args[item.FilterName].EndsWith(","))
                                {
                                    string arg = args[item.FilterName];
                                    arg = arg.Remove(args[item.FilterName].Length - 1);
                                    command.Parameters.AddWithValue("@" + item.FilterName, arg);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                }
                                break;
                        }
                    }
                }
            }
            return command;
        }
        /// <summary>
        /// Runs the stored procedure and turns each run of consecutive rows with the same type of
        /// contract into one x point. If a type reappears after another one, it gets a second,
        /// separate x point.
        /// </summary>
        private void FillSeries(Dictionary<String, String> args, String currentCompanyCode)
        {

            String sprocName = "[dbo].[_046_RENSATOProceduresVSAwardTypeOfContract]";
            SqlCommand command = CreateCommand(args, sprocName, currentCompanyCode);
            // The loop appends to the lists InitializeResult creates, so it must run before any
            // row is read.
            InitializeResult();
            using (SqlDataReader reader = command.ExecuteReader())
            {
                string procedureGroup;
                string typeOfContract = "";
                string lastTypeOfContract = "";
                int celebradoValues = 0;
                int terreminadoValues = 0;
                int liquidadoValues = 0;
                decimal sum = 0;
                var firstRead = true;
                string typeOfContractKey = "";
                string typeOfContractTranslaterName = "";

                while (reader.Read())
                {
                    procedureGroup = reader.GetValue((int)QueryColumnsIndex.ProcedureGroup).ToString();
                    typeOfContract = reader.GetValue((int)(QueryColumnsIndex.TypeOfContract)).ToString();

                    // The first row opens the first x point. Its label is the translation under
                    // "Filters.TypeOfContract." plus the type code, falling back to the code
                    // itself, and every group series gets a "0" slot for it.
                    if (firstRead)
                    {
                        typeOfContractKey = reader.GetValue((int)(QueryColumnsIndex.TypeOfContract)).ToString();
                        typeOfContractTranslaterName = getTranslatorValue("Filters.TypeOfContract." + typeOfContractKey, typeOfContractKey);
                        _result["XValues"].Add(new KeyValuePair<String, String>(typeOfContractTranslaterName, null));
                        lastTypeOfContract = typeOfContract;
                        firstRead = false;
                        foreach (var key in GraphStructures.GetProceduresGroupsSeriesNames(procedureGroups))
                        {
                            _result[GRAPH_PREFIX + key].Add(new KeyValuePair<String, String>("0", null));
                        }
                    }

                    // Type changed: append the finished type's state totals, reset them, and open
                    // a new x point with a zero slot in every group series. Example: types A, A, B
                    // give XValues [A, B] and two slots per group series after the B row, while
                    // the state series hold only A's totals until B is written after the loop.
                    if (!lastTypeOfContract.Equals(typeOfContract))
                    {

                        _result["_046_ContractStateCelebrado"].Add(new KeyValuePair<string, string>(celebradoValues.ToString(), null));
                        _result["_046_ContractStateLiquidado"].Add(new KeyValuePair<string, string>(liquidadoValues.ToString(), null));
                        _result["_046_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>(terreminadoValues.ToString(), null));
                        celebradoValues = 0;
                        liquidadoValues = 0;
                        terreminadoValues = 0;
                        typeOfContractKey = reader.GetValue((int)(QueryColumnsIndex.TypeOfContract)).ToString();
                        typeOfContractTranslaterName = getTranslatorValue("Filters.TypeOfContract." + typeOfContractKey, typeOfContractKey);
                        _result["XValues"].Add(new KeyValuePair<String, String>(typeOfContractTranslaterName, null));

                        foreach (var key in GraphStructures.GetProceduresGroupsSeriesNames(procedureGroups))
                        {
                            _result[GRAPH_PREFIX + key].Add(new KeyValuePair<String, String>("0", null));
                        }
                    }
                    lastTypeOfContract = typeOfContract;
                    // Null state counts add nothing; non-null ones must be SQL int for the
                    // unboxing cast to succeed.
                    if (!(reader.GetValue((int)(QueryColumnsIndex.Celebrado)) is DBNull))
                    {
                        celebradoValues += (int)reader.GetValue((int)(QueryColumnsIndex.Celebrado));
                    }
                    if (!(reader.GetValue((int)(QueryColumnsIndex.Liquidado)) is DBNull))
                    {
                        liquidadoValues += (int)reader.GetValue((int)(QueryColumnsIndex.Liquidado));
                    }
                    if (!(reader.GetValue((int)(QueryColumnsIndex.TerminadoSinLiquidar)) is DBNull))
                    {
                        terreminadoValues += (int)reader.GetValue((int)(QueryColumnsIndex.TerminadoSinLiquidar));
                    }
                    // A null TotalValue is read as 0, because unboxing DBNull to decimal would throw.
                    sum = reader.GetValue((int)(QueryColumnsIndex.TotalValue)) is DBNull ? 0 : (decimal)(reader.GetValue((int)(QueryColumnsIndex.TotalValue)));
                    // Writes the group's value into the current type's slot, the last index of
                    // XValues, so a later row for the same group and type overwrites it.
                    // procedureGroup must equal a key created by InitializeResult, or the lookup
                    // throws; en-US formatting keeps a dot as the decimal separator.
                    _result[GRAPH_PREFIX + procedureGroup][_result["XValues"].Count - 1] = new KeyValuePair<string, string>(sum.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null);
                }
                // Writes the last type's state totals, which the loop never writes. It runs only
                // when at least one row was read; with no rows the state lists stay empty and
                // NoData fills every list below.
                if (!firstRead)
                {
                    _result["_046_ContractStateCelebrado"].Add(new KeyValuePair<string, string>(celebradoValues.ToString(), null));
                    _result["_046_ContractStateLiquidado"].Add(new KeyValuePair<string, string>(liquidadoValues.ToString(), null));
                    _result["_046_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>(terreminadoValues.ToString(), null));
                }

                // XValues gets its first entry with the first row, so it is empty exactly when the
                // reader returned no rows.
                if (_result["XValues"].Count == 0)
                {
                    NoData();
                }
            }
        }
        /// <summary>
        /// Builds a WHERE fragment through FilterHelper.GetWhereClauseSQL, matching Year against
        /// the award date year. Null args give ""; empty args default Year to the current UTC year.
        /// Otherwise the result is a space followed by the helper's text.
        /// </summary>
        private string PrepareWhereClause(Dictionary<String, String> args)
        {
            if (args == null) return "";
            string whereClause = "";
            bool currencyFilterActive = true;

            List<FilterFieldInfo> filterArgumentInfo = new List<FilterFieldInfo>() {
                  FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, fa.AwardDateTime)", FilterFieldInfo.SQLTreatment.String)
                , FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dc].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String)
                , FilterFieldInfo.NewFilterFieldInfoSQL("_046_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)
            };

            if (args == null || args.Count <= 0)
            {
                args = new Dictionary<string, string>();
                args.Add("Year", DateTime.UtcNow.Year.ToString());
            }
            string whereClauseFilters = FilterHelper.GetWhereClauseSQL(currencyFilterActive, args, filterArgumentInfo);

            return whereClause + " " + whereClauseFilters;
        }
        /// <summary>
        /// Creates an empty list for each group series, the three contract-state series and
        /// XValues; because Add throws on duplicates, _result must be empty beforehand.
        /// </summary>
        private void InitializeResult()
        {
            var keys = GraphStructures.GetProceduresGroupsSeriesNames(procedureGroups);
            foreach (var key in keys)
            {
                _result.Add(GRAPH_PREFIX + key, new List<KeyValuePair<String, String>>());
            }
            _result.Add("_046_ContractStateCelebrado", new List<KeyValuePair<String, String>>());
            _result.Add("_046_ContractStateLiquidado", new List<KeyValuePair<String, String>>());
            _result.Add("_046_ContractStateTerminadoSinLiquidar", new List<KeyValuePair<String, String>>());
            _result.Add("XValues", new List<KeyValuePair<String, String>>());
        }
        /// <summary>
        /// Adds one point labelled with the translated no-data text, whose default is "No hay
        /// datos", and a "0" to each series, so every list holds exactly one entry.
        /// </summary>
        private void NoData()
        {
            var keys = GraphStructures.GetProceduresGroupsSeriesNames(procedureGroups);
            _result["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
            foreach (var key in keys)
            {
                _result[GRAPH_PREFIX + key].Add(new KeyValuePair<String, String>((0).ToString(), null));
            }
            _result["_046_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>((0).ToString(), null));
            _result["_046_ContractStateLiquidado"].Add(new KeyValuePair<string, string>((0).ToString(), null));
            _result["_046_ContractStateCelebrado"].Add(new KeyValuePair<string, string>((0).ToString(), null));
        }
        /// <summary>
        /// Fills _result with fixed sample data for two x points with hard-coded contract type
        /// labels, giving group values and contract-state totals for each. Its keys are hard-coded
        /// rather than derived from procedureGroups, and because it uses Add they must not already
        /// be present.
        /// </summary>
        private void GetDummySeries()
        {
            _result.Add("_046_SeleccionAbreviada", new List<KeyValuePair<String, String>>());
            _result.Add("_046_LicitacionPublica", new List<KeyValuePair<String, String>>());
            _result.Add("_046_ConcursoMeritos", new List<KeyValuePair<String, String>>());
            _result.Add("_046_MinimaCuantia", new List<KeyValuePair<String, String>>());
            _result.Add("_046_ContratacionDirecta", new List<KeyValuePair<String, String>>());
            _result.Add("_046_RegimenEspecial", new List<KeyValuePair<String, String>>());
            _result.Add("_046_BancoOrganismosMultilaterales", new List<KeyValuePair<String, String>>());
            _result.Add("_046_IniciativaPublica", new List<KeyValuePair<String, String>>());
            _result.Add("_046_IniciativaPrivada", new List<KeyValuePair<String, String>>());

            _result.Add("_046_ContractStateCelebrado", new List<KeyValuePair<String, String>>());
            _result.Add("_046_ContractStateTerminadoSinLiquidar", new List<KeyValuePair<String, String>>());
            _result.Add("_046_ContractStateLiquidado", new List<KeyValuePair<String, String>>());


            _result.Add("XValues", new List<KeyValuePair<String, String>>());

            _result["XValues"].Add(new KeyValuePair<String, String>("Acuerdo de cooperación", null));
            _result["_046_SeleccionAbreviada"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_046_LicitacionPublica"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_046_ConcursoMeritos"].Add(new KeyValuePair<String, String>("8000", null));
            _result["_046_MinimaCuantia"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_046_ContratacionDirecta"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_046_RegimenEspecial"].Add(new KeyValuePair<String, String>("8000", null));
            _result["_046_BancoOrganismosMultilaterales"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_046_IniciativaPublica"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_046_IniciativaPrivada"].Add(new KeyValuePair<String, String>("8000", null));

            _result["_046_ContractStateCelebrado"].Add(new KeyValuePair<String, String>("120", null));
            _result["_046_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<String, String>("20", null));
            _result["_046_ContractStateLiquidado"].Add(new KeyValuePair<String, String>("40", null));

            _result["XValues"].Add(new KeyValuePair<String, String>("Acuerdo Marco de Precios", null));
            _result["_046_SeleccionAbreviada"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_046_LicitacionPublica"].Add(new KeyValuePair<String, String>("15000", null));
            _result["_046_ConcursoMeritos"].Add(new KeyValuePair<String, String>("800", null));
            _result["_046_MinimaCuantia"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_046_ContratacionDirecta"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_046_RegimenEspecial"].Add(new KeyValuePair<String, String>("8000", null));
            _result["_046_BancoOrganismosMultilaterales"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_046_IniciativaPublica"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_046_IniciativaPrivada"].Add(new KeyValuePair<String, String>("8000", null));

            _result["_046_ContractStateCelebrado"].Add(new KeyValuePair<String, String>("100", null));
            _result["_046_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<String, String>("80", null));
            _result["_046_ContractStateLiquidado"].Add(new KeyValuePair<String, String>("20", null));
        }
    }
}
