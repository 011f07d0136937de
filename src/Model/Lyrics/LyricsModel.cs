using System.Xml.Serialization;
using iTFF.WPF.CP;
using System;
using System.Globalization;

namespace iTFF.WPF.Model.Lyrics
{
    /// <summary>
    /// Provides a structure that stores a song and its corresponding lyrics.
    /// </summary>
    public class LyricsModel
    {
        public string Artist { get; set; }
        public string Name { get; set; }
        public string Album { get; set; }
        public string Lyrics { get; set; }

        /// <summary>
        /// Get or set the <see cref="LyricsWebProvider"/> that had been used to fetch the lyrics.
        /// </summary>
        [XmlIgnore]
        public LyricsWebProvider Provider { get; set; }

        /// <summary>
        /// Get or set the View item persistent ID of the track.
        /// </summary>
        [XmlAttribute]
        public UInt64 iTunesPersistentID { get; set; }


        public string ProviderName
        {
            get {
                return Provider != null ? Provider.Name : null;    
            }
            set {
                // Provider is excluded from XML, so the provider is kept by name and looked up
                // again through ControlPanel.Instance when read back.
                Provider = ControlPanel.Instance.LyricsControlPanel.GetWebProvider(value);
            }
        }
        [XmlAttribute]
        public string Hex { get { return iTunesPersistentID.ToString("X"); } set { iTunesPersistentID = UInt64.Parse(value, NumberStyles.HexNumber); } }

        /// <summary>
        /// Every "\n" is replaced, including those already preceded by "\r", so this must run only
        /// on text with bare "\n" endings. A second call turns "\r\n" into "\r\r\n".
        /// </summary>
        public void ConvertNToRN()
        {
            Artist = ConvertNToRN(Artist);
            Name = ConvertNToRN(Name);
            Album = ConvertNToRN(Album);
            Lyrics = ConvertNToRN(Lyrics);
        }
        /// <summary>
        /// Replaces all occurences of "\n" with "\r\n".
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string ConvertNToRN(string val) { return val == null ? null : val.Replace("\n", "\r\n"); }

        /// <summary>
        /// Determines whether two LyricsModel objects are equal
        /// </summary>
        /// <param name="obj">The other object to compare with this current model.</param>
        /// <returns> True if all public properties of both objects are equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            //check if the passed type is comparable
            if (obj is LyricsModel)
            {
                LyricsModel model = (LyricsModel)obj;
                // Provider is not compared, so the same song with lyrics from different sources
                // counts as equal.
                return (Artist == model.Artist &&
                        Album == model.Album &&
                        Name == model.Name &&
                        Lyrics == model.Lyrics &&
                        iTunesPersistentID == model.iTunesPersistentID);
            }
            return base.Equals(obj); 
            
        }

        //Override object.GetHashCode method
        public override int GetHashCode()
        {
            return (Artist + Album + Name + Lyrics).GetHashCode() ^ iTunesPersistentID.GetHashCode();
        }
    }
}
