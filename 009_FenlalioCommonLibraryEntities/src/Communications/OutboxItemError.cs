/*
 * Serializable outbox error entity; its behaviour comes from OutboxItemErrorGenerated.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [Serializable]
    public class OutboxItemError : OutboxItemErrorGenerated
    {
    }
}
