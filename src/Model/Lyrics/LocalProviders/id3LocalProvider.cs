/*
 * Reads and writes lyrics directly on the iTunes track found by persistent ID, using no database.
 * Each method looks the track up, and only tracks that cast to IITFileOrCDTrack carry lyrics. A
 * missing track or any other kind of track gives null or false, and IsValid is always true.
 */
using iTFF.WPF.CP;

using iTunesLib;

namespace iTFF.WPF.Model.Lyrics.LocalProviders
{
	internal class id3LocalProvider : ILyricsLocalProvider
	{
		#region Fields

		private iTunesControlPanel _itcp;

		#endregion

		#region Constructors
		
		public id3LocalProvider()
		{
			this._itcp = ControlPanel.Instance.iTunesControlPanel;
		}

		#endregion

		#region ILyricsLocalProvider Members

		public string DisplayName
		{
			get { return Resources.Languages.Strings.id3LocalProviderDisplayName; }
		}

		/// <summary>
		/// An empty lyrics field returns null, as a missing track does. Provider is left unset, and
		/// the ID is read back from the track.
		/// </summary>
		public LyricsModel GetLyrics(ulong persistentID)
		{
			iTunesLib.IITTrack track = this._itcp.GetTrackFromPersistentID(persistentID);

			if (track != null)
			{
				var fileTrack = track as IITFileOrCDTrack;

				if (fileTrack != null)
				{
					if (!string.IsNullOrEmpty(fileTrack.Lyrics))
					{
						var l = new LyricsModel()
						{
							Album = fileTrack.Album,
							Artist = fileTrack.Artist,
							iTunesPersistentID = this._itcp.GetObjectPersistentID(fileTrack),
							Lyrics = fileTrack.Lyrics,
							Name = fileTrack.Name
						};

						return l;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Without force, lyrics are written only when the track has none yet. Success is reported
		/// right after the assignment.
		/// </summary>
		public bool SaveLyrics(LyricsModel model, bool force)
		{
			iTunesLib.IITTrack track = this._itcp.GetTrackFromPersistentID(model.iTunesPersistentID);

			if (track != null)
			{
				var fileTrack = track as IITFileOrCDTrack;

				if (fileTrack != null)
				{
					if (force || !force && string.IsNullOrEmpty(fileTrack.Lyrics))
					{
						fileTrack.Lyrics = model.Lyrics;

						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Clears the lyrics by writing an empty string, and returns true even if the track had no
		/// lyrics.
		/// </summary>
		public bool RemoveLyrics(ulong persistentID)
		{
			iTunesLib.IITTrack track = this._itcp.GetTrackFromPersistentID(persistentID);

			if (track != null)
			{
				var fileTrack = track as IITFileOrCDTrack;

				if (fileTrack != null)
				{
					fileTrack.Lyrics = string.Empty;

					return true;
				}
			}

			return false;
		}

		public bool LyricsExists(ulong persistentID)
		{
			iTunesLib.IITTrack track = this._itcp.GetTrackFromPersistentID(persistentID);

			if (track != null)
			{
				var fileTrack = track as IITFileOrCDTrack;

				if (fileTrack != null)
				{
					return !string.IsNullOrEmpty(fileTrack.Lyrics);
				}
			}

			return false;
		}

		/// <summary>
		/// Fixed at 20, while the SQL Server Compact provider returns 10.
		/// </summary>
		public int Metric
		{
			get
			{
				return 20;
			}
		}

		public bool IsValid
		{
			get
			{
				return true;
			}
		}

		public bool IsActivated
		{
			get;
			set;
		}

		#endregion
	}
}
