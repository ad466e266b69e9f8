// Stand-in for the AlneDex Marketplace entities that part 049 (documents zip dispatcher agent) reads
// to gather a buyer dossier's files and print its PDFs: plain data holders whose repositories and
// printing fail because the Marketplace store is not available here (see
// MarketplaceStoreUnavailable). Only the members this project calls.
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public abstract partial class BuyerDossierGenerated
    {
        public static BuyerDossierRepository Repository
        {
            get { return BuyerDossier.Repository; }
        }

        public string PPI { get; set; }
        public string UniqueIdentifier { get; set; }
        public List<Document> InternalDocs { get; set; }
    }

    /// <summary>The buyer's dossier of a procedure, with its internal documents.</summary>
    public partial class BuyerDossier : BuyerDossierGenerated
    {
    }

    public partial class InboxEnvelopeRepository
    {
        public List<InboxEnvelope> GetReplyAnalysisEnvelopesByPPI(string ppi)
        {
            throw MarketplaceStoreUnavailable.Error("InboxEnvelope", "GetReplyAnalysisEnvelopesByPPI");
        }
    }

    public partial class InboxEnvelopeGenerated
    {
        public string ReplyAnalysisIdentifier { get; set; }
        public List<ParsedDocument> ParsedDocuments { get; set; }
    }

    /// <summary>A document read out of an opened envelope, with the confidentiality asked and granted.</summary>
    public partial class ParsedDocument
    {
        public string Name { get; set; }
        public string FileId { get; set; }
        public string KeyLocation { get; set; }
        public DocumentStateEnum State { get; set; }
        public bool RequestedConfidentiality { get; set; }
        public bool? AcceptedConfidentiality { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    public abstract partial class ProcedureProfileInstanceGenerated
    {
        public static ProcedureProfileInstanceRepository Repository
        {
            get { return ProcedureProfileInstance.Repository; }
        }
    }

    public partial class ProcedureProfileInstance : ProcedureProfileInstanceGenerated
    {
    }

    public static partial class ProcedureProfileInstanceRepositoryExtensions
    {
        public static List<GetAllMessagesByPPIQueryResultSet> GetAllMessagesByPPI(this ProcedureProfileInstanceRepository repository, string ppi)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureProfileInstance", "GetAllMessagesByPPI");
        }
    }

    /// <summary>One row per document of a message of a procedure profile instance.</summary>
    public partial class GetAllMessagesByPPIQueryResultSet
    {
        public long MessageId { get; set; }
        public MessageTypeEnum MessageType { get; set; }
        public string DocumentUniqueIdentifier { get; set; }
        public string DocumentName { get; set; }
        public string FileId { get; set; }
        public string KeyLocation { get; set; }
        public DocumentStateEnum DocumentState { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Office
{
    /// <summary>What a PDoc print template prints.</summary>
    public enum PDocTargetEnum
    {
        MessageOutput,
        ContractNoticeOutput,
        FenlalioReceiptOutput
    }

    public partial class PDocPrintTemplateSearchTemplateQueryParameters
    {
        public string CompanyCode { get; set; }
        public string MarketCode { get; set; }
        public PDocTargetEnum Target { get; set; }
    }

    public partial class PDocPrintTemplateSearchTemplateQueryResultSet
    {
        public long Id { get; set; }
    }

    public partial class PDocPrintTemplateRepository
    {
        public List<PDocPrintTemplateSearchTemplateQueryResultSet> PDocPrintTemplateSearchTemplate(PDocPrintTemplateSearchTemplateQueryParameters queryParameters)
        {
            throw MarketplaceStoreUnavailable.Error("PDocPrintTemplate", "PDocPrintTemplateSearchTemplate");
        }

        public PDocPrintTemplate GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("PDocPrintTemplate", "GetById");
        }
    }

    public abstract partial class PDocPrintTemplateGenerated
    {
        private static readonly PDocPrintTemplateRepository _repository = new PDocPrintTemplateRepository();

        public static PDocPrintTemplateRepository Repository
        {
            get { return _repository; }
        }

        public long Id { get; set; }
        public string OutputType { get; set; }
    }

    /// <summary>A template that prints an entity to a document of its output type.</summary>
    public partial class PDocPrintTemplate : PDocPrintTemplateGenerated
    {
    }
}

namespace AlneDex.Entities.Marketplace.Office.PDocPrint
{
    public partial class PDocPrintResult
    {
        public Document PrintDocument { get; set; }
    }

    /// <summary>Prints an entity with a template into an archived document; this needs the Marketplace store.</summary>
    public static partial class PDocPrint
    {
        public static PDocPrintResult Print(object printableObject, PDocPrintTemplate template, string outputType, string[] uniqueIdentifiers, string[] entityFullNames, string languageCode, string cultureCode, bool archiveDocument)
        {
            throw MarketplaceStoreUnavailable.Error("PDocPrint", "Print");
        }
    }
}
