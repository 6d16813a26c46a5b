namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._1._17.Migrations_1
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
            get { return "201805310949558_InitializeDb"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return "H4sIAAAAAAAEAO1d/W/bOBL9/YL7HwT9dAtk1fYu9wd0e4cUuwR37bVIE+zPijSxWEuiSlFxvP/9Hj9ESp" +
                "SoUoltOYl4CBrTHpLzyJk3I3KoyOa2dRKklsd4hZJtwcP0r0wMDkhC4AMJBiRzBOTFewn3S/TQMF+e5bDF6i" +
                "YUJEEkBL41L0EUY7REwGIDowRSSYrcDcLZAnDDDZIT95+AEFxF1+GrCXfAlvGBBzB+7goo1f1Zi/mZ+i9ZVK" +
                "HZ7o4L1pOYf/Uay/iX+1Gkv865GpI+Eue7ht0x7O+F9aN+/yt0gvz/T4NMDkRD0e//oFUt+Ce7mwdrPOYf96z" +
                "js/2B9h9s/RznPgPzHAWR0VOkTzLIJ2krlFAPQAbQ9sj3TRDsUAapZYOf9yBGGEUSlBpSfdQKDTE6QwNBGOgz" +
                "gVyN2KNbkmTNKn1Nf4Qrm4unjFr+AXQIBO/MWji1Rb5BaU+JSDeA5TB9QDUcmMgN7zCEUAgZ0DJl6Qgl0BuTA" +
                "RCQYgmSTm4S7GWogqUl/xzgEdlcNu8yUkGDsLgP/XD3tqFzO/WHdlTtr83D0ub71ukwuC4PnH2m7p1NirOcxO" +
                "l6aD6mXM9k/mSsKZVzLG2uzpYDmTMV6p7k5tDclYszpHP88P2cdIXDdLe6rpEKOz4/rJe8spyDb70QVT1Ef86" +
                "xxq/KyfNqcqPCsryqejMdjpVoqrm51Kxw+cfW9bE6Rwdbz8nP/vG/Kb28QyE+33v7fvBj3GT2QAyCN4/3H59/5" +
                "OofAAZBG8Vt19/+9kYv4OOcHJGE/d/++28/D8aOY9AXtpBeTrdo08k3PW7hrs4V3cPp0h0ycnBdH0h45X99GM8" +
                "R0ad0hzyWdNb3g1E0WHxev93r6FC5VyRYsydCZTb0d+SR2yD/lucAxwC/Gn36PyNR+QAyCL5/AfD6w3ej/90KP4" +
                "BMorav33179uFn4P3BCDoEVnP9cYE95lu5a7KFcn36YI9EnIQXV9ISOV9fRjPE9GndIcsknfX94PRNFh8Xq/d6+h" +
                "QuVcoWLMnQkU29HfkkdsA/1Z+Dx4Df13T1/4xE5QPIIPj+BcDrD9+N/ncr/AAyi9r+o9e/bhZ+D9LyZiPUw/JV" +
                "u0ee8TzbtdxFuXmCOUeit0MGKuvrx3ieiD6lO+SxpLO+H4yiweL1eu9eQIfKvULFmDsQKreiv6OP2Ab6tfAZ8" +
                "Bv6756u8YmcoHkEHw/QuA1x++G/3vVvgBZBC1/UevP98s/A6k/8VErIfpr3SLPuN5smu5i3LzBHOORG+HDFTW1" +
                "4/xPBF9SnfIY0lnfT8YRYPF6/XavoULlXqFizB0IldvR35JHbAP9Wfg8eA39d09f+MROUDyCD4/gXA6w/fjf53K" +
                "/wAMovb/qPXn28Wfgf2HMJkQGOGpa9nDDXr12rW8RbkZgDlHordDBirr68d4log+pTvksaSzvh+MosHi9Xrv3kC" +
                "Hyr1CxZg7ECq3o78kj9gG+rPwefAb+u6ev/GInKB5BB8H0LgNcfvhv971b4AWQQtf1Hrz/fLPwOpN/FRKyH6a90i" +
                "z7jebJruYty8wRwj0dshA5X19WM8T0Sf0h3yWNJZ3w9G0WDxer13b6BD5V6hYswdCJXb0d+SR2wD/Vn4PHgN/XdPX/" +
                "jETlA8gg+P4FwOsP343+dyv8ADKI2v6j159vFn4H0vfivWSOqY90iz7jebJruYty8wRzjkRvhwxU1teP8TwRfUp3yG" +
                "NJZ30/GEWDxev13r2BDpV7hYoxdyBUbkd/Sx6xDfRn4fPgNfTfPX3jETlA8gg+PIFwOsP343+dyv8ADKOWv6j179" +
                "uFn4P0vJmI9JH+lW/QZz5Nde13Mm5ebI6R/J3Q4ZKCyvn6M54noU7pDHks66/vBKBosXq/37g10uNwrXIy5A6F" +
                "yO/pb8ohtoD8Ln6fPkP/3dM3PpEDJI/gwxMIpzN8P/7fqfADyDBq+Y9af75Z+B1I/4uJWA/TX+kWfcbzZNdyF+XmC" +
                "eYcid4OGais7x/jeSL6lO6Qx5LO+n4wigaL1+u9ewMdLvcKF2PuQKjcjv6WPGIb6M/C58Fr6L97+sYncoDkEXx4A" +
                "uF0hu/H/zuVfgAZRi3/UevPNws/AOl/MRHpIf0r3aDPeJ7sWu6i3LzAnCPR2yEDlfX9YzxPRJ/SHfJY0lnfD0bR" +
                "YPF6vXdvoMPlXuFizB0IldvR35JHbAP9Wfg8eA39d0/f+ERO0C/TNz6Bi3qr+7i2qSRi+Y9af75Z+B1I/4uJWA" +
                "/pX+kGfcbzZNdyF+XmCeYcid4OGais7x/jeSL6lO6Qx5LO+n4wigaL1+u9ewMdLvcKF2PuQKjcjv6WPGIb6M/C59" +
                "lr6L97+sYncoDkEXx4BOF0hu/H/zuVfgAZRi3/UevPNws/A+l/MRHpIf0r3aDPeJ7sWu6i3LzBHCPR2yEDlfX9Y" +
                "zxPRJ/SHfJY0lnfD0bRYPF6vXdvoEPlXqFizB0IldvR35JHbAP9Wfg8eA39d0/feEQOkDyCD0/gXc7w/fh/p9IPI" +
                "MOo7T9q/fkfgPRDmIj0kv6VbtBnPE92LXdRbp5gzpHo7ZCByvr6MZ4nok/pDnks6azvB6NosHi93rs30OFyr3Ax5" +
                "g6Eyu3ob8khtoH+LHwevIb+u6dvfCIHSB7BB7eQTmf4fvy/U+kHkGHU9h+1/nyz8DuQ/hcTsR7Sv9IN+oznya7lL" +
                "srNE8w5Er0dMlBZXz/G80T0Kd0hjyWd9f1gFA0Wr9d79wY6XO4VLsbcgVC5Hf0tecQ20J+Fz4PX0H/39I1P5ADJI" +
                "/jwBMLpDN+P/3cq/QAyjNr+o9afbxZ+B9L/YiLSQ/pXukGf8TzZtdxFuXmCOUeit0MGKuv7x3ieiD6lO+SxpLO+H" +
                "4yiweL1eu/eQIfLvcLFmDsQKrejvyWP2Ab6s/B58Br6756+8YkcIHkEH3yidDrD9+P/nUo/gAyjtv+o9eebhd+B9L" +
                "+YiPSR/pVu0Gc8T3Ytd1FunmDOkejtkIHK+voxnieiT+kOeSzprO8Ho2iweL3eu9fQ4XKvcDHmDoTK7ehvySO2g" +
                "b4sfB68hv67p298IgdIHsEHb5ROF/h+/L9T6QeQYdT2H7X+fLPwO5D+FxORHtK/0g36jOfJruUuys0TzDkSvR0yU" +
                "Flff8bzRPQp3SGPJZ31/WAUDRav13v3BjpC7hUuxtyBULkd/S15xDbQn4XPk9fQf/f0jU/kAMkj+PAUJdMFvh//7" +
                "1T6AWQYtf1HrT/fLPwOpP/FRKSH9K90gz7jebJruYty8wRzjkRvhwxU1tef8TwRfUp3yGNJZ30/GEWDxev13r2BDp" +
                "d7hYsxdyBUbkd/Sx6xDfRn4fPkNfTfPX3jEzlA8gg+PEb6dIbvx/87lX4AGUZt/1Hrz+8EpB/CRKSH9K90gz7jebJ" +
                "ruYty8wRzjkRvhwxU1teP8TwRfUp3yGNJZ30/GEWDxev13r2BDpd7hYsxdyBUbkd/Sx6xDfRn4fPkNfTfPX3jEzlA8" +
                "gg+foZ3O8P34f6fSDyDDqO0/av35neD0Q5iI9JD+lW7QZzxPdi13UW6eYM6R6O2Qgcr6+jGeJ6JP6Q55LOms7wej" +
                "aLB4vd671yfv4F7hYswdCJXb0d+SR2wD/Vn4PHgN/XdP3/hEDpA8gg+fKZ7O8P34f6fSDyDDqO0/av35WeH3QPpfTE" +
                "R6SP9KN+gznie7lrsoN08w50j0dshAZX39GM8T0ad0hzyWdNb3g1E0WLxe7/0byHW8V7gYcwdC5Xb0t+QR20B/Fj5" +
                "PXkP/3dM3PpEDJI/gw+fdp1N8P/7fqfQDyDBq+49af/5ZWPxB6H8xEekh/Svdoc+qPtm13EW5eYI5R6K3Qwoq6+v" +
                "HeJ6IPqU75LGks74fjKLB4vV6796AB7h7hYsxdyBUbkd/Sx6xDfRn4fPkNfTfPX3jEzlA8gg+el5zOsP34/+dSj" +
                "+ADKO2/6j159+F1QHyv5iI9JD+lW5R8au+gO1a7qLcPMGcI9HbIQWV9fVjPE9EndId8ljSWd8PRtFg8Xq9d2+gA" +
                "/iT4kWYOxAqt6O/JY/YBvqz8Hnw6vrvPH3jEzlA8gg+fkb2e4vvx/06lH0CGUdt/1Prz98L7IfwvJiJdpH+lG/RZ0" +
                "JNdy12UmyeYcyR6O6Sgsr5+jOeJ6FO6Qx5LOuv7wSgaLF6v9+4NeLi7V7gYcwdC5Xb0t+QR20B/Fj5PXkP/3dM3P" +
                "pEDJI/gw6fLpzN8P/7fqfQDyDBq+49af35R+AB8P/7fqfQDyDBqh49af35c+AH4f/y/U+kHkGHUDR61/vye8GHo/" +
                "4uJSBfpX+kGfUb0ZNdyF+XmCeYcid4OKais7x/jeSL6lO6Qx5LO+n4wigaL1+u9ewMe5O4VLsbcgVC5Hf0teYQ20J" +
                "+Fz5PX0H/39I1P5ADJI/jwGdnTGb4f/+9U+gFkGLX9R60/Pyt8FqP/xUSkh/SvdIM+o3qya7mLcvMEc45Eb4cUVN" +
                "bXj/E8EX1Kd8hjSWd9PxhFg8Xr9d69gY6Qe4WLMXcgVG5Hf0seoPvlmsO1P9D9gfQDyDBq+49af35eeEBA/4uJSA" +
                "/pX2mGWhT3HgT9Fv2P/ndP3/hEDpA8gg+fgT+d4fvx/06lH0CGUdt/1Przs8KHIfwvJiJdpH+lG/QZ0pNdy12UmyeY" +
                "cyR6O6Sgsr5+jOeJ6FO6Qx5LOuv7wSgaLF6v9+4NdATfK1yMuQOhcjv6W/IIbaA/C58nr6H/7ukbn8gBkkfw4TOipz" +
                "N8P/7fqfQDyDBq+49af35ReFSE/8VEpIf0r3SDPgN6smu5i3LzBHOORG+HFFTW14/xPBF9SnfIY0lnfT8YRYPF6/X" +
                "evYGO8XuFizB0IldvR35JHaAP9WXg8eA39d0/f+EQOkDyCD4/y3XTwffh/p9IPIMOo7T9q/fl/4g/Qf/n/TqUfQIZR" +
                "23/U+vOPwv0g/C8mIl2kf6Ub9BnQk13LXZSbJ5hzJHo7pKCyvn6M54noU7pDHks66/vBKBosXq/37g1wvNwrXIy5A" +
                "6FyO/pb8ghtoD8Ln6evof/u6RufyAGSR/DhK7CLHr4f/+9U+gFkGLX9R60/vyJ8DrL/xUSki/SvdIM+A3qya7mLcv" +
                "MEc45Eb4cUVNbXj/E8EX1Kd8hjSWd9PxhFg8Xq/d7/BY9y9wsWYOxASt6O/JY/QBvqz8Hn67fpvnr7xiRwgeQQfP0" +
                "Q5z+H78v1PpB5Bh1PYftf788vADkP4XE5Ee0r/SDfqM58mu5S7KzRPMORK9HTJQWV8/xvNE9CndIY8lnfX9YBQNFq" +
                "/Xe/cGflzuFS7G3IFQuR39LXmENtCfhc/TZ+i/e/rGJ3KA5BF8+DLodIbvx/87lX4AGUZt/1Hrz88LvwTpfzER6SH" +
                "9K92gzxWf7FruotxEwZwj0dshBZX39GM8T0ad0hzyWdNb3g1E0WLxe790b8ER4r3Ax5g6Eyu3ob8kjtIH+LHyevIb" +
                "+u6dvfCIHSB7Bhy/l02m+H/9WqfQDyDBq+49af/5V2BEg/i8mIj2kf6Ub9LkskF3LXZSbJ5hzJHo7pKCyvn6M54n" +
                "oU7pDHks66/vBKBosXq/37g14wLtXuBhzB0Ll9vS35BHaQH8WPk9eQ//d0zc+kQMkj+DDl5Sn838//t+p9APIMGr7j" +
                "1p/flV4NAT/xUSki/SvdIM+R3kya7mLcvMEc45Eb4cUVNbXj/E8EX0K90hd5b2+n8wigaL1+u9ew09KvcKF2PuQK" +
                "jcjv6WPEIb6M/C58lr6L97+sYncoDkEXz4nP9shu/H/zuVfgAZRm3/UevP7w2/CvXfiAAA"; }
        }
        
        public override void Up()
        {
            CreateTable(
                "dbo.AccessToken",
                c => new
                    {
                        AccessTokenId = c.Guid(nullable: false, identity: true),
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
                        ClientId = c.Guid(nullable: false, identity: true),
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
                        ClientSecretID = c.Guid(nullable: false),
                        ClientId = c.Guid(nullable: false),
                        ClientSecret = c.String(nullable: false, maxLength: 50, unicode: false),
                        ClientExpire = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        ClientGenerateDate = c.DateTime(nullable: false, precision: 7, storeType: "datetime2"),
                        ClientUsed = c.Boolean(nullable: false),
                        ClientType = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ClientSecretID)
                .ForeignKey("dbo.Client", t => t.ClientId, cascadeDelete: true)
                .Index(t => t.ClientId);
            
            CreateTable(
                "dbo.RefreshToken",
                c => new
                    {
                        RefreshTokenId = c.Guid(nullable: false, identity: true),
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
                        UserId = c.Guid(nullable: false, identity: true),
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
                        UserSessionId = c.Guid(nullable: false, identity: true),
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
