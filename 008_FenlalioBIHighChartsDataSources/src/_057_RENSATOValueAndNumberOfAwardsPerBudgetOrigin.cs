/*
 * Builds chart series from one stored procedure, grouped by procedure group: award values split by
 * budget origin, plus procedure counts. GetSeries opens the connection and resets the shared
 * _result dictionary. InitSeries then creates one empty list per Series member, and ProcessData
 * runs the command from CreateCommand and fills the lists row by row. Lists grow in step through
 * AddValueToAllSeries, so position i in each list belongs to the i-th label in XValues. Numbers
 * written during a query are stored as en-US formatted strings in each pair's Key, with a null
 * Value.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Keeps the connection and the result dictionary between calls, so one instance fills one
    /// result at a time, and the dictionary it hands out is reused by its next GetSeries call.
    /// </summary>
    public class _057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin : FilteredDataSource, IDataSource.IDataSource
    {
        #region Fields

        private const string GRAPH_PREFIX = "_057_";

        /// <summary>
        /// One connection created with the object; GetSeries sets its connection string from app
        /// settings before opening it, and the using block there disposes it.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Maps each Series member name to its list of points. Keys come from Series.ToString(), so
        /// renaming an enum member changes the key callers read.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        #endregion

        #region Methods

        /// <summary>
        /// Get the series
        /// </summary>
        /// <param name="args">The args</param>
        /// <returns>A list of series</returns>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // No entries are ever added to alternateLabels in this path, so callers receive an
            // empty dictionary.
            alternateLabels = new Dictionary<string, string>();

            // Must run before InitSeries, which uses Dictionary.Add and would throw
            // ArgumentException on the keys left by an earlier call.
            _result.Clear();

            // The using block disposes _SqlConnection on exit, even when ProcessData throws; the
            // explicit Close below runs only on success.
            using (_SqlConnection)
            {
                // The value is looked up in appSettings, not the connectionStrings section, under
                // the name the caller passes.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];

                _SqlConnection.Open();
                // InitSeries must come before ProcessData, whose indexers throw
                // KeyNotFoundException for any series key not yet added.
                InitSeries();
                ProcessData(args, currentCompanyCode);
                _SqlConnection.Close();
            }
          

            // Returns the field itself, not a copy, so a caller that keeps it will see it cleared
            // and refilled by the next call.
            return _result;
        }


        /// <summary>
        /// Reads rows whose columns are, by index, 1 procedure group, 2 budget origin, 3 number of
        /// procedures and 4 value. Example: rows (G, OwnResources, 3, 500) and (G, Royalties, 2,
        /// 700.5) give XValues [G'], OwnResources ["500"], Royalties ["700.5"], NumberOfProcedures
        /// ["5"] and "0" in the other series, where G' is the translation of G.
        /// </summary>
        private void ProcessData(Dictionary<string, string> args, string currentCompanyCode)
        {
            String StoredProcedureName = "[dbo].[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin]";
            // The command is created on _SqlConnection, which GetSeries has already opened.
            SqlCommand Command = CreateCommand(args, StoredProcedureName, currentCompanyCode);

            int numberOfProcedures = 0;
           
            string procedureGroup = "";
            string translatedProceduregroup = "";
            using (SqlDataReader reader = Command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Column 0 is not read; the group in column 1 is the category label.
                    procedureGroup = reader.GetValue(1).ToString();
                    // The translation key is "Filters.ProcedureGroup." plus the raw group, with
                    // the raw group as fallback text. Grouping uses the translated text, so two
                    // groups translated to the same label share one point.
                    translatedProceduregroup = FilteredDataSource.getTranslatorValue("Filters.ProcedureGroup." + procedureGroup, procedureGroup);
                    // KeyValuePair has no custom equality, so List.Contains compares Key and Value
                    // field by field; this probe with a null Value matches the labels
                    // AddValueToAllSeries stored.
                    KeyValuePair<string, string> kvpCategoryCode = new KeyValuePair<string, string>(translatedProceduregroup, null);
                    if(!(_result[ _057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].Contains(kvpCategoryCode)))
                    {
                        // Appends the label to XValues and a "0" to every other series, keeping
                        // all eight lists the same length so the label's index is valid in each of
                        // them.
                        AddValueToAllSeries(translatedProceduregroup);
                    } 

                    // Writes column 4 into the series chosen from column 2 at the label's index.
                    // It replaces rather than adds, so a later row with the same group and origin
                    // overwrites the earlier value.
                    ProcessBudgetOrigin(reader.GetValue(2).ToString(), reader.GetValue(4).ToString(), true,
                        _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].IndexOf(kvpCategoryCode));

                    // Procedure counts accumulate, unlike values: the stored string is parsed,
                    // column 3 is added and the sum is written back. A DBNull in column 3 makes
                    // Convert.ToInt32 throw InvalidCastException.
                    numberOfProcedures = Convert.ToInt32(_result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString()][_result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].IndexOf(kvpCategoryCode)].Key);
                    numberOfProcedures += Convert.ToInt32(reader.GetValue(3));
 
                   
                    // The pair is replaced, not edited, because KeyValuePair is immutable.
                    _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString()][_result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].IndexOf(kvpCategoryCode)] =
                     new KeyValuePair<string, string>(numberOfProcedures.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null);
                }
            }
            // With no rows, one placeholder label and a "0" in every series give the chart a
            // single zero point instead of empty lists; the label falls back to "No hay datos"
            // when the translator has no value.
            if (_result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].Count == 0)
            {
                _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));

                _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));

            }
        

        }

        /// <summary>
        /// Builds a stored-procedure command whose parameters are named "@" plus a filter name.
        /// Only FilterName and SQLValueTreatment of each FilterFieldInfo are read here; the SQL
        /// expression given to each one is not used by this method.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, String StoredProcedureName, string currentCompanyCode)
        {

            SqlCommand command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;

            // With null or empty args, @Year is the current UTC year as a string. When args has
            // entries but no usable Year, no @Year parameter is sent at all.
            if (args == null || args.Count <= 0)
            {
                command.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }

            // Also runs for an empty dictionary, where the loop finds nothing to add.
            if (args != null)
            {
                // Only these three names are forwarded; any other key in args is ignored.
                List<FilterFieldInfo> FiltersInfo = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year","DATEPART(YEAR, fasr.AwardDateTime)", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity","[fpr].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("_057_CategoriesGroups","[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)                                   
                };

                for (int i = 0; i < FiltersInfo.Count; i++)
                {
                    FilterFieldInfo filterFieldInfo = FiltersInfo[i];
                    // Missing keys and null, empty or whitespace-only values are skipped, so no
                    // parameter is added for them.
                    if (args.ContainsKey(filterFieldInfo.FilterName) && !string.IsNullOrWhiteSpace(args[filterFieldInfo.FilterName]))
                    {
                        FilterFieldInfo.SQLTreatment valueTreatment = filterFieldInfo.SQLValueTreatment;

                        if (valueTreatment == FilterFieldInfo.SQLTreatment.String)
                        {
                            // One trailing comma is stripped from list-style values: "A,B,"
                            // becomes "A,B", while "A,B,," keeps one comma.
                            if (args[filterFieldInfo.FilterName].EndsWith(","))
                            {
                                string compare = args[filterFieldInfo.FilterName];
                                compare = compare.Remove(args[filterFieldInfo.FilterName].Length - 1);
                                command.Parameters.AddWithValue("@" + filterFieldInfo.FilterName, compare);
                            }
                            else
                            {
                                command.Parameters.AddWithValue("@" + filterFieldInfo.FilterName, args[filterFieldInfo.FilterName]);
                            }
                        }
                        else
                        {
                            // Year, treated as DateTimeBiggerOrEqualThan, reaches this branch and
                            // is passed as the raw string.
                            command.Parameters.AddWithValue("@" + filterFieldInfo.FilterName, args[filterFieldInfo.FilterName]);
                        }
                    } 
                };
                
            }

            return command;
        }

        /// <summary>
        /// Writes the value, formatted en-US, into the origin's series at the given index. That
        /// index must already exist in the series, which AddValueToAllSeries ensures. An origin
        /// that maps to no series leaves every list untouched, but ProcessData still adds the row's
        /// count.
        /// </summary>
        private void ProcessBudgetOrigin(string budgetOrigin, string valueToAddIfTrue, bool xvalueAlreadyExists,int indexForCorrespondingXvalue)
        {
            string correspondingSerie = GetBudgetOriginAssociatedSerie(budgetOrigin);
            if(correspondingSerie == null)
            {
                return;
            }
            double convertedValue = Convert.ToDouble(valueToAddIfTrue);
            _result[correspondingSerie][indexForCorrespondingXvalue] = new KeyValuePair<string, string>(convertedValue.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null);
        }

        /// <summary>
        /// Picks a series key by case-sensitive substring tests taken in order, so the first match
        /// wins. "NA" is tested last and catches any remaining text containing those two capitals.
        /// Text matching none of the tests returns null.
        /// </summary>
        private static string GetBudgetOriginAssociatedSerie(string budgetOrigin)
        {
            if (budgetOrigin.Contains("OwnResources"))
            {
                return _057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString();
            }
            else if (budgetOrigin.Contains("NationalTerritorialBudget"))
            {
                return _057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString();
            }
            else if (budgetOrigin.Contains("Royalties"))
            {
                return _057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString();
            }
            else if (budgetOrigin.Contains("CreditResources"))
            {
                return _057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString();
            }
            else if (budgetOrigin.Contains("SGP"))
            {
                return _057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString();
            }
            else if (budgetOrigin.Contains("NA"))
            {
                return _057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString();
            }
            return null;
        }

        private void AddValueToSerie(string serie, string value)
        {
            _result[serie].Add(new KeyValuePair<string, string>(value, null));
        }
        /// <summary>
        /// Appends a new category: the label goes to XValues and "0" goes to each of the seven
        /// number series in the same call, so the lists never differ in length.
        /// </summary>
        private void AddValueToAllSeries(string value)
        {
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].Add(new KeyValuePair<string, string>(value, null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));

            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString()].Add(new KeyValuePair<string, string>(0.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
           
        }
        /// <summary>
        /// Adds one empty list for each of the eight Series members. Dictionary.Add throws if a key
        /// already exists, so _result must be empty first.
        /// </summary>
        void InitSeries()
        {
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString(), new List<KeyValuePair<string, string>>());
        }

        void GetDummySeries()
        {
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString(), new List<KeyValuePair<string, string>>());


            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].Add(new KeyValuePair<string, string>("Selección abreviada", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>("80", null));

            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].Add(new KeyValuePair<string, string>("Licitación Pública", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>("80", null));

            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].Add(new KeyValuePair<string, string>("Concursos de Méritos", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>("80", null));

            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series.XValues.ToString()].Add(new KeyValuePair<string, string>("Mínima cuantía", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_OwnResources.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NationalTerritorialBudget.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_Royalties.ToString()].Add(new KeyValuePair<string, string>("1000", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_CreditResources.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_SGP.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NA.ToString()].Add(new KeyValuePair<string, string>("80", null));
            _result[_057_RENSATOValueAndNumberOfAwardsPerBudgetOrigin.Series._057_NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>("80", null));
        }

        /// <summary>
        /// Member names become the dictionary keys through ToString(). XValues holds the category
        /// labels, and the other seven hold the numbers at the same positions.
        /// </summary>
        enum Series
        {
            XValues,
            _057_OwnResources,
            _057_NationalTerritorialBudget,
            _057_Royalties,
            _057_CreditResources,
            _057_SGP,
            _057_NA,
            _057_NumberOfProcedures
        }
        #endregion
    }
}
