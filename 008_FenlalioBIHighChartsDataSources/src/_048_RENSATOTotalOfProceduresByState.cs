/*
 * Turns the rows of a stored procedure into two series over procedure request phases. Each
 * accepted row adds one x value named after its translated phase, with its procedure count and its
 * award value at the same index. GetSeries sets up the connection and calls FillSeries, which
 * builds the parameterized command with CreateCommand, creates the three keys in the shared
 * _result with InitializeResult and appends one point per row. Rows are not grouped, so the order
 * and number of x values follow the procedure's output directly. When nothing is appended, NoData
 * adds one placeholder point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Configuration;
using Fenlalio.BI.HighChartsDataSources;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Every point added here holds the display value in the pair's Key and null in its Value.
    /// </summary>
    public class _048_RENSATOTotalOfProceduresByState : Fenlalio.BI.HighChartsDataSources.FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Ordinals of the procedure's result columns; they must match the order of its SELECT.
        /// </summary>
        private enum QueryColumnsIndex
        {
            Phase,
            NumberOfProcedures,
            ValueOfAwards
        }

        private const string GRAPH_PREFIX = "_048_";

        /// <summary>
        /// Given its connection string and disposed by the using block in GetSeries.
        /// </summary>
        private readonly System.Data.SqlClient.SqlConnection _SqlConnection = new SqlConnection();
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// Reads the connection string from app settings under connectionStringName, then fills and
        /// returns _result; alternateLabels always comes back empty.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Clearing first lets InitializeResult's Add calls succeed on a repeated call.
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

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedureName = "[dbo].[_048_RENSATOTotalOfProceduresByState]";
            SqlCommand myCommand = CreateCommand(args, StoredProcedureName, currentCompanyCode);
            // Creates the keys before reading, so each row can append to them.
            InitializeResult();

            using (SqlDataReader myReader = myCommand.ExecuteReader())
            {
                while (myReader.Read())
                {

                    GraphStructures.ProcedureRequestPhases resultPhase;
                    string phaseSerieName;
                    // Declared inside the loop, so a null column leaves 0 for that row only.
                    int NumberOfProcedures = 0;
                    decimal ValueOfAwards = 0;

                    // Rows with a null phase are skipped and add no x value.
                    if (!(myReader.GetValue((int)QueryColumnsIndex.Phase) is DBNull))
                    {
                        // Parsed case-insensitively; text that is neither a member name nor a
                        // number throws.
                        resultPhase = (GraphStructures.ProcedureRequestPhases)System.Enum.Parse(typeof(GraphStructures.ProcedureRequestPhases), myReader.GetValue((int)QueryColumnsIndex.Phase).ToString(), true);
                        phaseSerieName = GraphStructures.GetTranslatedSerieNameByProcedureRequestPhases(resultPhase);
                        // Rows whose phase has no translated series name are skipped, so XValues
                        // and both series always grow together and stay the same length.
                        if (!string.IsNullOrEmpty(phaseSerieName))
                        {
                            if (!(myReader.GetValue((int)QueryColumnsIndex.NumberOfProcedures) is DBNull))
                            {
                                // The unboxing casts need the count to come back as int and the
                                // award value as decimal; other column types throw.
                                NumberOfProcedures = (int)myReader.GetValue((int)QueryColumnsIndex.NumberOfProcedures);
                            }
                            if (!(myReader.GetValue((int)QueryColumnsIndex.ValueOfAwards) is DBNull))
                            {
                                ValueOfAwards = (decimal)myReader.GetValue((int)QueryColumnsIndex.ValueOfAwards);
                            }

                            if (string.IsNullOrEmpty(phaseSerieName)) //if somehow this case exists.
                                return;

                            _result["XValues"].Add(new KeyValuePair<string, string>(phaseSerieName, null));
                            _result["_048_NumberOfProcedures"].Add(new KeyValuePair<string, string>(NumberOfProcedures.ToString(), null));
                            // en-US keeps a period as the decimal separator whatever the server
                            // culture is, e.g. 1234.50 rather than 1234,50.
                            _result["_048_ValueOfAwards"].Add(new KeyValuePair<string, string>(ValueOfAwards.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));

                            //Reset data
                            ValueOfAwards = 0;
                            NumberOfProcedures = 0;
                        }
                    }
                }
            }

            // When no row is accepted, including when every phase is null, XValues stays empty and
            // NoData adds one placeholder point to each series.
            if (_result["XValues"].Count == 0)
            {
                NoData();
            }
        }

        /// <summary>
        /// Sends only filters whose argument exists and is not blank, each as a parameter named "@"
        /// plus the filter name. The column text in each entry is not used here, and null args give
        /// a call with no parameters.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand result = _SqlConnection.CreateCommand();
            result.CommandText = StoredProcedureName;
            result.CommandType = CommandType.StoredProcedure;

            // Create filtered parameters list
            if (args != null)
            {
                List<FilterFieldInfo> filtersToUse = new List<FilterFieldInfo>(){
                FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[fa].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[fa].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("_048_CategoriesGroups","[dcat].[Code]",FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity","[dcomp].[ScopeOfInfluenceCode]",FilterFieldInfo.SQLTreatment.String),
            };
                for (int i = 0; i < filtersToUse.Count; i++)
                {
                    FilterFieldInfo filter = filtersToUse[i];
                    if (args.ContainsKey(filter.FilterName) && !string.IsNullOrWhiteSpace(args[filter.FilterName]))
                    {
                        switch (filter.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                {
                                    // Drops one trailing comma from list values, e.g. "3,5,"
                                    // becomes "3,5".
                                    if (args[filter.FilterName].EndsWith(","))
                                    {
                                        string parameterString = args[filter.FilterName];
                                        parameterString = parameterString.Remove(args[filter.FilterName].Length - 1);
                                        result.Parameters.AddWithValue("@" + filter.FilterName, parameterString);
                                    }
                                    else
                                        result.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                    break;
                                }
                            default:
                                {
                                    // Date values go through as the raw argument text.
                                    result.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                    break;
                                }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Builds SQL text rather than parameters from the date, scope and category filters through
        /// FilterHelper; null args give an empty string, otherwise the result starts with a space.
        /// </summary>
        private string PrepareWhereClause(Dictionary<string, string> args, bool addWhereClause = true)
        {
            if (args == null)
            {
                return "";
            }

            bool addWhereCaluse = true;
            string whereClause = "";

            List<FilterFieldInfo> filtersToUse = new List<FilterFieldInfo>(){
                FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[fasr].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[fasr].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dc].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("_048_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String),
            };

            string tmpWhereClause = FilterHelper.GetWhereClauseSQL(addWhereCaluse, args, filtersToUse);
            return whereClause + " " + tmpWhereClause;
        }

        /// <summary>
        /// Uses Add, so _result must be empty; GetSeries clears it first.
        /// </summary>
        private void InitializeResult()
        {
            _result.Add("_048_ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("_048_NumberOfProcedures", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Keeps XValues and both series at one point each: a translated no-data label with its
        /// fallback text, and two zeros.
        /// </summary>
        private void NoData()
        {
            _result["XValues"].Add(new KeyValuePair<string, string>(FilteredDataSource.getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
            _result["_048_NumberOfProcedures"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            _result["_048_ValueOfAwards"].Add(new KeyValuePair<string, string>(0.ToString(), null));
        }

        /// <summary>
        /// Builds a fixed sample with three phases and equal-length series; it uses Add, so it
        /// needs an empty _result.
        /// </summary>
        private void GetDummySeries()
        {
            _result.Add("_048_ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("_048_NumberOfProcedures", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());

            _result["XValues"].Add(new KeyValuePair<string, string>("Fase de Observaciones", null));
            _result["_048_ValueOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result["_048_NumberOfProcedures"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Fase de Selección", null));
            _result["_048_ValueOfAwards"].Add(new KeyValuePair<string, string>("8000", null));
            _result["_048_NumberOfProcedures"].Add(new KeyValuePair<string, string>("30", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Fase de Adjudicaciones", null));
            _result["_048_ValueOfAwards"].Add(new KeyValuePair<string, string>("900", null));
            _result["_048_NumberOfProcedures"].Add(new KeyValuePair<string, string>("300", null));
        }
    }
}
