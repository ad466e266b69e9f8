/*
 * Produces one chart point per row returned by a stored procedure: a label, an award value and a
 * procedure count. GetSeries clears the shared _result, opens a connection from the appSettings
 * entry named by connectionStringName and creates one empty list per Series member. It then calls
 * ProcessData, which gets its command from CreateCommand and appends each row's three columns to
 * the matching lists, so index i in every list belongs to the same row. When no rows come back, a
 * single translated no-data label with zero values is used instead.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Fenlalio.BI;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _059_PageControlMunicipalitiesAwards : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// The dictionary is returned by reference, so a later GetSeries on the same instance
        /// clears and refills the dictionary an earlier caller holds.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// Member names double as the dictionary keys, both in InitSeries and in ProcessData.
        /// </summary>
        private enum Series
        {
            XValues, ValueOfAwards, NumberOfProcedures
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();
            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                // InitSeries runs after Clear so that its Add calls never meet a key left over
                // from an earlier call.
                InitSeries();
                ProcessData(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        private void ProcessData(Dictionary<string, string> args, string currentCompanyCode)
        {
            string storedProcedureName = "[dbo].[_059_PageControlMunicipalitiesAwards]";
            SqlCommand command = CreateCommand(args, storedProcedureName, currentCompanyCode);
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    AddValueToSerie(Series.XValues.ToString(), reader.GetValue(0).ToString());
                    // The amount is formatted with en-US, so 1234.5 is sent as "1234.5" whatever
                    // the server culture. The label and the count use the current culture's
                    // ToString.
                    AddValueToSerie(Series.ValueOfAwards.ToString(), Convert.ToString(reader.GetValue(1), CultureInfo.GetCultureInfo("en-US")));
                    AddValueToSerie(Series.NumberOfProcedures.ToString(), reader.GetValue(2).ToString());
                }
            }
            // Zero rows leave XValues empty. The fallback then adds one point to all three lists
            // so they stay the same length.
            if (_result[Series.XValues.ToString()].Count == 0)
            {
                _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                _result[Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
                _result[Series.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>((0).ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;
            // No default filter is added here. With null or empty args, the procedure is called
            // with no parameters.
            if (args != null)
            {
                List<FilterFieldInfo> filters = new List<FilterFieldInfo>()
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "fa.AwardDateTime", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "fa.AwardDateTime", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "dc.code", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts", "dc.code", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CompanySector", "dc.CompanySectorCode", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("UNSPSCSegment1", "dcomp.ScopeOfInfluenceCode", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "dtc.Description", FilterFieldInfo.SQLTreatment.String)
                };
                for (int i = 0; i < filters.Count; i++)
                {
                    FilterFieldInfo incomming = filters[i];
                    // A filter is sent only when args holds its FilterName with non-blank text,
                    // and the parameter is named "@" plus that name.
                    if (args.ContainsKey(incomming.FilterName) && !string.IsNullOrWhiteSpace(args[incomming.FilterName]))
                    {
                        switch (incomming.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // String values drop one trailing comma, so "05,07," becomes
                                // "05,07". Date filters take the default branch and are sent as
                                // the raw text from args.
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

        private void InitSeries()
        {
            // Creates one list per Series member in enum order, so every member has a key before
            // ProcessData indexes into _result.
            foreach (string serie in Enum.GetNames(typeof(Series)))
            {
                _result.Add(serie, new List<KeyValuePair<string, string>>());
            }
        }
        /// <summary>
        /// Stores the value in the Key of the pair and leaves Value null, which is the shape every
        /// series here uses.
        /// </summary>
        private void AddValueToSerie(string serie, string value)
        {
            _result[serie].Add(new KeyValuePair<string, string>(value, null));
        }
    }
}
