/*
 * Builds and tears down the station, box, probe-profile, configuration, method and analyte tables
 * as part of an Entity Framework 6 code-first migration. UpStationAnalyteTables creates thirteen
 * tables and then five non-unique indexes, and DownStationAnalyteTables reverses this by dropping
 * those indexes and tables in the opposite order. No foreign keys are declared here, so columns
 * such as StationId, BoxTypeId, ProbeProfileId and MethodId link rows only by value, and nothing
 * in this code stops a row from pointing at an id that does not exist.
 */
using System;
using System.Data.Entity.Migrations;

namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    public partial class InitializeDb : DbMigration
    {
        /// <summary>
        /// Tables are created first and indexes last, because CreateIndex needs its table to exist
        /// already. Anything added here needs a matching drop in DownStationAnalyteTables, or
        /// rolling back leaves it behind.
        /// </summary>
        void UpStationAnalyteTables()
        {
            // The Guid keys here get no database default or identity, so every insert must supply
            // Id. In EF6, c.Int() and c.String() with no nullable argument make nullable columns,
            // so StationId may be null. StationName is nvarchar(30), the same length as
            // Station.Name, which is varchar(30).
            CreateTable(
                    "dbo.Analyte",
                    c => new
                        {
                            Id = c.Guid(nullable: false),
                            Code = c.Guid(nullable: false),
                            StationId = c.Int(),
                            Name = c.String(maxLength: 150),
                            OriginalName = c.String(maxLength: 150),
                            Density = c.Double(nullable: false),
                            DensityCode = c.String(maxLength: 50),
                            Comments = c.String(maxLength: 500),
                            StationName = c.String(maxLength: 30),
                            IsDeleted = c.Boolean(nullable: false),
                            IsServerSynced = c.Boolean(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // Id is an identity column, so the database assigns it. Timestamp is decimal(8,3): 8
            // digits in total with 3 after the point leaves 5 before it, so the largest value is
            // 99999.999. The settings columns without nullable: false may be null, while MstId,
            // IcpNumber, MinusPoints and the other non-null settings need a value on every insert.
            CreateTable(
                    "dbo.Station",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            Name = c.String(nullable: false, maxLength: 30, unicode: false),
                            Timestamp = c.Decimal(precision: 8, scale: 3),
                            UserId = c.Int(),
                            MstId = c.Int(nullable: false),
                            IcpNumber = c.Int(nullable: false),
                            MaxBoxesPerCell = c.Int(nullable: false),
                            NumBoxes = c.Int(nullable: false),
                            ExpiredSampleWeeks = c.Int(),
                            UpdatedOnTime = c.Int(),
                            MinTimeChangeInMilliMinute = c.Int(),
                            BackupInterval = c.Int(),
                            LimitSerie = c.Int(),
                            MinusPoints = c.Int(nullable: false),
                            RecordCountLimit = c.Int(),
                            LastBackupRecordCount = c.Int(),
                            CleanCycleFreqBeforeAnalysis = c.Double(),
                            CleanCycleFreqAfterAnalysis = c.Double(),
                            CleanTimeAfterCycle = c.Double(),
                            FillTimeAfterCycle = c.Double(nullable: false),
                            CleanTimeBeforeAnalysis = c.Int(),
                            DefaultStationSetting = c.Double(),
                            DefaultMasterStationSetting = c.Int(nullable: false),
                            PurgeRecordFilesAfterTime = c.Int(nullable: false),
                            RestrictBoxStatusToRunSequence = c.Boolean(nullable: false),
                            FillTimeBeforeAnalysis = c.Double(),
                        })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                    "dbo.BoxTypes",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            NumberOfBoxes = c.Int(nullable: false),
                            PlateHeightBase = c.Int(nullable: false),
                            BoxHeight = c.Int(nullable: false),
                            BoxTypeHeight = c.Double(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // Unlike the other int keys, User.Id is not an identity column, so every insert must
            // supply it. UserName is varchar(50) because unicode is false.
            CreateTable(
                    "dbo.User",
                    c => new
                        {
                            Id = c.Int(nullable: false),
                            UserName = c.String(nullable: false, maxLength: 50, unicode: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // ProbeProfileName is a non-null varchar(20). A longer name or a null is rejected by
            // the database.
            CreateTable(
                    "dbo.ProbeProfiles",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            CleaningPosition = c.Int(nullable: false),
                            AddSolInCleaningPos = c.Int(nullable: false),
                            ProbeProfileName = c.String(nullable: false, maxLength: 20, unicode: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // This is a link table between Station and BoxTypes with its own identity key. Nothing
            // here makes a StationId and BoxTypeId pair unique, so the same pair can be stored
            // twice.
            CreateTable(
                    "dbo.StationBoxTypes",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            StationId = c.Int(nullable: false),
                            BoxTypeId = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // This link table between Station and ProbeProfiles follows the same pattern as
            // StationBoxTypes. It has an identity key and no uniqueness on the pair.
            CreateTable(
                    "dbo.StationProbeProfiles",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            StationId = c.Int(nullable: false),
                            ProbeProfileId = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // UserName here is nvarchar(50), while User.UserName is varchar(50).
            CreateTable(
                    "dbo.Configs",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            UserName = c.String(nullable: false, maxLength: 50),
                            Password = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // MstId and ClientStationId are plain ints with no index or key linking them to
            // Station.
            CreateTable(
                    "dbo.MasterStationClients",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            MstId = c.Int(nullable: false),
                            ClientStationId = c.Int(nullable: false),
                            ClientNumber = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // Id is the primary key, so several rows may share one MethodCode with different
            // MethodVersion values. Nothing in this schema makes a code and version pair unique.
            CreateTable(
                    "dbo.Methods",
                    c => new
                        {
                            Id = c.Guid(nullable: false),
                            MethodCode = c.Guid(nullable: false),
                            MethodVersion = c.Int(nullable: false),
                            MethodVersionCreateTime = c.Double(nullable: false),
                            MethodName = c.String(maxLength: 50),
                            MinTimeForSpecialSourcesInSec = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // The key is MethodPhAnalyteId, not MethodId, so one method can have many rows. The
            // two warning and two error thresholds are required, while WarningAction and
            // ErrorAction may be null.
            CreateTable(
                    "dbo.Ph_Analyte_Method",
                    c => new
                        {
                            MethodPhAnalyteId = c.Guid(nullable: false),
                            MethodId = c.Guid(nullable: false),
                            AnalyteName = c.String(maxLength: 50, unicode: false),
                            Warning1 = c.Double(nullable: false),
                            Warning2 = c.Double(nullable: false),
                            Error1 = c.Double(nullable: false),
                            Error2 = c.Double(nullable: false),
                            WarningAction = c.Double(),
                            ErrorAction = c.Double(),
                        })
                .PrimaryKey(t => t.MethodPhAnalyteId);
            
            // Both Method_Analyte and Analyte_Method link a MethodId to an AnalyteId by Guid, but
            // with different key column names. Code that reads or writes these links has to use
            // the right table.
            CreateTable(
                    "dbo.Method_Analyte",
                    c => new
                        {
                            RelationshipId = c.Guid(nullable: false),
                            MethodId = c.Guid(nullable: false),
                            AnalyteId = c.Guid(nullable: false),
                        })
                .PrimaryKey(t => t.RelationshipId);
            
            CreateTable(
                    "dbo.Analyte_Method",
                    c => new
                        {
                            Id = c.Guid(nullable: false),
                            AnalyteId = c.Guid(nullable: false),
                            MethodId = c.Guid(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            // CreateIndex makes a non-unique index by default, so many stations can share one
            // MstId.
            CreateIndex("dbo.Station", "MstId");
            
            // Each link column gets its own single-column index, so lookups by StationId or by
            // BoxTypeId alone can use an index.
            CreateIndex("dbo.StationBoxTypes", "StationId");
            CreateIndex("dbo.StationBoxTypes", "BoxTypeId");
            CreateIndex("dbo.StationProbeProfiles", "StationId");
            CreateIndex("dbo.StationProbeProfiles", "ProbeProfileId");
        }
        
        /// <summary>
        /// This undoes UpStationAnalyteTables. Indexes go first, in the reverse of their creation
        /// order, then tables in the reverse of theirs. Every CreateTable and CreateIndex in the Up
        /// method has exactly one matching drop here.
        /// </summary>
        void DownStationAnalyteTables()
        {
            // DropIndex finds each index by table name and column list, so these arrays must match
            // the columns given to CreateIndex.
            DropIndex("dbo.StationProbeProfiles", new[] { "ProbeProfileId" });
            DropIndex("dbo.StationProbeProfiles", new[] { "StationId" });
            DropIndex("dbo.StationBoxTypes", new[] { "BoxTypeId" });
            DropIndex("dbo.StationBoxTypes", new[] { "StationId" });
            DropIndex("dbo.Station", new[] { "MstId" });
            // The table drops run from the last table created back to the first, ending with
            // dbo.Analyte. Any data in these tables is lost when they are dropped.
            DropTable("dbo.Analyte_Method");
            DropTable("dbo.Method_Analyte");
            DropTable("dbo.Ph_Analyte_Method");
            DropTable("dbo.Methods");
            DropTable("dbo.MasterStationClients");
            DropTable("dbo.Configs");
            DropTable("dbo.StationProbeProfiles");
            DropTable("dbo.StationBoxTypes");
            DropTable("dbo.ProbeProfiles");
            DropTable("dbo.User");
            DropTable("dbo.BoxTypes");
            DropTable("dbo.Station");
            DropTable("dbo.Analyte");
        }
    }
}
