/*
 * Builds the starting database schema for users, their access and refresh tokens, clients, user
 * groups and roles, sessions, and city, state and country lookup rows. Entity Framework runs Up to
 * create the twelve tables with their keys, foreign keys and indexes, and runs Down to remove them
 * again. Down undoes Up in a fixed order: it drops the foreign keys first, then the indexes, then
 * the tables. Any column or table added to Up needs a matching removal in Down, or rolling back
 * will leave objects behind.
 */
namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._1._14.beta.Migrations_1
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class InitializeDb : DbMigration
    {
        /// <summary>
        /// Each CreateTable call declares its columns through the column builder c, then chains the
        /// key and index calls onto the result.
        /// </summary>
        public override void Up()
        {
            // AccessToken has no identity key, so the inserting code must supply AccessTokenId.
            // The unique index on AccessTokenValue rejects a second row with the same Guid.
            // Deleting a User cascades to its tokens. ClientId is nullable, so a token may have no
            // client, and the Client foreign key is only checked when a value is present.
            CreateTable(
                "dbo.AccessToken",
                c => new
                    {
                        AccessTokenId = c.Guid(nullable: false),
                        UserId = c.Guid(nullable: false),
                        AccessTokenValue = c.Guid(nullable: false),
                        IssuedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        ExpireDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        ClientId = c.Guid(),
                        Used = c.Boolean(),
                    })
                .PrimaryKey(t => t.AccessTokenId)
                .ForeignKey("dbo.Client", t => t.ClientId)
                .ForeignKey("dbo.User", t => t.UserId, cascadeDelete: true)
                .Index(t => t.UserId)
                .Index(t => t.AccessTokenValue, unique: true)
                .Index(t => t.ClientId);
            
            // Unlike the token tables, Client's CreatedDate and UpdatedDate give no store type, so
            // they take the provider's default date type rather than datetime2. ClientName,
            // AdminClientId and AdminClientSecret are required. Every string here is capped at 50
            // characters.
            CreateTable(
                "dbo.Client",
                c => new
                    {
                        ClientId = c.Guid(nullable: false),
                        ClientName = c.String(nullable: false, maxLength: 50),
                        ClientDescription = c.String(maxLength: 50),
                        AdminClientId = c.String(nullable: false, maxLength: 50),
                        AdminClientSecret = c.String(nullable: false, maxLength: 50),
                        RedirectURL = c.String(maxLength: 50),
                        IsActive = c.Boolean(),
                        CreatedBy = c.String(maxLength: 50),
                        CreatedDate = c.DateTime(),
                        UpdatedBy = c.String(maxLength: 50),
                        UpdatedDate = c.DateTime(),
                        ClientKey = c.String(maxLength: 50),
                        APIGatewayEndPoint = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.ClientId)
                .Index(t => t.ClientId);
            
            // CityId is a plain int without identity, so each insert must provide its own id, for
            // example 1, and a repeated id fails the primary key.
            CreateTable(
                "dbo.City",
                c => new
                    {
                        CityId = c.Int(nullable: false),
                        CityName = c.String(nullable: false, maxLength: 150),
                        CreatedBy = c.String(maxLength: 30),
                        CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                    })
                .PrimaryKey(t => t.CityId);
            
            // State.CityId is a nullable int with no foreign key declared, so the database accepts
            // any value or null for it.
            CreateTable(
                "dbo.State",
                c => new
                    {
                        StateId = c.Int(nullable: false),
                        StateName = c.String(nullable: false, maxLength: 150),
                        CityId = c.Int(),
                        CreatedBy = c.String(maxLength: 45),
                        CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                    })
                .PrimaryKey(t => t.StateId);
            
            // Country also carries a nullable CityId without a foreign key. It is the only lookup
            // table here with UpdatedDate and UpdatedBy.
            CreateTable(
                "dbo.Country",
                c => new
                    {
                        CountryId = c.Int(nullable: false),
                        CountryName = c.String(nullable: false, maxLength: 50),
                        CityId = c.Int(),
                        CreatedBy = c.String(maxLength: 50),
                        CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        UpdatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        UpdatedBy = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.CountryId);
            
            // RefreshToken mirrors AccessToken's keys, cascade from User and unique value index,
            // but has no Used column.
            CreateTable(
                "dbo.RefreshToken",
                c => new
                    {
                        RefreshTokenId = c.Guid(nullable: false),
                        UserId = c.Guid(nullable: false),
                        RefreshTokenValue = c.Guid(nullable: false),
                        IssuedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        ExpireDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        ClientId = c.Guid(),
                    })
                .PrimaryKey(t => t.RefreshTokenId)
                .ForeignKey("dbo.Client", t => t.ClientId)
                .ForeignKey("dbo.User", t => t.UserId, cascadeDelete: true)
                .Index(t => t.UserId)
                .Index(t => t.RefreshTokenValue, unique: true)
                .Index(t => t.ClientId);
            
            // The User columns are all strings apart from the Guid key, which the caller supplies.
            // Only UserName and FirstName are required.
            CreateTable(
                "dbo.User",
                c => new
                    {
                        UserId = c.Guid(nullable: false),
                        UserName = c.String(nullable: false, maxLength: 50),
                        FirstName = c.String(nullable: false, maxLength: 150),
                        LastName = c.String(maxLength: 30),
                        PhoneNumber = c.String(maxLength: 45),
                        Email = c.String(maxLength: 150),
                        MobileNumber = c.String(maxLength: 50),
                        Password = c.String(maxLength: 50),
                        PasswordSalt = c.String(maxLength: 500),
                    })
                .PrimaryKey(t => t.UserId);
            
            // UserGroup, UserGroupRole, UserRole and UserGroupUser use int identity keys, so the
            // database assigns their ids on insert.
            CreateTable(
                "dbo.UserGroup",
                c => new
                    {
                        UserGroupId = c.Int(nullable: false, identity: true),
                        GroupName = c.String(nullable: false, maxLength: 100),
                        Description = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.UserGroupId);
            
            // UserGroupRole links a group to a role. Neither foreign key cascades, so a group or
            // role cannot be deleted while a link row still points at it.
            CreateTable(
                "dbo.UserGroupRole",
                c => new
                    {
                        UserGroupRoleId = c.Int(nullable: false, identity: true),
                        UserGroupId = c.Int(nullable: false),
                        UserRoleId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.UserGroupRoleId)
                .ForeignKey("dbo.UserGroup", t => t.UserGroupId)
                .ForeignKey("dbo.UserRole", t => t.UserRoleId)
                .Index(t => t.UserGroupId)
                .Index(t => t.UserRoleId);
            
            // UserRole is created after UserGroupRole even though UserGroupRole refers to it.
            CreateTable(
                "dbo.UserRole",
                c => new
                    {
                        UserRoleId = c.Int(nullable: false, identity: true),
                        RoleName = c.String(nullable: false, maxLength: 50),
                        Description = c.String(maxLength: 150),
                    })
                .PrimaryKey(t => t.UserRoleId);
            
            // UserGroupUser references User without cascadeDelete. Deleting a user who still
            // belongs to a group fails until these membership rows are removed, unlike the token
            // rows, which are removed along with the user.
            CreateTable(
                "dbo.UserGroupUser",
                c => new
                    {
                        UserGroupUserId = c.Int(nullable: false, identity: true),
                        UserGroupId = c.Int(nullable: false),
                        UserId = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.UserGroupUserId)
                .ForeignKey("dbo.UserGroup", t => t.UserGroupId)
                .ForeignKey("dbo.User", t => t.UserId)
                .Index(t => t.UserGroupId)
                .Index(t => t.UserId);
            
            // UserSession stores UserName as text and has no foreign key to User, so the database
            // does not check a session against an existing user.
            CreateTable(
                "dbo.UserSession",
                c => new
                    {
                        UserSessionId = c.Guid(nullable: false),
                        UserName = c.String(nullable: false, maxLength: 50),
                        CreatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        CreatedBy = c.String(maxLength: 50),
                        UpdatedDate = c.DateTime(precision: 7, storeType: "datetime2"),
                        UpdatedBy = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.UserSessionId);
            
        }
        
        /// <summary>
        /// Down takes the schema back to empty. It assumes Up has run and that every named
        /// constraint, index and table exists.
        /// </summary>
        public override void Down()
        {
            // Every foreign key goes before any table, because SQL Server refuses to drop a table
            // that another table's constraint still references.
            DropForeignKey("dbo.AccessToken", "UserId", "dbo.User");
            DropForeignKey("dbo.UserGroupUser", "UserId", "dbo.User");
            DropForeignKey("dbo.UserGroupUser", "UserGroupId", "dbo.UserGroup");
            DropForeignKey("dbo.UserGroupRole", "UserRoleId", "dbo.UserRole");
            DropForeignKey("dbo.UserGroupRole", "UserGroupId", "dbo.UserGroup");
            DropForeignKey("dbo.RefreshToken", "UserId", "dbo.User");
            DropForeignKey("dbo.RefreshToken", "ClientId", "dbo.Client");
            DropForeignKey("dbo.AccessToken", "ClientId", "dbo.Client");
            // Indexes are dropped per column list, and the list must match the columns given to
            // Index in Up.
            DropIndex("dbo.UserGroupUser", new[] { "UserId" });
            DropIndex("dbo.UserGroupUser", new[] { "UserGroupId" });
            DropIndex("dbo.UserGroupRole", new[] { "UserRoleId" });
            DropIndex("dbo.UserGroupRole", new[] { "UserGroupId" });
            DropIndex("dbo.RefreshToken", new[] { "ClientId" });
            DropIndex("dbo.RefreshToken", new[] { "RefreshTokenValue" });
            DropIndex("dbo.RefreshToken", new[] { "UserId" });
            // Client's ClientId index is dropped separately from its primary key, which goes away
            // with the table itself.
            DropIndex("dbo.Client", new[] { "ClientId" });
            DropIndex("dbo.AccessToken", new[] { "ClientId" });
            DropIndex("dbo.AccessToken", new[] { "AccessTokenValue" });
            DropIndex("dbo.AccessToken", new[] { "UserId" });
            // With all constraints removed, the tables can be dropped in this order even where a
            // child would otherwise block its parent.
            DropTable("dbo.UserSession");
            DropTable("dbo.UserGroupUser");
            DropTable("dbo.UserRole");
            DropTable("dbo.UserGroupRole");
            DropTable("dbo.UserGroup");
            DropTable("dbo.User");
            DropTable("dbo.RefreshToken");
            // Country, State and City have no foreign keys, so Down only drops their tables.
            DropTable("dbo.Country");
            DropTable("dbo.State");
            DropTable("dbo.City");
            DropTable("dbo.Client");
            // AccessToken is dropped last. Its foreign keys to User and Client are already gone by
            // this point.
            DropTable("dbo.AccessToken");
        }
    }
}
