/*
 * Stores, reads and deletes track lyrics in a SQL Server Compact database, keyed by the track's
 * persistent ID turned into a hex string through the iTunes control panel. Each database method
 * opens its own connection from the connection string held by ControlPanel.Instance, runs one
 * statement from Queries with a @TrackPersistentHEX parameter, and disposes the connection when
 * its using block ends. Any failure is rethrown as an ApplicationException that carries only the
 * original message. SaveLyrics first asks CheckTrackExists whether a row exists, then lets
 * InsertOrUpdateTrack choose between the insert and the update statement.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;

using iTFF.WPF.CP;
using iTFF.WPF.Model.Lyrics.LocalProviders.SQLCe.Queries;
using iTFF.WPF.Resources.Languages;
using iTFF.WPF.SQLCE;

using iTunesLib;

namespace iTFF.WPF.Model.Lyrics.LocalProviders
{
	class SQLCeLocalProvider : ILyricsLocalProvider
	{
		#region Fields

		/// <summary>
		/// Converts persistent IDs into the hex keys stored in the table.
		/// </summary>
		private iTunesControlPanel _itcp;

		/// <summary>
		/// Turns the provider name stored with the lyrics back into a web provider object.
		/// </summary>
		private LyricsControlPanel _lcp;

		#endregion
		#region Constructors

		/// <summary>
		/// Both panels are read from the singleton once here, so they must already exist when this
		/// provider is built.
		/// </summary>
		public SQLCeLocalProvider()
		{
			_itcp = ControlPanel.Instance.iTunesControlPanel;
			_lcp = ControlPanel.Instance.LyricsControlPanel;
		}

		#endregion
		#region ILyricsLocalProvider Members

		public string DisplayName
		{
			get
			{
				return Strings.SQLCeLocalProviderDisplayName;
			}
		}

		/// <summary>
		/// Returns null when no row matches; otherwise only the first row is used, and the stored
		/// provider name is resolved through _lcp.
		/// </summary>
		public LyricsModel GetLyrics(ulong persistentID)
		{
			string trackID = _itcp.GetHexRepresentationFromPersistentID(persistentID);

			try
			{
				using (var conn = new SqlCeConnection(ControlPanel.Instance.SQLCeDatabaseConnectionString))
				{
					var comm = new SqlCeCommand(Queries.GetTrackLyrics);
					comm.Connection = conn;
					// The key is declared as a fixed-width 16-character NChar, and every query in
					// this class binds it the same way.
					comm.Parameters.Add(new SqlCeParameter("@TrackPersistentHEX", SqlDbType.NChar, 16) {Value = trackID});
					comm.Connection.Open();

					SqlCeDataReader commReader = comm.ExecuteReader();

					var commDT = new DataTable();
					// Loading into a DataTable reads the whole result before the connection is
					// disposed.
					commDT.Load(commReader);

					if (commDT.Rows.Count > 0)
					{
						DataRow row = commDT.AsEnumerable().First();

						var m = new LyricsModel()
						{
							iTunesPersistentID = persistentID,
							Album = (string) row["Album"],
							Artist = (string) row["Artist"],
							Name = (string) row["Name"],
							Provider = _lcp.GetWebProvider((string)row["LyricsWebProviderName"]),
							Lyrics = (string)row["Lyrics"]
						};

						return m;
					}

					return null;
				}
			}
			catch (global::System.Exception ex)
			{
				// Cast failures on the row columns end up here too and become the same
				// ApplicationException.
				throw new ApplicationException(string.Format(Strings.SQLCeException, ex.Message));
			}
		}

		/// <summary>
		/// With force set, the row is inserted when absent and updated when present. Without force,
		/// only an absent row is inserted. For example, exists = true and force = false returns
		/// false, while exists = true and force = true calls InsertOrUpdateTrack(model, false),
		/// which updates.
		/// </summary>
		public bool SaveLyrics(LyricsModel model, bool force)
		{
			string trackID = _itcp.GetHexRepresentationFromPersistentID(model.iTunesPersistentID);

			bool exists = this.CheckTrackExists(model.iTunesPersistentID);

			if (force || !force && !exists)
			{
				return InsertOrUpdateTrack(model, !exists);
			}

			return false;
		}

		/// <summary>
		/// Returns true when at least one row was deleted and false when the track had no stored
		/// row.
		/// </summary>
		public bool RemoveLyrics(ulong persistentID)
		{
			string trackID = _itcp.GetHexRepresentationFromPersistentID(persistentID);

			try
			{
				using (var conn = new SqlCeConnection(ControlPanel.Instance.SQLCeDatabaseConnectionString))
				{
					var comm = new SqlCeCommand(Queries.DeleteTrack);
					comm.Connection = conn;
					comm.Parameters.Add(new SqlCeParameter("@TrackPersistentHEX", SqlDbType.NChar, 16) {Value = trackID});
					comm.Connection.Open();

					var deletedRows = comm.ExecuteNonQuery();

					return deletedRows > 0;
				}
			}
			catch (global::System.Exception ex)
			{
				throw new ApplicationException(string.Format(Strings.SQLCeException, ex.Message));
			}
		}

		/// <summary>
		/// Reuses the lyrics query, so a row whose lyrics are empty counts as having none.
		/// </summary>
		public bool LyricsExists(ulong persistentID)
		{
			string trackID = _itcp.GetHexRepresentationFromPersistentID(persistentID);

			try
			{
				using (var conn = new SqlCeConnection(ControlPanel.Instance.SQLCeDatabaseConnectionString))
				{
					var comm = new SqlCeCommand(Queries.GetTrackLyrics);
					comm.Connection = conn;
					comm.Parameters.Add(new SqlCeParameter("@TrackPersistentHEX", SqlDbType.NChar, 16) {Value = trackID});
					comm.Connection.Open();

					SqlCeDataReader commReader = comm.ExecuteReader();

					var commDT = new DataTable();
					commDT.Load(commReader);

					if (commDT.Rows.Count > 0)
					{
						string lyrics = (string)commDT.AsEnumerable().First()["Lyrics"];

						return !string.IsNullOrEmpty(lyrics);
					}

					return false;
				}
			}
			catch (global::System.Exception ex)
			{
				throw new ApplicationException(string.Format(Strings.SQLCeException, ex.Message));
			}
		}

		/// <summary>
		/// Fixed at 10, while the id3 provider returns 20.
		/// </summary>
		public int Metric
		{
			get
			{
				return 10;
			}
		}

		/// <summary>
		/// Each read creates a new DatabaseUtils and runs the verification again.
		/// </summary>
		public bool IsValid
		{
			get
			{
				var du = new DatabaseUtils();
				return du.VerifyDatabase();
			}
		}

		public bool IsActivated
		{
			get;
			set;
		}

		#endregion
		#region Private methods

		/// <summary>
		/// The scalar result is cast to int, and any count of 1 or more means the track is stored.
		/// </summary>
		private bool CheckTrackExists(ulong persistentID)
		{
			string trackID = _itcp.GetHexRepresentationFromPersistentID(persistentID);

			try
			{
				using (var conn = new SqlCeConnection(ControlPanel.Instance.SQLCeDatabaseConnectionString))
				{
					var comm = new SqlCeCommand(Queries.CheckTrackExists);
					comm.Connection = conn;
					comm.Parameters.Add(new SqlCeParameter("@TrackPersistentHEX", SqlDbType.NChar, 16) {Value = trackID});
					comm.Connection.Open();

					var executeScalar = (int) comm.ExecuteScalar();

					return executeScalar >= 1;
				}
			}
			catch (global::System.Exception ex)
			{
				throw new ApplicationException(string.Format(Strings.SQLCeException, ex.Message));
			}
		}

		/// <summary>
		/// The insert flag only picks the statement, and both statements get the same six
		/// parameters. Each NVarChar size is set to the value's current length, so Name, Artist,
		/// Album, Lyrics and Provider.Name must not be null.
		/// </summary>
		private bool InsertOrUpdateTrack(LyricsModel lyricsModel, bool insert)
		{
			string trackID = _itcp.GetHexRepresentationFromPersistentID(lyricsModel.iTunesPersistentID);

			try
			{
				using (var conn = new SqlCeConnection(ControlPanel.Instance.SQLCeDatabaseConnectionString))
				{
					SqlCeCommand comm;

					if (insert)
					{
						comm = new SqlCeCommand(Queries.InsertTrackLyrics);
					}
					else
					{
						comm = new SqlCeCommand(Queries.UpdateTrackLyrics);
					}

					comm.Connection = conn;
					comm.Parameters.Add(new SqlCeParameter("@TrackPersistentHEX", SqlDbType.NChar, 16) {Value = trackID});
					comm.Parameters.Add(new SqlCeParameter("@Name", SqlDbType.NVarChar, lyricsModel.Name.Length) { Value = lyricsModel.Name });
					comm.Parameters.Add(new SqlCeParameter("@Artist", SqlDbType.NVarChar, lyricsModel.Artist.Length) { Value = lyricsModel.Artist });
					comm.Parameters.Add(new SqlCeParameter("@Album", SqlDbType.NVarChar, lyricsModel.Album.Length) { Value = lyricsModel.Album });
					comm.Parameters.Add(new SqlCeParameter("@Lyrics", SqlDbType.NVarChar, lyricsModel.Lyrics.Length) { Value = lyricsModel.Lyrics });
					comm.Parameters.Add(new SqlCeParameter("@LyricsWebProviderName", SqlDbType.NVarChar, lyricsModel.Provider.Name.Length) {Value = lyricsModel.Provider.Name});
					comm.Connection.Open();

					var executeNonQuery = comm.ExecuteNonQuery();

					// Success means exactly one affected row, so an update that touches zero or
					// several rows returns false.
					return executeNonQuery == 1;
				}
			}
			catch (global::System.Exception ex)
			{
				throw new ApplicationException(string.Format(Strings.SQLCeException, ex.Message));
			}
		}
		#endregion

	}
}
