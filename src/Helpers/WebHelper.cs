/*
 * Fetches a web page as a string, by GET through WebClient or by a form-encoded POST through
 * HttpWebRequest, sending a fixed browser user-agent either way. The two shorter overloads default
 * to a GET. On a WebException, every path returns null instead of throwing.
 * GoogleFeelingLuckyRequest adds a check for a no-results page on top of the GET path.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace iTFF.WPF.Helpers
{
    public static class WebHelper
    {
        public static string SubmitRequestAndGetResponse(string uri)
        {
            return SubmitRequestAndGetResponse(uri, null, false);
        }
        public static string SubmitRequestAndGetResponse(string uri, string args)
        {
            return SubmitRequestAndGetResponse(uri, args, false);
        }

        public static string SubmitRequestAndGetResponse(string uri, string args, bool post)
        {
            string defaultUserAgent =
                "Mozilla/5.0 (Windows; U; Windows NT 6.0; en-US; rv:1.8.1.11) Gecko/20071127 Firefox/2.0.0.11";
            string defaultReferer = "http://www.google.com/";
            if (post == false)
            {
                // The GET path sends a fixed cookie header and decodes the reply as UTF-8.
                // Exceptions other than WebException are not caught.
                using (var client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.UserAgent] = defaultUserAgent;
                    client.Headers[HttpRequestHeader.Cookie] = "pass=deleted";
                    client.Encoding = Encoding.UTF8;
                    try
                    {
                        // A non-null args value is appended after "?" as it stands, so the caller
                        // must build and escape it. For example, "a=1&b=2" requests uri?a=1&b=2.
                        if (args == null)
                            return client.DownloadString(uri);
                        else
                            return client.DownloadString(uri + "?" + args);
                    }
                    catch (WebException)
                    {
                        return null;
                    }
                }
            }
            else
            {
                try
                {
                    // The POST path sets a fixed referer, which the GET path does not.
                    var request = (HttpWebRequest)WebRequest.Create(uri);
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.Referer = defaultReferer;
                    request.UserAgent = defaultUserAgent;
                    // The body is encoded with Encoding.Default, not UTF-8. Here args must not be
                    // null: GetBytes would throw ArgumentNullException, and only WebException is
                    // caught.
                    var buffer = Encoding.Default.GetBytes(args);
                    request.ContentLength = buffer.Length;
                    // ContentLength must match the buffer before the request stream is opened and
                    // written.
                    var s = request.GetRequestStream();
                    s.Write(buffer, 0, buffer.Length);
                    s.Close();
                    var response = request.GetResponse();
                    var reader = response.GetResponseStream();
                    var r = new StreamReader(reader);
                    var responseStr = r.ReadToEnd();
                    r.Dispose();
                    reader.Dispose();
                    return responseStr;
                }
                catch (WebException)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Does a plain GET and returns null either when the request fails or when the page text
        /// matches the "did not match any documents" pattern. Otherwise it returns the whole page.
        /// </summary>
        public static string GoogleFeelingLuckyRequest(string uri)
        {
            string request = SubmitRequestAndGetResponse(uri, null, false);
            if (request == null || Regex.IsMatch(request, @"Your search .* did not match any documents."))
                return null;
            return request;
        }
    }
}
