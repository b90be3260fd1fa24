/*
 * Holds an image file's path, its taken, created and modified timestamps, and an optional error
 * recorded against it. Callers that are given a TimeType choice get the matching timestamp from
 * GetDateByType.
 */
using System;

namespace SortByDate2
{
    public class ImageInfo
    {
        public ImageInfo(string path)
        {
            Path = path;
            Exception = null;
        }
        public Exception Exception { get; set; }
        public bool HasException => Exception != null;
        public DateTime DateTaken { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateModified { get; set; }
        public string Path { get; private set; }

        public DateTime GetDateByType(TimeType type)
        {
            switch (type)
            {
                case TimeType.DateTaken:
                    return DateTaken;
                case TimeType.DateCreated:
                    return DateCreated;
                case TimeType.DateModified:
                    return DateModified;
                // Any TimeType value outside the three handled cases falls back to DateTaken.
                default:
                    return DateTaken;
            }
        }
    }
}
