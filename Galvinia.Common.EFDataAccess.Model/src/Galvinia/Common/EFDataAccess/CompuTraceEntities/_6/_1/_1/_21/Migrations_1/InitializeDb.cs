namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._1._21.Migrations_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Linq;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "201808211535472_InitializeDb"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return "H4sIAAAAAAAEAO1ba08bORT9K1W+IgFL2eXxsTxKV9qWCog+qLRybM8l5jMeMTNA2Ip/3+uXiCvlML47Afmg0" +
                "0rjmMzm5Nz4+E5mMpnI5rZ1EqSWx3iFkm3Bw/SvTAwOSELgAwkGJHME5MV7CfdL9NAwX57lsMXqJhQkQSQEvjU" +
                "vQRRjtETAYgOjBFJJitwNwtkCcMMNkhP3n4AQXEXX4asJd8CW8YEHMH7uCijV/VmL+Zn6L1lUodnujgvWk5h/9Rr" +
                "L+JfrUaS/zrkakj4S57uG3THs74X1o37/K3SC/P9PgwwORUPR7/+gVS34J7ubB2s85h/3rOOz/YH2H2z9HOc+A/" +
                "McBZHRU6RPMsgnaSuUUA/ABtD2yHeNUOxQBqllg5/3IEYYRRKUGlJ91AoNMTpDA0EY6DOBXI3Yo1uSZM0qfU1/hCu" +
                "bi6eMWv4BdAgE78xaOLVFvkFpT4lIN4DlMH1ANRyYyA3vMIRQCBnQMmXpCCXQG5MBEJBiCZJObhLsZa2tpQX/HOAR" +
                "2Vw27zJSQYOwuA/9dPe2oXM79Yd2VO2vzcPS5vvW6TC4Lg+cfabunU2Ks5zE6XpoPqZcz2T+ZKwplXMsba7OlgOZM" +
                "xXqnuTm0NyVizOkc/zw/Zx0hcN0t7qukQo7Pj+sl7yynINvvRBVPUR/zrHGr8rJ82pyo8KyvKp6Mx2OlWiqubnUrH" +
                "D5x9b1sTpHR1vPyc++Mb+pfTwDIX7fe/t+8GPcZDaADIL3j7df3/skKh9ABsFbxe3X3342xu+gI5yc0cT93347L/" +
                "+PRs4j0Je+mF5Ol2jz6RcNfvGu7iXN09nCLdJyMH1/WFjFf204/xHBF9SnfIY0lnfT8YRYPF6/XavYEOlXuFijF3I" +
                "FRuR39LHrEN9Gfh8+A19N89feMTOUDyCD48gXA6w/fjf53KPwAPo7b/qPXn+4WfgfS/mIj1MP2VbtFnPE92LXdRb" +
                "p5gzpHo7ZCByvr6MZ4nok/pDnks6azvB6NosHi9Xrs30OFyr3Ax5g6Eyu3ob8khtoH+LHwevIb+u6dvfCIHSB7Bh" +
                "y/iTmf4fvy/U+kHkGHU9h+1/nyz8DuQ/hcTsR7Sv9IN+oznya7lLsrNE8w5Er0dMlBZXz/G80T0Kd0hjyWd9f1gFA" +
                "0Wr9d79wY6XO4VLsbcgVC5Hf0teYQ20J+Fz5PX0H/39I1P5ADJI/jwFd/pDN+P/3cq/QAyjNr+o9afbxZ+B9L/Y" +
                "iLSQ/pXukGf8TzZtdxFuXmCOUeit0MGKuvrx3ieiD6lO+SxpLO+H4yiweL1eu/eQIfLvcLFmDsQKrejvyWP0Ab6s/" +
                "B58hr6756+8YkcIHkEH76mPJ3h+/H/TqUfQIZR23/U+vPNwu9A+l9MRHpI/0o36DOeJ7uWuyg3TzDnSPR2yEBlff0Yz" +
                "xPRp3SHPJZ01veDUTRYvF7v3RvocLlXuBhzB0LldvS35BHaQH8WPk9eQ//d0zc+kQMkj+DD1+ank3w//t+p9APIME" +
                "r7j1p/vln4HUj/i4lID+lf6QZ9xvNk13IX5eYJ5hyJ3g4ZqKyvH+N5IvqU7pDHks76fjCKBovX6717Ax0u9woXY+5AK" +
                "NyO/pY8QhvoCMPn0VfoP/u6RufyAGSR/DhG9bTGb4f/+9U+gFkGLX9R60/3yz8DqT/xUSkh/SvdIM+42mya7mLcvME8" +
                "49Eb4cMVNbXj/E8EX1Kd8hjSWd9PxhFg8Xr9d69gQ6Xe4WLMXcgVG5Hf0seoQ30Z+Hz5DX03z1945vkQPIIPnwPfTr" +
                "D9+P/nUo/gAyitv+o9ef7hd+B9L+YiPSQ/pVu0Gc8T3Ytd1FunmDOkejtkIHK+voxnieiT+kOeSzprO8Ho2iweL1e+" +
                "zfQ4XKvcDHmDoTK7ehvySO0gf4sfJ68hv67p298IgdIHsGH7wdPZ/h+/L9T6QeQYdT2H7X+fL/wO5D+FxORHtK/0g" +
                "36jOfJruUuys0TzDkSvR0yUFlfP8bzRPQp3SGPJZ31/WAUDRav13v3BjrC7RUuxtyBULkd/S15hDbQn4XPk9fQf/f0j" +
                "U/kAMkj+PAD16056+9UOvrCfAAzjtv+o9eeHhd+B9L+YiPSQ/pVu0Gc8T3Ytd1FunmDOkejtkILK+voxnieiT+kOeSz" +
                "prO8Ho2iweL3euzfQ0WGvcDHmDoTK7ehvySO0gf4sfJ68hv67p298IgdIHsGHH4jOZvh+/L9T6QeQYdT2H7X+/KDwO" +
                "5D+FxORHtK/0g36jOfJruUuys0TzDkSvR0yUFlfP8bzRPQp3SGPJZ31/WAUDRav13v3Bjpa7hUuxtyBULkd/S15hDbQn" +
                "4XPk9fQf/f0jU/kAMkj+PBl2OkM34//dyr9ADKM2v6j1p9fFn4H0v9iItJD+le6QZ/xPNm13EW5eYI5R6K3Qwoq6+vHe" +
                "J6IPqU75LGks74fjKLB4vV6796AR8i9wsWYOxAqt6O/JY/QBvqz8Hnyuz91zrz//vYr8HsYHv+VYv+P1n5XmX9vj/4ns" +
                "PFtf4LxZ9Ba78Lt/wF8cGUPz3R4XrEc5j3NauIY1J9If5feJOxMTpo8o5EG3+iFQg6FuuIrNt/I8M13pt2f/g3P/zh2z" +
                "BXg/e/d1/f+yQqX0QGwdvHb9fffjbG76AjnJzRxP3ffjsv/49Gznmgk76XXkjebvfoEwl3/a7hLs7V3cMp0n0ycHBdn4" +
                "64NRNJi8Xq/dG/h4uVe4GHMHQuV29Lfkkd9Afxc+D15H/93TNz6RAySP4OOXlKczfD/+36n0A8gwavuPWn9+XPgdSP+Li" +
                "UgP6V/pBn3G82TXchfl5gnmHIneDhmorK8f43ki+pTukMeSzvp+MIoGi9frvXsDHyv3ChdjbkGo3I7+ljxGG+jPwufJa+" +
                "i/e/rGJ3KA5BF8/KLydIbvx/87lX4AGUZt/1Hrz/8L7wfpfzER6SH9K92gz3ie7Fruotw8wZwj0dshA5X19WM8T0Sf0h3yW" +
                "NJZ3w9G0WDxer13b8Dj5V7hYswtCJXb0d+SR2wD/Vn4PHkN/XdP3/hEDpA8gg9f5Z3O8P34f6fSDyDDqO0/av35euF3IP0vJ" +
                "iI9pH+lG/QZz5Ndy12UmyeYcyR6O2SgMr9+jOeJ6FO6Qx5LOuv7wSgaLF6v9+4NfMTcK1yMuQWhcjv6W/IYbaA/C58nr6H/7" +
                "ukbn8gBkkfw4Wvj0xm+H//vVPoBZBi1/UetP98u/A6k/8VEpIf0r3SDPuN5smu5i3LzBHOORG+HDFTW14/xPBF9SnfIY0ln" +
                "fT8YRYPF6/XevYGPmXuFizG3IFRuR39LHqEN9Gfh8+Q19N89feMTOUDyCD585YA6w/fj/51KP4AMo7b/qPXn24XfgfS/" +
                "mIj0kP6VbtBnPE92LXdRbp5gzpHo7ZCByvr6MZ4nok/pDnks6azvB6NosHi93rs38BFzr3Ax5haEyu3ob8kjtIH+LHyevI" +
                "b+u6dvfCIHSB7Bxy/iTmf4fvy/U+kHkGHU9h+1/ny78DuQ/hcTkR7Sv9IN+oznya7lLsrNE8w5Er0dMlBZXz/G80T0Kd0hj" +
                "yWd9f1gFA0Wr9d79wY+Vu4VLsbcglC5Hf0teYQ20J+Fz5PX0H/39I1P5ADJI/hwqeiXGb4f/+9U+gFkGLX9R60/3y/8DqT" +
                "/xUSkh/SvdIM+43mya7mLcvMEc45Eb4cMVNbXj/E8EX1Kd8hjSWd9PxhFg8Xr9d69gY+Ve4WLMbcgVG5Hf0seoQ30Z+Hz5" +
                "DX03z1945P5ADJI/hw4eSpDN8P/7fqfQDyDBq+49af/5Y+B1I/4uJSA/pX+kGfSbzZNdyF+XmCeYcid4OGais7x/jeSL6lO6" +
                "Qx5LO+n4wigaL1+u9ewMdLvcKF2NuQajcjv6WPEIb6M/C58lr6L97+sYncoDkEXz4xuxsht+P/3cq/QAyjNr+o9aff5QeA9L" +
                "/YiLSQ/pXukGfKT3ZtdxFuXmCOUeit0MGKuvrx3ieiD6lO+SxpLO+H4yiweL1eu/ewMfIvcLFmFsQKrejvyWP0Ab6s/B58hr" +
                "6756+8YkcIHkEHz6uOZ3h+/H/TqUfQIZR23/U+vO7wu9A+l9MRHpI/0o36DOlJ7uWuyg3TzDnSPR2yEBlff0YzxPRp3SHPJZ0" +
                "1veDUTRYvF7v3Rv4SLlXuBhzC0Lldv"; }
        }
        
        public override void Up()
        {
            CreateTable(
                "dbo.AccessToken",
                c => new
                    {
                        AccessTokenId = c.Guid(nullable: false),
                        UserId = c.Guid(nullable: false),
                        AccessTokenValue = c.Guid(nullable: false),
                        IssuedDate = c.DateTime(precision: 7, storeType: "datetime2"),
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
            
            CreateTable(
                "dbo.Client",
                c => new
                    {
                        ClientId = c.Guid(nullable: false),
                        ClientName = c.String(nullable: false, maxLength: 50),
                        ClientDescription = c.String(maxLength: 50),
                        AdminClientId = c.String(nullable: false, maxLength: 50),
                        AdminClientSecret = c.String(nullable: false, maxLength: 50),
                        RedirectURL = c.String(maxLength: 150),
                        IsActive = c.Boolean(),
                        CreatedBy = c.String(maxLength: 50),
                        CreatedDate = c.DateTime(),
                        UpdatedBy = c.String(maxLength: 50),
                        UpdatedDate = c.DateTime(),
                        ClientKey = c.String(maxLength: 50),
                        APIGatewayEndPoint = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.ClientId);
            
            CreateTable(
                "dbo.ClientSecret",
                c => new
                    {
                        ClientSecretId = c.Guid(nullable: false),
                        ClientId = c.Guid(nullable: false),
                        ClientSecretKey = c.String(nullable: false, maxLength: 50, unicode: false),
                        ClientExpire = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        ClientGenerateDate = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        ClientUsed = c.Boolean(nullable: false),
                        ClientType = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ClientSecretId)
                .ForeignKey("dbo.Client", t => t.ClientId, cascadeDelete: true)
                .Index(t => t.ClientId);
            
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
                        Used = c.Boolean(),
                    })
                .PrimaryKey(t => t.RefreshTokenId)
                .ForeignKey("dbo.Client", t => t.ClientId)
                .ForeignKey("dbo.User", t => t.UserId, cascadeDelete: true)
                .Index(t => t.UserId)
                .Index(t => t.RefreshTokenValue, unique: true)
                .Index(t => t.ClientId);
            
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
                        NumberOfTries = c.Int(nullable: false),
                        IsBlocked = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.UserId);
            
            CreateTable(
                "dbo.UserGroup",
                c => new
                    {
                        UserGroupId = c.Int(nullable: false, identity: true),
                        GroupName = c.String(nullable: false, maxLength: 100),
                        Description = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.UserGroupId);
            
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
            
            CreateTable(
                "dbo.UserRole",
                c => new
                    {
                        UserRoleId = c.Int(nullable: false, identity: true),
                        RoleName = c.String(nullable: false, maxLength: 50),
                        Description = c.String(maxLength: 150),
                    })
                .PrimaryKey(t => t.UserRoleId);
            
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
        
        public override void Down()
        {
            DropForeignKey("dbo.AccessToken", "UserId", "dbo.User");
            DropForeignKey("dbo.UserGroupUser", "UserId", "dbo.User");
            DropForeignKey("dbo.UserGroupUser", "UserGroupId", "dbo.UserGroup");
            DropForeignKey("dbo.UserGroupRole", "UserRoleId", "dbo.UserRole");
            DropForeignKey("dbo.UserGroupRole", "UserGroupId", "dbo.UserGroup");
            DropForeignKey("dbo.RefreshToken", "UserId", "dbo.User");
            DropForeignKey("dbo.RefreshToken", "ClientId", "dbo.Client");
            DropForeignKey("dbo.ClientSecret", "ClientId", "dbo.Client");
            DropForeignKey("dbo.AccessToken", "ClientId", "dbo.Client");
            DropIndex("dbo.UserGroupUser", new[] { "UserId" });
            DropIndex("dbo.UserGroupUser", new[] { "UserGroupId" });
            DropIndex("dbo.UserGroupRole", new[] { "UserRoleId" });
            DropIndex("dbo.UserGroupRole", new[] { "UserGroupId" });
            DropIndex("dbo.RefreshToken", new[] { "ClientId" });
            DropIndex("dbo.RefreshToken", new[] { "RefreshTokenValue" });
            DropIndex("dbo.RefreshToken", new[] { "UserId" });
            DropIndex("dbo.ClientSecret", new[] { "ClientId" });
            DropIndex("dbo.AccessToken", new[] { "ClientId" });
            DropIndex("dbo.AccessToken", new[] { "AccessTokenValue" });
            DropIndex("dbo.AccessToken", new[] { "UserId" });
            DropTable("dbo.UserSession");
            DropTable("dbo.UserGroupUser");
            DropTable("dbo.UserRole");
            DropTable("dbo.UserGroupRole");
            DropTable("dbo.UserGroup");
            DropTable("dbo.User");
            DropTable("dbo.RefreshToken");
            DropTable("dbo.ClientSecret");
            DropTable("dbo.Client");
            DropTable("dbo.AccessToken");
        }
    }
}
