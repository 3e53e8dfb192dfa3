/*
 * Points the DbContainerDocMgmt context at a SQLite file, passing the change-log tracker factory
 * and database-specific configurator unchanged to the base.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Database.ChangeTracking;
using Syretec.Database.Entities;
using Syretec.Server.Db.Generated;
using Microsoft.Data.Sqlite ;

namespace Syretec.Database
{
	internal class DbContainerDocMgmtSqlite : DbContainerDocMgmt, IDocMgmtDbContainerDefault
	{
		public DbContainerDocMgmtSqlite(IEntityChangeLogTrackerFactory trackerFactory
		                          , IDbSpecificEntityConfigurator dbSpecificConfig)
			: base(trackerFactory, dbSpecificConfig)
		{
			
		}
			   
		protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) 
		{
			// ForeignKeys = true makes each opened connection enforce foreign key constraints,
			// which SQLite otherwise leaves off.
			var connectionString = new SqliteConnectionStringBuilder
			{
				DataSource = DatabaseHelper.GetDatabasePath() ,
				ForeignKeys = true
			}.ToString() ;          
			optionsBuilder.UseSqlite(connectionString) ;
		}
	}

}
