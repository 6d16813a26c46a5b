/*
 * Builds and tears down the user account part of the InitializeDb migration. UpUserAccountTables
 * queues CreateTable operations for users, groups, roles, clients, access and refresh tokens,
 * sessions and three location tables. DownUserAccountTables reverses them. The migration's Up and
 * Down call these two methods along with the other pieces, so nothing here touches the database
 * until the migration itself is applied. Guid keys and non-identity int keys are not generated by
 * the database, so the inserting code must supply them.
 */
namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Each CreateTable call adds one table with its columns, primary key, foreign keys and
        /// indexes. A column declared without nullable: false is created as nullable.
        /// </summary>
        void UpUserAccountTables()
        {
            // Deleting a User row cascades to that user's access tokens. The Client link has no
            // cascade, so a client that still has tokens cannot be deleted. The unique index on
            // AccessTokenValue covers a nullable column, so SQL Server lets at most one row hold a
            // null value there.
            CreateTable(
                "dbo.AccessToken",
                c => new
                    {
                        AccessTokenId = c.Guid(nullable: false),
                        UserId = c.Guid(nullable: false),
                        AccessTokenValue = c.Guid(),
                        IssuedDate = c.DateTime(),
                        ExpireDate = c.DateTime(),
                        ClientId = c.Guid(),
                        Used = c.Boolean(),
                    })
                .PrimaryKey(t => t.AccessTokenId)
                .ForeignKey("dbo.Client", t => t.ClientId)
                .ForeignKey("dbo.User", t => t.UserId, cascadeDelete: true)
                .Index(t => t.UserId)
                .Index(t => t.AccessTokenValue, unique: true)
                .Index(t => t.ClientId);
            
            // Besides the primary key, ClientId gets its own index, which DownUserAccountTables
            // drops by the same column name. AdminClientSecret and RedirectURL are limited to 50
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
            
            // CityId has no identity option, so each city's ID must be given on insert.
            // CreatedDate is datetime2 with precision 7, unlike the plain DateTime columns of
            // AccessToken and Client.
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
            
            // CityId is a nullable int with no foreign key or index declared, so the database does
            // not check it against dbo.City.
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
            
            // Like State, Country has a caller-supplied int key and a nullable CityId that the
            // database does not check.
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
            
            // Unlike AccessTokenValue, RefreshTokenValue is required, so its unique index means no
            // two refresh tokens can share a value. Deleting a user cascades to refresh tokens
            // too, but the nullable ClientId link does not.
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
            
            // UserId has no database default, so the inserting code must create the Guid. It is
            // the target of the cascading token keys and of the non-cascading UserGroupUser key.
            // Password holds up to 50 characters and PasswordSalt up to 500.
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
            
            // UserGroup, UserRole and both link tables use identity keys, so the database assigns
            // these IDs on insert.
            CreateTable(
                "dbo.UserGroup",
                c => new
                    {
                        UserGroupId = c.Int(nullable: false, identity: true),
                        GroupName = c.String(nullable: false, maxLength: 100),
                        Description = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.UserGroupId);
            
            // Links groups to roles many-to-many. Neither key cascades, so a group or role still
            // named here cannot be deleted until its link rows are removed. No unique index covers
            // the pair, so the same group and role can be stored twice.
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
            
            // RoleName is required and at most 50 characters, while Description may be null and
            // runs up to 150.
            CreateTable(
                "dbo.UserRole",
                c => new
                    {
                        UserRoleId = c.Int(nullable: false, identity: true),
                        RoleName = c.String(nullable: false, maxLength: 50),
                        Description = c.String(maxLength: 150),
                    })
                .PrimaryKey(t => t.UserRoleId);
            
            // Links users to groups. Because this key to User does not cascade, deleting a user
            // who still belongs to a group fails, even though that user's tokens would cascade.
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
            
            // A session is tied to a user only by the UserName text. There is no foreign key to
            // dbo.User, so a session row can exist without a matching user.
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
        /// Foreign keys are dropped first, then indexes, then tables. With no constraints left, the
        /// tables can go in any order. For example, dbo.User is dropped before dbo.AccessToken,
        /// which would fail if AccessToken's key to User still existed.
        /// </summary>
        void DownUserAccountTables()
        {
            // Each call names the dependent table, its column and the principal table, matching
            // one ForeignKey call in UpUserAccountTables. There are eight in all, and none for
            // State or Country because Up declares none for them.
            DropForeignKey("dbo.AccessToken", "UserId", "dbo.User");
            DropForeignKey("dbo.UserGroupUser", "UserId", "dbo.User");
            DropForeignKey("dbo.UserGroupUser", "UserGroupId", "dbo.UserGroup");
            DropForeignKey("dbo.UserGroupRole", "UserRoleId", "dbo.UserRole");
            DropForeignKey("dbo.UserGroupRole", "UserGroupId", "dbo.UserGroup");
            DropForeignKey("dbo.RefreshToken", "UserId", "dbo.User");
            DropForeignKey("dbo.RefreshToken", "ClientId", "dbo.Client");
            DropForeignKey("dbo.AccessToken", "ClientId", "dbo.Client");
            // DropIndex finds each index by table and column list, which gives the same default
            // name that Up's Index call produced. A column renamed in Up has to change here as
            // well.
            DropIndex("dbo.UserGroupUser", new[] { "UserId" });
            DropIndex("dbo.UserGroupUser", new[] { "UserGroupId" });
            DropIndex("dbo.UserGroupRole", new[] { "UserRoleId" });
            DropIndex("dbo.UserGroupRole", new[] { "UserGroupId" });
            DropIndex("dbo.RefreshToken", new[] { "ClientId" });
            DropIndex("dbo.RefreshToken", new[] { "RefreshTokenValue" });
            DropIndex("dbo.RefreshToken", new[] { "UserId" });
            DropIndex("dbo.Client", new[] { "ClientId" });
            DropIndex("dbo.AccessToken", new[] { "ClientId" });
            DropIndex("dbo.AccessToken", new[] { "AccessTokenValue" });
            DropIndex("dbo.AccessToken", new[] { "UserId" });
            // Removes all twelve tables that UpUserAccountTables creates, with one call for each.
            DropTable("dbo.UserSession");
            DropTable("dbo.UserGroupUser");
            DropTable("dbo.UserRole");
            DropTable("dbo.UserGroupRole");
            DropTable("dbo.UserGroup");
            DropTable("dbo.User");
            DropTable("dbo.RefreshToken");
            DropTable("dbo.Country");
            DropTable("dbo.State");
            DropTable("dbo.City");
            DropTable("dbo.Client");
            DropTable("dbo.AccessToken");
        }
    }
}
