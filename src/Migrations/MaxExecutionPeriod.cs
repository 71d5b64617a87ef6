namespace VallaLio.Business.Etl.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class MaxExecutionPeriod : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(MaxExecutionPeriod));
    
        string IMigrationMetadata.Id
        {
            get { return "201804262008238_MaxExecutionPeriod"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            AddColumn("Etl.EtlOperationConfig", "MaxExecutionPeriod", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("Etl.EtlOperationConfig", "MaxExecutionPeriod");
        }
    }
}
