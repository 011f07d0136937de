/*
 * Downloads a Wikipedia article through the API, turns its export XML into flow-document XAML and
 * resolves the article's image URLs. The request, export extraction, parsing and one API query per
 * image run in that order, and ReplaceImagePathes is called only after every image has its
 * FileURL.
 */
using iTFF.WPF.Helpers;
using iTFF.WPF.Model.Wikipedia;
using iTFF.WPF.Properties;
using System;
using System.IO;
using System.Net;

namespace iTFF.WPF.CP
{
    class WikipediaControlPanel
    {
        WikipediaParser _wikipediaParser;
        /// <summary>
        /// Created on first access and then reused for the life of this instance.
        /// </summary>
        WikipediaParser WikipediaParser
        {
            get
            {
                if (_wikipediaParser == null)
                {
                    _wikipediaParser = new WikipediaParser();
                }
                return _wikipediaParser;
            }
        }

        /// <summary>
        /// Returns null when the request gives no response; otherwise returns the parse result
        /// after its image paths have been replaced.
        /// </summary>
        public WikipediaParseResult DownloadWikipediaArticleXaml(string url)
        {
            string result = WebHelper.SubmitRequestAndGetResponse(url);
            if (result != null)
            {
                string articleXmlRepresentation = WikipediaParser.GetAPIResultExportPart(result);
                var parseResult = WikipediaParser.ParseXMLExportToFlowDocumentXaml(articleXmlRepresentation, "http://en.wikipedia.org/wiki/");
                // Fills each image's FileURL on the same result object before ReplaceImagePathes
                // is called.
                DownloadAllImagesPathesForResult(parseResult);
                WikipediaParser.ReplaceImagePathes(parseResult);
                return parseResult;
            }
            return null;
        }

        void DownloadAllImagesPathesForResult(WikipediaParseResult result)
        {
            foreach (var image in result.Images)
            {
                image.FileURL = GetImageURL(image.Name, image.Width, image.Height);
            }
        }


        MemoryStream DownloadImage(Uri url)
        {
            var imageBytes = new WebClient().DownloadData(url);
            // The bytes are copied into a new stream, which is rewound so a reader starts at
            // offset 0.
            var stream = new MemoryStream();
            stream.Write(imageBytes, 0, imageBytes.Length);
            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        }

        /// <summary>
        /// For name "A b.jpg", width 200 and no height, the query ends with
        /// "titles=Image:A%20b.jpg&amp;prop=imageinfo&amp;iiprop=url&amp;iiurlwidth=200". Returns
        /// null when there is no response.
        /// </summary>
        Uri GetImageURL(string imageName, int? width, int? height)
        {
            var template = "http://{0}.wikipedia.org/w/api.php?action=query&format=xml&titles=Image:{1}&prop=imageinfo&iiprop=url{2}{3}";
            var urlWidth = String.Empty;
            var urlHeight = String.Empty;
            if (width.HasValue)
            {
                urlWidth = "&iiurlwidth=" + width.Value.ToString();
            }
            if (height.HasValue)
            {
                urlHeight = "&iiurlheight=" + height.Value.ToString();
            }

            var url = String.Format(template, "en", Uri.EscapeDataString(imageName), urlWidth, urlHeight);
            string response = WebHelper.SubmitRequestAndGetResponse(url);
            if (response != null)
            {                
                return new WikipediaParser().ParseImageUrl(response, width.HasValue);
            }
            return null;
        }
    }
}
