/*
 * Builds chart series from the rows of a stored procedure. GetSeries opens the shared connection
 * and calls ProcessData, which gets its command and filter parameters from CreateCommand.
 * ProcessData then turns each row into one entry in each of five parallel lists, kept in the
 * shared _result dictionary and keyed by the Series names. _result is cleared at the start of each
 * call and returned as it is, so index i of every list describes the same procedure group. The
 * other helpers append, adjust or pre-fill entries in these same lists by key and index.
 */
namespace Fenlalio.BI.HighChartsDataSources
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Linq;

    public class _056_RENSATOAwardsByProcedureType : FilteredDataSource, IDataSource.IDataSource
    {
        /// <summary>
        /// Shared with CreateCommand, which creates its command on this connection, so ProcessData
        /// must run while GetSeries holds it open.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private const string GRAPH_PREFIX = "_056_";

        /// <summary>
        /// Maps a series name to its ordered points; each point's Key carries the label or number
        /// as text, and every Value set in this class is null.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<String, String>>> _result = new Dictionary<String, List<KeyValuePair<String, String>>>();

        /// <summary>
        /// Gets the series for a Highchart graph object.
        /// </summary>
        /// <param name="args">Arguments for which to define the series</param>
        public Dictionary<String, List<KeyValuePair<String, String>>> GetSeries(Dictionary<String, String> args, String currentCompanyCode, String connectionStringName, Boolean isTrainingEnvironment, out Dictionary<String, String> alternateLabels)
        {
            // No alternate labels are produced; callers receive an empty dictionary.
            alternateLabels = new Dictionary<string, string>();
            // Must come before InitializeResult, whose Dictionary.Add calls would throw
            // ArgumentException on keys left over from a previous call.
            _result.Clear();
            using (_SqlConnection)
            {
                // The connection string is read from appSettings under the given name, not from
                // the connectionStrings section.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                ProcessData(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        private void InitializeResult()
        {
            // Every series starts empty, and ProcessData appends to all five together so the lists
            // stay the same length.
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<String, String>>());
            _result.Add(Series._056_AwardedToFinished.ToString(), new List<KeyValuePair<String, String>>());
            _result.Add(Series._056_DraftToInvited.ToString(), new List<KeyValuePair<String, String>>());
            _result.Add(Series._056_InvitedToReplied.ToString(), new List<KeyValuePair<String, String>>());
            _result.Add(Series._056_RepliedToAwarded.ToString(), new List<KeyValuePair<String, String>>());
        }

        enum QueryColumnsIndex
        {
            ProcedureGroup = 0,
            numberOfEstimatedProcedures = 1,
            numberOfPublishedProcedures = 2,
        }

        /// <summary>
        /// Process data from the database and fill a dictionary.
        /// </summary>
        private void ProcessData(Dictionary<String, String> args, string currentCompanyCode)
        {
            // For example, this builds "[dbo].[_056_RENSATOAwardsByProcedureType]".
            string storedProcedureName = "[dbo].[" + GRAPH_PREFIX + "RENSATOAwardsByProcedureType]";
            // The command is created on the already opened shared connection, with parameters
            // taken from args.
            SqlCommand initCommand = CreateCommand(args, storedProcedureName, currentCompanyCode);
            InitializeResult();
            string value = "";
            string translatedValue = "";
            using (SqlDataReader reader = initCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    // DBNull converts to an empty string, so rows with a null or empty group are
                    // skipped entirely and add nothing to any list, which keeps the lists aligned.
                    var valueDB = reader.GetValue(0).ToString();
                    if (!String.IsNullOrEmpty(valueDB))
                    {
                        value = reader.GetValue(0).ToString();

                        // The lookup key is built from the raw group, e.g. group "X" looks up
                        // "Filters.ProcedureGroup.X", with the raw value passed as the second
                        // argument.
                        translatedValue = getTranslatorValue("Filters.ProcedureGroup." + value, value);

                        _result[Series.XValues.ToString()].Add(new KeyValuePair<String, String>(translatedValue, null));

                        // Columns are read by position: 1 feeds DraftToInvited, 2
                        // InvitedToReplied, 3 RepliedToAwarded and 4 AwardedToFinished, so
                        // reordering the procedure's output shifts data between series.
                        _result[Series._056_DraftToInvited.ToString()].Add(new KeyValuePair<String, String>(reader.GetValue(1).ToString(), null));

                        _result[Series._056_InvitedToReplied.ToString()].Add(new KeyValuePair<String, String>(reader.GetValue(2).ToString(), null));

                        _result[Series._056_RepliedToAwarded.ToString()].Add(new KeyValuePair<String, String>(reader.GetValue(3).ToString(), null));

                        _result[Series._056_AwardedToFinished.ToString()].Add(new KeyValuePair<String, String>(reader.GetValue(4).ToString(), null));
                        
                    }
                }
            }
            // When no usable row was read, one placeholder category is added so the chart still
            // has a label, with a zero in each data series at the same index.
            if (_result[Series.XValues.ToString()].Count == 0)
            {
                _result[Series.XValues.ToString()].Add(new KeyValuePair<String, String>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));

                // The zeros are formatted with en-US, giving "0".
                _result[Series._056_AwardedToFinished.ToString()].Add(new KeyValuePair<String, String>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                _result[Series._056_DraftToInvited.ToString()].Add(new KeyValuePair<String, String>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                _result[Series._056_InvitedToReplied.ToString()].Add(new KeyValuePair<String, String>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));

                _result[Series._056_RepliedToAwarded.ToString()].Add(new KeyValuePair<String, String>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// Adds an integer to one point of the series chosen by type, for example a stored "5" plus
        /// valueToAddIfTrue "3" at the given index becomes "8"; both strings must parse as Int32,
        /// and the index must exist in that series.
        /// </summary>
        private void ProcessTypes(string type, string valueToAddIfTrue, bool xvalueAlreadyExists, int indexForCorrespondingXvalue)
        {
            var serieToTreat = GetTypeAssociatedSerie(type);
            if (type == null)
                return;
            // KeyValuePair is immutable, so the point is replaced with a new pair instead of being
            // edited.
            var elementThatWillBeAdjusted = _result[serieToTreat][indexForCorrespondingXvalue];
            int storedValue = Convert.ToInt32(elementThatWillBeAdjusted.Key);
            int parsedValue = Convert.ToInt32(valueToAddIfTrue);
            int finalValue = storedValue + parsedValue;
            // The sum is written with the invariant culture so it parses back the same way on a
            // later call.
            var adjustedValue = new KeyValuePair<string, string>(finalValue.ToString(CultureInfo.InvariantCulture), null);
            var storedList = _result[serieToTreat];
            var newList = new List<KeyValuePair<string, string>>();
            // Copies the list, putting the adjusted pair at the target index and leaving other
            // positions unchanged, then refills the same list object held in _result.
            for (int i = 0; i <= storedList.Count - 1; i++)
            {
                var elementToAnalyze = storedList[i];
                newList.Add(i == indexForCorrespondingXvalue ? adjustedValue : elementToAnalyze);
            }
            _result[serieToTreat].Clear();
            _result[serieToTreat].AddRange(newList);

        }

        #region Common methods

        /// <summary>
        /// Creates a SQL command object for the given stored procedure,
        /// adding a parameter for each known filter that is set in the arguments.
        /// </summary>
        /// <param name="args">Filter arguments, keyed by filter name</param>
        /// <param name="StoredProcedureName">Stored Procedure name from the database</param>
        /// <returns>SQL command object from which data can be read</returns>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            // The command belongs to the shared connection and is run by ProcessData through
            // ExecuteReader.
            SqlCommand SqlCommand = _SqlConnection.CreateCommand();
            SqlCommand.CommandText = StoredProcedureName;
            SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

            // With no filters at all, the procedure still gets @Year, set to the current UTC year
            // as a string.
            if (args == null || args.Count <= 0)
            {
                SqlCommand.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }
            else
            {
                // Only FilterName and SQLValueTreatment are read here; each filter that is set
                // becomes a parameter named "@" plus FilterName, e.g. "@StateEntity".
                var fieldlist = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, fasr.AwardDateTime)", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[fpr].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("BuyerRENSATO", "[fbd].[DimTypeOfContractUniqueIdentifier]", FilterFieldInfo.SQLTreatment.String)
                };
                for (int i = 0; i < fieldlist.Count; i++)
                {
                    var fieldinfo = fieldlist[i];
                    // A filter that is absent, empty or whitespace adds no parameter, so the
                    // procedure uses whatever default it defines for it.
                    if (args.ContainsKey(fieldinfo.FilterName) && !String.IsNullOrWhiteSpace(args[fieldinfo.FilterName]))
                    {
                        switch (fieldinfo.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma is removed from list style values, e.g.
                                // "A,B," becomes "A,B"; a value such as "A,," keeps one comma.
                                if (args[fieldinfo.FilterName].EndsWith(","))
                                {
                                    string parsedArgument = args[fieldinfo.FilterName];
                                    parsedArgument = parsedArgument.Remove((args[fieldinfo.FilterName]).Length - 1);
                                    SqlCommand.Parameters.AddWithValue("@" + fieldinfo.FilterName, parsedArgument);
                                }
                                else
                                {
                                    SqlCommand.Parameters.AddWithValue("@" + fieldinfo.FilterName, args[fieldinfo.FilterName]);
                                }
                                break;

                            // Year uses a date treatment and reaches this branch, so its text is
                            // passed unchanged.
                            default:
                                SqlCommand.Parameters.AddWithValue("@" + fieldinfo.FilterName, args[fieldinfo.FilterName]);
                                break;
                        }
                    }
                }
            }
           
            return SqlCommand;
        }

        /// <summary>
        /// The member names, via ToString, are the dictionary keys and so the series names returned
        /// to the caller, e.g. "_056_DraftToInvited".
        /// </summary>
        enum Series
        {
            XValues,
            _056_DraftToInvited,
            _056_InvitedToReplied,
            _056_RepliedToAwarded,
            _056_AwardedToFinished

        }

        /// <summary>
        /// Picks a series by substring of a status text, testing in the order below so the first
        /// match wins; type must not be null since Contains is called on it, and an unmatched text
        /// gives null.
        /// </summary>
        private static String GetTypeAssociatedSerie(String type)
        {
            if (type.Contains("Borrador"))
                return Series._056_DraftToInvited.ToString();
            if (type.Contains("Convocado"))
                return Series._056_InvitedToReplied.ToString();
            if (type.Contains("PresentacionOferta"))
                return Series._056_RepliedToAwarded.ToString();
            if (type.Contains("LiquidadoTerminadoSinLiquidar"))
                return Series._056_AwardedToFinished.ToString();
            return null;
        }

        /// <summary>
        /// Adding an x value first appends "0" to each of the four data series through recursive
        /// calls that skip this branch, so the new category has a point at the same index in every
        /// list before its label is stored.
        /// </summary>
        private void AddValueToSerie(String serie, String value)
        {
            if (serie.Equals(Series.XValues.ToString()))
            {
                AddValueToSerie(Series._056_AwardedToFinished.ToString(), "0");
                AddValueToSerie(Series._056_DraftToInvited.ToString(), "0");
                AddValueToSerie(Series._056_InvitedToReplied.ToString(), "0");
                AddValueToSerie(Series._056_RepliedToAwarded.ToString(), "0");
            }
            _result[serie].Add(new KeyValuePair<String, String>(value, null));
        }

        /// <summary>
        /// Creates the same five keys as InitializeResult; running both without clearing _result in
        /// between would throw on duplicate keys.
        /// </summary>
        private void InitSeries()
        {
            _result.Add(
                Series.XValues.ToString(),
                new List<KeyValuePair<String, String>>());
            _result.Add(
                Series._056_AwardedToFinished.ToString(),
                new List<KeyValuePair<String, String>>());
            _result.Add(
                Series._056_DraftToInvited.ToString(),
                new List<KeyValuePair<String, String>>());
            _result.Add(
                Series._056_InvitedToReplied.ToString(),
                new List<KeyValuePair<String, String>>());
            _result.Add(
                Series._056_RepliedToAwarded.ToString(),
                new List<KeyValuePair<String, String>>());
        }

        /// <summary>
        /// Fills _result with four fixed sample categories and their values; it requires _result to
        /// be empty, and its literal keys match the Series names, so the lookups below find them.
        /// </summary>
        private void GetDummySeries()
        {
            _result.Add(
                "_056_DraftToInvited",
                new List<KeyValuePair<String, String>>());
            _result.Add(
                "_056_InvitedToReplied",
                new List<KeyValuePair<String, String>>());
            _result.Add(
                "_056_RepliedToAwarded",
                new List<KeyValuePair<String, String>>());
            _result.Add(
                "_056_AwardedToFinished",
                new List<KeyValuePair<String, String>>());
            _result.Add(
                "XValues",
                new List<KeyValuePair<String, String>>());

            // Each group adds one label followed by one value per data series, keeping all five
            // lists the same length.
            _result[Series.XValues.ToString()].Add(new KeyValuePair<String, String>("Selección abreviada", null));

            _result[Series._056_DraftToInvited.ToString()].Add(new KeyValuePair<String, String>("1000", null));

            _result[Series._056_InvitedToReplied.ToString()].Add(new KeyValuePair<String, String>("80", null));

            _result[Series._056_RepliedToAwarded.ToString()].Add(new KeyValuePair<String, String>("1000", null));

            _result[Series._056_AwardedToFinished.ToString()].Add(new KeyValuePair<String, String>("80", null));

            _result[Series.XValues.ToString()].Add(new KeyValuePair<String, String>("Licitación Pública", null));

            _result[Series._056_DraftToInvited.ToString()].Add(new KeyValuePair<String, String>("5", null));

            _result[Series._056_InvitedToReplied.ToString()].Add(new KeyValuePair<String, String>("2", null));

            _result[Series._056_RepliedToAwarded.ToString()].Add(new KeyValuePair<String, String>("1000", null));

            _result[Series._056_AwardedToFinished.ToString()].Add(new KeyValuePair<String, String>("80", null));

            _result[Series.XValues.ToString()].Add(new KeyValuePair<String, String>("Concursos de Méritos", null));

            _result[Series._056_DraftToInvited.ToString()].Add(new KeyValuePair<String, String>("50", null));

            _result[Series._056_InvitedToReplied.ToString()].Add(new KeyValuePair<String, String>("8", null));

            _result[Series._056_RepliedToAwarded.ToString()].Add(new KeyValuePair<String, String>("1000", null));

            _result[Series._056_AwardedToFinished.ToString()].Add(new KeyValuePair<String, String>("80", null));

            _result[Series.XValues.ToString()].Add(new KeyValuePair<String, String>("Mínima cuantía", null));

            _result[Series._056_DraftToInvited.ToString()].Add(new KeyValuePair<String, String>("500", null));

            _result[Series._056_InvitedToReplied.ToString()].Add(new KeyValuePair<String, String>("56", null));

            _result[Series._056_RepliedToAwarded.ToString()].Add(new KeyValuePair<String, String>("1000", null));

            _result[Series._056_AwardedToFinished.ToString()].Add(new KeyValuePair<String, String>("80", null));
        }

        #endregion Common methods
    }
}
