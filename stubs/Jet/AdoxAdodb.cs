// Stand-in for the ADOX and ADODB COM libraries (Microsoft ADO Ext. for DDL and Security, and
// Microsoft ActiveX Data Objects) as the program calls them: creating the database file and
// appending tables to it (see JetDatabase.cs). There is no COM on Mono.
using System;
using System.Collections.Generic;
using System.Linq;
using Practice1.Jet;

namespace ADODB
{
    public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1 }

    public class Connection
    {
        internal string ConnectionString;

        /// <summary>ObjectStateEnum as an int, as the COM property gives it.</summary>
        public int State { get; private set; }

        /// <summary>Opens the named database; an empty string reopens the last one, and a missing file fails.</summary>
        public void Open(string connectionString, object userId, object password, int options)
        {
            if (!string.IsNullOrEmpty(connectionString))
                ConnectionString = connectionString;
            JetDatabase.Open(ConnectionString).Dispose();
            State = (int)ObjectStateEnum.adStateOpen;
        }

        public void Close()
        {
            State = (int)ObjectStateEnum.adStateClosed;
        }
    }
}

namespace ADOX
{
    public enum DataTypeEnum { adInteger = 3, adDouble = 5, adVarWChar = 202 }
    public enum KeyTypeEnum { adKeyPrimary = 1, adKeyForeign = 2, adKeyUnique = 3 }

    public class Property
    {
        public object Value { get; set; }
    }

    public class Properties
    {
        readonly Dictionary<string, Property> items = new Dictionary<string, Property>();

        public Property this[string name]
        {
            get
            {
                Property property;
                if (!items.TryGetValue(name, out property))
                    items[name] = property = new Property();
                return property;
            }
        }
    }

    public class Column
    {
        public Catalog ParentCatalog { get; set; }
        public string Name { get; set; }
        public DataTypeEnum Type { get; set; }
        public int DefinedSize { get; set; }
        public Properties Properties { get; } = new Properties();
    }

    public class Columns : List<Column>
    {
        public void Append(string name, DataTypeEnum type, int definedSize)
        {
            Add(new Column { Name = name, Type = type, DefinedSize = definedSize });
        }
    }

    public class Key
    {
        public string Name;
        public KeyTypeEnum Type;
        public string Column;
    }

    public class Keys : List<Key>
    {
        /// <summary>column is a Column or a column name.</summary>
        public void Append(string name, KeyTypeEnum type, object column, object relatedTable, object relatedColumn)
        {
            Column named = column as Column;
            Add(new Key { Name = name, Type = type, Column = named != null ? named.Name : (string)column });
        }
    }

    public class Table
    {
        public string Name { get; set; }
        public Columns Columns { get; } = new Columns();
        public Keys Keys { get; } = new Keys();
    }

    public class Tables
    {
        internal Catalog Owner;

        /// <summary>Creates the table in the catalog's database; one that exists already is an error.</summary>
        public void Append(Table table)
        {
            var parts = table.Columns.Select(c => "[" + c.Name + "] " +
                (c.Type == DataTypeEnum.adInteger ? "INTEGER" : c.Type == DataTypeEnum.adDouble ? "REAL" : "TEXT")).ToList();
            foreach (Key key in table.Keys.Where(k => k.Type == KeyTypeEnum.adKeyPrimary))
                parts.Add("PRIMARY KEY ([" + key.Column + "])");
            JetDatabase.Execute(Owner.ConnectionString, "CREATE TABLE [" + table.Name + "] (" + string.Join(", ", parts) + ")");
        }
    }

    public class Catalog
    {
        public Catalog() { Tables = new Tables { Owner = this }; }

        public Tables Tables { get; }

        /// <summary>An ADODB.Connection or a connection string.</summary>
        public object ActiveConnection { get; set; }

        internal string ConnectionString
        {
            get
            {
                ADODB.Connection connection = ActiveConnection as ADODB.Connection;
                return connection != null ? connection.ConnectionString : (string)ActiveConnection;
            }
        }

        /// <summary>Creates the database file and makes it the active connection.</summary>
        public object Create(string connectionString)
        {
            JetDatabase.Create(connectionString);
            ActiveConnection = connectionString;
            return null;
        }
    }
}
