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
    /// Lets Entity Framework find the SQLite provider's factory from a SQLite connection.
    /// </summary>
    public class Database1Configuration : DbConfiguration
    {
        public Database1Configuration()
        {
            SetProviderFactoryResolver(new SQLiteFactoryResolver());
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
