using System.Linq;

namespace App.Controls {
    sealed public partial class FileSaveDialog {
        /// <summary>
        /// Status of the name entered: Empty without a name; Invalid when the name holds a character the file
        /// system or the host excludes (or a dot while dots are excluded), or is longer than the entry box allows;
        /// Overwrite when the full path names an existing file; Valid otherwise.
        /// </summary>
        private FileStatus GetFileStatus() {
            //========================================================
            if (string.IsNullOrEmpty(fileName)) { return FileStatus.Empty; }
            if (fileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0
                || (excludeDot && fileName.Contains('.'))
                || (!string.IsNullOrEmpty(excludedCharacters) && fileName.Any(c => excludedCharacters.Contains(c)))
                || (entryBox.MaxLength > 0 && fileName.Length > entryBox.MaxLength)) { return FileStatus.Invalid; }
            return System.IO.File.Exists(BuildFullPath()) ? FileStatus.Overwrite : FileStatus.Valid;
        }// end function GetFileStatus()
    }// End class_
}// End namespace
