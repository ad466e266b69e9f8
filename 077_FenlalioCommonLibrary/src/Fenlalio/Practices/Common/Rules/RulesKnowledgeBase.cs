/*
 * Builds an in-memory catalog of rule sources from XML, each holding verbs, nouns, parameters and
 * the verb–noun pairs that may be combined. RulesKnowledgeBase parses each RuleSource element and
 * feeds its parts to a RuleSource in a fixed order: verbs, nouns, parameters, matrix entries, then
 * the "All" wildcard pair. RuleSource keys verbs and nouns by their ToString text and tracks
 * allowed pairs in two mirrored relation maps. It stores per-pair parameter lists in a matrix
 * indexed by the Index each item receives when added. Queries on the knowledge base return null
 * until a load has run, and otherwise forward to the named source.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Reflection;

namespace Fenlalio.Practices.Common.Rules
{
    public abstract class RuleItem
    {
        /// <summary>
        /// Position assigned by RuleSource when the item is added, counting up from zero in
        /// insertion order; it serves as the row or column in the restriction matrix.
        /// </summary>
        internal int Index { get; set; }
        public String Id { get; set; }
        public String Name { get; set; }
        public String Description { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }

    public class RuleNoun: RuleItem
    {
        public String Family { get; set; }
        public override string ToString()
        {
            // Also serves as the dictionary key in RuleSource.AddNoun, so a noun named Report in
            // family Docs is stored and looked up as "Docs>>Report", while one with a null Family
            // is keyed as just "Report".
            return (Family != null ? Family + ">>" : String.Empty) + Name;
        }
    }
    public class RuleVerb: RuleItem
    {
    }

    /// <summary>
    /// Holds the parameters that apply to one verb–noun pair; Parameters is null when the matrix
    /// entry listed none.
    /// </summary>
    public class RuleRestriction
    {
        public IList<RuleParameter> Parameters { get; set; }
    }
    public class RuleParameter: RuleItem
    {
        public String Type { get; set; }
        /// <summary>
        /// Null rather than an empty list when the XML gives no Value elements for the parameter.
        /// </summary>
        public IList<String> Values { get; set; }
    }
    public class RulesKnowledgeBase
    {
        /// <summary>
        /// Sources keyed by name; null until LoadFromXml runs, which is what IsLoaded tests.
        /// </summary>
        IDictionary<String, RuleSource> _dicSources;

        public bool IsLoaded { get { return _dicSources != null; } }
        public void LoadFromXml()
        {
            // Reads the XML embedded in this assembly under a fixed manifest resource name.
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Fenlalio.Practices.Common.Rules.RulesKnowledgeBase.xml");
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);

            LoadFromXml(doc);
        }
        public void LoadFromXml(XmlDocument doc)
        {
            // Replaced before any source is parsed, so each load discards the sources of earlier
            // loads.
            _dicSources = new Dictionary<String, RuleSource>();
            XmlNodeList xDataSources = doc.GetElementsByTagName("RuleSource");
            foreach (XmlNode xDataSource in xDataSources)
            {
                RuleSource source = new RuleSource
                {
                    Name = xDataSource["SourceName"].InnerText,
                    Description = xDataSource["SourceDescription"].InnerText,
                };
                if (xDataSource["SourceScope"] != null)
                    source.Scope = xDataSource["SourceScope"].InnerText;
                
                // The descendant axis matches Verb elements at any depth under the source; a
                // verb's Id and Name are both its text, so it is keyed by that text.
                XmlNodeList xVerbs = xDataSource.SelectNodes("descendant::Verb");
                foreach (XmlNode xVerb in xVerbs)
                {
                    RuleVerb verb = new RuleVerb
                    {
                        Id = xVerb.InnerText,
                        Name = xVerb.InnerText,
                    };
                    source.AddVerb(verb);
                }

                XmlNodeList xNounFamilies = xDataSource.SelectNodes("descendant::NounFamily");
                foreach (XmlNode xNounFam in xNounFamilies) {
                    String familyName = xNounFam.Attributes["name"].Value;
                    // A family of "*" gives its nouns a null Family, so they are keyed by Name
                    // alone.
                    if (familyName == "*")
                        familyName = null;
                    
                    XmlNodeList xNouns = xNounFam.SelectNodes("descendant::Noun");
                    foreach (XmlNode xNoun in xNouns)
                    {
                        RuleNoun noun = new RuleNoun
                        {
                            Id = xNoun["Name"].InnerText,
                            Name = xNoun["Name"].InnerText,
                            Description = xNoun["Description"] == null ? string.Empty : xNoun["Description"].InnerText,
                            Family = familyName
                        };
                        source.AddNoun(noun);
                    }
                }

                // This path only matches Parameter elements directly under a Parameters child of
                // the source; Parameter elements inside matrix entries are references, resolved
                // below.
                XmlNodeList xParams = xDataSource.SelectNodes("Parameters/Parameter");
                foreach (XmlNode xParam in xParams)
                {
                    RuleParameter param = new RuleParameter
                    {
                        Name = xParam.Attributes["name"].Value,
                        Type = xParam.Attributes["type"].Value
                    };
                    
                    IList<String> values = null;
                    XmlNodeList xValues = xParam.SelectNodes("descendant::Value");
                    if (xValues.Count > 0)
                    {
                        values = new List<String>();
                        foreach (XmlNode xValue in xValues)
                            values.Add(xValue.InnerText);
                    }
                    param.Values = values;
                    source.AddParameter(param);
                }
                

                // Matrix entries run after all verbs and nouns are added because the first
                // AddRestriction call sizes the restriction matrix from the counts at that moment.
                XmlNodeList xEntries = xDataSource.SelectNodes("descendant::MatrixEntry");
                foreach (XmlNode xEntry in xEntries)
                {
                    IList<RuleParameter> restrParams = null;
                    XmlNodeList xParamRefs = xEntry.SelectNodes("descendant::Parameter");
                    if (xParamRefs.Count > 0) {
                        restrParams=new List<RuleParameter>();
                        foreach (XmlNode xParamRef in xParamRefs) {
                            // Each reference is resolved by name to a parameter defined above; an
                            // unknown name makes the dictionary lookup throw KeyNotFoundException.
                            RuleParameter restrParam = source.GetParameter(xParamRef.Attributes["name"].Value);
                            restrParams.Add(restrParam);
                        }
                    }
                    RuleRestriction restriction = new RuleRestriction{
                        Parameters = restrParams
                    };

                    // A "*" verb or noun becomes null, which AddRestriction treats as every verb
                    // or every noun.
                    String verb = xEntry.Attributes["verb"].Value == "*" ? null : xEntry.Attributes["verb"].Value;
                    String noun = xEntry.Attributes["noun"].Value == "*" ? null : xEntry.Attributes["noun"].Value;
                    source.AddRestriction(verb, noun, restriction);
                }
                
                // Runs last so the "All" verb and noun are linked to every item already added;
                // their indices fall outside the matrix, so GetParameters returns null for them.
                source.AddWildcards();

                // Dictionary.Add throws ArgumentException if two sources share a name.
                _dicSources.Add(source.Name, source);
            }
        }

        public ICollection<String> GetSources()
        {
            if (!IsLoaded)
                return null;

            return _dicSources.Keys;
        }

        public ICollection<RuleVerb> GetVerbs(String source)
        {
            // A null or empty source name yields null here, but an unknown non-empty name throws
            // KeyNotFoundException from the dictionary.
            if (!IsLoaded || String.IsNullOrEmpty(source))
                return null;

            return _dicSources[source].Verbs;
        }

        /// <summary>
        /// The noun is given by its key text, for example "Docs&gt;&gt;Report" for a noun in a
        /// family.
        /// </summary>
        public ICollection<RuleVerb> GetVerbs(String source, String noun)
        {
            if (!IsLoaded)
                return null;

            return _dicSources[source].GetAllowedVerbs(noun);
        }


        public ICollection<RuleNoun> GetNouns(String source)
        {
            if (!IsLoaded || String.IsNullOrEmpty(source))
                return null;

            return _dicSources[source].Nouns;
        }

        public ICollection<RuleNoun> GetNouns(String source, String verb)
        {
            if (!IsLoaded)
                return null;

            return _dicSources[source].GetAllowedNouns(verb);
        }

        public ICollection<RuleParameter> GetParameters(String source, String verb, String noun)
        {
            if (!IsLoaded)
                return null;

            return _dicSources[source].GetParameters(verb, noun);
        }

        public ICollection<String> GetParameterValues(String source, String parameter)
        {
            if (!IsLoaded)
                return null;

            return _dicSources[source].GetParameterValues(parameter);
        }

        public bool HasParameterValues(String source, String parameter)
        {
            // True only when loaded, the parameter's Type is exactly "enum" and it has a Value
            // list; an unknown source or parameter throws.
            return IsLoaded && _dicSources[source].HasParameterValues(parameter);
        }

    }
    /// <summary>
    /// Collects the vocabulary of one source and answers which verbs and nouns may be combined and
    /// with which parameters.
    /// </summary>
    public class RuleSource: RuleItem
    {
        /// <summary>
        /// Next Index to give a verb; it counts every verb added, including the "All" wildcard.
        /// </summary>
        private int _verbCounter;
        private int _nounCounter;
        IDictionary<String, RuleVerb> _dicVerbs;
        IDictionary<String, RuleNoun> _dicNouns;
        IDictionary<String, RuleParameter> _dicParams;
        /// <summary>
        /// For each verb the set of nouns it may take; _dicNounRelations mirrors it from the noun
        /// side, and AddRestriction and AddWildcards update both so the two stay in step.
        /// </summary>
        IDictionary<RuleVerb, HashSet<RuleNoun>> _dicVerbRelations;
        IDictionary<RuleNoun, HashSet<RuleVerb>> _dicNounRelations;
        /// <summary>
        /// Rows are verb indices and columns noun indices; null until the first AddRestriction and
        /// sized to the counts at that moment, so items added later have no cell.
        /// </summary>
        RuleRestriction[,] _mxRestrinctions;
        
        public RuleSource()
        {
            _dicVerbs = new Dictionary<String, RuleVerb>();
            _dicNouns = new Dictionary<String, RuleNoun>();
            _dicVerbRelations = new Dictionary<RuleVerb, HashSet<RuleNoun>>();
            _dicNounRelations = new Dictionary<RuleNoun, HashSet<RuleVerb>>();
            _dicParams = new Dictionary<String, RuleParameter>();
        }
        public String Scope { get; set; }
        public ICollection<RuleVerb> Verbs { get { return _dicVerbs.Values; } }
        public ICollection<RuleNoun> Nouns { get { return _dicNouns.Values; } }
        internal void AddVerb(RuleVerb verb)
        {
            // Dictionary.Add throws on a duplicate name, so a verb named "All" would clash with
            // the wildcard that AddWildcards adds.
            _dicVerbs.Add(verb.ToString(), verb);
            _dicVerbRelations.Add(verb, new HashSet<RuleNoun>());
            verb.Index = _verbCounter++;
        }
        internal void AddNoun(RuleNoun noun)
        {
            _dicNouns.Add(noun.ToString(), noun);
            _dicNounRelations.Add(noun, new HashSet<RuleVerb>());
            noun.Index = _nounCounter++;
        }

        internal void AddParameter(RuleParameter parameter)
        {
            _dicParams.Add(parameter.ToString(), parameter);
        }

        internal RuleParameter GetParameter(String param)
        {
            return _dicParams[param];
        }
        internal void AddRestriction(String verbName, String nounName, RuleRestriction restriction)
        {
            if (_mxRestrinctions == null) {
                // Example: with 3 verbs and 4 nouns the matrix is 3 by 4; the wildcard verb added
                // afterwards gets Index 3 and lies outside it.
                _mxRestrinctions = new RuleRestriction[_dicVerbs.Count, _dicNouns.Count];
            }

            // Four cases: both named links just that pair and stores the restriction; verb only
            // links the verb to every noun; noun only links the noun to every verb; neither links
            // every verb to every noun. Only the first case records the restriction.
            if (verbName != null)
            {
                RuleVerb verb = _dicVerbs[verbName];
                if (nounName != null)
                {
                    RuleNoun noun = _dicNouns[nounName];
                    _dicVerbRelations[verb].AddIfNew(noun);
                    _dicNounRelations[noun].AddIfNew(verb);
                    if (restriction != null)
                        _mxRestrinctions[verb.Index, noun.Index] = restriction;
                }
                else
                {
                    // A verb-only entry widens the relations; its parameters are not stored for
                    // any pair.
                    _dicVerbRelations[verb].UnionWith(_dicNouns.Values);
                    foreach (RuleNoun verNoun in _dicNouns.Values) {
                        _dicNounRelations[verNoun].AddIfNew(verb);
                    }
                }       
            }
            else
            {
                if (nounName == null)
                {
                    foreach (RuleVerb rVerb in _dicVerbs.Values)
                        _dicVerbRelations[rVerb].UnionWith(_dicNouns.Values);
                    
                    foreach (RuleNoun rNoun in _dicNouns.Values)
                        _dicNounRelations[rNoun].UnionWith(_dicVerbs.Values);
                }
                else
                {
                    RuleNoun noun = _dicNouns[nounName];
                    _dicNounRelations[noun].UnionWith(_dicVerbs.Values);

                    foreach (RuleVerb rVerb in _dicVerbs.Values)
                        _dicVerbRelations[rVerb].AddIfNew(noun);
                }
            }
        }

        internal void AddWildcards()
        {
            // The wildcard pair is keyed "All" by its Name, while its Id is "*".
            RuleVerb verb = new RuleVerb { Id = "*", Name = "All" };
            AddVerb(verb);

            RuleNoun noun = new RuleNoun { Id = "*", Name = "All" };
            AddNoun(noun);

            // The "All" noun is already added, so the "All" verb is linked to it as well as to
            // every other noun.
            _dicVerbRelations[verb].UnionWith(_dicNouns.Values);
            foreach (RuleNoun rNoun in _dicNouns.Values)
                _dicNounRelations[rNoun].AddIfNew(verb);

            _dicNounRelations[noun].UnionWith(_dicVerbs.Values);
            foreach (RuleVerb rVerb in _dicVerbs.Values)
                _dicVerbRelations[rVerb].AddIfNew(noun);
        }

        public ICollection<RuleVerb> GetAllowedVerbs(RuleNoun noun)
        {
            // Returns the stored relation set itself, so callers see later additions; an unknown
            // noun throws KeyNotFoundException.
            return _dicNounRelations[noun];
        }
        public ICollection<RuleVerb> GetAllowedVerbs(String noun)
        {
            return GetAllowedVerbs(_dicNouns[noun]);
        }

        public ICollection<RuleNoun> GetAllowedNouns(RuleVerb verb)
        {
            return _dicVerbRelations[verb];
        }
        public ICollection<RuleNoun> GetAllowedNouns(String verb)
        {
            return GetAllowedNouns(_dicVerbs[verb]);
        }

        public ICollection<RuleParameter> GetParameters(RuleVerb verb, RuleNoun noun)
        {
            // Null when no matrix entries were loaded, when either index lies beyond the matrix
            // (items added after it was sized, such as the wildcards), or when no entry named both
            // the verb and the noun.
            if (_mxRestrinctions == null || verb.Index >= _mxRestrinctions.GetLength(0) || noun.Index >= _mxRestrinctions.GetLength(1) || _mxRestrinctions[verb.Index, noun.Index] == null)
                return null;

            return _mxRestrinctions[verb.Index, noun.Index].Parameters;
        }

        public ICollection<RuleParameter> GetParameters(String verb, String noun)
        {
            return GetParameters(_dicVerbs[verb], _dicNouns[noun]);
        }

        public ICollection<String> GetParameterValues(String param)
        {
            return GetParameter(param).Values;
        }

        public bool HasParameterValues(String param)
        {
            // GetParameter throws KeyNotFoundException for an unknown name; Type is compared
            // case-sensitively.
            return GetParameter(param).Type.Equals("enum") && GetParameter(param).Values != null;
        }
    }
}
