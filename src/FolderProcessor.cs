/*
 * Scans one directory for .jpg files and builds an ImageInfo for each, with file-system creation
 * and write times plus the EXIF digitized date where it can be read. All of this runs inside the
 * constructor, so Images is filled once construction succeeds, or an exception escapes it. EXIF
 * problems do not stop the scan: each one is appended to Errors and sets ExifReadingFailed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ExifLib;

namespace SortByDate2
{
    class FolderProcessor
    {
        private String _path;
        private bool _recursive;

        public List<ImageInfo> Images { get; private set; }

        public List<string> Errors { get; set; }

        public bool ExifReadingFailed { get; set; }

        public FolderProcessor(string path, bool recursive = false)
        {
            _path = path;
            _recursive = recursive;

            // Errors has to exist before Process runs, because the scan appends to it.
            this.Errors = new List<string>();

            Process();
        }

        void Process()
        {
            if (!IsValid(_path))
            {
                throw new Exception(_path + " is invalid directory or you don't have access rights to it!");
            }

            Images = GetSupportedFilesFromDir(_path);
        }


        private List<ImageInfo> GetSupportedFilesFromDir(String selectedPath)
        {
            List<ImageInfo> imagelist = new List<ImageInfo>();
            // The recursive flag picks between scanning only the top folder and scanning all
            // subfolders.
            foreach (var file in Directory.GetFiles(selectedPath, "*.jpg", _recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                ImageInfo ii = null;
                try
                {
                    ii = GetImageInfo(file);
                }
                catch (ExifLibException ex)
                {
                    this.ExifReadingFailed = true;
                    this.Errors.Add(file + ": " + ex.Message);
                }
                finally
                {
                    // When GetImageInfo threw, ii is still null and the file is skipped. Otherwise
                    // the image is kept, even if it carries a stored exception.
                    if (ii != null)
                    {
                        imagelist.Add(ii);

                        if (ii.HasException)
                        {
                            this.ExifReadingFailed = true;
                            this.Errors.Add(file + ": " + ii.Exception.Message);
                        }
                    }
                }
            }

            return imagelist;
        }


        public static ImageInfo GetImageInfo(string file)
        { 
            ImageInfo ii = new ImageInfo(file);
            ii.DateCreated = File.GetCreationTime(file);
            ii.DateModified = File.GetLastWriteTime(file);
            try
            {
                using (ExifReader er = new ExifReader(file))
                {

                    DateTime dateTaken;
                    // DateTaken stays unset when the DateTimeDigitized tag is missing or cannot be
                    // read.
                    if (er.GetTagValue<DateTime>(ExifTags.DateTimeDigitized, out dateTaken))
                    {
                        ii.DateTaken = dateTaken;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is stored, not rethrown, so the caller still receives the
                // file-system dates.
                ii.Exception = ex;
            }



            return ii;
        }

        private bool IsValid(String selectedPath)
        {
            // A missing path makes GetAttributes throw instead of returning false.
            FileAttributes attr = File.GetAttributes(selectedPath);
            if (!attr.HasFlag(FileAttributes.Directory))
                return false;

            return true;
        }
    }
}
