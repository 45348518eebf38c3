/*
 * Each Create call makes a new GUID-named folder under the temp path and initializes a database
 * there, so every connection gets its own files.
 */
using System;
using System.IO;
using BRILEVO.Data;
using Cirrious.MvvmCross.Community.Plugins.Sqlite;

namespace BRILEVO.Tests
{
    public static class TestDatabase
    {
        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "brilevo-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static ISQLiteConnection Create()
        {
            return new DbSetup(new SQLiteConnectionFactory(NewFolder())).Initialize();
        }
    }
}
