/*
 * Defines one partial piece of the InitializeDb migration: a method that creates twenty tables for
 * reference, assembly, assignment, offload, audit and code data. Each CreateTable call gives
 * Entity Framework a table name, an anonymous type whose members become columns, and a primary
 * key. No foreign keys or indexes are declared here, so the tables stand alone and the order in
 * which they are created carries no dependency. The method only adds schema operations to the
 * migration, so it has an effect only when it is called while the migration runs.
 */
namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;

    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Column builders without nullable: false, such as c.Int() or c.String(), produce nullable
        /// columns. A c.String() with no maxLength produces an unbounded string column. Integer
        /// keys marked identity: true are filled by the database. Guid keys and plain integer keys
        /// have no generator, so the code that inserts rows must supply them.
        /// </summary>
        void UpObisTables()
        {
            // ASSEMBLY_ID and CHILD_ASSEMBLY_ID are required plain integers with no foreign key,
            // so the database does not check that they name a row in TBLASSEMBLIES.
            // HORIZONTAL_LOCATION and VERTICAL_LOCATION may be left null.
            CreateTable(
                "dbo.MOBIS_ASSEMBLY_DETAIL",
                c => new
                {
                    ASSEMBLY_DETAIL_ID = c.Int(nullable: false, identity: true),
                    ASSEMBLY_ID = c.Int(nullable: false),
                    CHILD_ASSEMBLY_ID = c.Int(nullable: false),
                    HORIZONTAL_LOCATION = c.Int(),
                    VERTICAL_LOCATION = c.Int(),
                })
                .PrimaryKey(t => t.ASSEMBLY_DETAIL_ID);

            // Id is the identity key. CompanyId is a separate required integer that the database
            // neither generates nor constrains. CompanyCode must be present and at most 100
            // characters long.
            CreateTable(
                "dbo.OBIS_COMPANY",
                c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    CompanyTypeId = c.Int(nullable: false),
                    CompanyCode = c.String(nullable: false, maxLength: 100),
                    IsGlobalInstallAdmin = c.Boolean(nullable: false),
                    IsUpdatedViaScript = c.Boolean(nullable: false),
                    IsActive = c.Boolean(nullable: false),
                    CompanyId = c.Int(nullable: false),
                })
                .PrimaryKey(t => t.Id);

            // The table is keyed by a Guid that the database does not generate, so every insert
            // must carry its own CompanyLocaleGUID. Date fields mix types: TBLLINEModifyDate is a
            // DateTime, while TBLLINECreateDate, CreateDate and ModifyDate are integers, so mapped
            // entity properties must match each column's type. TerminationCapCutbackCableLength
            // uses scale 0, so it holds whole numbers only, up to 18 digits.
            CreateTable(
                "dbo.OBIS_COMPANYLOCALE",
                c => new
                {
                    CompanyLocaleGUID = c.Guid(nullable: false),
                    CompanyID = c.Guid(nullable: false),
                    Company = c.String(nullable: false, maxLength: 50),
                    Locale = c.String(maxLength: 50),
                    DatabaseBackupType = c.Int(nullable: false),
                    DatabaseBackupDayOfWeek = c.Int(nullable: false),
                    FailureReportRBID = c.Int(nullable: false),
                    CenterPointLatitude = c.Double(nullable: false),
                    InstallationReportRBID = c.Int(nullable: false),
                    FailureReportDuration = c.Int(nullable: false),
                    Notify = c.Boolean(nullable: false),
                    SupportExportInstallation = c.Boolean(nullable: false),
                    MeggerTimeOutDelay = c.Int(nullable: false),
                    SecurityBufferBeforeExpirationFile = c.Int(),
                    SecurityBufferBeforeExpirationDays = c.Int(),
                    MeggerRetryCount = c.Int(nullable: false),
                    SecurityBufferAfterCompletionDays = c.Int(),
                    MeggerAcceptableReading = c.Int(),
                    MeggerExcellentReading = c.Int(),
                    MeggerFailureReading = c.Int(),
                    CreateDate = c.Int(),
                    CreateTime = c.Int(),
                    ModifyDate = c.Int(),
                    ModifyTime = c.Int(),
                    ModifyUser = c.Int(),
                    CreateUser = c.Guid(),
                    TBLLINESync = c.Boolean(nullable: false),
                    TBLLINECreateDate = c.Int(nullable: false),
                    TerminationCapPosition = c.String(maxLength: 50),
                    TBLLINEModifyDate = c.DateTime(nullable: false),
                    TBLLINEModifyUser = c.Guid(),
                    TBLLINEModifyTime = c.Int(),
                    TerminationCapCutbackCableLength = c.Decimal(precision: 18, scale: 0),
                    TermCapCutbackBeforePigtail = c.Boolean(nullable: false),
                })
                .PrimaryKey(t => t.CompanyLocaleGUID);

            // An identity key, a required name of at most 100 characters, and a required open
            // flag.
            CreateTable(
                "dbo.TBLADDERS",
                c => new
                {
                    ADDERS_ID = c.Int(nullable: false, identity: true),
                    ADDERS_NAME = c.String(nullable: false, maxLength: 100),
                    IS_OPEN_ADDER = c.Boolean(nullable: false),
                })
                .PrimaryKey(t => t.ADDERS_ID);

            // TBLASSEMBLIES and the following TBLASSEMBLYTYPES have the same shape: an identity
            // integer key plus a required number or name of up to 100 characters.
            CreateTable(
                "dbo.TBLASSEMBLIES",
                c => new
                {
                    ASSEMBLY_ID = c.Int(nullable: false, identity: true),
                    ASSEMBLY_NUMBER = c.String(nullable: false, maxLength: 100),
                })
                .PrimaryKey(t => t.ASSEMBLY_ID);

            CreateTable(
                "dbo.TBLASSEMBLYTYPES",
                c => new
                {
                    ASSEMBLY_TYPE_ID = c.Int(nullable: false, identity: true),
                    ASSEMBLY_TYPE_NAME = c.String(nullable: false, maxLength: 100),
                })
                .PrimaryKey(t => t.ASSEMBLY_TYPE_ID);

            // REF_ENTITY_ID is a required Guid with no foreign key, so the database does not
            // restrict which table's rows it points at. ASSIGNMENT_TYPE_ID likewise has no
            // constraint tying it to TBLASSIGNMENTTYPES. The user columns here are strings of up
            // to 50 characters, unlike the Guid user columns in other tables.
            CreateTable(
                "dbo.TBLASSIGNMENTS",
                c => new
                {
                    ASSIGNMENT_ID = c.Guid(nullable: false),
                    REF_ENTITY_ID = c.Guid(nullable: false),
                    ASSIGNMENT_TYPE_ID = c.Int(nullable: false),
                    ASSIGNED_TO = c.String(maxLength: 50),
                    ASSIGNED_BY = c.String(maxLength: 50),
                    CREATE_USER = c.String(maxLength: 50),
                    MODIFY_USER = c.String(maxLength: 50),
                })
                .PrimaryKey(t => t.ASSIGNMENT_ID);

            // ASSIGNMENT_TYPE_ID is a key without identity, so whoever inserts the rows chooses
            // the values; the database does not number them.
            CreateTable(
                "dbo.TBLASSIGNMENTTYPES",
                c => new
                {
                    ASSIGNMENT_TYPE_ID = c.Int(nullable: false),
                    ASSIGNMENT_TYPE_CODE = c.String(nullable: false, maxLength: 50),
                })
                .PrimaryKey(t => t.ASSIGNMENT_TYPE_ID);

            // CHECKSUM is fixed-length binary of 128 bytes, so SQL Server pads any shorter value
            // with zero bytes up to that length. IS_DELETED is nullable, so a row may hold true,
            // false or no value.
            CreateTable(
                "dbo.TBLATTACHMENTS",
                c => new
                {
                    ATTACHMENT_ID = c.Guid(nullable: false),
                    REF_ENTITY_ID = c.Guid(nullable: false),
                    CREATE_USER = c.Guid(),
                    CREATE_DATE = c.DateTime(),
                    CHECKSUM = c.Binary(maxLength: 128, fixedLength: true),
                    MODIFY_USER = c.Guid(),
                    IS_DELETED = c.Boolean(),
                })
                .PrimaryKey(t => t.ATTACHMENT_ID);

            // With unicode: false, OP_MAC becomes a varchar column of up to 128 characters rather
            // than an nvarchar column. AUDIT_FLD and AUDIT_FLD_CHANGE are both required DateTime
            // values.
            CreateTable(
                "dbo.TBLAUDITLOG",
                c => new
                {
                    AUDITLOG_ID = c.Guid(nullable: false),
                    AUDIT_REFERENCE_TABLE = c.String(nullable: false, maxLength: 128),
                    AUDIT_REFERENCE_KEY = c.String(nullable: false, maxLength: 128),
                    AUDIT_FLD = c.DateTime(nullable: false),
                    AUDIT_FLD_CHANGE = c.DateTime(nullable: false),
                    OP_MAC = c.String(nullable: false, maxLength: 128, unicode: false),
                })
                .PrimaryKey(t => t.AUDITLOG_ID);

            // Rows point at an offload, an entity and their types through Guids with no foreign
            // keys, and BACKOFFLOAD_DATA is an unbounded string. LATITUDE and LONGITUDE use scale
            // 2, keeping two digits after the decimal point. For example, a value such as 45.1234
            // is stored as 45.12.
            CreateTable(
                "dbo.TBLBACKOFFLOAD",
                c => new
                {
                    BACKOFFLOAD_ID = c.Guid(nullable: false),
                    BACKOFFLOAD_TYPE_ID = c.Guid(nullable: false),
                    OFFLOAD_ID = c.Guid(nullable: false),
                    REF_ENTITY_ID = c.Guid(nullable: false),
                    REF_ENTITY_TYPE_ID = c.Guid(nullable: false),
                    INSTALLER_VERSION = c.Int(),
                    REPAIR_VERSION = c.Int(),
                    RECORD_VERSION = c.Int(),
                    ASSET_ARRANGEMENT = c.String(maxLength: 50),
                    BACKOFFLOAD_DATA = c.String(),
                    LATITUDE = c.Decimal(precision: 18, scale: 2),
                    LONGITUDE = c.Decimal(precision: 18, scale: 2),
                    CREATE_DATE = c.Int(),
                    CREATE_TIME = c.Int(),
                    CREATE_USER = c.Guid(),
                    MODIFY_DATE = c.Int(),
                    MODIFY_TIME = c.Int(),
                    MODIFY_USER = c.Guid(),
                })
                .PrimaryKey(t => t.BACKOFFLOAD_ID);

            // Lookup rows for BACKOFFLOAD_TYPE_ID values. The Guid key is supplied on insert, and
            // PRESENTATION_ORDER is a required integer.
            CreateTable(
                "dbo.TBLBACKOFFLOADTYPES",
                c => new
                {
                    BACKOFFLOAD_TYPE_ID = c.Guid(nullable: false),
                    BACKOFFLOAD_TYPE_NAME = c.String(nullable: false, maxLength: 50),
                    PRESENTATION_ORDER = c.Int(nullable: false),
                })
                .PrimaryKey(t => t.BACKOFFLOAD_TYPE_ID);

            // Every text column except TimeStamp is required, including ExceptionMessage and
            // InnerExceptionMessage. A log row with no exception must therefore still supply
            // non-null values for those two columns. TimeStamp is kept as a string of up to 100
            // characters, not as a DateTime.
            CreateTable(
                "dbo.TBLBDLLOG",
                c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    AppDomainName = c.String(nullable: false, maxLength: 100),
                    TimeStamp = c.String(maxLength: 100),
                    FileName = c.String(nullable: false, maxLength: 100),
                    FunctionName = c.String(nullable: false, maxLength: 100),
                    LineNumber = c.Int(nullable: false),
                    Severity = c.String(nullable: false, maxLength: 100),
                    Text = c.String(nullable: false),
                    ExceptionMessage = c.String(nullable: false),
                    InnerExceptionMessage = c.String(nullable: false),
                })
                .PrimaryKey(t => t.Id);

            // ENCLOSURE_ID is nullable and has no foreign key, so a frame row may exist with no
            // enclosure. X_COOR and Y_COOR are optional integer coordinates.
            CreateTable(
                "dbo.TBLBELLOFFRAMES",
                c => new
                {
                    BELLOFRAME_ID = c.Int(nullable: false, identity: true),
                    ENCLOSURE_ID = c.Int(),
                    BELLOFRAME_NUMBER = c.Int(nullable: false),
                    IS_OPEN = c.Boolean(nullable: false),
                    PRESENTATION_ORDER = c.Int(nullable: false),
                    X_COOR = c.Int(),
                    Y_COOR = c.Int(),
                })
                .PrimaryKey(t => t.BELLOFRAME_ID);

            // BELLOFRAME_ID is required, but it carries no foreign key, so the database does not
            // ensure that the panel's frame row exists.
            CreateTable(
                "dbo.TBLBELLOPANELS",
                c => new
                {
                    BELLO_PANEL_ID = c.Int(nullable: false, identity: true),
                    BELLO_PANEL_NUMBER = c.Int(nullable: false),
                    BELLOFRAME_ID = c.Int(nullable: false),
                    IS_OPEN = c.Boolean(nullable: false),
                    PRESENTATION_ORDER = c.Int(nullable: false),
                    X_COOR = c.Int(),
                    Y_COOR = c.Int(),
                })
                .PrimaryKey(t => t.BELLO_PANEL_ID);

            // Same layout as TBLBACKOFFLOAD, without ASSET_ARRANGEMENT, LATITUDE and LONGITUDE.
            // The payload goes in the unbounded BILLOFMATERIAL_DATA string.
            CreateTable(
                "dbo.TBLBILLOFMATERIAL",
                c => new
                {
                    BILLOFMATERIAL_ID = c.Guid(nullable: false),
                    BILLOFMATERIAL_TYPE_ID = c.Guid(nullable: false),
                    OFFLOAD_ID = c.Guid(nullable: false),
                    REF_ENTITY_ID = c.Guid(nullable: false),
                    REF_ENTITY_TYPE_ID = c.Guid(nullable: false),
                    INSTALLER_VERSION = c.Int(),
                    REPAIR_VERSION = c.Int(),
                    RECORD_VERSION = c.Int(),
                    BILLOFMATERIAL_DATA = c.String(),
                    CREATE_DATE = c.Int(),
                    CREATE_TIME = c.Int(),
                    CREATE_USER = c.Guid(),
                    MODIFY_DATE = c.Int(),
                    MODIFY_TIME = c.Int(),
                    MODIFY_USER = c.Guid(),
                })
                .PrimaryKey(t => t.BILLOFMATERIAL_ID);

            // Same shape as TBLBACKOFFLOADTYPES: a supplied Guid key, a required name of up to 50
            // characters and a required presentation order.
            CreateTable(
                "dbo.TBLBILLOFMATERIALTYPES",
                c => new
                {
                    BILLOFMATERIAL_TYPE_ID = c.Guid(nullable: false),
                    BILLOFMATERIAL_TYPE_NAME = c.String(nullable: false, maxLength: 50),
                    PRESENTATION_ORDER = c.Int(nullable: false),
                })
                .PrimaryKey(t => t.BILLOFMATERIAL_TYPE_ID);

            // The key is the Guid ID, but PARENT_CODE is an integer like CODE. Any parent link it
            // expresses therefore refers to a CODE value, and no constraint checks it. CREATE_USER
            // is a string while MODIFY_USER is an integer, so the two user columns cannot share
            // one property type.
            CreateTable(
                "dbo.TBLCAUSECODE",
                c => new
                {
                    ID = c.Guid(nullable: false),
                    CAUSE_CODE_TYPE_ID = c.Int(nullable: false),
                    CODE = c.Int(nullable: false),
                    DESCRIPTION = c.String(maxLength: 50),
                    CODE_LEVEL = c.Int(nullable: false),
                    PARENT_CODE = c.Int(),
                    IS_ARCHIVED = c.Boolean(nullable: false),
                    IS_INSTALLER = c.Boolean(nullable: false),
                    IS_REPAIR = c.Boolean(nullable: false),
                    REGION_ID = c.Int(nullable: false),
                    PRESENTATION_ORDER = c.Int(),
                    PART_ID = c.Guid(),
                    CREATE_DATE = c.Int(),
                    CREATE_TIME = c.Int(),
                    CREATE_USER = c.String(maxLength: 50),
                    MODIFY_DATE = c.Int(),
                    MODIFY_TIME = c.Int(),
                    MODIFY_USER = c.Int(),
                })
                .PrimaryKey(t => t.ID);

            // An identity key for the CAUSE_CODE_TYPE_ID values that TBLCAUSECODE stores in its
            // required column of the same name, with no foreign key between them.
            CreateTable(
                "dbo.TBLCAUSECODETYPE",
                c => new
                {
                    CAUSE_CODE_TYPE_ID = c.Int(nullable: false, identity: true),
                    CAUSE_CODE_TYPE = c.String(nullable: false, maxLength: 50),
                    PRESENTATION_ORDER = c.Int(nullable: false),
                })
                .PrimaryKey(t => t.CAUSE_CODE_TYPE_ID);
            
        }
    }
}
