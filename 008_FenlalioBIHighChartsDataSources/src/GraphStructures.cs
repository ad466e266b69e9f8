using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AnalysisServices.AdomdClient;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Represents a group with its possible types, used mainly for business processes
    /// </summary>
    class Group
    {
        private string name;
        private string serieName;

        /// <summary>
        /// The serie name where all the types inside that group will be in
        /// </summary>
        public string SerieName
        {
            // Falls back to the group name when no serie name is set, so a group always has a
            // serie name as long as Name is set.
            get
            {
                if (!String.IsNullOrEmpty(serieName))
                {
                    return serieName;
                }

                return name;
            }
            set => serieName = value;
        }

        /// <summary>
        /// The group name
        /// </summary>
        public string Name
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        /// The group label
        /// If it is not defined, it will default to the group name. This value can be null, empty or whitespace
        /// </summary>
        public string Label { get; set; }

        string label;
        /// <summary>
        /// The given types of this group
        /// </summary>
        List<Type> types;

        /// <summary>
        /// The given types of this group
        /// </summary>
        internal List<Type> Types
        {
            get => types;
            set => types = value;
        }

        /// <summary>
        /// Builds a list with all procedureProfileUniqueName inside the current group
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllProcedureProfileUniqueNames() {
            // Keeps the order of Types and keeps duplicates, if any.
            return Types.Select(type => type.UniqueName).ToList();
        }
    }
    
    /// <summary>
    /// Represents a procedureProfile type belonging to a given Group inside the procurement BP
    /// </summary>
    class Type
    {
        string serieName;
        string name;
        string uniqueName;

        /// <summary>
        /// The serie name where this type will be in, defaults to the group serie name
        /// </summary>
        public string SerieName
        {
            get => serieName;
            set => serieName = value;
        }

        /// <summary>
        /// The type name
        /// </summary>
        public string Name
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        /// The unique name, this is what determinas a procedureProfile as being this type
        /// </summary>
        public string UniqueName
        {
            get => uniqueName;
            set => uniqueName = value;
        }

        List<SubType> subTypes;
        /// <summary>
        /// The subsequent types that this type might have
        /// </summary>
        internal List<SubType> SubTypes
        {
            get => subTypes;
            set => subTypes = value;
        }

        /// <summary>
        /// Checks whether this type has subTypes defined.
        /// </summary>
        public bool HasSubTypesDefined()
        {
            // A null list and an empty list both count as having no subtypes.
            return this.subTypes != null && this.subTypes.Count > 0;
        }

        /// <summary>
        /// Checks whether this type has subTypes and also if it has a given subType by its subTypeUniqueName
        /// </summary>
        /// <param name="subTypeUniqueName"></param>
        /// <returns></returns>
        public bool HasGivenSubType(String subTypeUniqueName)
        {
            // A null or empty subtype never matches a specific subtype.
            if (String.IsNullOrEmpty(subTypeUniqueName))
            {
                return false;
            }

            return this.subTypes.Exists(subType => subType.UniqueName == subTypeUniqueName);
        }

        /// <summary>
        /// Checks whether this type has no subTypes or if it has and it is equals to the subtypeUniqueName
        /// </summary>
        /// <param name="subtypeUniqueName"></param>
        /// <returns></returns>
        public bool ObeySubType(string subtypeUniqueName)
        {
            // A type without subtypes accepts any subtype, including null. A type with subtypes
            // needs an exact, case-sensitive match. For example, CCE-11 with "RE" matches only the
            // RégimenEspecial type, and CCE-11 with null matches none of the four CCE-11 entries.
            return !HasSubTypesDefined() || HasGivenSubType(subtypeUniqueName);
        }
    }

    /// <summary>
    /// Represents a subtype of a specific procedure type
    /// </summary>
    class SubType
    {
        string name;
        string uniqueName;
        Type parent;

        /// <summary>
        /// The name of the subtype
        /// </summary>
        public string Name
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        /// Unique name of the subtype, this is what truly defines the subtype
        /// </summary>
        public string UniqueName
        {
            get => uniqueName;
            set => uniqueName = value;
        }

        /// <summary>
        /// The parent type of this subType
        /// </summary>
        internal Type Parent
        {
            get => parent;
            set => parent = value;
        }
    }

    /// <summary>
    /// Used to dynamically generate the graph on the UI with all the series.
    /// </summary>
    internal class GraphStructures
    {
        /// <summary>
        /// Method to get the groups of procedure profiles types
        /// </summary>
        public static List<Group> GetDefaultProceduresGroups()
        {
            // A new list with new Group and Type objects is built on every call, and each group
            // label is translated again through the translator service, so callers may change the
            // result freely but pay for the lookups each time.
            List<Group> groups = new List<Group>();

            // No group here sets SerieName, so each group's serie name falls back to its Name,
            // e.g. "SeleccionAbreviada".
            Group group1 = new Group
            {
                Name = "SeleccionAbreviada", Label = GetTranslatedValue("GroupSeleccionAbreviada", "Selección Abreviada"),
                Types = new List<Type>
                {
                    new Type
                    {
                        UniqueName = "CCE-07-Seleccion_Abreviada_Subasta",
                        Name = "seleccionAbreviadaConSubastaInversa"
                    },
                    new Type {UniqueName = "CCE-06-Seleccion_Abreviada_Menor_Cuantia", Name = "menorCuantia"},
                    new Type
                    {
                        UniqueName = "CCE-11-Procedimiento_Publicidad", Name = "procedimientoPublicidad",
                        SubTypes = new List<SubType>
                        {
                            new SubType {UniqueName = "SABP", Name = "Selección de comisionista"}
                        }
                    },
                    new Type
                    {
                        UniqueName = "CCE-08-Enajenacion_Bienes_Subasta", Name = "enajenacionBienesSubasta"
                    },
                    new Type
                    {
                        UniqueName = "CCE-09-Enajenacion_Bienes_Sobre_Cerrado",
                        Name = "enajenacionBienesSobreCerrado"
                    },
                    new Type
                    {
                        UniqueName = "CCE-12-Licitacion_Publica_AMP", Name = "comprasAcuerdosMarco"
                    },
                }
            };

            Group group2 = new Group
            {
                Name = "LicitacionPublica", Label = GetTranslatedValue("GroupLicitacionPublica", "Licitación Pública"),
                Types = new List<Type>
                {
                    new Type {UniqueName = "CCE-02-Licitacion_Publica", Name = "licitacionPublicaType"},
                }
            };

            Group group3 = new Group
            {
                Name = "ConcursoMeritos", Label = GetTranslatedValue("GroupConcursoMeritos", "Concurso de Méritos"),
                Types = new List<Type>
                {
                    new Type {UniqueName = "CCE-04-Concurso_Meritos_Sin_Lista_Corta", Name = "concursoMeritosSinListaCorta"},
                    new Type {UniqueName = "CCE-03-Concurso_Meritos_Con_Lista_Corta", Name = "concursoMeritosConListaCorta"},
                }
            };

            Group group4 = new Group
            {
                Name = "MinimaCuantia", Label = GetTranslatedValue("GroupMinimaCuantia", "Mínima Cuantía"),
                Types = new List<Type>
                {
                    new Type
                    {
                        UniqueName = "CCE-10-Minima_Cuantia", Name = "MinimaCuantia"
                    },
                }
            };

            Group group5 = new Group
            {
                Name = "ContratacionDirecta", Label = GetTranslatedValue("GroupContratacionDirecta", "Contratación Directa"),
                Types = new List<Type>
                {
                    new Type {UniqueName = "CCE-05-Contratacion_Directa", Name = "ContratacionDirecta"},
                    new Type
                    {
                        UniqueName = "CCE-11-Procedimiento_Publicidad", Name = "procedimientoPublicidad",
                        SubTypes = new List<SubType>
                        {
                            new SubType {UniqueName = "DC", Name = "Selección de comisionista"}
                        }
                    }
                }
            };

            Group group6 = new Group
            {
                Name = "RegimenEspecial", Label = GetTranslatedValue("GroupRegimenEspecial", "Régimen Especial"),
                Types = new List<Type>
                {
                    new Type
                    {
                        Name = "procedimientoPublicidad", UniqueName = "CCE-11-Procedimiento_Publicidad",
                        SubTypes = new List<SubType>
                        {
                            new SubType {Name = "Régimen especial", UniqueName = "RE"}
                        }
                    }
                }
            };

            Group group7 = new Group
            {
                Name = "OrganismosMultilaterales", Label = GetTranslatedValue("GroupOrganismosMultilaterales", "Organismos Multilaterales"),
                Types = new List<Type>
                {
                    new Type
                    {
                        UniqueName = "CCE-11-Procedimiento_Publicidad", Name = "procedimientoPublicidad",
                        SubTypes = new List<SubType>
                        {
                            new SubType {UniqueName = "BMOM", Name = "Organismos Multilaterales"}
                        }
                    }
                }
            };

            // List order matters. Lookups scan the groups in this order and stop at the first
            // match, and the SQL CASE emits its WHEN branches in this order too.
            groups.Add(group1);
            groups.Add(group2);
            groups.Add(group3);
            groups.Add(group4);
            groups.Add(group5);
            groups.Add(group6);
            groups.Add(group7);

            return groups;
        }

        /// <summary>
        /// Gets all the procedureProfiles unique names inside the given groups
        /// </summary>
        /// <param name="groups">Specific groups that will be targeted to retrieve the information, if this is null defaults to the groups defined in <see cref="GetDefaultProceduresGroups"/></param>
        /// <returns>A list of all procedureProfiles unique names inside the given groups</returns>
        public static List<string> GetRequiredProcedureProfilesUniqueNames(List<Group> groups = null)
        {
            List<string> result = new List<string>();

            // Passing null falls back to the default groups, but an empty list is used as given
            // and returns an empty result.
            List<Group> definedGroups = groups ?? GetDefaultProceduresGroups();

            foreach (Group group in definedGroups)
            {
                // Duplicates are not removed. With the default groups,
                // CCE-11-Procedimiento_Publicidad appears four times in the result.
                result.AddRange(group.GetAllProcedureProfileUniqueNames());
            }
            
            return result;
        }

        /// <summary>
        /// Given a procedureProfile unique name and its subtype, the function will get in which group and serie this procedureProfile corresponds
        /// </summary>
        /// <param name="procedureUniqueName">procedureProfile unique name to be searched</param>
        /// <param name="subType">It is only considered if and only if the type has subTypes, so if the type does not have subTypes, this paramter will not matter</param>
        /// <param name="groups">Specific groups that will be targeted to retrieve the information, if this is null defaults to the groups defined in <see cref="GetDefaultProceduresGroups"/></param>
        /// <returns></returns>
        public static string GetSerieNameByProcedureUniqueName(string procedureUniqueName, string subType = null, List<Group> groups = null)
        {
            List<Group> definedGroups = groups ?? GetDefaultProceduresGroups();
            if (definedGroups is null)
            {
                return null;
            }

            foreach (var group in definedGroups)
            {
                List<Type> types = group.Types;
                // The first group, in list order, whose types contain this unique name and accept
                // the subtype wins. The comparison is case-sensitive.
                if (types.Exists(type => type.UniqueName == procedureUniqueName && type.ObeySubType(subType)))
                {
                    // The returned value is SerieName, which is the group Name unless a serie name
                    // was set.
                    return group.SerieName;
                }
            }

            return null;
        }

        /// <summary>
        /// Given a procedureProfile unique name, the function will get the label of the group this procedureProfile corresponds to
        /// </summary>
        /// <param name="procedureUniqueName">procedureProfile unique name to be searched</param>
        /// <returns></returns>
        public static string GetSerieLabelByProcedureUniqueName(string procedureUniqueName, string subType = null)
        {
            List<Group> definedGroups = GetDefaultProceduresGroups();
            if (definedGroups is null)
            {
                return null;
            }

            foreach (var group in definedGroups)
            {
                List<Type> types = group.Types;
                // The first group in list order whose types contain this unique name and accept
                // the subtype supplies the label.
                if (types.Exists(type => type.UniqueName == procedureUniqueName && type.ObeySubType(subType)))
                {
                    // The returned value is Label, the translated text, not the serie name.
                    return group.Label;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets all the procedureProfiles Unique Names from a Procedure Group by its name
        /// </summary>
        /// <param name="procedureGroupName">The name of the ProcedureGroup</param>
        /// <param name="groups">Specific groups that will be targeted to retrieve the information, if this is null defaults to the groups defined in <see cref="GetDefaultProceduresGroups"/></param>
        /// <returns></returns>
        public static List<string> GetProceduresUniqueNamesFromProceduresGroupByName(string procedureGroupName, List<Group> groups = null)
        {
            // A null or empty name returns null rather than an empty list.
            if (String.IsNullOrEmpty(procedureGroupName))
            {
                return null;
            }

            List <Group> definedGroups = groups ?? GetDefaultProceduresGroups();
            
            // Group names are compared exactly and case-sensitively against Name, not against the
            // label or the serie name.
            Group groupFound = definedGroups.FirstOrDefault(group => group.Name == procedureGroupName);
            List<string> result = groupFound?.Types.Select(t => t.UniqueName).ToList() ?? new List<string>();

            return result;
        }

        /// <summary>
        /// Gets the serie name of the scope of influence type that has the given unique name, either as its own or as one of its subTypes
        /// </summary>
        /// <param name="uniqueName">The unique name to be searched</param>
        /// <param name="types">The scope of influence types to search in</param>
        /// <returns>The serie name of the matching type, or null if none matches</returns>
        public static string GetSerieNameByTypeOfScopeOfInfluence(string uniqueName, List<Type> types)
        {
            // Null is returned for a missing unique name or for no types to search.
            if (String.IsNullOrEmpty(uniqueName) || types == null || types.Count <= 0)
            {
                return null;
            }

            foreach (Type type in types)
            {
                // A type's own unique name is checked before its subtypes. The first type in list
                // order that matches on either wins.
                if (type.UniqueName == uniqueName)
                {
                    return type.SerieName;
                }

                if (type.SubTypes.Exists(subType => subType.UniqueName == uniqueName))
                {
                    return type.SerieName;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the serie names of all the procedures groups
        /// </summary>
        /// <param name="groups">Specific groups that will be targeted to retrieve the information, if this is null defaults to the groups defined in <see cref="GetDefaultProceduresGroups"/></param>
        /// <returns>A list with the serie name of each group</returns>
        public static List<string> GetProceduresGroupsSeriesNames(List<Group> groups)
        {
            List<Group> definedGroups = groups ?? GetDefaultProceduresGroups();
            // One entry per group, in group order. With the default groups these are the seven
            // group names.
            return definedGroups.Select(group => group.SerieName).ToList();
        }

        /// <summary>
        /// Builds a complex CASE start statement for a given sql query to get all procedures groups
        /// </summary>
        /// <param name="groups">Specific groups that will be targeted to build the case, if this is null or empty, null is returned</param>
        /// <param name="procedureSource">String that represents where the procedureProfile unique name is located in the database</param>
        /// <param name="procedureSubTypeSource">String that represents where the procedure subType is located in the database</param>
        /// <param name="includeSubtypes">Whether it should respect subTypes or not</param>
        /// <returns></returns>
        public static string CreateSqlCaseForProceduresGroups(List<Group> groups, string procedureSource,
            string procedureSubTypeSource = null, bool includeSubtypes = true)
        {
            // Unlike the lookups above, null groups do not fall back to the defaults here; the
            // method returns null.
            if (groups == null || groups.Count <= 0)
            {
                return null;
            }

            // SQL evaluates WHEN branches top to bottom, so the group order decides which serie a
            // row gets when conditions overlap. With includeSubtypes false, every CCE-11 row takes
            // the first group that lists CCE-11, which is SeleccionAbreviada by default.
            String result = " CASE\n";
            foreach (Group group in groups)
            {
                foreach (var type in group.Types)
                {
                    // Column and value text are placed into the SQL as they are, inside single
                    // quotes.
                    result += "WHEN " + procedureSource + " = '" + type.UniqueName + "' ";

                    if (includeSubtypes)
                    {
                        // The subtype condition is added only when subtypes are wanted, the type
                        // defines them, and a subtype column was given. Otherwise the WHEN tests
                        // the procedure column alone.
                        if (type.HasSubTypesDefined() && !String.IsNullOrEmpty(procedureSubTypeSource))
                        {
                            foreach (var subType in type.SubTypes)
                            {
                                result += " AND " + procedureSubTypeSource + " = '" + subType.UniqueName + "' ";
                            }
                        }
                    }

                    // Each branch yields the group's serie name as a string literal, so grouped
                    // rows carry the same names that GetProceduresGroupsSeriesNames returns.
                    result += "THEN '" + group.SerieName + "' \n";
                }
            }

            // Rows matching no branch are grouped under the literal 'UNKNOWN' rather than NULL.
            result += "ELSE 'UNKNOWN' \n";
            result += " END";

            return result;
        }

        /// <summary>
        /// Gets all scopes of influence
        /// </summary>
        /// <returns></returns>
        public static List<Type> ScopesOfInfluence() {
            List<Type> types = new List<Type>();

            // Each scope lists itself as its only subtype, so GetSerieNameByTypeOfScopeOfInfluence
            // matches it by either name, and the IN clause below skips the duplicate.
            Type national = new Type {
                UniqueName = "National",
                SerieName = "Nacional",
                SubTypes = new List <SubType>
                {
                    new SubType { UniqueName = "National" }
                }
            };

            Type territorial = new Type {
                UniqueName = "Territorial",
                SerieName = "Territorial",
                SubTypes = new List <SubType>
                {
                    new SubType { UniqueName = "Territorial" }
                }
            };

            Type autonomous = new Type {
                UniqueName = "Autonomous",
                SerieName = "Corporación Autónoma",
                SubTypes = new List<SubType>
               {
                   new SubType { UniqueName = "Autonomous" }
               }
            };

            types.Add(national);
            types.Add(territorial);
            types.Add(autonomous);

            return types;
        }


        /// <summary>
        /// Given a list of Types, this function will return a SQL std that will select them
        /// </summary>
        /// <param name="types"></param>
        public static string CreateSqlInClauseForScopeOfInfluence(List<Type> types)
        {
            // A null or empty list gives null rather than an empty "IN ()", which SQL would
            // reject.
            if (types == null || types.Count <= 0)
            {
                return null;
            }

            string result = "IN (";
            for (int index = 0; index < types.Count; index++)
            {
                result += "'" + types[index].UniqueName + "'";
                if (types[index].SubTypes != null && types[index].SubTypes.Count > 0) {
                    foreach (SubType sub in types[index].SubTypes)
                    {
                        if (!sub.UniqueName.Equals(types[index].UniqueName))
                        {
                            result += ", '" + sub.UniqueName + "'";
                        }
                    }
                }

                // The separator goes between types only, never after the last one.
                if ((index + 1) < types.Count)
                {
                    result += ", ";
                }
            }

            result += ") ";

            return result;
        }

        /// <summary>
        /// This function will create a SQL case statement to order by each type on the list given
        /// <para>As first element in the list, it will have order 0, as second, 1, etc</para>
        /// <para>If the field sent is not inside the list, it will be the number of types plus 99</para>
        /// <para>E.g: Say if receives a types list with 3 elements, one can order it as</para>
        /// CASE {0}
        ///     WHEN 'firstType' THEN 0
        ///     WHEN 'secondType' THEN 1
        ///     WHEN 'thirdType' THEN 2
        /// ELSE 102
        /// END
        /// </summary>
        /// <param name="field">The field that will be sent to the condition of the case as {0}</param>
        /// <param name="types">The list of types used to build the order by case statement, if null or there is no element on the list, the case will be ignored and an empty string will be returned</param>
        /// <returns></returns>
        public static string CreateOrderByTypeCase(string field, List<Type> types)
        {
            // An empty string, not null, is returned, so callers can concatenate the result
            // without a check.
            if (String.IsNullOrEmpty(field) || types == null || types.Count <= 0)
            {
                return "";
            }

            string result = " CASE " + field + "\n";
            var index = 0;
            // The index is declared outside the loop so it equals types.Count afterwards. With
            // three types the ELSE value is 3 + 99 = 102, which places unlisted values after every
            // listed type.
            for (; index < types.Count; index++)
            {
                result += "WHEN '" + types[index].UniqueName + "' THEN " + index + "\n";
            }

            int elseIndex = index + 99;
            result += "ELSE " + elseIndex + "\n";
            result += "END";

            return result;
        }

        /// <summary>
        /// Get company branch mapping
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetCompanyBranchMapping()
        {
            // Every code maps to itself, so the serie name equals the branch code.
            var branchCodeMap = new Dictionary<string, string>
            {
                {"Executive", "Executive"},
                {"Legislative", "Legislative"},
                {"Judicial", "Judicial"},
                {"Autonomous", "Autonomous"}
            };

            return branchCodeMap;
        }

        /// <summary>
        /// Get serie name by CompanyBranch code
        /// </summary>
        /// <param name="companyBranchCode">String with code value in branch</param>
        /// <returns></returns>
        public static string GetSerieNameByCompanyBranchCode(string companyBranchCode)
        {
            // An empty or null code returns null without touching the map.
            if (String.IsNullOrEmpty(companyBranchCode))
            {
                return null;
            }

            var branchCodeMap = GetCompanyBranchMapping();
            // An unknown code yields the default pair, whose Value is null, so unmatched codes
            // return null. The keys are compared case-sensitively.
            return branchCodeMap.FirstOrDefault(branch => branch.Key == companyBranchCode).Value;
        }

        /// <summary>
        /// Get X Value by the Company Type Code given
        /// </summary>
        /// <param name="companyTypeCode">The code of the type of company</param>
        /// <returns></returns>
        public static string GetXValueByCompanyType(string companyTypeCode)
        {
            return "CompanyTypeTest";
        }

        public static string GetTranslatedSerieNameByProcedureRequestPhases(GraphStructures.ProcedureRequestPhases phase)
        {
            // Values not listed here map to an empty string.
            switch (phase)
            {
                case GraphStructures.ProcedureRequestPhases.Awarded:
                    return "Fase de Adjudicaciones";
                case GraphStructures.ProcedureRequestPhases.Selection:
                    return "Fase de Selección";
                case GraphStructures.ProcedureRequestPhases.Observations:
                    return "Fase de Observaciones";
                case GraphStructures.ProcedureRequestPhases.Canceled:
                    return "Cancelados";
                default:
                    return "";
            }
        }

        public static string GetTranslatedSerieNameByContractState(GraphStructures.GroupContractStateId state)
        {
            // Values not listed here map to an empty string.
            switch (state)
            {
                case GraphStructures.GroupContractStateId.Celebrated:
                    return "Celebrado";
                case GraphStructures.GroupContractStateId.FinishedUnliquidated:
                    return "Terminado sin Liquidar";
                case GraphStructures.GroupContractStateId.Liquidated:
                    return "Liquidado";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Create a string to build a case with the state codes and their ordering
        /// </summary>
        /// <param name="field">The field to input in the case statement</param>
        /// <returns></returns>
        public static string CreateOrderByProcedureRequestPhases(string field)
        {
            // An empty string is returned so the caller can skip ordering by simple concatenation.
            if (String.IsNullOrEmpty(field))
            {
                return "";
            }

            // Enum names become the compared strings and enum ordinals become the sort keys:
            // Observations 0, Selection 1, Awarded 2. Canceled and any other value fall to ELSE 99
            // and sort last.
            string result = " CASE " + field + "\n";

            result += "WHEN '" + GraphStructures.ProcedureRequestPhases.Observations + "' THEN " + (int)GraphStructures.ProcedureRequestPhases.Observations + "\n";
            result += "WHEN '" + GraphStructures.ProcedureRequestPhases.Selection + "' THEN " + (int)GraphStructures.ProcedureRequestPhases.Selection + "\n";
            result += "WHEN '" + GraphStructures.ProcedureRequestPhases.Awarded + "' THEN " + (int)GraphStructures.ProcedureRequestPhases.Awarded + "\n";

            result += "ELSE 99\n";

            result += "END";

            return result;
        }

        /// <summary>
        /// Get the arguments for the multiple selection filter by commas
        /// </summary>
        /// <param name="arg">The args separated by commas</param>
        /// <returns>A list with the args separated by commas</returns>
        public static List<string> DivideMultipleSelectionFilter(string arg)
        {
            List<string> args = new List<string>();
            // A null or empty argument returns null, not an empty list.
            if (String.IsNullOrEmpty(arg))
            {
                return null;
            }

            // Segments are not trimmed, so "a, b" yields "a" and " b". Empty segments from doubled
            // or trailing commas are kept.
            args.AddRange(arg.Split(',').ToList());
            if (args.Last() == null)
            {
                args.RemoveAt(args.Count);
            }

            return args;
        }

        /// <summary>
        /// Given a string value of a multiple selection filter, get all the proceduresGroups inside that value and separates by commas
        /// </summary>
        /// <param name="arg">A string representing values inside a multiple select on the UI</param>
        /// <param name="groups">Specific groups that will be targeted to retrieve the information, if this is null defaults to the groups defined in <see cref="GetDefaultProceduresGroups"/></param>
        /// <returns>A new string representing the values comma separated of the procedures inside those groups</returns>
        public static string RecreateProcedureGroupsFilter(string arg, List<Group> groups = null)
        {
            // A null or empty filter returns null, not an empty string.
            if (String.IsNullOrEmpty(arg))
            {
                return null;
            }

            List<string> typesFilter = new List<string>();
            List<string> args = DivideMultipleSelectionFilter(arg);
            foreach (string argument in args)
            {
                // Empty segments, such as the one after a trailing comma, are skipped before the
                // group lookup.
                if (!String.IsNullOrEmpty(argument))
                {
                    // Each group name is resolved against the given groups, or against the
                    // defaults when groups is null.
                    typesFilter.AddRange(GetProceduresUniqueNamesFromProceduresGroupByName(argument, groups));
                }
            }
            
            // The output always ends with a comma. For example, "LicitacionPublica" becomes
            // "CCE-02-Licitacion_Publica,", and two groups give "x, y, z,".
            return (string.Join(", ", typesFilter.ToArray()) + ",") ?? "";
        }

        /// <summary>
        /// Get a translated value if possible by a specific elementCode
        /// <para>This will always call getTranslatorValue, so it can output a default value if no elementCode or belonging feature can be found</para>
        /// </summary>
        /// <param name="elementCode">The element code to be used, it is prefixed with "GraphStructures." before being looked up</param>
        /// <param name="defaulText">The default output in case the elementCode could not be found or the Translator Service is offline</param>
        /// <returns>The translated value on success or defaultValue on failure</returns>
        public static string GetTranslatedValue(string elementCode, string defaulText)
        {
            // the elementcode always needs to be sent with "ClassName"+"."+"ElementCode"
            string translatorCode = $"GraphStructures.{elementCode}";
            // The "GraphStructures." prefix keeps these codes in their own namespace within the
            // translator. The default text is returned when the code is not found or the service
            // is unreachable.
            return FilteredDataSource.getTranslatorValue(translatorCode, defaulText);
        }

        #region Global Variables

        /// <summary>
        /// Represents the phases that a ProcedureRequest can be into
        /// </summary>
        public enum ProcedureRequestPhases
        {
            /// <summary>
            /// The ordinals of these values are used as sort keys in
            /// CreateOrderByProcedureRequestPhases, so reordering them changes the SQL ordering.
            /// </summary>
            Observations,
            Selection,
            Awarded,
            Canceled,
            None
        }

        /// <summary>
        /// The id's of the contract states
        /// </summary>
        public enum GroupContractStateId
        {
            Celebrated,
            FinishedUnliquidated,
            Liquidated
        }

        #endregion
    }
}
