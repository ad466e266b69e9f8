/*
 * Builds chart series of procedure counts and award values per request phase, read from a stored
 * procedure and summed when several rows share a phase. GetSeries resets the shared _result
 * dictionary and opens the connection named in app settings. It then runs FillXvalues before
 * FillValues, because FillValues reads and appends to the XValues list. FillValues keeps three
 * lists aligned by index: translated phase names, award values and procedure counts. When the
 * query returns no rows, one translated no-data label with zero values is returned instead.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _038_ProcessStateVsProcessNumber : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Returns the _result field itself, holding the keys XValues, ValueOfAwards and
        /// NumberOfProcedures. alternateLabels is always returned empty. The using block disposes
        /// the connection field once the series are filled.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment,
            out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            // Clearing first matters because Dictionary.Add in FillXvalues and FillValues throws
            // ArgumentException when a key from an earlier call is still present.
            _result.Clear();
            using (_SqlConnection)
            {
                // The value is looked up in AppSettings under the given name, so
                // connectionStringName names an app setting whose value is the connection string.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();

                FillXvalues();
                FillValues(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillValues(Dictionary<string, string> args, string currentCompanyCode)
        {
            // Only the two value series are created here; the XValues list must already exist from
            // FillXvalues, or the lookups below throw KeyNotFoundException.
            _result.Add(Series.ValueOfAwards.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.NumberOfProcedures.ToString(), new List<KeyValuePair<string, string>>());

            var StoredProcedureName = "[dbo].[_038_ProcessStateVsProcessNumber]";
            var command = CreateCommand(args, StoredProcedureName, currentCompanyCode);
            GraphStructures.ProcedureRequestPhases currentRequestPhases;

            decimal currentValueOfAwards = 0;
            using (var reader = command.ExecuteReader())
            {
                // Column 0 holds the phase name, parsed case-insensitively into
                // ProcedureRequestPhases (Enum.Parse throws on a name it doesn't know). Column 1
                // is the procedure count and column 2 the award value.
                while (reader.Read())
                {
                    // The lookup key holds the translated phase name, matching what the X list
                    // stores.
                    var processState = new KeyValuePair<string, string>(GraphStructures.GetTranslatedSerieNameByProcedureRequestPhases((GraphStructures.ProcedureRequestPhases) Enum.Parse(typeof(GraphStructures.ProcedureRequestPhases), reader.GetValue(0).ToString(), true)), null);

                    // The first row for a phase appends one entry to each of the three lists, so
                    // the phase, its value and its count share one index. The (decimal) cast needs
                    // column 2 to hold a decimal.
                    if (_result[Series.XValues.ToString()].Contains(processState) == false)
                    {
                        currentValueOfAwards = (decimal) reader.GetValue(2);
                        currentRequestPhases =
                            (GraphStructures.ProcedureRequestPhases)
                            Enum.Parse(typeof(GraphStructures.ProcedureRequestPhases), reader.GetValue(0).ToString(), true);
                        _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(GraphStructures.GetTranslatedSerieNameByProcedureRequestPhases(currentRequestPhases), null));

                        // en-US formatting writes the value with a dot separator, e.g. 1234.5m
                        // becomes "1234.5", which the invariant-culture parse below reads back.
                        _result[Series.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(currentValueOfAwards.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                        _result[Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(reader.GetValue(1).ToString(), null));
                    }
                    else
                    {
                        // The entry at index i is replaced in these copies, then each live list is
                        // cleared and refilled from its copy, so the order and length of the lists
                        // stay the same.
                        var result = _result[Series.ValueOfAwards.ToString()].ToList();
                        var procedureValue = _result[Series.NumberOfProcedures.ToString()].ToList();

                        // IndexOf uses the same translated key as Contains, so i points at the entry
                        // for this phase, e.g. rows ("Open",2,100) and ("Open",3,50) sum to 5 and
                        // 150.
                        var i = _result[Series.XValues.ToString()].IndexOf(processState);

                        var valueKvp = _result[Series.ValueOfAwards.ToString()][i];
                        // The stored string is parsed with the invariant culture. The new row's
                        // value is converted from its ToString form using the current culture.
                        var value = Convert.ToDouble(valueKvp.Key, CultureInfo.InvariantCulture);
                        value += Convert.ToDouble(reader.GetValue(2).ToString());
                        var kvp = new KeyValuePair<string, string>(value.ToString(CultureInfo.InvariantCulture), null);
                        result[i] = kvp;
                        _result[Series.ValueOfAwards.ToString()].Clear();
                        _result[Series.ValueOfAwards.ToString()].AddRange(result);

                        var index = i;
                        // The stored count is parsed as Int32 and the row's count added, e.g. a
                        // stored "2" plus a row count of 3 gives "5".
                        var valueKvp2 = Convert.ToInt32(_result[Series.NumberOfProcedures.ToString()][index].Key);
                        valueKvp2 += Convert.ToInt32(reader.GetValue(1).ToString());
                        var kvp2 = new KeyValuePair<string, string>(valueKvp2.ToString(CultureInfo.InvariantCulture), null);
                        procedureValue[index] = kvp2;
                        _result[Series.NumberOfProcedures.ToString()].Clear();
                        _result[Series.NumberOfProcedures.ToString()].AddRange(procedureValue);
                    }
                }

                // With no rows, a translated placeholder label (default "No hay datos") and a "0"
                // in both value series keep the three lists the same length.
                if (_result[Series.XValues.ToString()].Count == 0)
                {
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result[Series.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }
        }

        /// <summary>
        /// Creates the empty label list. It must run before FillValues, which looks this key up.
        /// </summary>
        private void FillXvalues()
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            var command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;
            var yearFilled = true;
            // Runs before the filter loop, which looks only for CategoryGroup, so any key change
            // it makes to args is seen by that loop.
            FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment4", "CategoryGroup");
            command.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);

            if (args != null)
            {
                var fields = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", null, FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", null, FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String)
                };

                for (var i = 0; i < fields.Count; i++)
                {
                    var item = fields[i];
                    if (args.ContainsKey(item.FilterName) && !string.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:

                                // One trailing comma is dropped from list values, e.g. "12,34," is
                                // sent as "12,34".
                                if (args[item.FilterName].EndsWith(","))
                                {
                                    var stringToModify = args[item.FilterName];
                                    stringToModify = stringToModify.Remove(args[item.FilterName].Length - 1);
                                    command.Parameters.AddWithValue("@" + item.FilterName, stringToModify);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                }
                                break;

                            case FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan:

                                // Supplying DateFrom turns off the default @Year parameter; DateTo
                                // alone leaves it on.
                                yearFilled = false;
                                command.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                break;

                            case FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan:
                            default:
                                command.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                break;
                        }
                    }
                }
            }
            // Without a usable DateFrom, the current UTC year is sent as a string.
            if (yearFilled)
                command.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            return command;
        }

        /// <summary>
        /// One connection per instance, opened and disposed inside GetSeries.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// Member names serve as dictionary keys through ToString.
        /// </summary>
        private enum Series
        {
            NumberOfProcedures,
            ValueOfAwards,
            XValues
        }
    }
}
