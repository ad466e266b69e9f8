/*
 * Defines the hand-written transactions for counters: one returns the next value of a named
 * counter, the other creates, updates and deletes counter rows using the save logic it inherits
 * from its generated base. The input and output classes only add constructors to their generated
 * bases. Every constructor chains to a base that already calls SetEventInfo and then calls it
 * again.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterNextValueBusinessTransactionInput : CounterNextValueBusinessTransactionInputGenerated
    {
        public CounterNextValueBusinessTransactionInput()
        {
        }

    }

    public class CounterNextValueBusinessTransactionOuput : CounterNextValueBusinessTransactionOuputGenerated
    {
        public CounterNextValueBusinessTransactionOuput()
            : base()
        {

        }
    }
    public class CounterNextValueBusinessTransaction : CounterNextValueBusinessTransactionGenerated
    {
        public CounterNextValueBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process info from the parent so the child shares its
        /// context; a null parent throws NullReferenceException.
        /// </summary>
        public CounterNextValueBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CounterNextValueBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Output = new CounterNextValueBusinessTransactionOuput();

            CounterName counterName;

            // Input.CounterName is matched against the CounterName enum by member name,
            // case-sensitively; a numeric string also parses even if no member has that value,
            // while a null or unknown name skips the lookup and leaves NextValue null with no
            // error.
            if (Enum.TryParse(Input.CounterName, out counterName))
            {
                Output.NextValue = Counter.NextValue(counterName);
            }
        }
    }

    public class CUDCounterBusinessTransactionInput : CUDCounterBusinessTransactionInputGenerated
    {
        public CUDCounterBusinessTransactionInput()
        {
        }

    }

    public class CUDCounterBusinessTransactionOuput : CUDCounterBusinessTransactionOuputGenerated
    {
        public CUDCounterBusinessTransactionOuput()
            : base()
        {

        }
    }

    /// <summary>
    /// Has no ExecuteInternal of its own, so executing it runs the save logic from
    /// CUDCounterBusinessTransactionGenerated.
    /// </summary>
    public class CUDCounterBusinessTransaction : CUDCounterBusinessTransactionGenerated
    {
        public CUDCounterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CUDCounterBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDCounterBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
