namespace SortByDate2
{
    /// <summary>
    /// The kind of date a photo is sorted and corrected by.
    /// </summary>
    public enum TimeType
    {
        DateTaken,
        DateCreated,
        DateModified
    }
}
