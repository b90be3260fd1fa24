// Stand-in for the ExifLib library, which no registry serves: thrown when a file has no
// readable EXIF data.
using System;

namespace ExifLib
{
    public class ExifLibException : Exception
    {
        public ExifLibException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
