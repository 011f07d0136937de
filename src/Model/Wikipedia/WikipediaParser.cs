/*
 * Converts a MediaWiki page export into FlowDocument XAML text by running a fixed chain of regex
 * rewrites over the page's wikitext. ParseXMLExportToFlowDocumentXaml first strips templates,
 * tables, paired tags and interlanguage links. It then turns image markup into Figure XAML,
 * recording each image in the result, and escapes ampersands. After that it converts links, bold
 * and italic, headings, definition lines and bullet lists, and finally wraps the remaining lines
 * in Paragraph elements. Order matters, since each pattern runs on the output of the ones before
 * it. ReplaceImagePathes is a later pass over that stored XAML, and ParseImageUrl reads an image
 * address from an API response.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows;
using System.Xml.Linq;
using iTFF.WPF.Model;

namespace iTFF.WPF.Model.Wikipedia
{
    class WikipediaParser
    {
        /// <summary>
        /// One heading pattern per level, built in the constructor from _headingRE with one to six
        /// equals signs.
        /// </summary>
        private Regex _h1;
        private Regex _h2;
        private Regex _h3;
        private Regex _h4;
        private Regex _h5;
        private Regex _h6;
        /// <summary>
        /// Maps a lower-cased image position option to a Figure anchor; "none" is placed the same
        /// as "left".
        /// </summary>
        private Dictionary<string, FigureHorizontalAnchor> _imagePositions;
        /// <summary>
        /// Literal substitutions applied to the whole page text just before links are written.
        /// </summary>
        private Dictionary<string, string> _documentReplacements;

        /// <summary>
        /// Removes {{...}} blocks together with the whitespace around them; Singleline lets a block
        /// span lines, and the lazy .*? ends the match at the first closing pair.
        /// </summary>
        private Regex _addinitionalInformations = new Regex(@"\s*?\{\{.*?\}\}\s*?", RegexOptions.Singleline);
        /// <summary>
        /// Removes {| ... |} table blocks, which may span several lines.
        /// </summary>
        private Regex _tables = new Regex(@"\{\|.*?\|\}", RegexOptions.Singleline);
        /// <summary>
        /// Removes a tag pair with everything between, e.g. "&lt;ref&gt;note&lt;/ref&gt;"; the
        /// match ends at the first closing tag.
        /// </summary>
        private Regex _tags = new Regex(@"<.*?>.*?</.*?>", RegexOptions.Singleline);

        /// <summary>
        /// One match covers a whole run of consecutive "*" lines, because the group repeats, and
        /// wraps the run in a List element; the trailing blank line keeps the list apart from the
        /// next paragraph match.
        /// </summary>
        private Regex _listsRE = new Regex("((\\*\\s*.+?\\n)+)");
        private string _listsReplace = "\n<List>\n$1</List>\n\n";
        /// <summary>
        /// Runs after _listsRE, so the List wrapper lines, which have no "*", are untouched; e.g.
        /// "* Foo\n" becomes
        /// "\t&lt;ListItem&gt;&lt;Paragraph&gt;Foo&lt;/Paragraph&gt;&lt;/ListItem&gt;\n".
        /// </summary>
        private Regex _listItemsRE = new Regex(@"\*\s*(?<line>.+?)\s*?\n");
        private string _listItemsReplace = "\t<ListItem><Paragraph>${line}</Paragraph></ListItem>\n";


        /// <summary>
        /// Whole-line heading pattern in which {0} is the run of equals signs on both sides; with
        /// {0} = "==", the line "== History ==" captures text "History".
        /// </summary>
        private string _headingRE = @"^\s*{0}\s*(?<text>.*?)\s*{0}\s*$";
        private string _h1Replace = "<Paragraph Tag=\"h1\">${text}</Paragraph>\n";
        private string _h2Replace = "<Paragraph Tag=\"h2\">${text}</Paragraph>\n";
        private string _h3Replace = "<Paragraph Tag=\"h3\">${text}</Paragraph>\n"; 
        private string _h4Replace = "<Paragraph Tag=\"h4\">${text}</Paragraph>\n";
        private string _h5Replace = "<Paragraph Tag=\"h5\">${text}</Paragraph>\n";
        private string _h6Replace = "<Paragraph Tag=\"h6\">${text}</Paragraph>\n";

        /// <summary>
        /// A line starting with ";" becomes a paragraph tagged h3, the same form as a level-three
        /// heading.
        /// </summary>
        private Regex _definitionList = new Regex(@"^\s*;\s*(?<text>.*?)\s*$", RegexOptions.Multiline);
        private string _definitionListReplace = "<Paragraph Tag=\"h3\">${text}</Paragraph>\n";
        
        /// <summary>
        /// Matches interlanguage links such as [[fr:Title]] (two lower-case letters and a colon),
        /// so they can be dropped before ParseLinks would turn them into hyperlinks.
        /// </summary>
        private Regex _linkLang = new Regex(@"\[\[[a-z]{2}\:(?<text>.+?)\]\]");
        /// <summary>
        /// The optional target before the first "|" cannot contain "]"; when it is absent, the text
        /// also serves as the target.
        /// </summary>
        private Regex _link = new Regex(@"\[\[((?<link>[^\]]*?)\|)?(?<text>.+?)\]\]");
        private string _linkReplace = "<Hyperlink NavigateUri=\"{0}\">{1}</Hyperlink>";
        /// <summary>
        /// The greedy .+ runs to the last "]]" on the line, so nested [[...]] links in a caption
        /// stay inside the match.
        /// </summary>
        private Regex _linkImage = new Regex(@"\[\[Image:(?<text>.+)]\]", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches a size option such as "200px" (width 200); the height group matches only when a
        /// second number and "px" follow directly.
        /// </summary>
        private Regex _linkImageSize = new Regex(@"(?<width>[0-9]+)px((?<height>[0-9]+)px)?", RegexOptions.IgnoreCase);
        
        /// <summary>
        /// Bold runs before italic because ''' contains ''; run the other way round, '''x''' would
        /// be split by the italic pattern.
        /// </summary>
        private Regex _bold = new Regex(@"'''(?<text>.*?)'''");
        private string _boldReplace = "<Bold>${text}</Bold>";
        private Regex _italic = new Regex(@"''(?<text>.*?)''");
        private string _italicReplace = "<Italic>${text}</Italic>";

        /// <summary>
        /// Each match is one non-empty line plus its trailing newlines, or the last line up to the
        /// end of the text; blank lines fold into the match before them.
        /// </summary>
        private Regex _paragraphs = new Regex(@"(^\s*(?<content>.+?)(\n{1,}|\z))", RegexOptions.Multiline);
        /// <summary>
        /// Paragraph matches whose content begins with one of these prefixes are already block XAML
        /// and are not wrapped again.
        /// </summary>
        private string[] _paragraphsEscapes = { "<ListItem", "</ListItem", "<List", "</List", "<Paragraph", "</Paragraph" };
        private string _paragraphReplace = "<Paragraph>\n\t{0}\n</Paragraph>\n";

        public WikipediaParser() {
            _h1 = new Regex(String.Format(_headingRE, "="), RegexOptions.Multiline);
            _h2 = new Regex(String.Format(_headingRE, "=="), RegexOptions.Multiline);
            _h3 = new Regex(String.Format(_headingRE, "==="), RegexOptions.Multiline);
            _h4 = new Regex(String.Format(_headingRE, "===="), RegexOptions.Multiline);
            _h5 = new Regex(String.Format(_headingRE, "====="), RegexOptions.Multiline);
            _h6 = new Regex(String.Format(_headingRE, "======"), RegexOptions.Multiline);

            _imagePositions = new Dictionary<string, FigureHorizontalAnchor>{
                {"left", FigureHorizontalAnchor.ColumnLeft},
                {"right", FigureHorizontalAnchor.ColumnRight},
                {"center",FigureHorizontalAnchor.ColumnCenter},
                {"none", FigureHorizontalAnchor.ColumnLeft}
            };

            _documentReplacements = new Dictionary<string, string>{
                {"&","&amp;"}
            };
        }

        /// <summary>
        /// Returns the text content of api/query/export; if any element on that path is missing,
        /// Element returns null and the next call throws NullReferenceException.
        /// </summary>
        public string GetAPIResultExportPart(string export) {
            XDocument document = XDocument.Parse(export);
            XElement content = document.Element("api").Element("query")
                .Element("export");

            return content.Value;
        }

        /// <summary>
        /// Takes the wikitext of the first page's first revision in the export and returns it
        /// rewritten as XAML in results.Xaml, alongside the images that ParseImages collected.
        /// </summary>
        public WikipediaParseResult ParseXMLExportToFlowDocumentXaml(string export, string baseURL) {
            WikipediaParseResult results = new WikipediaParseResult();
            XDocument document = XDocument.Parse(export);
            // Element names must carry this export namespace; an export in any other namespace is
            // not found, and the chained Element calls throw.
            var ns = XNamespace.Get("http://www.mediawiki.org/xml/export-0.3/");
            
            string content = document.Element(ns + "mediawiki").Element(ns + "page").Element(ns + "revision")
                .Element(ns + "text").Value;

            content = _addinitionalInformations.Replace(content, "");
            content = _tables.Replace(content, "");
            content = _tags.Replace(content, "");
            content = _linkLang.Replace(content, "");
            // Images are handled before links because _link would also match [[Image:...]]; each
            // image's markup is replaced in place by its Figure XAML.
            content = ParseImages(content, baseURL, results);

            // Runs before the links are written, so '&' in the page text is escaped once; the
            // links escape the rest of what they splice in.
            foreach (KeyValuePair<string, string> replacement in this._documentReplacements)
            {
                content = content.Replace(replacement.Key, replacement.Value);
            }

            content = ParseLinks(content, baseURL);

            content = ParseFontStyles(content);

            // Deepest level first: run earlier, the single "=" pattern would also match "== x =="
            // and capture the text "= x =".
            content = _h6.Replace(content, _h6Replace);
            content = _h5.Replace(content, _h5Replace);
            content = _h4.Replace(content, _h4Replace);
            content = _h3.Replace(content, _h3Replace);
            content = _h2.Replace(content, _h2Replace);
            content = _h1.Replace(content, _h1Replace);
            
            content = _definitionList.Replace(content, _definitionListReplace);

            // Runs of "*" lines are wrapped first, while their leading "*" is still there to find;
            // the items are rewritten afterwards.
            content = _listsRE.Replace(content, _listsReplace);
            content = _listItemsRE.Replace(content, _listItemsReplace);

            // The matches are collected once, on this text, so their positions shift as earlier
            // paragraphs are rewritten, and offset holds the total shift; e.g. a 5-character match
            // replaced by 30 characters adds 25 to every later Index.
            MatchCollection matches = _paragraphs.Matches(content);

            int offset = 0;
            foreach (Match match in matches)
            {
                // Empty matches, and lines already opening with a block element, stay as they are;
                // any other line is wrapped, including one that starts with a Hyperlink or Bold.
                if(match.Length > 0 && !_paragraphsEscapes.Any(e => match.Groups["content"].Value.StartsWith(e))){
                    // Trim drops the leading whitespace and the trailing newlines that the match
                    // included.
                    var newText = String.Format(_paragraphReplace, match.Value.Trim());
                    content = content.Substring(0, match.Index + offset) + newText + content.Substring(match.Index + offset + match.Length);
                    offset += (newText.Length - match.Length);
                }
            }

            results.Xaml = content;

            return results;
        }

        private string ParseFontStyles(string content)
        {
            content = this._bold.Replace(content, this._boldReplace);
            content = this._italic.Replace(content, this._italicReplace);
            return content;
        }

        /// <summary>
        /// Replaces each [[Image:...]] with the XAML of a Figure holding a linked Image and a
        /// caption paragraph, and adds one WikipediaImage per match to result.Images. Options after
        /// the file name are consumed in turn (frame type, position, size, upright, link=), and
        /// whatever is left becomes the caption. E.g. "Foo.jpg|thumb|left|200px|A cat" gives a
        /// grey-bordered caption, anchor ColumnLeft, width 200, caption "A cat", and a link to
        /// File:Foo.jpg.
        /// </summary>
        private string ParseImages(string content, string baseURL, WikipediaParseResult result)
        {
            var match = _linkImage.Match(content);
            while (match.Success)
            {
                var images = match.Groups["text"].Value.Split('|');
                var figure = new Figure();
                var link = new Hyperlink();
                figure.Blocks.Add(new Paragraph(link));
                var image = new System.Windows.Controls.Image();
                link.Inlines.Add(image);
                var paragraph = new Paragraph();
                figure.Blocks.Add(paragraph);

                if (images.Length > 0)
                {
                    var wikipediaImage = new WikipediaImage();
                    var imageName = images[0];
                    // The Tag carries the file name into the saved XAML, where ReplaceImagePathes
                    // finds this Image by it.
                    image.Tag = imageName;
                    wikipediaImage.Name = imageName;
                   
                    // rest is a deferred LINQ chain; each step below adds a Where that drops the
                    // options it has consumed.
                    var rest = images.Skip(1);
                    var isFramed = false;
                    var hasFrame = false;
                    {
                        var typeValues = new string[] { "thumb", "thumbnail", "frame", "border" };
                        // thumb or thumbnail sets both isFramed and hasFrame, frame sets only
                        // isFramed, and border only draws the border; when several are given, the
                        // first in that order wins.
                        if (rest.Select(a => a.ToLower()).Intersect(typeValues).Any())
                        {
                            var types = rest.Select(a => a.ToLower());
                            if (types.Contains("thumb") || types.Contains("thumbnail"))
                            {
                                paragraph.BorderThickness = new Thickness(1);
                                paragraph.BorderBrush = Brushes.Gray;
                                paragraph.Background = new SolidColorBrush(
                                    (Color)ColorConverter.ConvertFromString("#F9F9F9"));
                                isFramed = true;
                                hasFrame = true;
                            }
                            else if (types.Contains("frame"))
                            {
                                paragraph.BorderThickness = new Thickness(1);
                                paragraph.BorderBrush = Brushes.Gray;
                                paragraph.Background = new SolidColorBrush(
                                    (Color)ColorConverter.ConvertFromString("#F9F9F9"));
                                isFramed = true;
                            }
                            else if (types.Contains("border"))
                            {
                                paragraph.BorderThickness = new Thickness(1);
                                paragraph.BorderBrush = Brushes.Gray;
                                paragraph.Background = new SolidColorBrush(
                                    (Color)ColorConverter.ConvertFromString("#F9F9F9"));
                            }

                            rest = rest.Where(a => !typeValues.Contains(a.ToLower()));
                        }
                    }
                    {
                        var locationValues = new string[] { "right", "left", "center", "none" };
                        if (rest.Select(a => a.ToLower()).Intersect(locationValues).Any())
                        {
                            // Intersect keeps the order of rest, so the last position option given
                            // wins; e.g. "left|right" anchors at ColumnRight.
                            figure.HorizontalAnchor = _imagePositions[
                                rest.Select(a => a.ToLower()).Intersect(locationValues).Last()];
                            rest = rest.Where(a => !locationValues.Contains(a.ToLower()));
                        }
                        else
                        {
                            // With no position option, the figure is anchored at PageRight.
                            figure.HorizontalAnchor = FigureHorizontalAnchor.PageRight;
                        }
                    }
                    if (rest.Any(a => _linkImageSize.IsMatch(a)))
                    {
                        // Sizes are applied only for thumb or thumbnail; for other images the size
                        // options are still removed, so they do not end up in the caption.
                        if (hasFrame)
                        {
                            // When several size options are present, the last one is used.
                            var size = rest.Last(a => _linkImageSize.IsMatch(a));
                            var sizeMatch = _linkImageSize.Match(size);
                            if (sizeMatch.Groups["height"].Success)
                            {
                                figure.Height = new FigureLength(Double.Parse(sizeMatch.Groups["height"].Value));
                                wikipediaImage.Height = Int32.Parse(sizeMatch.Groups["height"].Value);
                            }
                            figure.Width = new FigureLength(Double.Parse(sizeMatch.Groups["width"].Value));
                            wikipediaImage.Width = Int32.Parse(sizeMatch.Groups["width"].Value);
                        }
                        rest = rest.Where(a => !_linkImageSize.IsMatch(a));
                    }
                    // Options starting with "upright" are removed without taking effect.
                    rest = rest.Where(a => !a.ToLower().StartsWith("upright"));
                    if (rest.Any(a => a.ToLower().StartsWith("link=")))
                    {
                        // The last link= option wins, and splitting into at most 2 parts keeps any
                        // later "=" in the value; e.g. "link=A=B" targets baseURL + "A=B".
                        var linkParameter = rest.Where(a => a.ToLower().StartsWith("link=")).Last();
                        var linkValuePair = linkParameter.Split(new char[] { '=' }, 2);
                        var linkValue = linkValuePair[1];
                        var urlEndPart = EncodeLinkEndPart(linkValue);
                        link.NavigateUri = new Uri(baseURL + urlEndPart);
                        rest = rest.Where(a => !a.ToLower().StartsWith("link="));
                    }
                    if (rest.Any())
                    {
                        // Remaining options are joined back with "|" as the caption, but only
                        // framed images show one.
                        if (isFramed)
                        {
                            var captionText = String.Join("|", rest.ToArray());
                            paragraph.Inlines.Add(new Run(captionText));
                        }
                    }
                    // Without a link= option, the image links to its File: page under baseURL.
                    if (link.NavigateUri == null)
                    {
                        link.NavigateUri = new Uri(baseURL + "File:" + EncodeLinkEndPart(imageName));
                    }
                    wikipediaImage.DetailsURL = new Uri(baseURL + "File:" + EncodeLinkEndPart(imageName));
                    result.Images.Add(wikipediaImage);
                }

                var figureXaml = XamlWriter.Save(figure);

                // The "$" doubling stops Regex.Replace from reading "$" in the XAML as a group
                // reference. Replacing one match from match.Index rewrites only this image, and
                // the next search resumes after the inserted XAML.
                content = this._linkImage.Replace(content, figureXaml.Replace("$", "$$"), 1, match.Index);
                match = this._linkImage.Match(content,
                    match.Index + figureXaml.Length);
            }

            return content;
        }

        /// <summary>
        /// Rewrites each [[target|text]] or [[text]] as a Hyperlink to baseURL plus the encoded
        /// target; e.g. [[New York|NYC]] links to baseURL + "New_York" with text "NYC".
        /// </summary>
        private string ParseLinks(string content, string baseURL)
        {
            var match = _link.Match(content);
            while (match.Success)
            {
                var linkGroup = match.Groups["link"];
                var textGroup = match.Groups["text"];
                var link = linkGroup.Success ? linkGroup.Value : textGroup.Value;
                var textValue = textGroup.Value;
                var endUrl = EncodeLinkEndPart(link);
                // Only "<" is escaped in the link text, because "&" was already escaped across the
                // whole page before this method runs.
                var linkXml = String.Format(_linkReplace, baseURL + endUrl, textValue.Replace("<", "&lt;"));
                // "$" is doubled so that Replace takes it literally, and the search resumes after
                // the inserted XAML so the hyperlink just written is not matched again.
                content = _link.Replace(content, linkXml.Replace("$", "$$"), 1, match.Index);
                match = _link.Match(content, 
                    match.Index + linkXml.Length);
            }

            return content;
        }

        /// <summary>
        /// Turns spaces into underscores, and escapes the characters that can't stand in a XAML
        /// attribute; no other URL escaping is done.
        /// </summary>
        public string EncodeLinkEndPart(string link) {
            // E.g. "Main Page" becomes "Main_Page", and a quote becomes %22.
            var replacements = new Dictionary<string, string>{
                {" ", "_"},
                {"\"", "%22"},
                {"<", "%3C"},
                {">", "%3E"}
            };
            foreach (KeyValuePair<string, string> replacement in replacements)
            {
                link = link.Replace(replacement.Key, replacement.Value);
            }

            return link;
        }

        /// <summary>
        /// Reads the first imageinfo/ii entry of an API query response and returns its url
        /// attribute, or its thumburl when isThumb is true; a missing element or attribute throws
        /// NullReferenceException.
        /// </summary>
        public Uri ParseImageUrl(string xmlContent, bool isThumb)
        {
            var document = XDocument.Parse(xmlContent);
            var imageInfo = document.Element("api").Element("query").Element("pages").Element("page")
                .Element("imageinfo").Element("ii");

            if (!isThumb)
            {
                return new Uri(imageInfo.Attribute("url").Value);
            }
            else
            {
                return new Uri(imageInfo.Attribute("thumburl").Value);
            }
        }


        /// <summary>
        /// Plain text replacement: an image gets a Source only where the XAML holds exactly
        /// &lt;Image Tag="name" /&gt;, and the value written is whatever FileURL holds when this
        /// runs. When two images share a name, the first one's FileURL fills both.
        /// </summary>
        public void ReplaceImagePathes(WikipediaParseResult results)
        {
            foreach (WikipediaImage image in results.Images)
            {
                results.Xaml = results.Xaml.Replace(String.Format("<Image Tag=\"{0}\" />", image.Name)
                    , String.Format("<Image Tag=\"{0}\" Source=\"{1}\" />", image.Name, image.FileURL));
            }
        }        
    }
}
