/*
 * Describes a group of images, the time shift to apply to them, and which timestamp the shift
 * corrects.
 */
using System;
using System.Collections.Generic;

namespace SortByDate2
{
    public class RenameData
    {
        public string Dir { get; set; }
        public TimeSpan Correction { get; set; }
        public List<ImageInfo> Images { get; set; }
        public TimeType TimeTypeForCorrection { get; set; }
    }
}
