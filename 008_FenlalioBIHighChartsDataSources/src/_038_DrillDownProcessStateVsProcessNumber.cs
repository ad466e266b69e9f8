/*
 * Produces the drill-down series for one procedure phase, chosen by the SelectedState argument:
 * the number of procedures and the awarded value for each state within that phase. GetSeries
 * parses the phase and registers three series, then FillValueOfAwards runs the stored procedure
 * for Awarded or Selection and turns each row's state into a category label. Rows whose state has
 * no label are left out, and the three lists grow together so each position lines up with XValues.
 * A null result means no drill-down was requested or the phase was None.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _038_DrillDownProcessStateVsProcessNumber : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Prefixes the stored procedure names and the two value series keys, giving keys such as
        /// _038_ValueOfAwards.
        /// </summary>
        private const string GRAPH_PREFIX = "_038_";

        private const string DRILL_DOWN_KEY = "SelectedState";

        private readonly SqlConnection _SqlConnection = new SqlConnection();

        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// Set by GetSeries and read by FillValueOfAwards to choose the procedure and the enum used
        /// to parse each row's state.
        /// </summary>
        private GraphStructures.ProcedureRequestPhases drillDownSource;

        /// <summary>
        /// Returns null before building any series when args is empty, SelectedState is empty, or
        /// the phase parses to None; otherwise returns the cleared and refilled _result.
        /// alternateLabels is always returned empty.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode , string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string> { };
            _result.Clear();

            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();

                // Non-empty args must contain SelectedState, since the indexer throws
                // KeyNotFoundException for a missing key.
                if (args == null || args.Count <= 0 || string.IsNullOrEmpty(args[DRILL_DOWN_KEY]))
                {
                    return null;
                }

                // Parsing ignores case; a name that is not a member of ProcedureRequestPhases
                // throws ArgumentException.
                drillDownSource = (GraphStructures.ProcedureRequestPhases)Enum.Parse(typeof(GraphStructures.ProcedureRequestPhases), args[DRILL_DOWN_KEY], true);

                if (drillDownSource == GraphStructures.ProcedureRequestPhases.None)
                {
                    return null;
                }

                // Runs before CreateCommand, which reads the category filter only under
                // CategoryGroup.
                FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment4", "CategoryGroup");

                InitSeries();

                FillValueOfAwards(args, currentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }

        /// <summary>
        /// Registers XValues and the two prefixed series; it must run before FillValueOfAwards,
        /// which indexes them directly.
        /// </summary>
        private void InitSeries()
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(GRAPH_PREFIX + Series.ValueOfAwards.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(GRAPH_PREFIX + Series.NumberOfProcedures.ToString(), new List<KeyValuePair<string, string>>());
        }


        /// <summary>
        /// Only the Awarded and Selection phases have a stored procedure. Any other phase returns
        /// here, leaving all three series empty and without the no-data placeholder.
        /// </summary>
        private void FillValueOfAwards(Dictionary<string, string> args, string currentCompanyCode)
        {
            string storedProcedureName;

            switch (drillDownSource)
            {
                case GraphStructures.ProcedureRequestPhases.Awarded:
                    storedProcedureName = "[dbo].[" + GRAPH_PREFIX + "ProcessStateVsProcessNumberAtGivenState_Awarded]";
                    break;
                case GraphStructures.ProcedureRequestPhases.Selection:
                    storedProcedureName = "[dbo].[" + GRAPH_PREFIX + "ProcessStateVsProcessNumberAtGivenState_Selection]";
                    break;
                default:
                    return;
            }

            SqlCommand SqlCommand = CreateCommand(args, storedProcedureName, currentCompanyCode);

            using (SqlDataReader dataReader = SqlCommand.ExecuteReader())
            {
                while (dataReader.Read())
                {
                    Enum state;
                    string RequestPhaseTranslation = "";
                    decimal awardTotal = 0;

                    // Rows with a NULL state column are skipped.
                    if (!(dataReader.GetValue((int)QueryColumnsIndex.Type) is DBNull))
                    {
                        switch (drillDownSource)
                        {
                            case GraphStructures.ProcedureRequestPhases.Awarded:
                                // For Awarded, the state name is parsed into GroupContractStateId
                                // and labelled by GraphStructures; for Selection, it is parsed
                                // into the local BuyerDossierBaseState. Both parses ignore case
                                // and throw on an unknown name.
                                state = (GraphStructures.GroupContractStateId) Enum.Parse(typeof(GraphStructures.GroupContractStateId), dataReader.GetValue((int)QueryColumnsIndex.Type).ToString(), true);
                                RequestPhaseTranslation = GraphStructures.GetTranslatedSerieNameByContractState((GraphStructures.GroupContractStateId) state);
                                break;
                            case GraphStructures.ProcedureRequestPhases.Selection:
                                state = (BuyerDossierBaseState) Enum.Parse(typeof(BuyerDossierBaseState),dataReader.GetValue((int)QueryColumnsIndex.Type).ToString(),true);
                                RequestPhaseTranslation = GetTranslatedSerieNameByBuyerDossierBaseState((BuyerDossierBaseState)state);
                                break;
                        }        

                        // An empty label, such as the one for Canceled, drops the row from all
                        // series.
                        if (!string.IsNullOrEmpty(RequestPhaseTranslation))
                        {
                            if (!(dataReader.GetValue((int)QueryColumnsIndex.NumberOfProcedures) is DBNull))
                            {
                                int totalProcess = (int)dataReader.GetValue((int)QueryColumnsIndex.NumberOfProcedures);
                            }
                            if (!(dataReader.GetValue((int)QueryColumnsIndex.ValueOfAwards) is DBNull))
                            {
                                // The unboxing cast requires the column to be a SQL decimal, and
                                // another numeric type throws InvalidCastException; a NULL leaves
                                // awardTotal at 0.
                                awardTotal = (decimal)dataReader.GetValue((int)QueryColumnsIndex.ValueOfAwards);
                            }
                                                                
                            if (!String.IsNullOrEmpty(RequestPhaseTranslation))
                            {
                                _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(RequestPhaseTranslation.ToString(), null));

                                // The procedure count is copied as the reader value's text in the
                                // current culture, so a NULL becomes an empty string; the award
                                // value is written with en-US formatting.
                                _result[GRAPH_PREFIX + Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(dataReader.GetValue((int)QueryColumnsIndex.NumberOfProcedures).ToString(), null));
                                _result[GRAPH_PREFIX + Series.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(awardTotal.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                            }
                        }
                    }
                }

                // Placeholder for when no row produced a label, keeping one aligned entry in each
                // of the three series.
                if (_result[Series.XValues.ToString()].Count == 0)
                {
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));

                    _result[GRAPH_PREFIX + Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(0.ToString(), null));
                    _result[GRAPH_PREFIX + Series.ValueOfAwards.ToString()].Add(new KeyValuePair<string, string>(0.ToString(), null));
                }
            }
        }


        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {

            SqlCommand cmd = _SqlConnection.CreateCommand();

            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;

            var hasFilters = true;

            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);

            if (args != null)
            {
                List<FilterFieldInfo> ListOfFieldsToCheck = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", null, FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", null, FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProcedurePhase", null, FilterFieldInfo.SQLTreatment.String)
                };

                for (int i = 0; i < ListOfFieldsToCheck.Count; i++)
                {
                    FilterFieldInfo item = ListOfFieldsToCheck[i];
                    if (args.ContainsKey(item.FilterName) && !string.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:

                                // Drops one trailing comma from a list value before sending it.
                                if (args[item.FilterName].EndsWith(","))
                                {
                                    string temp = args[item.FilterName];
                                    temp = temp.Remove(args[item.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue("@" + item.FilterName, temp);
                                    break;
                                }

                                cmd.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                break;

                            case FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan:

                                // Only DateFrom uses this treatment, so a DateFrom value turns off
                                // the @Year default.
                                hasFilters = false;

                                cmd.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                break;
                            default:

                                cmd.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                break;
                        }
                    }
                }
            }

            if (hasFilters)
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }

            return cmd;
        }

        /// <summary>
        /// Labels the two selection states shown in the drill-down; Canceled and any other value
        /// yield an empty string, which FillValueOfAwards treats as a row to skip.
        /// </summary>
        private string GetTranslatedSerieNameByBuyerDossierBaseState(BuyerDossierBaseState state)
        {
            switch (state)
            {
                case BuyerDossierBaseState.WaitingForReplies:
                    return "la espera de respuestas";
                case BuyerDossierBaseState.UnderAnalysis:
                    return "en el análisis";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Names parsed case-insensitively from the state column returned by the Selection
        /// procedure.
        /// </summary>
        private enum BuyerDossierBaseState
        {
            WaitingForReplies,
            UnderAnalysis,
            Canceled
        }

        /// <summary>
        /// Turned into result keys through ToString, with GRAPH_PREFIX added for the two value
        /// series.
        /// </summary>
        private enum Series
        {
            XValues,
            ValueOfAwards,
            NumberOfProcedures
        }

        /// <summary>
        /// Ordinals give the reader column positions: Type is column 0, NumberOfProcedures is 1 and
        /// ValueOfAwards is 2.
        /// </summary>
        private enum QueryColumnsIndex
        {
            Type,
            NumberOfProcedures,
            ValueOfAwards
        }

    }
   
}
