/*
 * Flattens groups of images into conversion items, where each item's new date is the group's
 * chosen timestamp shifted by the group's correction. The result is sorted by new date across all
 * groups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace SortByDate2
{
    class ImageSorter
    {

        public static List<ConversionItem> PrepareConversionList(IEnumerable<RenameData> data)
        {
            var FutureList = new List<ConversionItem>();
            foreach (var item in data)
            {
                var correction = item.Correction;
                var timeType = item.TimeTypeForCorrection;
                foreach (var image in item.Images)
                {
                    FutureList.Add(new ConversionItem()
                    {
                        OldName = image.Path,
                        OldDate = image.GetDateByType(timeType),
                        NewDate = image.GetDateByType(timeType).Add(correction)
                    });
                }
            }
            // OrderBy is stable, so items with equal new dates keep their input order; for
            // example, 10:00 with a correction of +01:30 sorts as 11:30.
            return FutureList.OrderBy(x => x.NewDate).ToList();
        }
    }
}
