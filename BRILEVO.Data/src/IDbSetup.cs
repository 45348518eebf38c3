/*
 * Declares a setup step that yields a ready SQLite connection.
 */
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Data
{
	public interface IDbSetup
	{
		ISQLiteConnection Initialize();
	}
}
