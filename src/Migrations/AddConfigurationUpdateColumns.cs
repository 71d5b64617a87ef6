namespace VallaLio.Business.Etl.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed class AddConfigurationUpdateColumns : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AddConfigurationUpdateColumns));
    
        string IMigrationMetadata.Id
        {
            get { return "202007030252246_AddConfigurationUpdateColumns"; }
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
            AddColumn("Etl.EtlOperationConfig", "UpdateColumns", c => c.String());
            AddColumn("Etl.EtlOperationConfig", "UpdateWhereColumns", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("Etl.EtlOperationConfig", "UpdateWhereColumns");
            DropColumn("Etl.EtlOperationConfig", "UpdateColumns");
        }
    }
}
