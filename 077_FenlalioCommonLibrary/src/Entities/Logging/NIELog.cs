/*
 * Sets a log entry's index state and stamps its index end time.
 */
using System;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    [Serializable]
    public class NIELog : NIELogGenerated
    {
        public void SetIndexState(NIELogIndexStateEnum nIELogIndexStateEnum)
        {           
            this.IndexState = nIELogIndexStateEnum;
            // Each call overwrites the end time with the current UTC time, so the latest state
            // change sets it.
            this.IndexEndTime = DateTime.UtcNow;
        }
    }
}
