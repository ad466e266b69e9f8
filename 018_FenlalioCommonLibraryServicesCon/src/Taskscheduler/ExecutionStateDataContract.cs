/*
 * Lists the states of a task execution as a data contract enum sent by member name. Waiting is
 * first, with value 0, so a field of this type holds Waiting until set, and a name the receiver
 * does not know fails deserialization.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler {
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum ExecutionStateDataContract {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Waiting,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canceled,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Suspended,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deprecated,
    }
}
