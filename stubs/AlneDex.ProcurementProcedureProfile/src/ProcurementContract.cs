// Stand-in for the AlneDex procurement procedure profile engine that part 064 (qualification
// contract dispatcher agent) uses: the contract document of a profile's metamodel, and the helper
// that sets a new document up from its profile, derives its base state and raises its events. The
// procedure profile store cannot be reached in this deployment, so the helper calls fail as a data
// access does when its database is down. Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ProcurementProcedureProfile.MetaModel
{
    /// <summary>The procurement contract document of a procedure profile.</summary>
    public partial class ProcurementContract : Document
    {
    }
}

namespace AlneDex.ProcurementProcedureProfile.Engine.Entities
{
    /// <summary>The events a procedure profile raises on its documents.</summary>
    public enum EventNameEnum
    {
        OnCreate
    }

    public static partial class ProcedureProfileHelper
    {
        private static InvalidOperationException ProfileStoreUnavailable(string operation)
        {
            return new InvalidOperationException("The AlneDex procedure profile store is not available in this deployment (ProcedureProfileHelper." + operation + ").");
        }

        /// <summary>Sets a new document up (state and profile data) from the procedure profile instance.</summary>
        public static void SetUpDocument(object procedureDocument, object procedureProfileInstance)
        {
            throw ProfileStoreUnavailable("SetUpDocument");
        }

        /// <summary>The base state that the profile's document definition gives the document's state.</summary>
        public static T GetBaseState<T>(string docUniqueName, string state, object procedureProfileInstance) where T : struct
        {
            throw ProfileStoreUnavailable("GetBaseState");
        }

        /// <summary>Raises the event on the document through the procedure profile instance.</summary>
        public static void RaiseEvent(object procedureProfileInstance, object procedureDocument, EventNameEnum eventName, DateTime eventDateTime, IRequestCaller caller)
        {
            throw ProfileStoreUnavailable("RaiseEvent");
        }
    }
}
