/*
 * Builds monthly award chart series from one stored procedure whose rows carry a month number, an
 * entity type text, an award value and a procedure count. ProcessData groups the rows by
 * translated month into XValues and keeps a running procedure count for each month. It hands each
 * award to ProcessEntityType, which appends it to or sums it into the City Hall or the Regional
 * Government series. Those two series can fall behind XValues while rows are read, so zero padding
 * in ProcessEntityType and after the loop keeps every list aligned index by index with the months.
 * An empty result yields one no-data entry in every series.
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
    public class _063_PageControlMonthlyProceduresAwards : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Member names become the _result keys, so renaming a member renames that series in the
        /// output.
        /// </summary>
        private enum Series
        {
            XValues,
            ValueOfAwardsAlcadias,
            ValueOfAwardsGobernaciones,
            NumberOfProcedures
        }

        private readonly SqlConnection _SqlConnection = new SqlConnection();

        /// <summary>
        /// Represents the BI graph's result. 
        /// For each dictionary entry the key represents the series name, 
        /// and the List is an ordered list of values. The first value of the List represent the category
        /// in the case of most Highcharts charts, so they could be done pragmatically
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// alternateLabels is always returned empty. InitSeries must come after the clear because
        /// it uses Add, which throws on existing keys.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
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
            string strSQL = "[dbo].[_063_PageControlMonthlyProceduresAwards]";
            SqlCommand cmd = CreateCommand(args, strSQL, currentCompanyCode);
            // Carries the current month's running procedure count across rows; the first row of
            // each new month resets it to that row's count.
            var number = 0;

            using (SqlDataReader _rdr = cmd.ExecuteReader())
            {
                while (_rdr.Read())
                {
                    // The cast throws unless column 0 comes back as an int. Rows are grouped by
                    // the translated label, so rows with the same month number merge.
                    var monthNumber = (int) _rdr.GetValue(0);
                    var month = GetTranslatedShortMonth(monthNumber);
                    var monthKeyPair = new KeyValuePair<string, string>(month, null);

                    // Contains compares whole pairs, and every XValues pair has a null value, so
                    // this matches on the month label alone.
                    if (!_result[Series.XValues.ToString()].Contains(monthKeyPair))
                    {
                        number = (int) _rdr.GetValue(3);
                        AddValueToSerie(Series.XValues.ToString(), month);
                        // For example, rows (1, "City Hall", 100, 3) and then (1, "Regional
                        // Government", 50, 2) work like this. The first row adds month 1, a count
                        // of 3 and 100 in the City Hall series. The second row raises the count to
                        // 5 and adds 50 to the Regional Government series at month 1's index.
                        AddValueToSerie(Series.NumberOfProcedures.ToString(), number.ToString());
                        ProcessEntityType(_rdr.GetValue(1).ToString(), _rdr.GetValue(2).ToString(), false, 0);
                    }
                    else
                    {
                        number += (int) _rdr.GetValue(3);
                        ProcessEntityType(_rdr.GetValue(1).ToString(), _rdr.GetValue(2).ToString(), true, _result[Series.XValues.ToString()].IndexOf(monthKeyPair));
                        // The running total is written into the last slot of NumberOfProcedures,
                        // which belongs to the month most recently added to XValues.
                        _result[Series.NumberOfProcedures.ToString()][_result[Series.XValues.ToString()].Count - 1] = new KeyValuePair<string, string>(number.ToString(), null);
                    }
                }
            }

            // Trailing months without a value for an entity type get zero, so both series match XValues.
            foreach (var serie in new[] { Series.ValueOfAwardsAlcadias.ToString(), Series.ValueOfAwardsGobernaciones.ToString() })
                while (_result[serie].Count < _result[Series.XValues.ToString()].Count)
                    AddValueToSerie(serie, "0");

            // When no rows were read, every series gets one entry: the translated no-data label
            // (fallback "No hay datos") in XValues and an en-US formatted zero in the other three.
            if (_result[Series.XValues.ToString()].Count == 0)
            {
                _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                _result[Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                _result[Series.ValueOfAwardsAlcadias.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                _result[Series.ValueOfAwardsGobernaciones.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// Builds the stored-procedure command on the shared connection, with one "@"-prefixed
        /// parameter for each listed filter that has a non-blank value.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            // Null or empty args set @Year to the current UTC year as a string.
            if (args == null || args.Count <= 0)
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());

            if (args != null)
            {
                List<FilterFieldInfo> procedureFields = new List<FilterFieldInfo>()
                        {
                            FilterFieldInfo.NewFilterFieldInfoSQL("Year", "YEAR(fa.AwardDatetime)", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("UNSPSCSegment5", "[dc].[Code]", FilterFieldInfo.SQLTreatment.String)
                        };
                for (int i = 0; i < procedureFields.Count; i++)
                {
                    FilterFieldInfo info = procedureFields[i];
                    if (args.ContainsKey(info.FilterName) && !string.IsNullOrWhiteSpace(args[info.FilterName]))
                        switch (info.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma or semicolon is removed, so "43,44," is sent
                                // as "43,44".
                                if (args[info.FilterName].EndsWith(",") || args[info.FilterName].EndsWith(";"))
                                {
                                    string str = args[info.FilterName];
                                    str = str.Remove(args[info.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue("@" + info.FilterName, str);
                                }
                                else
                                    cmd.Parameters.AddWithValue("@" + info.FilterName, args[info.FilterName]);
                                break;

                            default:
                                cmd.Parameters.AddWithValue("@" + info.FilterName, args[info.FilterName]);
                                break;
                        }
                }
            }

            return cmd;
        }

        /// <summary>
        /// Adds or sums an award value into the series for its entity type; unknown types are
        /// ignored; ProcessData pads the series to XValues afterwards.
        /// </summary>
        private void ProcessEntityType(string entityType, string valueToAddIfTrue, bool xvalueAlreadyExists, int indexForCorrespondingXvalue)
        {
            // Unknown entity types get null here, so the early return drops that row's award from
            // both series.
            var serieAssociated = GetEntityTypeAssociatedSerie(entityType);

            if (serieAssociated == null)
                return;

            if (!xvalueAlreadyExists)
            {
                // Zero padding runs up to the slot just before the new month, so the value lands
                // at that month's index. With 3 months in XValues and 1 entry in the series, one
                // zero is added and the value goes to index 2.
                while (_result[serieAssociated].Count < _result[Series.XValues.ToString()].Count - 1)
                    AddValueToSerie(serieAssociated, "0");
                AddValueToSerie(serieAssociated, valueToAddIfTrue);
            }
            else
            {
                // Index beyond the series means this type had no value yet for this month;
                // earlier months without a value are filled with zero before appending.
                if (indexForCorrespondingXvalue > _result[serieAssociated].Count - 1)
                {
                    while (_result[serieAssociated].Count < indexForCorrespondingXvalue)
                        AddValueToSerie(serieAssociated, "0");
                    _result[serieAssociated].Add(new KeyValuePair<string, string>(valueToAddIfTrue, null));
                }
                else
                {
                    var serieCorrespondingToXvalue = _result[serieAssociated][indexForCorrespondingXvalue];
                    var currentValue = Convert.ToDouble(serieCorrespondingToXvalue.Key);
                    var addedValue = Convert.ToDouble(valueToAddIfTrue);
                    var sum = (currentValue + addedValue);
                    var newKeyPair = new KeyValuePair<string, string>(sum.ToString(CultureInfo.InvariantCulture), null);
                    var newSerie = new List<KeyValuePair<string, string>>();
                    // Replaces only the entry at the month's index.
                    _result[serieAssociated].ForEach(valueInSerie => newSerie.Add(newSerie.Count == indexForCorrespondingXvalue ? newKeyPair : valueInSerie));
                    // Clear and AddRange refill the same list instance in _result rather than
                    // storing newSerie.
                    _result[serieAssociated].Clear();
                    _result[serieAssociated].AddRange(newSerie);
                }
            }
        }

        /// <summary>
        /// Matches by case-sensitive substring and checks "City Hall" first, so a text holding both
        /// phrases goes to the City Hall series.
        /// </summary>
        private static string GetEntityTypeAssociatedSerie(string entityType)
        {
            return entityType.Contains("City Hall")  ? Series.ValueOfAwardsAlcadias.ToString() : entityType.Contains("Regional Government") ?  Series.ValueOfAwardsGobernaciones.ToString() : null;
        }

        /// <summary>
        /// Creates an empty list for every Series member, XValues included, in enum declaration
        /// order.
        /// </summary>
        private void InitSeries()
        {
            foreach (string serieName in Enum.GetNames(typeof(Series)))
            {
                _result.Add(serieName, new List<KeyValuePair<string, string>>());
            }
        }


        /// <summary>
        /// Stores the value as the pair's key with a null value, matching every other series entry.
        /// It throws if the series was not created by InitSeries.
        /// </summary>
        private void AddValueToSerie(string serie, string value)
        {
            _result[serie].Add(new KeyValuePair<string, string>(value, null));
        }
    }
}
