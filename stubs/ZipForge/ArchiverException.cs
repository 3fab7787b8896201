// Stands in for ZipForge.NET (ComponentAce): the exception its archive class throws.
using System;

namespace ComponentAce.Compression.Archiver
{
    public class ArchiverException : Exception
    {
        public ArchiverException(string message, Exception inner) : base(message, inner) { }
    }
}
