using System;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// Maps notification event types between the internal enums and their service data contract
    /// enums, in both directions, for single, nullable and list values. Each mapping matches
    /// members by name, so a member added to either enum also needs a branch in every overload
    /// here. Until it has one, that value makes the conversion throw instead of passing through.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Enum Transforms

        #region CustomEmailEventTypeEnum

        /// <summary>
        /// Converts a nullable data contract value to the internal enum. Null comes back as null
        /// and is not treated as an error. A non-null value that matches no listed member, such as
        /// an integer cast to the enum, throws NotSupportedException.
        /// </summary>
        public static Nullable<CustomEmailEventTypeEnum> Transform( Nullable<CustomEmailEventTypeDataContract> enumDcValue )
        {
            Nullable<CustomEmailEventTypeEnum> ret = null;
            // Only a value that is present is checked. A null input never reaches the throwing
            // branch.
            if( enumDcValue != null )
            {
                // The comparisons against the nullable value use lifted equality. They cannot be
                // true for null, but null has already been filtered out above.
                if( enumDcValue == CustomEmailEventTypeDataContract.PreRelease )
                {
                    ret = CustomEmailEventTypeEnum.PreRelease;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.Release )
                {
                    ret = CustomEmailEventTypeEnum.Release;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.Seal )
                {
                    ret = CustomEmailEventTypeEnum.Seal;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.Disseminate )
                {
                    ret = CustomEmailEventTypeEnum.Disseminate;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.Evaluate )
                {
                    ret = CustomEmailEventTypeEnum.Evaluate;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.Award )
                {
                    ret = CustomEmailEventTypeEnum.Award;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.Adjudicate )
                {
                    ret = CustomEmailEventTypeEnum.Adjudicate;
                }
                else
                {
                    // Rejects values with no counterpart rather than silently mapping them to a
                    // default.
                    throw new NotSupportedException();
                }
            }

            return ret;
        }
        /// <summary>
        /// Converts a data contract list to an internal list. Both a null list and an empty list
        /// come back as null, not as an empty list, so callers must check for null. The order of
        /// the items is kept. One unsupported item makes the whole call throw, and no partial list
        /// is returned.
        /// </summary>
        public static CustomList<CustomEmailEventTypeEnum> Transform( CustomListDataContract<CustomEmailEventTypeDataContract> enumDcListValue )
        {
            CustomList<CustomEmailEventTypeEnum> ret = null;
            // Count is read only after the null check. The short-circuit && keeps a null list from
            // being dereferenced.
            if( enumDcListValue != null
                && enumDcListValue.Count > 0 )
            {
                ret = new CustomList<CustomEmailEventTypeEnum>();
                // The paging flag is copied, so the caller can still tell that the server held
                // back further entries.
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // The loop iterates the contract's Items collection, while the emptiness test used
                // the contract's own Count.
                foreach( CustomEmailEventTypeDataContract enumDcValue in enumDcListValue.Items )
                {
                    ret.Add( CommunicationsServiceAdapter.Transform( enumDcValue ) );
                }
            }

            return ret;
        }
        /// <summary>
        /// Converts a non-nullable internal value to its data contract value. Every defined member
        /// maps one to one by name. Any other underlying value throws NotSupportedException.
        /// </summary>
        public static CustomEmailEventTypeDataContract Transform( CustomEmailEventTypeEnum enumValue )
        {
            // The default is only a placeholder to satisfy definite assignment. Every path either
            // overwrites it or throws, so the default is never returned.
            CustomEmailEventTypeDataContract ret = default( CustomEmailEventTypeDataContract );
            if( enumValue == CustomEmailEventTypeEnum.PreRelease )
            {
                ret = CustomEmailEventTypeDataContract.PreRelease;
            }
            else if( enumValue == CustomEmailEventTypeEnum.Release )
            {
                ret = CustomEmailEventTypeDataContract.Release;
            }
            else if( enumValue == CustomEmailEventTypeEnum.Seal )
            {
                ret = CustomEmailEventTypeDataContract.Seal;
            }
            else if( enumValue == CustomEmailEventTypeEnum.Disseminate )
            {
                ret = CustomEmailEventTypeDataContract.Disseminate;
            }
            else if( enumValue == CustomEmailEventTypeEnum.Evaluate )
            {
                ret = CustomEmailEventTypeDataContract.Evaluate;
            }
            else if( enumValue == CustomEmailEventTypeEnum.Award )
            {
                ret = CustomEmailEventTypeDataContract.Award;
            }
            else if( enumValue == CustomEmailEventTypeEnum.Adjudicate )
            {
                ret = CustomEmailEventTypeDataContract.Adjudicate;
            }
            else
            {
                // Undefined numeric values end here and are never sent across the service
                // boundary.
                throw new NotSupportedException();
            }

            return ret;
        }
        /// <summary>
        /// Converts a nullable internal value to its data contract value. It follows the same
        /// one-to-one mapping as the non-nullable overload, and null comes back as null.
        /// </summary>
        public static Nullable<CustomEmailEventTypeDataContract> Transform( Nullable<CustomEmailEventTypeEnum> enumValue )
        {
            Nullable<CustomEmailEventTypeDataContract> ret = null;
            // A missing value is passed through as null. Only a present but unknown value throws.
            if( enumValue != null )
            {
                if( enumValue == CustomEmailEventTypeEnum.PreRelease )
                {
                    ret = CustomEmailEventTypeDataContract.PreRelease;
                }
                else if( enumValue == CustomEmailEventTypeEnum.Release )
                {
                    ret = CustomEmailEventTypeDataContract.Release;
                }
                else if( enumValue == CustomEmailEventTypeEnum.Seal )
                {
                    ret = CustomEmailEventTypeDataContract.Seal;
                }
                else if( enumValue == CustomEmailEventTypeEnum.Disseminate )
                {
                    ret = CustomEmailEventTypeDataContract.Disseminate;
                }
                else if( enumValue == CustomEmailEventTypeEnum.Evaluate )
                {
                    ret = CustomEmailEventTypeDataContract.Evaluate;
                }
                else if( enumValue == CustomEmailEventTypeEnum.Award )
                {
                    ret = CustomEmailEventTypeDataContract.Award;
                }
                else if( enumValue == CustomEmailEventTypeEnum.Adjudicate )
                {
                    ret = CustomEmailEventTypeDataContract.Adjudicate;
                }
                else
                {
                    // Unknown values are rejected the same way as in the non-nullable overload, so
                    // both overloads fail on the same inputs.
                    throw new NotSupportedException();
                }
            }

            return ret;
        }
        /// <summary>
        /// Converts an internal list to a data contract list. A null or empty list gives null, so
        /// an empty list is never sent. One unsupported item throws, and no partially built list
        /// escapes.
        /// </summary>
        public static CustomListDataContract<CustomEmailEventTypeDataContract> Transform( CustomList<CustomEmailEventTypeEnum> enumList )
        {
            CustomListDataContract<CustomEmailEventTypeDataContract> ret = null;
            if( enumList != null
                && enumList.Count > 0 )
            {
                ret = new CustomListDataContract<CustomEmailEventTypeDataContract>();
                // Items is created before any item is added. The newly constructed contract object
                // is not relied on to supply a collection of its own.
                ret.Items = new CustomList<CustomEmailEventTypeDataContract>();
                // The paging flag is carried over so the receiver can tell the list is incomplete.
                ret.HasMoreEntities = enumList.HasMoreEntities;

                // Each element goes through the non-nullable overload, so the output order matches
                // the input order.
                foreach( CustomEmailEventTypeEnum enumValue in enumList )
                {
                    ret.Items.Add( CommunicationsServiceAdapter.Transform( enumValue ) );
                }
            }

            return ret;
        }
        #endregion
        #region PETEventTypeEnum

        /// <summary>
        /// Converts a non-nullable data contract event type to the internal enum. Every named
        /// member maps to the member of the same name. An undefined numeric value throws
        /// NotSupportedException.
        /// </summary>
        public static PETEventTypeEnum Transform( PETEventTypeDataContract enumDcValue )
        {
            // This is a placeholder for definite assignment only. Each branch assigns a value or
            // throws, so the default never reaches the caller.
            PETEventTypeEnum ret = default( PETEventTypeEnum );
            if( enumDcValue == PETEventTypeDataContract.SolicitationCreated )
            {
                ret = PETEventTypeEnum.SolicitationCreated;
            }
            else if( enumDcValue == PETEventTypeDataContract.SolicitationModified )
            {
                ret = PETEventTypeEnum.SolicitationModified;
            }
            else if( enumDcValue == PETEventTypeDataContract.SolicitationShared )
            {
                ret = PETEventTypeEnum.SolicitationShared;
            }
            else if( enumDcValue == PETEventTypeDataContract.SolicitationPublicLinkShared )
            {
                ret = PETEventTypeEnum.SolicitationPublicLinkShared;
            }
            else if( enumDcValue == PETEventTypeDataContract.SolicitationTimeFrameChanged )
            {
                ret = PETEventTypeEnum.SolicitationTimeFrameChanged;
            }
            else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedSupplierDocumentModified )
            {
                ret = PETEventTypeEnum.RegisteredInterestedSupplierDocumentModified;
            }
            else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedReceivedQuestion )
            {
                ret = PETEventTypeEnum.RegisteredInterestedReceivedQuestion;
            }
            else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedAnsweredQuestion )
            {
                ret = PETEventTypeEnum.RegisteredInterestedAnsweredQuestion;
            }
            else if( enumDcValue == PETEventTypeDataContract.EvaluationTeamMemberAssigned )
            {
                ret = PETEventTypeEnum.EvaluationTeamMemberAssigned;
            }
            else if( enumDcValue == PETEventTypeDataContract.EvaluationTeamMemberUnassigned )
            {
                ret = PETEventTypeEnum.EvaluationTeamMemberUnassigned;
            }
            else if( enumDcValue == PETEventTypeDataContract.SignInSheetAssigned )
            {
                ret = PETEventTypeEnum.SignInSheetAssigned;
            }
            else if( enumDcValue == PETEventTypeDataContract.SignInSheetCreated )
            {
                ret = PETEventTypeEnum.SignInSheetCreated;
            }
            else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedPassed )
            {
                ret = PETEventTypeEnum.RegisteredInterestedPassed;
            }
            else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedPointsAwarded )
            {
                ret = PETEventTypeEnum.RegisteredInterestedPointsAwarded;
            }
            else if( enumDcValue == PETEventTypeDataContract.RequestExtensionSubmitted )
            {
                ret = PETEventTypeEnum.RequestExtensionSubmitted;
            }
            else if( enumDcValue == PETEventTypeDataContract.ExtensionRequestCompleted )
            {
                ret = PETEventTypeEnum.ExtensionRequestCompleted;
            }
            else if( enumDcValue == PETEventTypeDataContract.BidPreparationDocumentUploadComplete )
            {
                ret = PETEventTypeEnum.BidPreparationDocumentUploadComplete;
            }
            else if( enumDcValue == PETEventTypeDataContract.ConfigurationFinalised )
            {
                ret = PETEventTypeEnum.ConfigurationFinalised;
            }
            else if( enumDcValue == PETEventTypeDataContract.SolicitationCanceled )
            {
                ret = PETEventTypeEnum.SolicitationCanceled;
            }
            else if( enumDcValue == PETEventTypeDataContract.SolicitationCompleted )
            {
                ret = PETEventTypeEnum.SolicitationCompleted;
            }
            else if( enumDcValue == PETEventTypeDataContract.AggregatedActivities )
            {
                ret = PETEventTypeEnum.AggregatedActivities;
            }
            else
            {
                // Rejects contract values with no internal counterpart, including integers cast to
                // the enum.
                throw new NotSupportedException();
            }

            return ret;
        }
        /// <summary>
        /// Nullable form of the contract-to-internal conversion. Null maps to null. Any non-null
        /// value follows the same mapping and the same rejection as the non-nullable overload.
        /// </summary>
        public static Nullable<PETEventTypeEnum> Transform( Nullable<PETEventTypeDataContract> enumDcValue )
        {
            Nullable<PETEventTypeEnum> ret = null;
            // Null is treated as "not supplied" and returned without an error.
            if( enumDcValue != null )
            {
                if( enumDcValue == PETEventTypeDataContract.SolicitationCreated )
                {
                    ret = PETEventTypeEnum.SolicitationCreated;
                }
                else if( enumDcValue == PETEventTypeDataContract.SolicitationModified )
                {
                    ret = PETEventTypeEnum.SolicitationModified;
                }
                else if( enumDcValue == PETEventTypeDataContract.SolicitationShared )
                {
                    ret = PETEventTypeEnum.SolicitationShared;
                }
                else if( enumDcValue == PETEventTypeDataContract.SolicitationPublicLinkShared )
                {
                    ret = PETEventTypeEnum.SolicitationPublicLinkShared;
                }
                else if( enumDcValue == PETEventTypeDataContract.SolicitationTimeFrameChanged )
                {
                    ret = PETEventTypeEnum.SolicitationTimeFrameChanged;
                }
                else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedSupplierDocumentModified )
                {
                    ret = PETEventTypeEnum.RegisteredInterestedSupplierDocumentModified;
                }
                else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedReceivedQuestion )
                {
                    ret = PETEventTypeEnum.RegisteredInterestedReceivedQuestion;
                }
                else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedAnsweredQuestion )
                {
                    ret = PETEventTypeEnum.RegisteredInterestedAnsweredQuestion;
                }
                else if( enumDcValue == PETEventTypeDataContract.EvaluationTeamMemberAssigned )
                {
                    ret = PETEventTypeEnum.EvaluationTeamMemberAssigned;
                }
                else if( enumDcValue == PETEventTypeDataContract.EvaluationTeamMemberUnassigned )
                {
                    ret = PETEventTypeEnum.EvaluationTeamMemberUnassigned;
                }
                else if( enumDcValue == PETEventTypeDataContract.SignInSheetAssigned )
                {
                    ret = PETEventTypeEnum.SignInSheetAssigned;
                }
                else if( enumDcValue == PETEventTypeDataContract.SignInSheetCreated )
                {
                    ret = PETEventTypeEnum.SignInSheetCreated;
                }
                else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedPassed )
                {
                    ret = PETEventTypeEnum.RegisteredInterestedPassed;
                }
                else if( enumDcValue == PETEventTypeDataContract.RegisteredInterestedPointsAwarded )
                {
                    ret = PETEventTypeEnum.RegisteredInterestedPointsAwarded;
                }
                else if( enumDcValue == PETEventTypeDataContract.RequestExtensionSubmitted )
                {
                    ret = PETEventTypeEnum.RequestExtensionSubmitted;
                }
                else if( enumDcValue == PETEventTypeDataContract.ExtensionRequestCompleted )
                {
                    ret = PETEventTypeEnum.ExtensionRequestCompleted;
                }
                else if( enumDcValue == PETEventTypeDataContract.BidPreparationDocumentUploadComplete )
                {
                    ret = PETEventTypeEnum.BidPreparationDocumentUploadComplete;
                }
                else if( enumDcValue == PETEventTypeDataContract.ConfigurationFinalised )
                {
                    ret = PETEventTypeEnum.ConfigurationFinalised;
                }
                else if( enumDcValue == PETEventTypeDataContract.SolicitationCanceled )
                {
                    ret = PETEventTypeEnum.SolicitationCanceled;
                }
                else if( enumDcValue == PETEventTypeDataContract.SolicitationCompleted )
                {
                    ret = PETEventTypeEnum.SolicitationCompleted;
                }
                else if( enumDcValue == PETEventTypeDataContract.AggregatedActivities )
                {
                    ret = PETEventTypeEnum.AggregatedActivities;
                }
                else
                {
                    // A present but unsupported value throws here, matching the non-nullable
                    // overload.
                    throw new NotSupportedException();
                }
            }

            return ret;
        }
        /// <summary>
        /// Converts a data contract list of event types to an internal list. Null or empty input
        /// gives null rather than an empty list. Item order is kept and the HasMoreEntities flag is
        /// copied. The first unsupported item throws, and the partly filled list is discarded.
        /// </summary>
        public static CustomList<PETEventTypeEnum> Transform( CustomListDataContract<PETEventTypeDataContract> enumDcListValue )
        {
            CustomList<PETEventTypeEnum> ret = null;
            // The null check must stay first, because Count would otherwise be read on a null
            // list.
            if( enumDcListValue != null
                && enumDcListValue.Count > 0 )
            {
                ret = new CustomList<PETEventTypeEnum>();
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach( PETEventTypeDataContract enumDcValue in enumDcListValue.Items )
                {
                    // For each item the non-nullable overload is chosen, so a bad item throws
                    // rather than adding a null.
                    ret.Add( CommunicationsServiceAdapter.Transform( enumDcValue ) );
                }
            }

            return ret;
        }
        /// <summary>
        /// Converts an internal event type to its data contract value, one to one by name. Any
        /// undefined numeric value throws NotSupportedException and is not sent.
        /// </summary>
        public static PETEventTypeDataContract Transform( PETEventTypeEnum enumValue )
        {
            // The default is overwritten on every non-throwing path, so it is never returned.
            PETEventTypeDataContract ret = default( PETEventTypeDataContract );
            if( enumValue == PETEventTypeEnum.SolicitationCreated )
            {
                ret = PETEventTypeDataContract.SolicitationCreated;
            }
            else if( enumValue == PETEventTypeEnum.SolicitationModified )
            {
                ret = PETEventTypeDataContract.SolicitationModified;
            }
            else if( enumValue == PETEventTypeEnum.SolicitationShared )
            {
                ret = PETEventTypeDataContract.SolicitationShared;
            }
            else if( enumValue == PETEventTypeEnum.SolicitationPublicLinkShared )
            {
                ret = PETEventTypeDataContract.SolicitationPublicLinkShared;
            }
            else if( enumValue == PETEventTypeEnum.SolicitationTimeFrameChanged )
            {
                ret = PETEventTypeDataContract.SolicitationTimeFrameChanged;
            }
            else if( enumValue == PETEventTypeEnum.RegisteredInterestedSupplierDocumentModified )
            {
                ret = PETEventTypeDataContract.RegisteredInterestedSupplierDocumentModified;
            }
            else if( enumValue == PETEventTypeEnum.RegisteredInterestedReceivedQuestion )
            {
                ret = PETEventTypeDataContract.RegisteredInterestedReceivedQuestion;
            }
            else if( enumValue == PETEventTypeEnum.RegisteredInterestedAnsweredQuestion )
            {
                ret = PETEventTypeDataContract.RegisteredInterestedAnsweredQuestion;
            }
            else if( enumValue == PETEventTypeEnum.EvaluationTeamMemberAssigned )
            {
                ret = PETEventTypeDataContract.EvaluationTeamMemberAssigned;
            }
            else if( enumValue == PETEventTypeEnum.EvaluationTeamMemberUnassigned )
            {
                ret = PETEventTypeDataContract.EvaluationTeamMemberUnassigned;
            }
            else if( enumValue == PETEventTypeEnum.SignInSheetAssigned )
            {
                ret = PETEventTypeDataContract.SignInSheetAssigned;
            }
            else if( enumValue == PETEventTypeEnum.SignInSheetCreated )
            {
                ret = PETEventTypeDataContract.SignInSheetCreated;
            }
            else if( enumValue == PETEventTypeEnum.RegisteredInterestedPassed )
            {
                ret = PETEventTypeDataContract.RegisteredInterestedPassed;
            }
            else if( enumValue == PETEventTypeEnum.RegisteredInterestedPointsAwarded )
            {
                ret = PETEventTypeDataContract.RegisteredInterestedPointsAwarded;
            }
            else if( enumValue == PETEventTypeEnum.RequestExtensionSubmitted )
            {
                ret = PETEventTypeDataContract.RequestExtensionSubmitted;
            }
            else if( enumValue == PETEventTypeEnum.ExtensionRequestCompleted )
            {
                ret = PETEventTypeDataContract.ExtensionRequestCompleted;
            }
            else if( enumValue == PETEventTypeEnum.BidPreparationDocumentUploadComplete )
            {
                ret = PETEventTypeDataContract.BidPreparationDocumentUploadComplete;
            }
            else if( enumValue == PETEventTypeEnum.ConfigurationFinalised )
            {
                ret = PETEventTypeDataContract.ConfigurationFinalised;
            }
            else if( enumValue == PETEventTypeEnum.SolicitationCanceled )
            {
                ret = PETEventTypeDataContract.SolicitationCanceled;
            }
            else if( enumValue == PETEventTypeEnum.SolicitationCompleted )
            {
                ret = PETEventTypeDataContract.SolicitationCompleted;
            }
            else if( enumValue == PETEventTypeEnum.AggregatedActivities )
            {
                ret = PETEventTypeDataContract.AggregatedActivities;
            }
            else
            {
                // Unknown internal values stop here, so they never cross the service boundary as
                // some arbitrary contract value.
                throw new NotSupportedException();
            }

            return ret;
        }
        #endregion
        #endregion
    }
}
