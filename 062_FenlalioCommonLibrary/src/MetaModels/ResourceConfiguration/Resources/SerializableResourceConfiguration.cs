/*
 * Defines, as types nested in one container class, the data shapes of a resource configuration:
 * reports, procedure profiles, alert groups with their periodicities, screen elements, features,
 * actions, markets and platform or procedure events. The types hold data only and have no methods.
 * Several of them share UseCreditQueueElement and ExecuteAssemblyElement, so one credit-queue or
 * assembly shape serves actions, events and profiles alike. Value-type members often have a bool
 * partner ending in Specified, which, by the XmlSerializer naming convention, records whether the
 * paired value was present rather than merely left at its default.
 */
#pragma warning disable 419, 1587, 1591

namespace Fenlalio.CommonLibrary.MetaModels.ResourceConfiguration.Resources {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The outer class is only a namespace-like container; none of its nested types depend on an
    /// instance of it.
    /// </summary>
    public class SerializableResourceConfiguration {
        [System.SerializableAttribute()]
        public class ReportsCollection {
            /// <summary>
            /// No initializer, so on a newly constructed object this list is null until assigned;
            /// check it before iterating.
            /// </summary>
            public List<ReportElement> Report {
                get;
                set;
            }

            /// <summary>
            /// A public field, not a property, unlike every other member here; XmlSerializer still
            /// reads and writes public fields.
            /// </summary>
            public string Path;
        }
        
        [System.SerializableAttribute()]
        public class ReportElement {
            public string Name {
                get;
                set;
            }

            public string Description {
                get;
                set;
            }

            public ReportTypeCollection Type {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Enum values are written by name, so reordering members leaves the XML text alone but
        /// changes the numeric values and which member is the default (the first one, value 0).
        /// </summary>
        [System.SerializableAttribute()]
        public enum ReportTypeCollection {
            
            F04_R07_Published_Requests_History_COE,
            
            F04_R04_Active_Requests_COE,

            F04_R20_Business_Operations_Created_and_Changed_By_Date,
            
            F04_R47_Negotiation_Rounds_Requests_History_COE,
            
            F04_R07_Published_Requests_History_GovES,
            
            F04_R07_Published_Requests_History_GovPT,
            
            F04_R07_Published_Requests_History_PrivateMarket,

            F04_R17_Awards_ByYear,

            F04_R29_Summary_ADP,

            F04_R53_Summary_ALVOVIK,

            F04_R56_Contracts_Management_History_PublicMarket,

            F04_R58_Published_Requests_History_BdP,

            ProcedureRequestList,
            
            F01_R55_Cocontratantes_JALLANOR,

            F01_R56_Users_JALLANOR,

            /// <summary>
            /// The XML name contains a space, which a C# identifier cannot hold, so this attribute
            /// maps that text onto the member below; the other members use their own names
            /// unchanged.
            /// </summary>
            [System.Xml.Serialization.XmlEnumAttribute("F01_R54_Procedure Details_JALLANOR")]
            F01_R54_ProcedureDetails_JALLANOR
        }
        
        [System.SerializableAttribute()]
        public class ProcedureProfileElement {

            /// <summary>
            /// Same credit-queue shape as used by actions and events, so one reader of
            /// UseCreditQueueElement serves all of them.
            /// </summary>
            public List<UseCreditQueueElement> UseCreditQueue {
                get;
                set;
            }

            public string Name {
                get;
                set;
            }

            public ProcedureProfileRoleType Role {
                get;
                set;
            }

            /// <summary>
            /// Role alone cannot tell absent from BuyerSide, since BuyerSide is the first member
            /// and therefore the default; read Role only when this flag is true.
            /// </summary>
            public bool RoleSpecified {
                get;
                set;
            }
            
            public string ImageSource {
                get;
                set;
            }
            
            public string Description {
                get;
                set;
            }
            
            public string FallbackLabel {
                get;
                set;
            }

            public ProcedureProfileScope Scope {
                get;
                set;
            }

            /// <summary>
            /// With the flag false, Scope reads as Public, the first member of
            /// ProcedureProfileScope.
            /// </summary>
            public bool ScopeSpecified {
                get;
                set;
            }

            public bool HasTeams {
                get;
                set;
            }

            public string Market {
                get;
                set;
            }

            public bool ProcedureCreationDisabled {
                get;
                set;
            }
        }
        
        [System.SerializableAttribute()]
        public enum ProcedureProfileRoleType {
            
            BuyerSide,
            
            SupplierSide,
            
            None,
            
            All,
        }
        
        [System.SerializableAttribute()]
        public enum ProcedureProfileScope {
            
            Public,
            
            Restrict,
            
            Private,
        }

        /// <summary>
        /// Periodicities and the two enum settings together describe one alert group, identified by
        /// Code.
        /// </summary>
        [System.SerializableAttribute()]
        public class AlertGroupConfigurationElement {
            public PeriodicitiesElement Periodicities {
                get;
                set;
            }

            public string Code {
                get;
                set;
            }

            /// <summary>
            /// Uses the same Available/Blocked enum as PeriodicityElement.Value, so both switches
            /// share one vocabulary.
            /// </summary>
            public AlertGroupValueElement EditRecipients {
                get;
                set;
            }

            public bool EditRecipientsSpecified {
                get;
                set;
            }
            
            public RecipientsDefinitionValueElement RecipientsDefinition {
                get;
                set;
            }
            
            public bool RecipientsDefinitionSpecified {
                get;
                set;
            }
        }
        
        [System.SerializableAttribute()]
        public enum AlertGroupValueElement {
            
            Available,
            
            Blocked,
        }

        [System.SerializableAttribute()]
        public enum RecipientsDefinitionValueElement {

            Global,

            ByInterest,
        }
        
        /// <summary>
        /// HasBetterOffers is a plain bool whose false default is indistinguishable from absent
        /// unless HasBetterOffersSpecified is checked.
        /// </summary>
        [System.SerializableAttribute()]
        public class PeriodicitiesElement {
            public List<PeriodicityElement> Periodicity {
                get;
                set;
            }

            public bool HasBetterOffers {
                get;
                set;
            }

            public bool HasBetterOffersSpecified {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Each value member has its own Specified flag, so a periodicity entry can carry any
        /// subset of Name, Value, Index and Default.
        /// </summary>
        [System.SerializableAttribute()]
        public class PeriodicityElement {

            public PeriodicityNameElement Name {
                get;
                set;
            }

            public bool NameSpecified {
                get;
                set;
            }
            
            public AlertGroupValueElement Value {
                get;
                set;
            }
            
            public bool ValueSpecified {
                get;
                set;
            }
            
            /// <summary>
            /// An int defaulting to 0; for example an entry with IndexSpecified false still reports
            /// Index as 0, the same as an explicit 0.
            /// </summary>
            public int Index {
                get;
                set;
            }
            
            public bool IndexSpecified {
                get;
                set;
            }
            
            public bool Default {
                get;
                set;
            }
            
            public bool DefaultSpecified {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Never is first, so an unset Name reads as Never.
        /// </summary>
        [System.SerializableAttribute()]
        public enum PeriodicityNameElement {
            
            Never,
            
            WhenOccurs,
            
            Daily,
            
            Weekly,
            
            Monthly,
        }

        /// <summary>
        /// RegularExpression is kept as text here; nothing in these types compiles or applies it.
        /// </summary>
        [System.SerializableAttribute()]
        public class ElementsElement {
            public string Name {
                get;
                set;
            }

            public bool Disabled {
                get;
                set;
            }

            public bool UseTeaser {
                get;
                set;
            }

            public string RegularExpression {
                get;
                set;
            }
        }

        [System.SerializableAttribute()]
        public class FeatureElement {
            public bool Active {
                get;
                set;
            }

            public string Value {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Combines fixed credit queues, credit queues chosen through an assembly, an optional
        /// assembly call, and a market list that limits where the action applies.
        /// </summary>
        [System.SerializableAttribute()]
        public class ActionsElement {

            public List<UseCreditQueueElement> UseCreditQueue {
                get;
                set;
            }

            public List<CreditQueueBasedOnAssemblyElement> CreditQueueBasedOnAssembly {
                get;
                set;
            }

            /// <summary>
            /// The property shares its type's name, which C# allows; the XML element name follows
            /// the property.
            /// </summary>
            public ExecuteAssemblyElement ExecuteAssemblyElement {
                get;
                set;
            }

            public List<MarketElement> Markets {
                get;
                set;
            }

            public string Name {
                get;
                set;
            }

            public bool UseTeaser {
                get;
                set;
            }

            public string Parameter {
                get;
                set;
            }

            public bool UseTeaserWhenNoCredits {
                get;
                set;
            }

            public bool VisibleAction {
                get;
                set;
            }
        }

        /// <summary>
        /// Names an assembly, class and method as plain strings; Step tells whether the call is
        /// positioned before or after the step it belongs to.
        /// </summary>
        [System.SerializableAttribute()]
        public class ExecuteAssemblyElement {
            public string AssemblyName {
                get;
                set;
            }

            public string AssemblyClass {
                get;
                set;
            }

            public string AssemblyMethod {
                get;
                set;
            }

            /// <summary>
            /// No Specified partner, so an absent Step reads as Before, the first member.
            /// </summary>
            public StepType Step {
                get;
                set;
            }
        }

        [System.SerializableAttribute()]
        public enum StepType {

            Before,

            After,
        }

        /// <summary>
        /// CodeSpecified separates a missing code from Eco, which is the first member and so the
        /// default.
        /// </summary>
        [System.SerializableAttribute()]
        public class MarketElement {
            public MarketTypeList Code {
                get;
                set;
            }

            public bool CodeSpecified {
                get;
                set;
            }
        }
        
        [System.SerializableAttribute()]
        public enum MarketTypeList {
            
            Eco,
            
            GovPt,
            GovEs,
            
            GovGb,
            GovCo,

            Health,
            GovCz,
            CorporatePT,
            CorporateCz,
            GovDe,
            CorporateMX,
            GovAt,
            CoV,

            SncpPT,
        }

        /// <summary>
        /// Name reuses PlatformAvailableEvents, the same enum that
        /// UseCreditQueueElement.CreditInEventCall refers to.
        /// </summary>
        [System.SerializableAttribute()]
        public class EventElement {

            public List<UseCreditQueueElement> UseCreditQueue {
                get;
                set;
            }

            public PlatformAvailableEvents Name {
                get;
                set;
            }

            public bool NameSpecified {
                get;
                set;
            }
        }
        
        [System.SerializableAttribute()]
        public enum PlatformAvailableEvents {
            
            BuyAccessToContractNotice,
            
            SubmitReply,
            
            SendMessage,
            ServiceTests,
        }
        
        /// <summary>
        /// Pairs a procedure event with the profile it applies to; ProcedureProfile is a name
        /// string, not a reference to a ProcedureProfileElement object.
        /// </summary>
        [System.SerializableAttribute()]
        public class ProcedureEventElement {

            public List<UseCreditQueueElement> UseCreditQueue {
                get;
                set;
            }

            public ProcedureAvailableEvents Name {
                get;
                set;
            }

            public bool NameSpecified {
                get;
                set;
            }
            
            public string ProcedureProfile {
                get;
                set;
            }
            
            /// <summary>
            /// Version 0 and an absent version both read as 0 here, so
            /// ProcedureProfileVersionSpecified is the only way to tell them apart.
            /// </summary>
            public int ProcedureProfileVersion {
                get;
                set;
            }
            
            public bool ProcedureProfileVersionSpecified {
                get;
                set;
            }
        }
        
        [System.SerializableAttribute()]
        public enum ProcedureAvailableEvents {
            
            FirstView,
            
            SaveDossier,
        }
        
        /// <summary>
        /// Shared by profiles, actions, events and assembly-based queues; Name and ActionName are
        /// free text, and NotCharged and OnlyBlock default to false.
        /// </summary>
        [System.SerializableAttribute()]
        public class UseCreditQueueElement {
            public PointsElement Points {
                get;
                set;
            }

            public string Name {
                get;
                set;
            }

            public bool NotCharged {
                get;
                set;
            }

            public bool OnlyBlock {
                get;
                set;
            }

            /// <summary>
            /// Without CreditInEventCallSpecified this reads as BuyAccessToContractNotice, the
            /// first event member.
            /// </summary>
            public PlatformAvailableEvents CreditInEventCall {
                get;
                set;
            }

            public bool CreditInEventCallSpecified {
                get;
                set;
            }

            public string ActionName {
                get;
                set;
            }
        }

        /// <summary>
        /// Points holds only a per-use amount, nested one level deeper in PerUseElement.
        /// </summary>
        [System.SerializableAttribute()]
        public class PointsElement {
            public PerUseElement PerUse {
                get;
                set;
            }
        }

        [System.SerializableAttribute()]
        public class PerUseElement {
            public int Value {
                get;
                set;
            }

            /// <summary>
            /// Distinguishes an explicit cost of 0 points from no cost being given, since Value
            /// defaults to 0 either way.
            /// </summary>
            public bool ValueSpecified {
                get;
                set;
            }
        }

        /// <summary>
        /// Links one assembly call to the credit queues it governs; note the plural property name
        /// UseCreditQueues here versus UseCreditQueue on the other types, which yields a different
        /// XML element name.
        /// </summary>
        [System.SerializableAttribute()]
        public class CreditQueueBasedOnAssemblyElement {
            public ExecuteAssemblyElement Assembly {
                get;
                set;
            }

            public List<UseCreditQueueElement> UseCreditQueues {
                get;
                set;
            }
        }
    }
}
