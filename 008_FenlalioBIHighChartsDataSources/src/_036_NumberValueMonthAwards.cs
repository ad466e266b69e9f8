/*
 * Builds chart series for a month-by-month view of award values and contract counts, returned as a
 * dictionary of named point lists. GetSeries opens one SQL connection from an app setting and
 * seeds XValues with twelve translated month labels. It then gives each of nine award-value series
 * and three contract-count series twelve zero points, runs one stored procedure, and adds each
 * returned row into its month's slot. The _result dictionary and the connection are instance
 * fields shared by every helper, so seeding must finish before FillNumberOfProcedures, and every
 * series list stays index-aligned with XValues.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Data source whose GetSeries output keys each series by name; the point lists hold numbers or
    /// labels as strings in Key, with Value left null.
    /// </summary>
    public class _036_NumberValueMonthAwards : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Created once per instance; GetSeries opens it and CreateCommand builds commands on it,
        /// so commands only work while GetSeries holds it open.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Shared output; GetSeries returns this same instance, so a later call clears and refills
        /// a dictionary the caller may still hold.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        private List<Group> procedureGroups = GraphStructures.GetDefaultProceduresGroups();
        
        /// <summary>
        /// Runs the steps in a fixed order: clear, open, rename the category key, seed labels and
        /// zero series, then query and accumulate.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            // No code path adds entries, so callers always get an empty label map.
            alternateLabels = new Dictionary<string, string>();

            // Needed on reuse, because every Fill method calls Dictionary.Add, which throws
            // ArgumentException on a key left over from an earlier call.
            _result.Clear();

            // The using block disposes the field connection when it exits, including when a Fill
            // method throws.
            using (_SqlConnection)
            {
                // Read from AppSettings, not ConnectionStrings; a missing key leaves a null
                // connection string and Open then throws.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
                _SqlConnection.Open();

                // Passed by ref before CreateCommand runs, because CreateCommand only looks for a
                // "CategoryGroup" argument.
                FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment2", "CategoryGroup");

                // Must precede the query, because ProcessQueryResultValues finds each month's
                // index by its label in XValues.
                FillXvalues();

                // Each of these nine calls adds twelve "0" points so that every award series lines
                // up with the twelve month labels.
                FillValueOfAwardsSeleccionAbreviada(args, CurrentCompanyCode);
                FillValueOfAwardsLicitacionPublica(args);
                FillValueOfAwardsConcursoMeritos(args);
                FillValueOfAwardsMinimaCuantia(args);
                FillValueOfAwardsContratacionDirecta(args);
                FillValueOfAwardsRegimenEspecial(args);
                FillValueOfAwardsBancoMultilateralOrganismosMultilaterales(args);
                FillValueOfAwardsAPPIniciativaPublica(args);
                FillValueOfAwardsAPPIniciativaPrivada(args);

                // Seeds the three count series that AddLineValue later adds into.
                FillNumberOfContractsSeries(args, CurrentCompanyCode);

                // The only step that reads the database; it relies on every key added above
                // already existing.
                FillNumberOfProcedures(args, CurrentCompanyCode);

                _SqlConnection.Close();
            }

            return _result;
        }   

        /// <summary>
        /// Adds twelve "0" points and never reads args; GetGroupNameAssociatedSerie never returns
        /// this series name, so rows never add to it and it stays all zeros.
        /// </summary>
        private void FillValueOfAwardsAPPIniciativaPrivada(Dictionary<string, string> args)
        {
            _result.Add("ValueOfAwardsAPPIniciativaPrivada", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                // Formatting 0 with en-US gives "0", which the InvariantCulture parse in
                // AddStackColumnValue reads back as zero.
                _result["ValueOfAwardsAPPIniciativaPrivada"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// Same twelve-zero seeding; no group name maps to this series, so it also stays zero.
        /// </summary>
        private void FillValueOfAwardsAPPIniciativaPublica(Dictionary<string, string> args)
        {
            _result.Add("ValueOfAwardsAPPIniciativaPublica", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result["ValueOfAwardsAPPIniciativaPublica"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// Rows with group name "OrganismosMultilaterales" are added into this series.
        /// </summary>
        private void FillValueOfAwardsBancoMultilateralOrganismosMultilaterales(Dictionary<string, string> args)
        {
            _result.Add("ValueOfAwardsBancoMultilateralOrganismosMultilaterales", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result["ValueOfAwardsBancoMultilateralOrganismosMultilaterales"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        private void FillValueOfAwardsRegimenEspecial(Dictionary<string, string> args)
        {
            _result.Add("ValueOfAwardsRegimenEspecial", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result["ValueOfAwardsRegimenEspecial"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        private void FillValueOfAwardsContratacionDirecta(Dictionary<string, string> args)
        {
            _result.Add("ValueOfAwardsContratacionDirecta", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result["ValueOfAwardsContratacionDirecta"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        private void FillValueOfAwardsMinimaCuantia(Dictionary<string, string> args)
        {
            _result.Add("ValueOfAwardsMinimaCuantia", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result["ValueOfAwardsMinimaCuantia"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        private void FillValueOfAwardsConcursoMeritos(Dictionary<string, string> args)
        {
            _result.Add("ValueOfAwardsConcursoMeritos", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result["ValueOfAwardsConcursoMeritos"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        private void FillValueOfAwardsLicitacionPublica(Dictionary<string, string> args)
        {
            _result.Add("ValueOfAwardsLicitacionPublica", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result["ValueOfAwardsLicitacionPublica"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// Neither argument is read; the method only seeds twelve zeros.
        /// </summary>
        private void FillValueOfAwardsSeleccionAbreviada(Dictionary<string, string> args, string currentCompanyCode)
        {
            _result.Add("ValueOfAwardsSeleccionAbreviada", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result["ValueOfAwardsSeleccionAbreviada"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// One loop fills all three lists so they each get exactly twelve points.
        /// </summary>
        private void FillNumberOfContractsSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            _result.Add("Celebrados", new List<KeyValuePair<string, string>>());
            _result.Add("TerminadosSinLiquidar", new List<KeyValuePair<string, string>>());
            _result.Add("Liquidados", new List<KeyValuePair<string, string>>());

            for (int i = 1; i <= 12; i++)
            {
                _result["Celebrados"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                _result["TerminadosSinLiquidar"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                _result["Liquidados"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// Streams the stored procedure's rows into the seeded series, then pads every list if
        /// XValues ended up empty.
        /// </summary>
        private void FillNumberOfProcedures(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedureName = "[dbo].[_036_NumberValueMonthAwards]";

            // The command carries @CurrentCompany plus whichever filter parameters CreateCommand
            // finds in args.
            SqlCommand cmd = CreateCommand(args, StoredProcedureName, currentCompanyCode);

            using (SqlDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    ProcessQueryResultValues(rdr.GetValue(1).ToString(), rdr.GetValue(2).ToString(), rdr.GetValue(3).ToString(), rdr.GetValue(4).ToString(), rdr.GetValue(5).ToString(), rdr.GetValue(6).ToString());
                }

                // Runs only when XValues has no entries; it then appends a "no data" label and one
                // zero to each of the twelve series so they all grow by one point together.
                if (_result["XValues"].Count == 0)
                {
                    _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result["ValueOfAwardsSeleccionAbreviada"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsLicitacionPublica"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsConcursoMeritos"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsMinimaCuantia"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsContratacionDirecta"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsRegimenEspecial"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsBancoMultilateralOrganismosMultilaterales"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsAPPIniciativaPublica"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["ValueOfAwardsAPPIniciativaPrivada"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["Celebrados"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["TerminadosSinLiquidar"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result["Liquidados"].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
            }
        }



        /// <summary>
        /// Adds one row into the month's slot. For example, if March is at index 2 and holds award
        /// 1000, a row with total 500 makes that slot 1500, and its three counts add into index 2
        /// of the count series.
        /// </summary>
        private void ProcessQueryResultValues(string monthNumber, string groupName, string celebrados, string terminadosSinLiquidar, string liquidados, string awardTotal)
        {
            var seriesName = GetGroupNameAssociatedSerie(groupName);

            // Rows with an unmapped group are dropped whole, so their contract counts are not
            // added to the line series either.
            if (seriesName == null)
            {
                return;
            }

            // Int32.Parse throws on text that is not a whole number.
            string translatedMonth = this.GetTranslatedShortMonth(Int32.Parse(monthNumber));

            KeyValuePair<string, string> shortMonthKeyValuePair = new KeyValuePair<string, string>(translatedMonth, null);
            int? existingMonthIndex = null;

            // KeyValuePair equality compares both Key and Value, so this matches a seeded label
            // with a null Value; a label not found is appended and the index stays null.
            if (!_result["XValues"].Contains(shortMonthKeyValuePair))
            {
                _result["XValues"].Add(shortMonthKeyValuePair);
            }
            else
            {
                existingMonthIndex = _result["XValues"].IndexOf(shortMonthKeyValuePair);
            }
          
            // A null index makes every series append a new point, keeping the lists as long as
            // XValues after the append above.
            AddStackColumnValue(seriesName, awardTotal, existingMonthIndex);
            AddLineValue("Celebrados", celebrados, existingMonthIndex);
            AddLineValue("TerminadosSinLiquidar", terminadosSinLiquidar, existingMonthIndex);
            AddLineValue("Liquidados", liquidados, existingMonthIndex);
        }

        /// <summary>
        /// With a null index, appends one point to each of the nine award series, holding the value
        /// in the matching one and 0 in the rest. Otherwise it adds the value into the existing
        /// point at the index of seriesName alone.
        /// </summary>
        private void AddStackColumnValue(string seriesName, string value, int? index)
        {
            // This parse uses the current culture, while the stored points are read back with
            // InvariantCulture.
            double valueToAdd = Convert.ToDouble(value);
            KeyValuePair<string, string> keyValuePairToAdd = new KeyValuePair<string, string>(valueToAdd.ToString(CultureInfo.InvariantCulture), null);
            KeyValuePair<string, string> emptyKeyValuePairToAdd = new KeyValuePair<string, string>(0.ToString(CultureInfo.InvariantCulture), null);
            // Only the series equal to seriesName gets the value, so the nine lists all grow by
            // exactly one.
            if (index == null) //Inicializacion de dados
            {
                _result["ValueOfAwardsSeleccionAbreviada"].Add("ValueOfAwardsSeleccionAbreviada".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
                _result["ValueOfAwardsLicitacionPublica"].Add("ValueOfAwardsLicitacionPublica".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
                _result["ValueOfAwardsConcursoMeritos"].Add("ValueOfAwardsConcursoMeritos".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
                _result["ValueOfAwardsMinimaCuantia"].Add("ValueOfAwardsMinimaCuantia".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
                _result["ValueOfAwardsContratacionDirecta"].Add("ValueOfAwardsContratacionDirecta".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
                _result["ValueOfAwardsRegimenEspecial"].Add("ValueOfAwardsRegimenEspecial".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
                _result["ValueOfAwardsBancoMultilateralOrganismosMultilaterales"].Add("ValueOfAwardsBancoMultilateralOrganismosMultilaterales".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
                _result["ValueOfAwardsAPPIniciativaPublica"].Add("ValueOfAwardsAPPIniciativaPublica".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
                _result["ValueOfAwardsAPPIniciativaPrivada"].Add("ValueOfAwardsAPPIniciativaPrivada".Equals(seriesName) ? keyValuePairToAdd : emptyKeyValuePairToAdd);
            }
            else
            {
                // existente
                double existingValue = Convert.ToDouble(_result[seriesName].ElementAt((int)index).Key, CultureInfo.InvariantCulture);
                // For example, an existing "1000" plus 500 gives 1500, stored back as "1500" using
                // the invariant culture.
                double newValueToAdd = existingValue + valueToAdd;
                keyValuePairToAdd = new KeyValuePair<string, string>(newValueToAdd.ToString(CultureInfo.InvariantCulture), null);
                // Inserting at index and then removing index + 1 replaces the old point in place,
                // so the list length and alignment stay unchanged.
                _result[seriesName].Insert((int)index, keyValuePairToAdd);
                _result[seriesName].RemoveAt((int)index + 1);
            }
        }

        /// <summary>
        /// Same accumulate-or-append logic as AddStackColumnValue, but it only touches the single
        /// named count series.
        /// </summary>
        private void AddLineValue(string seriesName, string value, int? index)
        {
            double valueToAdd = Convert.ToDouble(value);
            KeyValuePair<string, string> keyValuePairToAdd = new KeyValuePair<string, string>(valueToAdd.ToString(CultureInfo.InvariantCulture), null);
            if (index == null) //Inicializacion de dados
            {
                _result[seriesName].Add(keyValuePairToAdd);
            }
            else
            {
                // existente
                double existingValue = Convert.ToDouble(_result[seriesName].ElementAt((int)index).Key, CultureInfo.InvariantCulture);
                double newValueToAdd = existingValue + valueToAdd;
                keyValuePairToAdd = new KeyValuePair<string, string>(newValueToAdd.ToString(CultureInfo.InvariantCulture), null);
                _result[seriesName].Insert((int)index, keyValuePairToAdd);
                _result[seriesName].RemoveAt((int)index + 1);
            }
        }

        /// <summary>
        /// Maps seven group names to their award series; any other text, including case variants,
        /// returns null and the row is skipped.
        /// </summary>
        private string GetGroupNameAssociatedSerie(string groupName)
        {
            switch (groupName)
            {
                case "SeleccionAbreviada":
                    return "ValueOfAwardsSeleccionAbreviada";
                case "LicitacionPublica":
                    return "ValueOfAwardsLicitacionPublica";
                case "ConcursoMeritos":
                    return "ValueOfAwardsConcursoMeritos";
                case "MinimaCuantia":
                    return "ValueOfAwardsMinimaCuantia";
                case "ContratacionDirecta":
                    return "ValueOfAwardsContratacionDirecta";
                case "RegimenEspecial":
                    return "ValueOfAwardsRegimenEspecial";
                case "OrganismosMultilaterales":
                    return "ValueOfAwardsBancoMultilateralOrganismosMultilaterales";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Seeds the twelve month labels in order 1 to 12, so index i holds month i + 1; for
        /// example, month 3 is at index 2.
        /// </summary>
        private void FillXvalues()
        {
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                string translatedShortMonth = this.GetTranslatedShortMonth(i);
                KeyValuePair<string, string> kvp = new KeyValuePair<string, string>(translatedShortMonth, null);
                _result["XValues"].Add(kvp);
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();

            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);

            // With no arguments, the current UTC year is sent as text in @Year.
            if (args == null || args.Count <= 0)
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }

            // A non-empty args without a usable Year entry adds no @Year at all, because the
            // default above only applies to empty or null args.
            if (args != null)
            {
                List<FilterFieldInfo> allFilters = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", null, FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String)
                };

                for (int i = 0; i < allFilters.Count; i++)
                {
                    FilterFieldInfo filter = allFilters[i] as FilterFieldInfo;

                    // Missing or whitespace-only values are skipped, so their parameter is left
                    // out of the call.
                    if (args.ContainsKey(filter.FilterName) && !string.IsNullOrWhiteSpace(args[filter.FilterName]))
                    {
                        switch (filter.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma is trimmed, so "12,34," is sent as "12,34";
                                // only the last comma is removed.
                                if (args[filter.FilterName].EndsWith(","))
                                {
                                    string newValue = args[filter.FilterName];
                                    newValue = newValue.Remove(args[filter.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue("@" + filter.FilterName, newValue);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                }

                                break;
                            // Year lands here because its treatment is not String, so its text is
                            // passed through unchanged.
                            default:
                                cmd.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                break;
                        }
                    }
                }
            }

            return cmd;
        }
    }
}
