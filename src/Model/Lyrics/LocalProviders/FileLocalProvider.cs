/*
 * Stores lyrics for each track as one XML-serialized LyricsModel file in FolderPath. Each file
 * name starts with the hex form of the track's persistent ID. Every lookup, save and delete lists
 * the folder and takes the first file whose name starts with that hex prefix, so no index is kept
 * between calls. FolderPath must be set before use. Failures inside the try blocks come back as an
 * ApplicationException carrying the original exception in its formatted message.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace iTFF.WPF.Model.Lyrics.LocalProviders
{
    /// <summary>
    /// This class is provided to allow users to save lyircs of tracks
    /// into .xml files located in a specified folder. This class
    /// is different from XmlDatabase in that the path of the xml files
    /// are related to the IDs of the tracks. The query is nearly moment
    /// so that the user would enjoy using it.
    /// </summary>
    internal class FileLocalProvider : ILyricsLocalProvider
    {
        /// <summary>
        /// Gives the hex form of a persistent ID, which is the only key used to find a track's
        /// file.
        /// </summary>
        private CP.iTunesControlPanel _itcp;
        /// <summary>
        /// Built once for LyricsModel and reused for every read and write.
        /// </summary>
        private XmlSerializer _xmlSerializer;

        public FileLocalProvider()
        {
            _itcp = CP.ControlPanel.Instance.iTunesControlPanel;
            _xmlSerializer = new XmlSerializer(typeof(LyricsModel));
        }

        public string FolderPath { get; set; }

        public string DisplayName
        {
            get { return Resources.Languages.Strings.FileLocalProviderDisplayName; }
        }

        /// <exception cref="System.ApplicationException">If something wrong
        /// within XmlSerializer.</exception>
        /// <exception cref="System.Exception">If folder path is not set.</exception>
        public LyricsModel GetLyrics(ulong persistentID)
        {
            string hexid = _itcp.GetHexRepresentationFromPersistentID(persistentID);
            // This check and the GetFiles call sit outside the try block, so their exceptions
            // reach the caller unwrapped.
            if (FolderPath == null)
                throw new System.Exception("You have to first set the FolderPath.");
            var filePaths = Directory.GetFiles(FolderPath);
            var path = filePaths.FirstOrDefault(f => new FileInfo(f).Name.StartsWith(hexid));
            if (path == null)
                return null;
            try
            {
                using (var file = File.OpenRead(path))
                using (XmlReader reader = XmlReader.Create(file))
                {
                    // If the file's root element is not a LyricsModel, the method returns null
                    // rather than throwing.
                    if (_xmlSerializer.CanDeserialize(reader))
                    {
                        // ConvertNToRN is called on the loaded model before it is returned.
                        var lyrics = (LyricsModel) _xmlSerializer.Deserialize(reader);
                        lyrics.ConvertNToRN();
                        return lyrics;
                    }
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format(Resources.Languages.Strings.FileLocalProviderXmlException, ex));
            }
        }

        /// <exception cref="System.ApplicationException">If something wrong
        /// within XmlSerializer.</exception>
        /// <exception cref="System.Exception">If folder path is not set.</exception>
        public bool SaveLyrics(LyricsModel model, bool force)
        {
            string hexid = _itcp.GetHexRepresentationFromPersistentID(model.iTunesPersistentID);
            if (FolderPath == null)
                throw new System.Exception("You have to first set the FolderPath.");
            try
            {
                var filePaths = Directory.GetFiles(FolderPath);
                bool exists = filePaths.Any(f => new FileInfo(f).Name.StartsWith(hexid));
                // Without force, an existing file for the ID is left alone and false is returned.
                // With force, the old file is deleted first. The artist and title may have changed
                // since it was written, so creating the new name alone might leave two files for
                // one ID.
                if (!force && exists)
                    return false;
                if (force && exists)
                {
                    File.Delete(filePaths.First(f => new FileInfo(f).Name.StartsWith(hexid)));
                }
                // The name has the form "<hex>. <artist> - <title>.xml", with invalid characters
                // made safe. For example, artist "AC/DC" and title "Back" give "<hex>. AC_DC -
                // Back.xml".
                using (var file = File.Create(Path.Combine(FolderPath,
                    string.Format("{0}. {1} - {2}.xml", hexid, 
                    EncodeFileName(model.Artist), EncodeFileName(model.Name)))))
                {
                    _xmlSerializer.Serialize(file, model);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format(Resources.Languages.Strings.FileLocalProviderXmlException, ex));
            }
        }

        /// <exception cref="System.ApplicationException">If something wrong
        /// within XmlSerializer.</exception>
        public bool RemoveLyrics(ulong persistentID)
        {
            string hexid = _itcp.GetHexRepresentationFromPersistentID(persistentID);
            try
            {
                // There is no FolderPath check here. With a null folder, GetFiles throws inside
                // the try, so the caller gets an ApplicationException.
                var filePaths = Directory.GetFiles(FolderPath);
                bool exists = filePaths.Any(f => new FileInfo(f).Name.StartsWith(hexid));
                // Only the first matching file is deleted. True means a file was found and
                // removed.
                if (exists == true)
                {
                    File.Delete(filePaths.First(f => new FileInfo(f).Name.StartsWith(hexid)));
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format(Resources.Languages.Strings.FileLocalProviderXmlException, ex));
            }
        }

        /// <exception cref="System.ApplicationException">If something wrong
        /// within XmlSerializer.</exception>
        /// <exception cref="System.Exception">If folder path is not set.</exception>
        public bool LyricsExists(ulong persistentID)
        {
            string hexid = _itcp.GetHexRepresentationFromPersistentID(persistentID);
            if (FolderPath == null)
                throw new System.Exception("You have to first set the FolderPath.");
            try
            {
                var filePaths = Directory.GetFiles(FolderPath);
                bool exists = filePaths.Any(f => new FileInfo(f).Name.StartsWith(hexid));
                return exists;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(string.Format(Resources.Languages.Strings.FileLocalProviderXmlException, ex));
            }
        }

        public int Metric { get { return 30; } }

        public bool IsValid
        {
            // Directory.Exists returns false for a null or missing folder, so an unset FolderPath
            // reads as not valid.
            get { return Directory.Exists(FolderPath); }
        }
        public bool IsActivated { get; set; }

        /// <summary>
        /// Replaces each character the platform forbids in file names with '_'. For example,
        /// "AC/DC" becomes "AC_DC".
        /// </summary>
        private string EncodeFileName(string fileName)
        {
            var invalid = Path.GetInvalidFileNameChars();
            foreach (var c in invalid)
            {
                fileName = fileName.Replace(c, '_');
            }
            return fileName;
        }

        /// <summary>
        /// Replaces invalid path characters, as well as ':', slashes, '*', '?', quotes, angle
        /// brackets and '|', with '_'.
        /// </summary>
        private string EncodePath(string path)
        {
            var invalid = Path.GetInvalidPathChars().ToList();
            invalid.AddRange(new char[] { ':', '/', '\\', '*', '?', '"', '<', '>', '|' });
            foreach (var c in invalid)
            {
                path = path.Replace(c, '_');
            }
            return path;
        }
    }
}
