using System.Collections.Generic;

namespace iTFF.WPF.Model.Wikipedia
{
    /// <summary>
    /// An article parsed to FlowDocument XAML, with the images it shows.
    /// </summary>
    class WikipediaParseResult
    {
        public WikipediaParseResult()
        {
            Images = new List<WikipediaImage>();
        }

        public string Xaml { get; set; }

        public List<WikipediaImage> Images { get; private set; }
    }
}
