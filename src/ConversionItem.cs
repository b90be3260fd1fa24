/*
 * Holds a file's old and new name together with its old and new date.
 */
using System;

namespace SortByDate2
{
    public class ConversionItem
    {
        public String OldName { get; set; }
        public String NewName { get; set; }
        public DateTime OldDate { get; set; }
        public DateTime NewDate { get; set; }
    }
}
