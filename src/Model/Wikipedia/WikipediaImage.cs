using System;

namespace iTFF.WPF.Model.Wikipedia
{
    /// <summary>
    /// An image of an article: its name, the size asked for, its page and the URL of its file.
    /// </summary>
    class WikipediaImage
    {
        public string Name { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
        public Uri DetailsURL { get; set; }
        public Uri FileURL { get; set; }
    }
}
