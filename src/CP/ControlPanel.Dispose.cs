/*
 * Tears down the lazily built sub-panels: three are disposed, and the lyrics and artworks panels
 * are only released.
 */
namespace iTFF.WPF.CP
{
    partial class ControlPanel
    {
        protected override void OnDispose()
        {
            if (_hotKeysCP != null)
            {
                _hotKeysCP.Dispose();
                // Nulling the field means a later read of the property builds a new panel.
                _hotKeysCP = null;
            }

            if (_iTunesCP != null)
            {
                _iTunesCP.Dispose();
                _iTunesCP = null;
            }

            if (_toasterCP != null)
            {
                _toasterCP.Dispose();
                _toasterCP = null;
            }

            _lyricsCP = null;
            _artworksCP = null;
        }
    }
}
