/*
 * Takes the next waiting entry from the NIE log, resolves the entity it refers to by reflection,
 * and returns that entity's index data together with the action an indexer should take.
 * ExecuteInternal moves the log entry to InProcess and then to Complete, persisting after each
 * change, and fills Output.IndexData and Output.Action. FindNieTypeObject maps the logged class
 * name to a type by trying each package in indexingPackages in order. When no entry is waiting,
 * Output.Action is None and IndexData is left unset.
 */
using System;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using log = Fenlalio.CommonLibrary.Entities.Logging;
using System.Reflection;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    public abstract class GetAvailableIndexDataBusinessTransactionGenerated : BusinessTransaction
    {
        public GetAvailableIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Indexing.GetAvailableIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
           this.SetEventInfo();
        }

        public GetAvailableIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public GetAvailableIndexDataBusinessTransactionInput Input{ get; set; }
        public GetAvailableIndexDataBusinessTransactionOuput Output{ get; set; }
    }

    public class GetAvailableIndexDataBusinessTransaction : GetAvailableIndexDataBusinessTransactionGenerated
    {

        /// <summary>
        /// Package names tried in this order when a logged class name is resolved; the first
        /// package holding a matching type wins.
        /// </summary>
        private string[] indexingPackages = { "Common", "Categories", "Companies", "Operations", "Markets", "Users" };

        public GetAvailableIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        public GetAvailableIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public GetAvailableIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Output is created before the log is read, so it is non-null even when nothing is
            // waiting.
            Output = new GetAvailableIndexDataBusinessTransactionOuput();
            var nieLog = log.NIELog.Repository.NIELogGetFirstIndexStateWaiting();

            if (nieLog != null)
            {
                nieLog.IndexState = NIELogIndexStateEnum.InProcess;
                nieLog.IndexStartTime = DateTime.UtcNow;
                // This first Persist stores the InProcess state and start time before any
                // reflection work, so if a later step throws, the entry stays stored as InProcess.
                nieLog.Persist();
                
                // Deletions need no entity lookup; they get a new NIEIndexData whose UniqueId is
                // set to string.Empty.
                if (nieLog.Action != NIEActionEnum.Delete)
                {
                    string nieName = nieLog.NIEClassName;
                    long indexId = nieLog.NIEId;
                    Type nieType = FindNieTypeObject(nieName);
                    BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
                    // The static Repository property is read by reflection with FlattenHierarchy,
                    // so a property declared on a base class is also found; GetById(long) is then
                    // invoked on that repository with the logged NIEId.
                    object repo = nieType.GetProperty("Repository", flags).GetGetMethod().Invoke(null,null);
                    MethodInfo getByIdMethod = repo.GetType().GetMethod("GetById",new Type[]{typeof(long)});
                    object nie = getByIdMethod.Invoke(repo, new object[]{ indexId});

                    // When the entity's type has no public GetIndexDataObject method, IndexData is
                    // set to null; otherwise the method's result is cast to NIEIndexData.
                    MethodInfo getIndexDataObject = nie.GetType().GetMethod("GetIndexDataObject");
                    object indexObject = getIndexDataObject != null ? nie.GetType().GetMethod("GetIndexDataObject").Invoke(nie,null) : null;
                    Output.IndexData = (NIEIndexData)indexObject;

                }
                else
                {
                    Output.IndexData = new NIEIndexData()
                    {
                        UniqueId = string.Empty
                    };
                }

                // Create, ReIndex and Delete map one to one onto the index action enum; any other
                // logged action leaves Output.Action at its default value.
                switch (nieLog.Action)
                {
                    case NIEActionEnum.Create:
                        Output.Action = NIEIndexActionEnum.Create;
                        break;
                    case NIEActionEnum.ReIndex:
                        Output.Action = NIEIndexActionEnum.ReIndex;
                        break;
                    case NIEActionEnum.Delete:
                        Output.Action = NIEIndexActionEnum.Delete;
                        break;
                }
                // The entry is marked Complete as soon as its data has been read here, before the
                // caller does anything with Output.
                nieLog.IndexState = NIELogIndexStateEnum.Complete;
                nieLog.IndexEndTime = DateTime.UtcNow;
                nieLog.Persist();
            }
            else
            {
                Output.Action = NIEIndexActionEnum.None;
            }

        }

        /// <summary>
        /// Builds a full type name from a fixed namespace prefix, the package and nieName, and
        /// returns the first type that Type.GetType resolves. A name found only under Markets, for
        /// example, is first tried under Common, Categories, Companies and Operations. Because the
        /// name has no assembly qualifier, Type.GetType searches only the calling assembly and the
        /// core library. If no package matches, an ArgumentException carrying nieName is thrown.
        /// </summary>
        private Type FindNieTypeObject(string nieName)
        {
            foreach (var index in indexingPackages)
            {
                var nieModelName = string.Format("AlneDex.Entities.Community.{0}.{1}", index, nieName);
                var newType = Type.GetType(nieModelName);

                if (newType != null)
                    return newType;
            }
            throw new ArgumentException(nieName);
        }
    }

    public class GetAvailableIndexDataBusinessTransactionInputGenerated
    {
                    }

    public class GetAvailableIndexDataBusinessTransactionInput : GetAvailableIndexDataBusinessTransactionInputGenerated
    {
        public GetAvailableIndexDataBusinessTransactionInput() { }
    }

    public class GetAvailableIndexDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                public NIEIndexData IndexData{ get; set; }
        public NIEIndexActionEnum Action{ get; set; }
    }

    public class GetAvailableIndexDataBusinessTransactionOuput : GetAvailableIndexDataBusinessTransactionOuputGenerated
    {
        public GetAvailableIndexDataBusinessTransactionOuput() { }
    }
}
