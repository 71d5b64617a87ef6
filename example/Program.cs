using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using VallaLio.Business.Etl.Data.Context;
using VallaLio.Business.Etl.Migrations;

// Prints the SQL that EtlMigration would apply to the database that the first argument names.
Database.SetInitializer<EtlContext>(null);
var context = (EtlContext)new DbContextInfo(typeof(EtlContext), new DbProviderInfo("System.Data.SqlClient", "2008")).CreateInstance();
context.Database.Connection.ConnectionString = args.Length > 0 ? args[0] : "Data Source=localhost;Initial Catalog=Etl;Connect Timeout=1";
Console.WriteLine(new MigratorScriptingDecorator(new DbMigrator(new Configuration(), context)).ScriptUpdate(null, null));
