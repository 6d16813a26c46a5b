/*
 * Defines the base-map part of an Entity Framework 6 migration that creates seven tables in the
 * cBaseMap schema and removes them again. UpBaseMapTables queues CreateTable operations with their
 * keys, foreign keys and indexes, and DownBaseMapTables queues the matching drops in reverse
 * dependency order. Both methods only add operations to the migration, which run in the order they
 * were queued when the migration is applied. A table that others point to must be created before
 * them and dropped after them, so a new table with a foreign key belongs after its target here and
 * before it in the down step.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Linq;
using System.Resources;

namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Creates tables so that every foreign-key target exists before the table that references
        /// it is queued: ChangeBarConnection comes before Organization, and Substation before
        /// SubstationRefMan.
        /// </summary>
        void UpBaseMapTables()
        {
            // ReferenceManualID is an identity column, so the database assigns it on insert.
            CreateTable(
                "cBaseMap.ReferenceManual",
                c => new
                    {
                        ReferenceManualID = c.Int(nullable: false, identity: true),
                        Title = c.String(nullable: false, maxLength: 100),
                        Revision = c.Int(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ReferenceManualID);
            
            // The GUID key has no identity or default value, so each row's ChangeBarConnectionGUID
            // must be set before insert. Columns without nullable: false, such as Status or Cost,
            // accept NULL. Cost uses the SQL Server money type, and unicode: false stores Phase
            // and CircuitCode as non-Unicode varchar.
            CreateTable(
                "cBaseMap.ChangeBarConnection",
                c => new
                    {
                        ChangeBarConnectionGUID = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50),
                        Version = c.String(nullable: false, maxLength: 20),
                        ConnectionDate = c.DateTime(nullable: false),
                        Status = c.String(maxLength: 20),
                        Notes = c.String(maxLength: 100),
                        SwitchBox = c.String(maxLength: 50),
                        Phase = c.String(maxLength: 20, unicode: false),
                        Enclosure = c.String(maxLength: 50),
                        PanelName = c.String(maxLength: 50),
                        CircuitCode = c.String(maxLength: 20, unicode: false),
                        Cost = c.Decimal(storeType: "money"),
                        CreatedDate = c.DateTime(nullable: false),
                        ModifiedDate = c.DateTime(),
                        PointOfConnection = c.String(maxLength: 100),
                        CreatedBy = c.String(maxLength: 50),
                        Description = c.String(maxLength: 100),
                        ModifiedBy = c.String(maxLength: 50),
                        Comments = c.String(maxLength: 2000),
                        LocationRefID = c.Int(nullable: false),
                        Latitude = c.Double(nullable: false),
                        Longitude = c.Double(nullable: false),
                        Altitude = c.Int(nullable: false),
                        AddressID = c.Int(nullable: false),
                        Accuracy = c.Double(nullable: false),
                        ZoneID = c.Int(nullable: false),
                        SortOrder = c.Int(nullable: false),
                        IsActiveLocation = c.Boolean(nullable: false),
                        eRegLocation = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ChangeBarConnectionGUID);
            
            // ChangeBarConnectionGUID is nullable, so an Organization may have no connection. The
            // foreign key has no cascade delete, so deleting a ChangeBarConnection that an
            // Organization still references fails rather than removing the Organization.
            CreateTable(
                "cBaseMap.Organization",
                c => new
                    {
                        OrganizationID = c.Guid(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        ParentID = c.Guid(nullable: false),
                        ParentOrgID = c.Int(nullable: false),
                        ChildOrgID = c.Int(nullable: false),
                        ChangeBarConnectionGUID = c.Guid(),
                    })
                .PrimaryKey(t => t.OrganizationID)
                .ForeignKey("cBaseMap.ChangeBarConnection", t => t.ChangeBarConnectionGUID)
                .Index(t => t.ChangeBarConnectionGUID);
            
            // SubstationID is not an identity column, so inserts must supply unique IDs
            // themselves.
            CreateTable(
                "cBaseMap.Substation",
                c => new
                    {
                        SubstationID = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50, unicode: false),
                    })
                .PrimaryKey(t => t.SubstationID);
            
            // SubstationID and ChangeBarConnectionGUID are plain columns here with no foreign key
            // declared, so the database does not check their values against Substation or
            // ChangeBarConnection.
            CreateTable(
                "cBaseMap.Equipment",
                c => new
                    {
                        EquipmentGUID = c.Guid(nullable: false),
                        Name = c.String(maxLength: 50),
                        SubstationID = c.Int(nullable: false),
                        ChangeBarConnectionGUID = c.Guid(),
                        LocationRefID = c.Int(),
                        EqpTag = c.String(maxLength: 50, unicode: false),
                        EqpType = c.String(maxLength: 50, unicode: false),
                        EqpLocation = c.String(maxLength: 500, unicode: false),
                        EqpClass = c.String(maxLength: 500, unicode: false),
                    })
                .PrimaryKey(t => t.EquipmentGUID);
            
            // The key is the pair SegmentID and UnitID, so a SegmentID may appear once per unit:
            // rows (5, unit A) and (5, unit B) coexist, while a second (5, unit A) violates the
            // key.
            CreateTable(
                "cBaseMap.SegmentDetection",
                c => new
                    {
                        SegmentID = c.Int(nullable: false),
                        UnitID = c.Guid(nullable: false),
                        SystemDetectTime = c.DateTime(nullable: false),
                        FieldTechDetectTime = c.DateTime(nullable: false),
                        TechID = c.Int(nullable: false),
                        LatitudeStart = c.Double(nullable: false),
                        LongitudeStart = c.Double(nullable: false),
                        AltitudeStart = c.Int(nullable: false),
                        LatitudeEnd = c.Double(nullable: false),
                        LongitudeEnd = c.Double(nullable: false),
                        AltitudeEnd = c.Int(nullable: false),
                        UnitTemperature = c.Int(nullable: false),
                        LeadResistance = c.Double(nullable: false),
                        Resistance = c.Double(nullable: false),
                        GFMin = c.Int(nullable: false),
                        GFAvg = c.Int(nullable: false),
                        Distance = c.Double(nullable: false),
                        Chainage = c.Int(nullable: false),
                        ReflectionDistanceClipped = c.Double(nullable: false),
                        TapeType = c.Boolean(nullable: false),
                        FarthestTapeReflection = c.Double(nullable: false),
                    })
                .PrimaryKey(t => new { t.SegmentID, t.UnitID });
            
            // The foreign key to Substation cascades deletes, so removing a Substation also
            // removes its SubstationRefMan rows. ReferenceManualID has no foreign key and is not
            // checked against ReferenceManual.
            CreateTable(
                "cBaseMap.SubstationRefMan",
                c => new
                    {
                        SubstationRefID = c.Int(nullable: false),
                        SubstationRefGUID = c.Guid(nullable: false),
                        SubstationID = c.Int(nullable: false),
                        ReferenceManualID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.SubstationRefID)
                .ForeignKey("cBaseMap.Substation", t => t.SubstationID, cascadeDelete: true)
                .Index(t => t.SubstationID);
            
        }
        
        /// <summary>
        /// Reverses UpBaseMapTables by dropping foreign keys first, then their indexes, then the
        /// tables.
        /// </summary>
        void DownBaseMapTables()
        {
            // Each foreign key is named by dependent table, column and principal table, matching a
            // ForeignKey call in the up step. Dropping the keys first means no constraint still
            // binds a table when it is dropped.
            DropForeignKey("cBaseMap.SubstationRefMan", "SubstationID", "cBaseMap.Substation");
            DropForeignKey("cBaseMap.Organization", "ChangeBarConnectionGUID", "cBaseMap.ChangeBarConnection");
            // Each index is identified by its column list, so it matches the index created by the
            // corresponding Index call.
            DropIndex("cBaseMap.SubstationRefMan", new[] { "SubstationID" });
            DropIndex("cBaseMap.Organization", new[] { "ChangeBarConnectionGUID" });
            // Tables holding foreign keys are removed before the tables they referenced:
            // SubstationRefMan before Substation, and Organization before ChangeBarConnection.
            DropTable("cBaseMap.SubstationRefMan");
            DropTable("cBaseMap.SegmentDetection");
            DropTable("cBaseMap.Equipment");
            DropTable("cBaseMap.Substation");
            DropTable("cBaseMap.Organization");
            DropTable("cBaseMap.ChangeBarConnection");
            DropTable("cBaseMap.ReferenceManual");
        }
    }
}
