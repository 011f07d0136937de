using System;

namespace iTFF.WPF.Model.iTunes
{
    /// <summary>
    /// Represents event args for a iTunes busy state change.
    /// </summary>
    public class IsiTunesBusyChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the is itunes busy.
        /// </summary>
        /// <value>The is itunes busy.</value>
        public bool IsiTunesBusy { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="IsiTunesBusyChangedEventArgs" /> class.
        /// </summary>
        /// <param name="isiTunesBusy">The is itunes busy.</param>
        public IsiTunesBusyChangedEventArgs(bool isiTunesBusy)
        {
            // Carries the new busy state, so handlers need not query it again.
            IsiTunesBusy = isiTunesBusy;
        }
    }
}
