// Stand-in for the AlneDex procurement procedure profile metamodel that part 017 (republish notice
// dispatcher agent) reads: a catalog's metamodel lists its documents, each with its regions, found
// by unique name and by kind. Plain holders; only the members this project calls.
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.MetaModel;

namespace AlneDex.ProcurementProcedureProfile.MetaModel
{
    /// <summary>A region of a document of the metamodel.</summary>
    public class Region
    {
    }

    /// <summary>The questionnaire region of a request.</summary>
    public class RequestQuestionnaireRegion : Region
    {
    }

    /// <summary>A document of the metamodel, known by its unique name.</summary>
    public class Document
    {
        public Document()
        {
            Regions = new List<Region>();
        }

        public string UniqueName { get; set; }
        public List<Region> Regions { get; set; }
    }

    /// <summary>The request document of a procedure.</summary>
    public partial class Request : Document
    {
    }

    /// <summary>The documents a procedure profile is made of.</summary>
    public class ProcedureProfileMetaModel
    {
        public ProcedureProfileMetaModel()
        {
            Documents = new List<Document>();
        }

        public List<Document> Documents { get; set; }
    }
}

namespace AlneDex.ProcurementProcedureProfile.Engine.Entities
{
    /// <summary>The catalog of a procedure profile and its metamodel.</summary>
    public partial class ProcedureProfileCatalog
    {
        public string Name { get; set; }
        public ProcedureProfileMetaModel MetaModel { get; set; }
    }
}
