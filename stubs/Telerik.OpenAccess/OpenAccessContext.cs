// Stand-in for Telerik OpenAccess's context (OpenAccess is not served here). It reads the rows of a
// persistent class for real from the SQLite database that the named connection string points at,
// through Mono.Data.Sqlite: class T is read from the table named as its plural (Customer -> Customers),
// each column into the writable property of the same name.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Mono.Data.Sqlite;

namespace Telerik.OpenAccess
{
    public class OpenAccessContext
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
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "SELECT * FROM \"" + typeof(T).Name + "s\"";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new T();
                        for (var i = 0; i < reader.FieldCount; i++)
                        {
                            var property = typeof(T).GetProperty(reader.GetName(i));
                            if (property != null && property.CanWrite && !reader.IsDBNull(i))
                                property.SetValue(row, Convert.ChangeType(reader.GetValue(i),
                                    Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows.AsQueryable();
        }
    }
}
