// Stand-in for the AlneDex procurement procedure profile engine members that part 063 (opportunity
// dossier consumer agent) uses: the states of an opportunity dossier and the contents of the
// opportunity state-change messages, read back from their XML with XmlSerializer. Only the members
// this project calls.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AlneDex.ProcurementProcedureProfile.Engine.Entities.Services.Tendering;

namespace AlneDex.ProcurementProcedureProfile.Engine.Entities.Services.Tendering
{
    /// <summary>States an opportunity dossier takes from the buyer's actions.</summary>
    public enum OpportunityDossierStateEnum
    {
        /// <summary>
        /// Opportunity dossier states, together with the shapes of the opportunity state-change
        /// messages. The public helpers read these messages from an XML string with XmlSerializer
        /// through the shared Deserialize method. ContentToDeserialize expects a DataFields root
        /// element and fills its public fields by element name. The other classes carry no root
        /// attribute, so their XML root must be the class name. Malformed XML makes XmlSerializer
        /// throw InvalidOperationException.
        /// </summary>
        BuyerExpectedNegociationState,
        BuyerDonotShowInterestState
    }
}

namespace AlneDex.ProcurementProcedureProfile.Engine.Entities
{
    public static partial class ProcedureProfileHelper
    {
        /// <summary>A buyer-side state change of the opportunities of a PPI.</summary>
        [XmlRoot("DataFields")]
        public class ContentToDeserialize
        {
            public string companyCode;
            public string userCode;
            public string ppi;
            public string catalogName;
            public string catalogVersion;
            public string conditionDocState;
            public string changeDocStateTo;
            public string docuniquename;
        }

        public enum RetroOpportunityStateChangeModeEnum
        {
            Simple,
            Complex
        }

        /// <summary>One target state, with the state an opportunity must be in to take it.</summary>
        public class RetroOpportunityState
        {
            public string StateOverride { get; set; }
            public OpportunityDossierStateEnum? BaseStateOverride { get; set; }
            public string StateOverrideCondition { get; set; }
        }

        public class RetroOpportunityStateChange
        {
            public RetroOpportunityStateChangeModeEnum Mode { get; set; }
            public List<RetroOpportunityState> States { get; set; }
        }

        public class RetroOpportunityChangeStateContentDeserialized
        {
            public string PPI { get; set; }
            public string CompanyCode { get; set; }
            public string RequestUniqueIdentifier { get; set; }
            public List<RetroOpportunityState> States { get; set; }
        }

        public class RetroOpportunityChangeStateSimpleContentDeserialized
        {
            public string TargetPPI { get; set; }
            public string StateOverride { get; set; }
            public OpportunityDossierStateEnum? BaseStateOverride { get; set; }
        }

        public class RetroOpportunityMigrationChangeStateContent
        {
            public string PPI { get; set; }
            public string RequestUniqueIdentifier { get; set; }
            public string PreviousRequestUniqueIdentifier { get; set; }
            public bool? CheckSubmittedReplies { get; set; }
            public List<string> QualificationWonPPIs { get; set; }
            public List<string> QualificationLostPPIs { get; set; }
            public RetroOpportunityStateChange AwardedStateChange { get; set; }
            public RetroOpportunityStateChange RemainingStateChange { get; set; }
        }

        public static ContentToDeserialize DeserializeContent(string content)
        {
            return Deserialize<ContentToDeserialize>(content);
        }

        public static RetroOpportunityChangeStateContentDeserialized GetOpportunityChangeStateRetroCompatibilityContentData(string content)
        {
            return Deserialize<RetroOpportunityChangeStateContentDeserialized>(content);
        }

        public static RetroOpportunityChangeStateSimpleContentDeserialized GetOpportunityChangeStateRetroCompatibilitySimpleContentData(string content)
        {
            return Deserialize<RetroOpportunityChangeStateSimpleContentDeserialized>(content);
        }

        public static RetroOpportunityMigrationChangeStateContent GetRetroOpportunityMigrationChangeStateContent(string content)
        {
            return Deserialize<RetroOpportunityMigrationChangeStateContent>(content);
        }

        private static T Deserialize<T>(string content)
        {
            using (var reader = new StringReader(content))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
