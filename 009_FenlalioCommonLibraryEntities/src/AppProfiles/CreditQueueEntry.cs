/*
 * Makes the entry ILatePersistable; GetLatePersistId builds a new random GUID string on every call
 * instead of returning a stable id.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    public class CreditQueueEntry : CreditQueueEntryGenerated, ILatePersistable
    {
        public string GetLatePersistId()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
