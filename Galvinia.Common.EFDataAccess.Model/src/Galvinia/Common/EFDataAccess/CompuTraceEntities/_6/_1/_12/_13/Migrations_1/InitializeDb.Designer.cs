namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
        object RouteProgressColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Guid(nullable: false),
				        GPSTimestamp = c.DateTime(),
				        LoginId = c.Int(nullable: false),
				        SiteId = c.Int(nullable: false),
				        RouteMetaGUID = c.Guid(),
				        RouteName = c.String(nullable: false, unicode: false),
				        RouteProgress = c.Double(nullable: false),
				    };
        }
        
        object SyncErrorColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Int(nullable: false),
				        SyncType = c.String(nullable: false, maxLength: 100, unicode: false),
				        ObjectType = c.String(nullable: false, maxLength: 100, unicode: false),
				        Exception = c.String(maxLength: 2000, unicode: false),
				    };
        }
        
        object RouteDirectionValueColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Guid(nullable: false),
				        TimeValueMessageId = c.Int(nullable: false),
				        Value = c.Int(nullable: false),
				        Distance = c.Double(nullable: false),
				        Progress = c.Double(nullable: false),
				    };
        }
        
        object CircuitColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Guid(nullable: false),
				        ProjectId = c.Guid(nullable: false),
				        Name = c.String(nullable: false, maxLength: 50),
				        IsEnabled = c.Boolean(nullable: false),
				        PanelId = c.Int(),
				        BreakerId = c.Int(),
				        IsLocked = c.Boolean(nullable: false),
				        ControllerId = c.Int(),
				        IsHazardous = c.Boolean(nullable: false),
				        IsInsulated = c.Boolean(nullable: false),
				        VoltageId = c.Int(nullable: false),
				        PhaseId = c.Int(nullable: false),
				        HeaterTypeId = c.Int(nullable: false),
				        DesignTypeId = c.Int(nullable: false),
				        IsVerified = c.Boolean(nullable: false),
				        SensorId = c.Int(),
				        IsMonitored = c.Boolean(),
				        SortOrder = c.Int(nullable: false),
				        Revision = c.Int(nullable: false),
				        CreatedById = c.Int(),
				        ModifiedById = c.Int(),
				        StatusId = c.Int(nullable: false),
				    };
        }
        
        object RoleColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        RoleId = c.Int(nullable: false, identity: true),
				        RoleName = c.String(nullable: false, maxLength: 100),
				    };
        }
        
        object TemplateColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Guid(nullable: false),
				        IsPendingCreateInDB = c.Boolean(nullable: false),
				        IsPendingUpdateInDB = c.Boolean(nullable: false),
				        IsPendingDeleteInDB = c.Boolean(nullable: false),
				        IsPendingCreateInDevice = c.Boolean(nullable: false),
				        IsPendingUpdateInDevice = c.Boolean(nullable: false),
				        IsPendingDeleteInDevice = c.Boolean(nullable: false),
				        IsLocked = c.Boolean(nullable: false),
				        IsHidden = c.Boolean(nullable: false),
				        IsDefault = c.Boolean(nullable: false),
				        IsReadOnly = c.Boolean(nullable: false),
				        IsArchived = c.Boolean(nullable: false),
				        Description = c.String(maxLength: 100),
				        Notes = c.String(maxLength: 100),
				        Tag = c.String(maxLength: 100),
				        LibraryId = c.Int(),
				        LibrarySyncTypeId = c.Int(),
				        IsShared = c.Boolean(),
				        IsCustom = c.Boolean(nullable: false),
				        IsImported = c.Boolean(),
				        Source = c.String(maxLength: 100),
				        ParentGUID = c.Guid(),
				        OriginalGUID = c.Guid(),
				        TemplateGUID = c.Guid(),
				        LibraryGUID = c.Guid(),
				        ProjectGUID = c.Guid(),
				        OwnerGUID = c.Guid(),
				    };
        }
        
        object CategoryColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Int(nullable: false),
				        ParentId = c.Int(),
				        Name = c.String(nullable: false, maxLength: 100, unicode: false),
				    };
        }
        
        object PlatformColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Int(nullable: false),
				        Name = c.String(nullable: false, maxLength: 50, unicode: false),
				    };
        }
        
        object OptionColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Int(nullable: false),
				        Name = c.String(nullable: false, maxLength: 50, unicode: false),
				        CategoryId = c.Int(),
				        SortOrder = c.Int(nullable: false),
				        GroupId = c.Int(),
				        TypeId = c.Int(nullable: false),
				        IsActive = c.Boolean(nullable: false),
				    };
        }
        
        object StatusColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
        {
            return
				new
				    {
				        Id = c.Int(nullable: false),
				        Name = c.String(nullable: false, maxLength: 50, unicode: false),
				    };
        }
    }
}
