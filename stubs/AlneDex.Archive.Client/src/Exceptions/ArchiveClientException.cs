// Stand-in for the AlneDex Archive client's exception, thrown when the archive cannot do what was
// asked; only the members this project uses.
using System;

namespace AlneDex.Archive.Client.Exceptions
{
    [Serializable]
    public class ArchiveClientException : Exception
    {
        public ArchiveClientException(string message)
            : base(message)
        {
        }
    }
}
