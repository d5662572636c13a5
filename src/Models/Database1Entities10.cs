namespace Practice1.Models
{
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.SQLite;

    /// <summary>
    /// The hospital directory's database, on the connection string of the same name.
    /// </summary>
    public class Database1Entities10 : DbContext
    {
        public Database1Entities10()
            : base("name=Database1Entities10")
        {
        }

        public virtual DbSet<Doctor> Doctors { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<Hospital> Hospitals { get; set; }
        public virtual DbSet<Patient> Patients { get; set; }
        public virtual DbSet<Admin> Admins { get; set; }
        public virtual DbSet<Message> Messages { get; set; }
    }

    /// <summary>
    /// Lets Entity Framework find the SQLite provider's factory from a SQLite connection, and gives
    /// SQLite the CHARINDEX that the queries expect.
    /// </summary>
    public class Database1Configuration : DbConfiguration
    {
        public Database1Configuration()
        {
            SetProviderFactoryResolver(new SQLiteFactoryResolver());
            SQLiteFunction.RegisterFunction(typeof(CharIndex));
        }

        /// <summary>
        /// CHARINDEX, which the provider makes of Contains, answering as SQL Server's does under its
        /// case-insensitive collation: the 1-based place of the first argument in the second.
        /// </summary>
        [SQLiteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class CharIndex : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is System.DBNull || args[1] is System.DBNull)
                    return null;
                return args[1].ToString().IndexOf(args[0].ToString(), System.StringComparison.OrdinalIgnoreCase) + 1;
            }
        }

        private class SQLiteFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
