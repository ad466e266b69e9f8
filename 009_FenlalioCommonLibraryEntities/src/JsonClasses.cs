/*
 * Plain classes that mirror the JSON of an Elasticsearch index settings response. Their lowercase
 * property names match the JSON keys directly, along the path
 * settings.index.analysis.analyzer.my_analyzer.tokenizer that GetAnalyzerTokenizer reads.
 */
using System;

public class IndexSettingsElasticSearchQueryResult
{
    public SettingsValues settings { get; set; }
}

public class SettingsValues
{
    public Index index { get; set; }
}

public class Index
{
    /// <summary>
    /// Counts and dates are held as strings, the way Elasticsearch returns index settings values.
    /// </summary>
    public string number_of_shards { get; set; }
    public string provided_name { get; set; }
    public string creation_date { get; set; }
    public Analysis analysis { get; set; }
    public string number_of_replicas { get; set; }
    public string uuid { get; set; }
    public Version version { get; set; }
}

public class Analysis
{
    public Analyzer analyzer { get; set; }
}

public class Analyzer
{
    public My_Analyzer my_analyzer { get; set; }
}

public class My_Analyzer
{
    public string[] filter { get; set; }
    public string type { get; set; }
    public string tokenizer { get; set; }
}

public class Version
{
    public string created { get; set; }
}
