/*
 * Serves maintenance operations over the IModelStorage obtained from ServiceLocator. It returns a
 * paged XML listing of the garbage collector entries, returns a paged XML listing of the model
 * infos in one login's session, and removes one model from a session. Both listings copy the
 * stored values into a new list on each call and then take a window of at most pageSize items
 * starting at lastIdx. The controller keeps no model, and its action hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class ModelStorageManagerController : MVCControllerBase<MVCInstanceModelBase>
    {
        #region Operations



        protected override void InitModelInternal()
        {
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        public string GetGarbageCollectorDetail(int? lastIdx, int? pageSize)
        {
            var garbageCollectorDetail = ServiceLocator.GetService<IModelStorage>().GetGarbageCollectorDetail();
            var garbageCollectorForSerialize = new List<ModelStorageGarbageManager>();

            // The list is rebuilt on every call, so successive pages line up only while the stored
            // entries stay the same.
            var garbageCollectorValues = garbageCollectorDetail.Values.ToList();

            // lastIdx is the starting position, and a null or negative value starts at 0. With 25
            // entries, lastIdx 20 and pageSize 10, minIndex is 20 and maxIndex is min(30, 25) =
            // 25, so items 20 to 24 are returned. A start at or past the count yields an empty
            // list.
            var minIndex = lastIdx.HasValue && lastIdx.Value > 0 ? lastIdx.Value : 0;
            var maxIndex = Math.Min(pageSize.HasValue ? minIndex + pageSize.Value : garbageCollectorValues.Count, garbageCollectorValues.Count);
            for (int i = minIndex; i < maxIndex; i++)
            {
                var originalItem = garbageCollectorValues[i];

                garbageCollectorForSerialize.Add(originalItem);

                // Each returned entry gets NumberOfModels set to the number of model keys in that
                // login's session, or 0 when no session is found.
                var sessionInfo = ServiceLocator.GetService<IModelStorage>().GetSessionInfo(originalItem.LoginGUID, false);
                if (sessionInfo != null)
                {
                    originalItem.NumberOfModels = sessionInfo.GetModelKeys().Count();
                } else
                {
                    originalItem.NumberOfModels = 0;
                }
            }

            return garbageCollectorForSerialize.SerializeToXml(Encoding.UTF8);
        }

        public string GetModelsByLoginGUID(string loginGUID, int? lastIdx, int? pageSize)
        {
            var sessionInfo = ServiceLocator.GetService<IModelStorage>().GetSessionInfo(loginGUID, false);
            if (sessionInfo != null)
            {
                var modelInfos = sessionInfo.GetModelInfos();
                var modelInfosForSerialize = new List<CascadeModelPersisterModelInfo>();

                var modelInfosValues = modelInfos.Values.ToList();

                var minIndex = lastIdx.HasValue && lastIdx.Value > 0 ? lastIdx.Value : 0;
                var maxIndex = Math.Min(pageSize.HasValue ? minIndex + pageSize.Value : modelInfosValues.Count, modelInfosValues.Count);
                for (int i = minIndex; i < maxIndex; i++)
                {
                    modelInfosForSerialize.Add(modelInfosValues[i]);
                }

                return modelInfosForSerialize.SerializeToXml(Encoding.UTF8);
            }

            // An unknown login yields null rather than an empty XML list.
            return null;
        }

        public string RemoveModelFromSession(string loginGUID, string modelKey)
        {
            var sessionInfo = ServiceLocator.GetService<IModelStorage>().GetSessionInfo(loginGUID, false);
            if (sessionInfo != null)
            {
                ServiceLocator.GetService<IModelStorage>().Remove(modelKey, loginGUID, this);
            } else
            {
                return $"Session with loginGUID='{loginGUID}' was not found.";
            }

            // Reached whenever the session exists and the Remove call returns normally.
            return $"Model removed with success!";
        }

        public override bool ExecuteBeforeActionMetaAction(string actionName)
        {
            return true;
        }

        public override void ExecuteAfterActionMetaAction(string actionName)
        {
        }

        #endregion
    }
}
