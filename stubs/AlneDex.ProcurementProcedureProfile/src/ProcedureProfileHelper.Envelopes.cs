// Stand-in for the AlneDex procurement procedure profile engine members that part 030 (publish
// request and negotiation request dispatcher agents) calls: the envelopes of a request document,
// the procedure profile instance of a procedure document and the serialized questionnaire of a
// data sheet. The procedure profile store and engine cannot be reached in this deployment, so the
// helper calls fail as a data access does when its database is down. The document, instance and
// divisions are taken and given as object/dynamic because their Marketplace types are built on top
// of this assembly. Only the members this project calls.
using System;
using System.Collections.Generic;

namespace AlneDex.ProcurementProcedureProfile.MetaModel
{
    /// <summary>An envelope of a document; Encrypted when its content is ciphered.</summary>
    public partial class Envelope
    {
        public bool Encrypted { get; set; }
    }

    public partial class Request
    {
        private List<Envelope> _envelopes;

        public List<Envelope> Envelopes
        {
            get { return _envelopes ?? (_envelopes = new List<Envelope>()); }
            set { _envelopes = value; }
        }
    }
}

namespace AlneDex.ProcurementProcedureProfile.Engine.Entities
{
    public static partial class ProcedureProfileHelper
    {
        /// <summary>The procedure profile instance of the given procedure document.</summary>
        public static dynamic GetPPI(object procedureDocument)
        {
            throw new InvalidOperationException("The AlneDex procedure profile store is not available in this deployment (ProcedureProfileHelper.GetPPI).");
        }

        /// <summary>The questionnaire of the given data-sheet divisions, serialized for the archive.</summary>
        public static byte[] SerializeQuestionnaire(object dataSheetDivisions)
        {
            throw new InvalidOperationException("The AlneDex procedure profile engine is not available in this deployment (ProcedureProfileHelper.SerializeQuestionnaire).");
        }
    }
}
