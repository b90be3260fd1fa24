// Stand-in for the ExifLib library, which no registry serves: reads a JPEG's EXIF data through
// the MetadataExtractor package.
using System;
using System.Collections.Generic;
using System.Linq;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;
using MetadataExtractor.Formats.Jpeg;

namespace ExifLib
{
    public class ExifReader : IDisposable
    {
        private readonly ExifSubIfdDirectory _subIfd;

        public ExifReader(string path)
        {
            IReadOnlyList<Directory> directories;
            try
            {
                directories = JpegMetadataReader.ReadMetadata(path);
            }
            catch (Exception ex)
            {
                throw new ExifLibException(path + " is no readable JPEG: " + ex.Message, ex);
            }

            if (!directories.OfType<ExifDirectoryBase>().Any())
            {
                throw new ExifLibException(path + " holds no EXIF data");
            }

            _subIfd = directories.OfType<ExifSubIfdDirectory>().FirstOrDefault();
        }

        /// <summary>
        /// Gives the tag of the Exif sub-IFD; false when it is missing or is no T.
        /// </summary>
        public bool GetTagValue<T>(ExifTags tag, out T value)
        {
            value = default(T);
            DateTime date;
            if (typeof(T) != typeof(DateTime) || _subIfd == null || !_subIfd.TryGetDateTime((int)tag, out date))
            {
                return false;
            }

            value = (T)(object)date;
            return true;
        }

        public void Dispose()
        {
        }
    }
}
