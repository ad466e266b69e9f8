/*
 * Exception that carries only a message and is visible only inside its own assembly.
 */
using System;

namespace Fenlalio.Receiver.Entities.Helpers
{
    internal class FenlalioReceiverException : Exception
    {
        public FenlalioReceiverException(string message) : base(message)
        {
        }
    }
}
