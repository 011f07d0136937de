using System;
using System.IO;

namespace iTFF.WPF.Model.Toaster
{
    /// <summary>
    /// Represents a track for the toaster.
    /// </summary>
    internal class ToasterTrack
    {
        /// <summary>
        /// Gets or sets the track title.
        /// </summary>
        /// <value>The track title.</value>
        public String Title { get; set; }

        /// <summary>
        /// Gets or sets the track artist.
        /// </summary>
        /// <value>The track artist.</value>
        public String Artist { get; set; }

        /// <summary>
        /// Gets or sets the track album.
        /// </summary>
        /// <value>The track album.</value>
        public String Album { get; set; }

        /// <summary>
        /// Gets or sets the track image file path.
        /// </summary>
        /// <value>The track image file path.</value>
        public string ImageFilePath { get; set; }

        /// <summary>
        /// Gets or sets the track image file IO.Stream.
        /// </summary>
        /// <value>The track image file IO.Stream.</value>
        public Stream ImageStream { get; set; }

        /// <summary>
        /// Gets or sets the track rating in stars.
        /// </summary>
        /// <value>The track rating in stars.</value>
        public int Stars { get; set; }

        /// <summary>
        /// Gets or sets the track year.
        /// </summary>
        /// <value>The track year.</value>
        public int Year { get; set; }
    }
}
