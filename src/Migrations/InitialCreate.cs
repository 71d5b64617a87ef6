namespace VallaLio.Business.Etl.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class InitialCreate : DbMigration, global::System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(InitialCreate));
        
        string global::System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "201802141526233_InitialCreate"; }
        }
        
        string global::System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string global::System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            this.CreateTable(
                "Etl.EtlOperation",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ConfigId = c.Int(nullable: false),
                        Name = c.String(),
                        Order = c.Int(nullable: false),
                        CreationDateTime = c.DateTimeOffset(precision: 7),
                        CreationUser = c.String(nullable: false),
                        ModificationDateTime = c.DateTimeOffset(precision: 7),
                        ModificationUser = c.String(),
                        RowVersion = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Etl.EtlOperationConfig", t => t.ConfigId)
                .Index(t => t.ConfigId);
            
            this.CreateTable(
                "Etl.EtlOperationConfig",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ClassName = c.String(),
                        Assembly = c.String(),
                        Source = c.String(),
                        Target = c.String(),
                        Parameter = c.Int(nullable: false),
                        Flags = c.Int(nullable: false),
                        Assertion = c.String(),
                        ErrorLimit = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            this.CreateTable(
                "Etl.EtlOperationExecution",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        RunGuid = c.Int(nullable: false),
                        IterationGuid = c.Int(nullable: false),
                        CreationDateTime = c.DateTimeOffset(nullable: false, precision: 7),
                        CreationUser = c.String(nullable: false),
                        ModificationDateTime = c.DateTimeOffset(precision: 7),
                        ModificationUser = c.String(),
                        RowVersion = c.Int(nullable: false),
                        EtlOperation_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Etl.EtlOperation", t => t.EtlOperation_Id)
                .Index(t => t.EtlOperation_Id);
            
            this.CreateTable(
                "Etl.EtlOperationExecutionLog",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        OperationName = c.String(),
                        Text = c.String(),
                        CreationDateTime = c.DateTimeOffset(nullable: false, precision: 7),
                        ElapsedMilliseconden = c.Int(nullable: false),
                        Status = c.Int(nullable: false),
                        RowVersion = c.Int(nullable: false),
                        EtlOperationExecution_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Etl.EtlOperationExecution", t => t.EtlOperationExecution_Id)
                .Index(t => t.EtlOperationExecution_Id);
            
        }
        
        public override void Down()
        {
            this.DropForeignKey("Etl.EtlOperationExecution", "EtlOperation_Id", "Etl.EtlOperation");
            this.DropForeignKey("Etl.EtlOperationExecutionLog", "EtlOperationExecution_Id", "Etl.EtlOperationExecution");
            this.DropForeignKey("Etl.EtlOperation", "ConfigId", "Etl.EtlOperationConfig");
            this.DropIndex("Etl.EtlOperationExecutionLog", new[] { "EtlOperationExecution_Id" });
            this.DropIndex("Etl.EtlOperationExecution", new[] { "EtlOperation_Id" });
            this.DropIndex("Etl.EtlOperation", new[] { "ConfigId" });
            this.DropTable("Etl.EtlOperationExecutionLog");
            this.DropTable("Etl.EtlOperationExecution");
            this.DropTable("Etl.EtlOperationConfig");
            this.DropTable("Etl.EtlOperation");
        }
    }
}
