// Stands in for Finisar.SQLite.SQLiteDataAdapter (Finisar's ADO.NET provider for SQLite): fills
// through the wrapped command, which hands on to Mono.Data.Sqlite.

using System.Data.Common;

namespace Finisar.SQLite
{
    public class SQLiteDataAdapter : DbDataAdapter
    {
        public SQLiteDataAdapter(SQLiteCommand command)
        {
            SelectCommand = command;
        }
    }
}
