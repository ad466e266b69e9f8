using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    #region Enumerations

    /// <summary>
    /// Enumerates the possible states of a BTBilling.
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum BTBillingStateDataContract
    {
        /// <summary>
        /// Initial state, when the billing expression has not run, to determine if the REQUEST object should be charged.
        /// </summary>
        [EnumMember()]
        Waiting,

        /// <summary>
        /// When the billing expression has been run and determined that the REQUEST object must be billed, he goes by this state, until the Billing gets the reply.
        /// </summary>
        [EnumMember()]
        InProgress,

        /// <summary>
        /// The final state when the BT object is able to be billed, no matter the result of the billing process.
        /// </summary>
        [EnumMember()]
        Done,

        /// <summary>
        /// When the billing expression has run and the REQUEST object shouldn't be changed.
        /// </summary>
        [EnumMember()]
        Skipped,

        /// <summary>
        /// When bill is disabled, and Billing Transaction no longer need to be billed.
        /// </summary>
        [EnumMember()]
        NotBilled
    } // End public enumerator BTBillingState
    
    /// <summary>
    /// Success is the implicit default 0, so an unset result reads as Success; append new outcomes
    /// only after Try.
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum BTResultDataContract
    {
        [EnumMember()]
        Success,
        [EnumMember()]
        Failure,
        [EnumMember()]
        Try
    }
    #endregion

    #region Common interfaces

    /// <summary>
    /// This interface carries no DataContract, so its members serialize only through the attributes
    /// on the types that implement it.
    /// </summary>
    public interface IExecutionPointDataContract
    {
        Guid UniqueId { get; set; }
        /// <summary>
        /// Nullable, so an execution point can exist before it is tied to an execution run.
        /// </summary>
        Guid? ExecutionUniqueId { get; set; }
        /// <summary>
        /// Nullable, so that "not measured" stays distinct from a measured time of zero.
        /// </summary>
        int? ExecutionTime { get; set; }
    }
    #endregion
}
