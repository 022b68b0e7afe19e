// Stand-in for Telerik OpenAccess's context (OpenAccess is not served here). It reads the rows of class T
// for real, through Mono.Data.Sqlite, from the table named as its plural (Customer -> Customers) of the
// database that the named connection string points at, each column into the property of the same name.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Mono.Data.Sqlite;

namespace Telerik.OpenAccess
{
    public class OpenAccessContext : IDisposable
    {
        readonly string connectionString;

        public OpenAccessContext(string connectionStringName)
        {
            connectionString = ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString;
        }

        public IQueryable<T> GetAll<T>() where T : new()
        {
            var rows = new List<T>();
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                var reader = new SqliteCommand("SELECT * FROM \"" + typeof(T).Name + "s\"", connection).ExecuteReader();
                while (reader.Read())
                {
                    var row = new T();
                    for (var i = 0; i < reader.FieldCount; i++)
                        typeof(T).GetProperty(reader.GetName(i))?.SetValue(row, reader.IsDBNull(i) ? null : reader.GetValue(i));
                    rows.Add(row);
                }
            }
            return rows.AsQueryable();
        }

        // Nothing to release: each read above opens and closes its own connection.
        public void Dispose()
        {
        }
    }
}
