/*
 * Holds the medium and large image URLs plus the artist, album and release date text of one
 * artwork entry.
 */
namespace iTFF.WPF.Model.Artwork
{
    class Artwork
    {
        public string ImageURLMedium { get; set; }
        public string ImageURLBig { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }
        public string ReleaseDate { get; set; }
    }
}
