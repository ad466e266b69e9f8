/*
 * Defines a header contract for a reply address, plus plain request models that pair a procedure
 * request with the operation type and the record identifier used when submitting invitation
 * sheets, application and proposal opening sheets, or procedures, or when looking up a procedure
 * by notice.
 */
using AlneDex.Entities.Marketplace.Tendering;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fenlalio.Communication.Library.BASEDispatcherAgent
{
    /// <summary>
    /// The contract namespace puts the serialized element in the WS-Addressing namespace, so it can
    /// be sent as a standard addressing header.
    /// </summary>
    [DataContract(Namespace = "http://www.w3.org/2005/08/addressing")]
    public class ReplyToHeader
    {
        [DataMember]
        public string Address { get; set; }
    }

    /// <summary>
    /// Being a struct, each model is copied on assignment, but its List field still points to the
    /// same list.
    /// </summary>
    public struct SubmeterFichaEnvioConvitesRequestModel
    {
        /// <summary>
        /// XmlIgnore keeps this object out of XmlSerializer output, so only the int and string
        /// fields are serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ProcedureRequest ProcedureRequest;
        public int OperationType;
        public string IdFichaEnvioConvite;
    }

    public struct SubmeterFichaAberturaCandidaturasRequestModel
    {
        [System.Xml.Serialization.XmlIgnore]
        public ProcedureRequest ProcedureRequest;
        [System.Xml.Serialization.XmlIgnore]
        public List<ReplyAnalysis> ReplyAnalysisList;
        public int OperationType;
        public string IdFichaAberturaCandidatura;
    }

    public struct CriarProcedimentoRequestModel
    {
        [System.Xml.Serialization.XmlIgnore]
        public ProcedureRequest ProcedureRequest;
        public int OperationType;
        public string IdProcedimento;
    }

    public struct ObterIdProcedimentoRequestModel
    {
        [System.Xml.Serialization.XmlIgnore]
        public ProcedureRequest ProcedureRequest;
        public string NumAnuncio;
        public string NifEntidade;
        /// <summary>
        /// DateTime cannot be null, so a model whose date was never set holds DateTime.MinValue.
        /// </summary>
        public DateTime DataPublicacao;
        public string TipoAnuncio;
    }

    public struct SubmeterFichaAberturaPropostasRequestModel
    {
        [System.Xml.Serialization.XmlIgnore]
        public ProcedureRequest ProcedureRequest;
        [System.Xml.Serialization.XmlIgnore]
        public List<ReplyAnalysis> ReplyAnalysisList;
        public int OperationType;
        public string IdFichaAberturaProposta;
    }
}
