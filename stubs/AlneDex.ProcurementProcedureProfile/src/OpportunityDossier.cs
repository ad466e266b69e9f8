// Stand-in for the AlneDex procurement procedure profile metamodel members that part 067 (related
// PPI dispatcher agent) reads: the opportunity dossier document and the translator key of a
// document's label, which is its unique name here. Document is not partial, so the key is an
// extension method. Only the members this project calls.
namespace AlneDex.ProcurementProcedureProfile.MetaModel
{
    /// <summary>The opportunity dossier document of a procedure.</summary>
    public partial class OpportunityDossier : Document
    {
    }

    public static partial class DocumentExtensions
    {
        public static string GetLabelTranslatorKey(this Document document, ProcedureProfileMetaModel metaModel)
        {
            return document.UniqueName;
        }
    }
}
