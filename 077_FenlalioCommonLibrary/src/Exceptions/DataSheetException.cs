/*
 * Exception that only carries the message text given to its constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class DataSheetException : Exception
    {
        public DataSheetException(string message): base(message)
        {
        }
    }
}
