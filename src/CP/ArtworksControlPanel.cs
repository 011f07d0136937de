/*
 * Looks up album artwork through the Amazon product search web service and downloads the chosen
 * images. The locale code stored in application settings, chosen through the locale list, picks
 * the client endpoint. GetArtworks sends a Music keyword search and turns each result that has
 * attributes and a medium image into an Artwork. The download methods fetch one of that artwork's
 * image URLs, either fully into memory or into a new temporary file. Network and file errors are
 * rewrapped as ApplicationException with a localized message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using iTFF.WPF.AWSECommerceService;
using iTFF.WPF.Model.Artwork;
using iTFF.WPF.Resources.Languages;

namespace iTFF.WPF.CP
{
    /// <summary>
    /// Control Panel of a Artworks.
    /// </summary>
    internal class ArtworksControlPanel
    {
        /// <summary>
        /// Cached locale list, built on the first read of AmazonLocales and reused for every later
        /// read.
        /// </summary>
        private AmazonLocale[] _amazonLocales;

        /// <summary>
        /// Gets all available Amazon Locales.
        /// </summary>
        /// <value>All available amazon locales.</value>
        public AmazonLocale[] AmazonLocales
        {
            get
            {
                if (_amazonLocales == null)
                {
                    // Six fixed locales; their codes are the values the setting stores and that
                    // GetArtworks puts into the endpoint name.
                    _amazonLocales = new[]
                                         {
                                             new AmazonLocale("US", Strings.AmazonLocaleUS),
                                             new AmazonLocale("UK", Strings.AmazonLocaleUK),
                                             new AmazonLocale("DE", Strings.AmazonLocaleDE),
                                             new AmazonLocale("JP", Strings.AmazonLocaleJP),
                                             new AmazonLocale("FR", Strings.AmazonLocaleFR),
                                             new AmazonLocale("CA", Strings.AmazonLocaleCA)
                                         };
                }

                return _amazonLocales;
            }
        }

        /// <summary>
        /// Gets or sets the selected amazon locale.
        /// </summary>
        /// <value>The selected amazon locale.</value>
        public AmazonLocale SelectedAmazonLocale
        {
            get
            {
                // Matches the stored code against the list, so a code that is not among the six,
                // or an empty setting, gives null rather than an exception.
                return AmazonLocales.FirstOrDefault(a => a.Code == Properties.Settings.Default.ArtworkAmazonLocale);
            }
            set
            {
                // Writes the setting only when the code differs, so selecting the current locale
                // again leaves the setting untouched.
                if (Properties.Settings.Default.ArtworkAmazonLocale != value.Code)
                {
                    Properties.Settings.Default.ArtworkAmazonLocale = value.Code;
                }
            }
        }
        /// <summary>
        /// Gets the access key.
        /// </summary>
        /// <value>The access key.</value>
        public string AccessKey
        {
            get
            {
                // Read from the appSettings section of the application configuration on every
                // access; a missing entry gives null.
                return ConfigurationManager.AppSettings["AmazonAccessKey"];
            }
        }

        /// <summary>
        /// Gets the artworks.
        /// </summary>
        /// <param name="keywords">The keywords.</param>
        /// <returns></returns>
        /// <exception cref="System.Security.SecurityException"></exception>
        public List<Artwork> GetArtworks(String keywords)
        {
            // Without a worker, no cancellation is checked and the search always runs to its
            // result.
            return GetArtworks(null, keywords);
        }

        /// <summary>
        /// Gets the artworks.
        /// </summary>
        /// <param name="bw">The background worker.</param>
        /// <param name="keywords">The keywords.</param>
        /// <returns></returns>
        /// <exception cref="System.Security.SecurityException"></exception>
        public List<Artwork> GetArtworks(BackgroundWorker bw, string keywords)
        {
            // Endpoint configuration name with a placeholder for the locale code; for example "DE"
            // becomes "AWSECommerceServicePort_DE".
            string endpointAddress = "AWSECommerceServicePort_{0}";
            AWSECommerceServicePortTypeClient client;
            
            if (!string.IsNullOrEmpty(Properties.Settings.Default.ArtworkAmazonLocale))
            {
                endpointAddress = string.Format(endpointAddress, Properties.Settings.Default.ArtworkAmazonLocale);
                try
                {
                    // The client constructor resolves the endpoint by name in the configuration
                    // and throws InvalidOperationException when no endpoint of that name exists.
                    // An unknown locale code therefore ends in the same localized error as an
                    // empty one.
                    client = new AWSECommerceServicePortTypeClient(endpointAddress);
                }
                catch (InvalidOperationException)
                {
                    throw new ApplicationException(Strings.ArtworkCPCultureIncorrect);
                }
            }
            else
            {
                // With no locale stored, the method fails before any request is built.
                throw new ApplicationException(Strings.ArtworkCPCultureIncorrect);
            }

            List<Artwork> artworks = new List<Artwork>();

            // wrap itemsearch in a itemsearch container.
            ItemSearch itemSearch = new ItemSearch();
            // The access key is set on the outer container, which holds the array of individual
            // requests.
            itemSearch.AWSAccessKeyId = AccessKey;

            // create requests.
            ItemSearchRequest request = new ItemSearchRequest();

            // response groups.
            request.ResponseGroup = new[] { "ItemAttributes", "Images" };

            // search index.
            request.SearchIndex = "Music";

            // keywords.
            request.Keywords = keywords;

            // set requests.
            itemSearch.Request = new[] { request };

            // perform search using query
            ItemSearchResponse response = client.ItemSearch(itemSearch);
            // Closed after the single call, since the response has already been received.
            client.Close();

            // Cancellation is checked only after the search has returned. A cancelled worker still
            // waits for the web call but gets null instead of results.
            if (bw != null && bw.CancellationPending)
            {
                return null;
            }

            // collect results.
            foreach (Items items in response.Items)
            {
                // if there are no results found, return null.
                if (items.Item == null)
                    return null;

                // Items without attributes or without a medium image are skipped, so the list can
                // be empty even when the service returned items.
                foreach (Item item in items.Item)
                {
                    // check if basic information are available and if a image is available.
                    if (item.ItemAttributes != null && item.MediumImage != null)
                    {
                        string artistpart = null;
                        if (item.ItemAttributes.Artist != null)
                        {
                            // Several artists are joined into one string; for example "A" and "B"
                            // give "A - B". With no artist, Artist stays null.
                            artistpart = string.Join(" - ", item.ItemAttributes.Artist);
                        }

                        // The large image is optional. When it is missing, ImageURLBig is null and
                        // DownloadBigImage later rejects this artwork with ArgumentException.
                        Artwork artwork = new Artwork
                                              {
                                                  Album = item.ItemAttributes.Title,
                                                  Artist = artistpart,
                                                  ReleaseDate = item.ItemAttributes.ReleaseDate,
                                                  ImageURLMedium =
                                                      item.MediumImage == null ? null : item.MediumImage.URL,
                                                  ImageURLBig = item.LargeImage == null ? null : item.LargeImage.URL
                                              };
                        artworks.Add(artwork);
                    }
                }
            }

            // return artworks list.
            return artworks;
        }

        /// <summary>
        /// Downloads the image.
        /// </summary>
        /// <param name="artwork">The artwork.</param>
        /// <returns></returns>
        /// <exception cref="System.ApplicationException"></exception>
        public Stream DownloadMediumImage(Artwork artwork)
        {
            // Only WebException is translated here; the ArgumentException for a missing URL passes
            // through the catch unchanged.
            try
            {
                if (!string.IsNullOrEmpty(artwork.ImageURLMedium))
                {
                    return GetImageStream(artwork.ImageURLMedium);
                }

                throw new ArgumentException("artwork.ImageURLMedium");
            }
            catch (WebException exception)
            {
                throw new ApplicationException(string.Format(Strings.ArtworkCPCannotDownloadImage,
                                                             Environment.NewLine, exception.Message));
            }
        }

        /// <summary>
        /// Downloads the image.
        /// </summary>
        /// <param name="artwork">The artwork.</param>
        /// <returns></returns>
        /// <exception cref="System.ApplicationException"></exception>
        public Stream DownloadBigImage(Artwork artwork)
        {
            // Same flow as DownloadMediumImage, applied to the large-image URL.
            try
            {
                if (!string.IsNullOrEmpty(artwork.ImageURLBig))
                {
                    return GetImageStream(artwork.ImageURLBig);
                }

                throw new ArgumentException("artwork.ImageURLBig");
            }
            catch (WebException exception)
            {
                throw new ApplicationException(string.Format(Strings.ArtworkCPCannotDownloadImage,
                                                             Environment.NewLine, exception.Message));
            }
        }

        /// <summary>
        /// Copys the specified URL to temporary file.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ApplicationException"></exception>
        public string DownloadImageToTempFile(string url)
        {
            // check url parameter.
            if (string.IsNullOrEmpty(url))
            {
                // An empty string is rejected here as well, and also raises ArgumentNullException.
                throw new ArgumentNullException("url");
            }

            // Declared outside the try so the WebException handler can delete the file that was
            // already created.
            string tempDestination = null;
            try
            {
                // create a temp file, and get the path.
                tempDestination = Path.GetTempFileName();

                // create webclient to download the file.
                WebClient webClient = new WebClient();
                // Writes into the empty file that GetTempFileName created. The caller receives its
                // path and is responsible for the file from then on.
                webClient.DownloadFile(url, tempDestination);

                // return.
                return tempDestination;
            }
            catch (WebException e)
            {
                // Deletes the temporary file so a failed download does not leave it behind.
                File.Delete(tempDestination);
                throw new ApplicationException(string.Format(Strings.ArtworkCPCannotDownloadImage,
                                                             Environment.NewLine, e.Message));
            }
            catch (IOException ioe)
            {
                // An IOException can come either from creating the temporary file or from writing
                // the downloaded data into it.
                throw new ApplicationException(String.Format(Strings.ArtworksCPCreateTempIOException, ioe.Message));
            }
            catch (UnauthorizedAccessException uae)
            {
                throw
                    new ApplicationException(String.Format(Strings.ArtworksCPCreateTempUnauthorizedAccessException,
                                                            uae.Message));
            }
            catch (SecurityException se)
            {
                // Security errors reuse the same message text as unauthorized-access errors.
                throw
                    new ApplicationException(String.Format(Strings.ArtworksCPCreateTempUnauthorizedAccessException,
                                                            se.Message));
            }
        }

        /// <summary>
        /// Gets the image stream.
        /// </summary>
        /// <param name="url">The url.</param>
        /// <returns></returns>
        /// <exception cref="System.Net.WebException"></exception>
        private MemoryStream GetImageStream(string url)
        {
            // create memory stream.
            MemoryStream memoryStream = new MemoryStream();

            // call for a web response.
            WebResponse response = WebRequest.Create(url).GetResponse();
            Stream stream = response.GetResponseStream();

            // write all data from response stream to the memory stream.
            byte[] responseBuffer = new byte[4096];
            int bytesRead;
            // Copies in chunks of at most 4096 bytes until Read returns 0; for example, 10000
            // bytes could arrive as 4096, 4096 and 1808.
            while ((bytesRead = stream.Read(responseBuffer, 0, responseBuffer.Length)) > 0)
            {
                memoryStream.Write(responseBuffer, 0, bytesRead);
            }
            // The response can be closed here because all of its data is now in the memory stream.
            // The stream returned to the caller does not depend on the response.
            response.Close();

            // seek the memory stream to the begin and return.
            memoryStream.Seek(0, SeekOrigin.Begin);
            return memoryStream;
        }
    }
}
