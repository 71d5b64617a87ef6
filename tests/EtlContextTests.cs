/*
 * Checks the EtlContext model without a database: a context built for the SQL Server 2008 provider
 * validates entities, renders LINQ queries as SQL and scripts every migration. The static
 * constructor clears the initializer before any context is made, so creating a context does not
 * try to create or migrate a database.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Linq;
using VallaLio.Business.Etl.Data.Context;
using VallaLio.Business.Etl.Domain.EtlContext;
using VallaLio.Business.Etl.Migrations;
using Xunit;

namespace VallaLio.Business.Etl.Tests
{
    // No SQL Server runs here: the context is built for it without a connection.
    public class EtlContextTests
    {
        static EtlContextTests()
        {
            Database.SetInitializer<EtlContext>(null);
        }

        private static EtlContext CreateContext()
        {
            // Passing a DbProviderInfo makes the context build its model for that provider without
            // opening a connection.
            return (EtlContext)new DbContextInfo(typeof(EtlContext), new DbProviderInfo("System.Data.SqlClient", "2008")).CreateInstance();
        }

        [Fact]
        public void OperationWithConfigNeedsCreationUser()
        {
            using (var context = CreateContext())
            {
                var operation = context.EtlOperation.Add(new EtlOperation { Name = "Load", Config = new EtlOperationConfig { ClassName = "Loader" } });

                // An operation with a config but no CreationUser must give exactly one entity with
                // exactly one error, and that error must be on CreationUser.
                var error = Assert.Single(context.GetValidationErrors()).ValidationErrors.Single();
                Assert.Equal("CreationUser", error.PropertyName);

                operation.CreationUser = "etl";
                Assert.Empty(context.GetValidationErrors());
            }
        }

        [Fact]
        public void LogLinesAreQueriedThroughTheirExecutionAndOperation()
        {
            using (var context = CreateContext())
            {
                var name = "Load";
                // ToString on the query returns its SQL without running it, and the path through
                // two navigations must become two joins in schema Etl.
                var sql = context.EtlOperationLog.Where(l => l.EtlOperationExecution.EtlOperation.Name == name).ToString();

                Assert.Contains("FROM   [Etl].[EtlOperationExecutionLog] AS [Extent1]", sql);
                Assert.Contains("[Etl].[EtlOperationExecution] AS [Extent2] ON [Extent1].[EtlOperationExecution_Id] = [Extent2].[Id]", sql);
                Assert.Contains("[Etl].[EtlOperation] AS [Extent3] ON [Extent2].[EtlOperation_Id] = [Extent3].[Id]", sql);
            }
        }

        [Fact]
        public void MigrationsScriptTheWholeSchemaInEtl()
        {
            using (var context = CreateContext())
            {
                // A short Connect Timeout limits how long any attempt to reach the server can
                // wait.
                context.Database.Connection.ConnectionString = "Data Source=localhost;Initial Catalog=Etl;Connect Timeout=1";
                var sql = new MigratorScriptingDecorator(new DbMigrator(new Configuration(), context)).ScriptUpdate(null, null);

                foreach (var table in new[] { "EtlOperation", "EtlOperationConfig", "EtlOperationExecution", "EtlOperationExecutionLog", "__MigrationHistory" })
                {
                    Assert.Contains("CREATE TABLE [Etl].[" + table + "]", sql);
                }
                foreach (var column in new[] { "DeleteFirst", "FullTable", "IdLimits", "MaxExecutionPeriod", "UpdateColumns", "UpdateWhereColumns" })
                {
                    Assert.Contains("ALTER TABLE [Etl].[EtlOperationConfig] ADD [" + column + "]", sql);
                }
                // The script must contain no cascading deletes.
                Assert.DoesNotContain("CASCADE", sql);
                // Each history insert contains "VALUES (N'", so splitting there and cutting at the
                // next quote yields the migration ids, which must appear in exactly this order.
                Assert.Equal(
                    new[] { "201802141526233_InitialCreate", "201802231354337_DeleteFirstAttribute", "201802261248596_FullTableAttribute", "201803271928477_IdLimits", "201804262008238_MaxExecutionPeriod", "202007030252246_AddConfigurationUpdateColumns" },
                    sql.Split("VALUES (N'").Skip(1).Select(v => v.Substring(0, v.IndexOf('\''))));
            }
        }
    }
}
