// Stand-in for the ExifLib library, which no registry serves: the EXIF tags that SortByDate2
// reads, numbered by their EXIF tag id.
namespace ExifLib
{
    public enum ExifTags
    {
        DateTimeDigitized = 0x9004
    }
}
