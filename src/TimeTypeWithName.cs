/*
 * Pairs a TimeType with a display label; ToString returns the label, so combo boxes show the text
 * while code reads Type.
 */
namespace SortByDate2
{
    public class TimeTypeWithName
    {
        public TimeType Type { get; set; }
        public string Name { get; set; }
        public TimeTypeWithName(TimeType type, string name)
        {
            Type = type;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
