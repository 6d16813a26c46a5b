/*
 * Defines the tables behind a measurement and device data model as one pair of Entity Framework 6
 * code-first migration steps, with an up step that builds the schema and a down step that removes
 * it. The up step queues 31 CreateTable operations, each with an int primary key, and then 34
 * AddColumn operations on the last table it creates. The down step queues the matching 34
 * DropColumn and 31 DropTable operations. Entity Framework turns the queued operations into SQL in
 * the order they were added. No foreign keys or indexes are declared, so rows in different tables
 * are linked only by matching Guid or int values that the database does not check.
 */
namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Each call below only records a schema operation on the migration, and nothing touches
        /// the database until the migration is executed. Each CreateTable issues a plain create
        /// statement, so the step fails if a table of the same name already exists in the dbo
        /// schema. The operations run in order, so the AddColumn calls at the end reach
        /// VT_Z_Measurement_Point_Contained_Element after its CreateTable, while it still has no
        /// rows. The mappings follow the usual SQL Server rules: Int to int, Guid to
        /// uniqueidentifier, Boolean to bit, Double to float, DateTime to datetime, and String to
        /// nvarchar, or to nvarchar(max) when no maxLength is given.
        /// </summary>
        void UpMeasurementPointTables()
        {
            // The primary key is composite over ChannelId and PointId, so uniqueness is judged on
            // the pair. ChannelId is an identity column, which means the database assigns it on
            // insert and the caller supplies only PointId. For example, two inserts with PointId 7
            // might get ChannelId 1 and ChannelId 2. IntervalLatest, IntervalLimit and IsDanger
            // are all non-null, so every insert must carry a value for each of them.
            CreateTable(
                "dbo.T_ChannelPointDangerSignalHistory",
                c => new
                    {
                        ChannelId = c.Int(nullable: false, identity: true),
                        PointId = c.Int(nullable: false),
                        IntervalLatest = c.Int(nullable: false),
                        IntervalLimit = c.Int(nullable: false),
                        IsDanger = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => new { t.ChannelId, t.PointId });
            
            // Edges point at their endpoints through ParentGuid and ChildGuid, and at connectors
            // through the four int connector and group columns. None of these columns is a
            // declared foreign key, so the database accepts values that match no row in
            // T_GW_Connector or T_GW_Connector_Group. EdgeGuid is not declared unique either, so
            // only EdgeId, an identity value, keeps rows distinct.
            CreateTable(
                "dbo.T_Edge",
                c => new
                    {
                        EdgeId = c.Int(nullable: false, identity: true),
                        EdgeGuid = c.Guid(nullable: false),
                        ParentGuid = c.Guid(nullable: false),
                        ChildGuid = c.Guid(nullable: false),
                        EdgeState = c.Int(nullable: false),
                        SourceConnectorId = c.Int(nullable: false),
                        SourceConnectorGroupId = c.Int(nullable: false),
                        TargetConnectorId = c.Int(nullable: false),
                        TargetConnectorGroupId = c.Int(nullable: false),
                        Reserved = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.EdgeId);
            
            // The table keeps OriginTime as a non-null datetime, which rejects years before 1753.
            // A default DateTime.MinValue sent from .NET would therefore fail on insert. ErrorCode
            // is stored as float like ErrorValue, so integer codes come back as doubles, for
            // example 404 is read back as 404.0.
            CreateTable(
                "dbo.T_Exception",
                c => new
                    {
                        ExceptionId = c.Int(nullable: false, identity: true),
                        ExceptionGuid = c.Guid(nullable: false),
                        OriginGuid = c.Guid(nullable: false),
                        OwnerGuid = c.Guid(nullable: false),
                        OriginTime = c.DateTime(nullable: false),
                        Type = c.Int(nullable: false),
                        Index = c.Int(nullable: false),
                        ErrorCode = c.Double(nullable: false),
                        ErrorValue = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ExceptionId);
            
            // Reserved is declared binary(128) with fixedLength true, so SQL Server pads any
            // shorter value with zero bytes to exactly 128 bytes. A 16-byte value is therefore
            // read back as 128 bytes. Type is a non-null nvarchar(50), which means an empty string
            // is accepted but null is not.
            CreateTable(
                "dbo.T_GW_Connector_Group",
                c => new
                    {
                        ConnectorGroupId = c.Int(nullable: false, identity: true),
                        ConnectorGroupGuid = c.Guid(nullable: false),
                        RefGatewayGuid = c.Guid(nullable: false),
                        Type = c.String(nullable: false, maxLength: 50),
                        RefSystemVersionGuid = c.Guid(nullable: false),
                        CreatedTime = c.DateTime(nullable: false),
                        Reserved = c.Binary(nullable: false, maxLength: 128, fixedLength: true),
                        ReservedGuid = c.Guid(nullable: false),
                        RecordState = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ConnectorGroupId);
            
            // Connectors belong to a group through ConnectorGroupGuid, a plain uniqueidentifier
            // column that matches T_GW_Connector_Group.ConnectorGroupGuid only by value. Position
            // is an int here, while T_GW_Element keeps its Position as text, so the two cannot be
            // compared without a conversion.
            CreateTable(
                "dbo.T_GW_Connector",
                c => new
                    {
                        ConnectorId = c.Int(nullable: false, identity: true),
                        ConnectorGuid = c.Guid(nullable: false),
                        ConnectorGroupGuid = c.Guid(nullable: false),
                        Type = c.String(nullable: false, maxLength: 50),
                        Position = c.Int(nullable: false),
                        CreatedTime = c.DateTime(nullable: false),
                        Reserved = c.Guid(nullable: false),
                        RecordState = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ConnectorId);
            
            // Position uses c.String() without options, so it becomes a nullable nvarchar(max),
            // the only nullable column in this table. Reserved uses storeType "date", so only the
            // calendar day is stored. A value of 14:30 on a given day is read back as midnight of
            // that same day.
            CreateTable(
                "dbo.T_GW_Element",
                c => new
                    {
                        ElementId = c.Int(nullable: false, identity: true),
                        ElementGuid = c.Guid(nullable: false),
                        RefGatewayGuid = c.Guid(nullable: false),
                        Type = c.String(nullable: false, maxLength: 50),
                        Position = c.String(),
                        CreatedTime = c.DateTime(nullable: false),
                        Reserved = c.DateTime(nullable: false, storeType: "date"),
                        ReservedGuid = c.Guid(nullable: false),
                        RecordState = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ElementId);
            
            // ElementId is both the identity and the whole primary key, so each property row gets
            // its own number, and ElementGuid is what ties a property to its element. Several rows
            // may share an ElementGuid, one per Name. No uniqueness is declared on the pair
            // ElementGuid and Name, so two rows may carry the same Name for the same element.
            CreateTable(
                "dbo.T_GW_Element_Property",
                c => new
                    {
                        ElementId = c.Int(nullable: false, identity: true),
                        ElementGuid = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 100),
                        Value = c.String(),
                        Reserved = c.String(),
                    })
                .PrimaryKey(t => t.ElementId);
            
            CreateTable(
                "dbo.T_Gateway",
                c => new
                    {
                        GatewayId = c.Int(nullable: false, identity: true),
                        GatewayGuid = c.Guid(nullable: false),
                        SystemVersionGuid = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 100),
                        Type = c.Int(nullable: false),
                        CreatedTime = c.DateTime(nullable: false),
                        DeviceId = c.String(nullable: false, maxLength: 100),
                        RecordState = c.Boolean(nullable: false),
                        Description = c.String(maxLength: 1000),
                        Reserved = c.String(maxLength: 500, unicode: false),
                        SendByte = c.Int(nullable: false),
                        RecieveByte = c.Int(nullable: false),
                        PhysicalAddr = c.String(maxLength: 50, unicode: false),
                        IP = c.String(maxLength: 50, unicode: false),
                        Reserved1 = c.String(maxLength: 100, unicode: false),
                        Reserved2 = c.String(maxLength: 50, unicode: false),
                        Reserved3 = c.String(maxLength: 50, unicode: false),
                    })
                .PrimaryKey(t => t.GatewayId);
            
            // Each row records one sample from a device, tied to a job and an application through
            // three Guids and stamped with CreatedTime. CPU, Memory, CD_Volume, DataBase and
            // Network are all non-null floats, so an insert has to supply every reading, even when
            // one of them was not measured.
            CreateTable(
                "dbo.T_Heart_Beat",
                c => new
                    {
                        HeartBeatId = c.Int(nullable: false, identity: true),
                        HeartBeatGuid = c.Guid(nullable: false),
                        DeviceGuid = c.Guid(nullable: false),
                        JobGuid = c.Guid(nullable: false),
                        ApplicationGuid = c.Guid(nullable: false),
                        CreatedTime = c.DateTime(nullable: false),
                        Level = c.Int(nullable: false),
                        CPU = c.Double(nullable: false),
                        Memory = c.Double(nullable: false),
                        CD_Volume = c.Double(nullable: false),
                        DataBase = c.Double(nullable: false),
                        Network = c.Double(nullable: false),
                        Reserved = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.HeartBeatId);
            
            // Id, GatewayId and ZoneId are plain ints, not declared foreign keys, and the table's
            // own key is the separate identity column HistoryZMeasurementPointAccidentsSummaryId.
            // Several summary rows may therefore exist for the same Id. The two change flags are
            // separate bit columns, so a gateway change and a zone change can both be recorded on
            // the same row.
            CreateTable(
                "dbo.T_History_Z_Measurement_Point_Accidents_Summary",
                c => new
                    {
                        HistoryZMeasurementPointAccidentsSummaryId = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 50),
                        Id = c.Int(nullable: false),
                        GatewayId = c.Int(nullable: false),
                        ZoneId = c.Int(nullable: false),
                        IntervalLimit = c.Int(nullable: false),
                        IntervalLengthChangeGatewayFlag = c.Boolean(nullable: false),
                        IntervalLengthChangeZoneFlag = c.Boolean(nullable: false),
                        IntervalLatest = c.Int(nullable: false),
                        ReservedInt11 = c.Int(nullable: false),
                        ReservedDou1 = c.Double(nullable: false),
                        ReservedDou2 = c.Double(nullable: false),
                        ReservedDou3 = c.Double(nullable: false),
                        ReservedDou4 = c.Double(nullable: false),
                        ReservedBool1 = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.HistoryZMeasurementPointAccidentsSummaryId);
            
            // Value is a non-null nvarchar(max) with no length limit, and the two string columns
            // beside it hold the type names. Each parameter belongs to a period through
            // PeriodGuid, which matches T_Period.PeriodGuid only by value. Reserved is a non-null
            // datetime, so even unused rows must carry a date from 1753 onward.
            CreateTable(
                "dbo.T_Parameter",
                c => new
                    {
                        ParameterId = c.Int(nullable: false, identity: true),
                        ParameterGuid = c.Guid(nullable: false),
                        PeriodGuid = c.Guid(nullable: false),
                        ParameterType = c.String(nullable: false, maxLength: 50),
                        Type = c.String(nullable: false, maxLength: 50),
                        Value = c.String(nullable: false),
                        Reserved = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ParameterId);
            
            // Time and DaySequenceNumber are both stored as float, so whole sequence numbers come
            // back as doubles, for example 3 is read back as 3.0. ConsumerGuid links a period to
            // its owner only by value.
            CreateTable(
                "dbo.T_Period",
                c => new
                    {
                        PeriodId = c.Int(nullable: false, identity: true),
                        PeriodGuid = c.Guid(nullable: false),
                        ConsumerGuid = c.Guid(nullable: false),
                        Type = c.String(nullable: false, maxLength: 50),
                        Time = c.Double(nullable: false),
                        DaySequenceNumber = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.PeriodId);
            
            // LoginId is a non-null nvarchar(100), and no uniqueness is declared on it. Uniqueness
            // of a login per BusinessSystemVersionGuid is therefore not enforced by this schema.
            CreateTable(
                "dbo.T_PKI_Agent",
                c => new
                    {
                        PKIAgentId = c.Int(nullable: false, identity: true),
                        PKIAgentGuid = c.Guid(nullable: false),
                        BusinessSystemVersionGuid = c.Guid(nullable: false),
                        LoginId = c.String(nullable: false, maxLength: 100),
                        Status = c.Int(nullable: false),
                        RecordState = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.PKIAgentId);
            
            // ChannelId is the key but not an identity column, so every insert must supply it
            // explicitly. Any uniqueness of that value is then up to whoever writes the row, and a
            // duplicate ChannelId fails with a primary key violation. The temperature and length
            // columns have the same names as those in T_Z_Channel.
            CreateTable(
                "dbo.T_SM_Channel_h",
                c => new
                    {
                        ChannelId = c.Int(nullable: false),
                        NormalTemperature = c.Double(nullable: false),
                        DangerTemperature = c.Double(nullable: false),
                        DangerTemperatureDifference = c.Double(nullable: false),
                        MaxLength = c.Double(nullable: false),
                        Reserved23 = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ChannelId);
            
            // JobId is generated by the database, so any code that refers to a job by a fixed
            // number depends on the order in which rows were first inserted. Interval is a plain
            // int, and no unit is recorded in the schema.
            CreateTable(
                "dbo.T_Sys_Private_Param_Job",
                c => new
                    {
                        JobId = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 50),
                        Type = c.Int(nullable: false),
                        Interval = c.Int(nullable: false),
                        Reserved1 = c.Int(nullable: false),
                        Reserved2 = c.Int(nullable: false),
                        ReservedBool3 = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.JobId);
            
            // Name is a non-null nvarchar(50), so a 51-character name is rejected on insert. The
            // three Guid columns are plain uniqueidentifier values with no declared relationship
            // to the tables that carry matching Guids.
            CreateTable(
                "dbo.T_SystemVersion",
                c => new
                    {
                        SystemVersionId = c.Int(nullable: false, identity: true),
                        SystemVersionGuid = c.Guid(nullable: false),
                        RuleVersionGuid = c.Guid(nullable: false),
                        ProjectQuotationGuid = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50),
                        PhysicalStructureGraphGenerator = c.Int(nullable: false),
                        Reserved1 = c.Int(nullable: false),
                        Reserved2 = c.Int(nullable: false),
                        ReservedBool3 = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.SystemVersionId);
            
            // Id, TableId and LineId are strings here, not ints, so values such as "7" and "07"
            // count as different. Reserved4 and ReservedBool1 use Int() and Boolean() without
            // nullable false, so they are the only nullable value-type columns in this table. An
            // entity that maps them must use int? and bool?.
            CreateTable(
                "dbo.T_Tower",
                c => new
                    {
                        TowerId = c.Int(nullable: false, identity: true),
                        Id = c.String(nullable: false, maxLength: 50),
                        TableId = c.String(nullable: false, maxLength: 50),
                        LineId = c.String(nullable: false, maxLength: 50),
                        Position = c.String(nullable: false, maxLength: 50),
                        Description = c.String(nullable: false, maxLength: 100),
                        ROW = c.Int(nullable: false),
                        RecordState = c.Boolean(nullable: false),
                        Reserved2 = c.String(maxLength: 50),
                        Reserved3 = c.String(maxLength: 50),
                        Reserved4 = c.Int(),
                        ReservedBool1 = c.Boolean(),
                    })
                .PrimaryKey(t => t.TowerId);
            
            // The column is named CreateTime here, while most other tables use CreatedTime, so
            // mapping code must use the exact name. SystemVersionGuid ties an admin to a
            // T_SystemVersion row only by value.
            CreateTable(
                "dbo.T_UserAdmin",
                c => new
                    {
                        UserAdminId = c.Int(nullable: false, identity: true),
                        UserAdminGuid = c.Guid(nullable: false),
                        SystemVersionGuid = c.Guid(nullable: false),
                        CreateTime = c.DateTime(nullable: false),
                        LoginId = c.String(nullable: false, maxLength: 100),
                        Status = c.Int(nullable: false),
                        RecordState = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.UserAdminId);
            
            // A channel belongs to a junction box through JunctionBoxGuid, which matches
            // T_Z_Junction_Box.JunctionBoxGuid only by value. TerminalPosition is an int.
            // ChannelEndFlag is a non-null bit, so every channel row must state whether it is an
            // end channel. Unlike T_SM_Channel_h, ChannelId here is an identity column.
            CreateTable(
                "dbo.T_Z_Channel",
                c => new
                    {
                        ChannelId = c.Int(nullable: false, identity: true),
                        ChannelGuid = c.Guid(nullable: false),
                        JunctionBoxGuid = c.Guid(nullable: false),
                        Type = c.String(nullable: false, maxLength: 50),
                        TerminalPosition = c.Int(nullable: false),
                        ChannelEndFlag = c.Boolean(nullable: false),
                        NetType = c.String(nullable: false, maxLength: 50),
                        NormalTemperature = c.Double(nullable: false),
                        DangerTemperature = c.Double(nullable: false),
                        DangerTemperatureDifference = c.Double(nullable: false),
                        MaxLength = c.Double(nullable: false),
                        Reserved = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ChannelId);
            
            // Snc and all three reserved string columns are non-null nvarchar(50). Inserts must
            // therefore give them at least an empty string, because null is rejected. ZoneGuid
            // links the box to T_Z_Zone.ZoneGuid only by value.
            CreateTable(
                "dbo.T_Z_Junction_Box",
                c => new
                    {
                        JunctionBoxId = c.Int(nullable: false, identity: true),
                        JunctionBoxGuid = c.Guid(nullable: false),
                        ZoneGuid = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50),
                        Snc = c.String(nullable: false, maxLength: 50),
                        Reserved1 = c.String(nullable: false, maxLength: 50),
                        Reserved2 = c.String(nullable: false, maxLength: 50),
                        Reserved3 = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.JunctionBoxId);
            
            // Together with T_Z_Channel and T_Z_Measurement, this table forms a chain linked by
            // Guid values: measurement to point through PointGuid, and point to channel through
            // ChannelGuid. Reserved1 and Reserved2 are nullable strings, while Position and
            // Reserved3 are required.
            CreateTable(
                "dbo.T_Z_Measurement_Point",
                c => new
                    {
                        PointId = c.Int(nullable: false, identity: true),
                        PointGuid = c.Guid(nullable: false),
                        ChannelGuid = c.Guid(nullable: false),
                        Position = c.String(nullable: false, maxLength: 50),
                        Reserved1 = c.String(maxLength: 50),
                        Reserved2 = c.String(maxLength: 50),
                        Reserved3 = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.PointId);
            
            // Each measurement row refers to its point by PointGuid, not by PointId, so a join to
            // T_Z_Measurement_Point has to go through the Guid column. BaseVoltage and
            // MeasurementCurrent are non-null floats. Time is a datetime, which SQL Server rounds
            // to steps of about 3 milliseconds, so close timestamps can end up equal.
            CreateTable(
                "dbo.T_Z_Measurement",
                c => new
                    {
                        MeasurementId = c.Int(nullable: false, identity: true),
                        MeasurementGuid = c.Guid(nullable: false),
                        PointGuid = c.Guid(nullable: false),
                        Time = c.DateTime(nullable: false),
                        BaseVoltage = c.Double(nullable: false),
                        MeasurementCurrent = c.Double(nullable: false),
                        Reserved1 = c.Double(nullable: false),
                        Reserved2 = c.Double(nullable: false),
                        Reserved3 = c.Int(nullable: false),
                        ReservedGuid1 = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.MeasurementId);
            
            // This table refers to a point by its int PointId and to a gateway by its int
            // GatewayId, unlike T_Z_Measurement, which uses Guids. The rows therefore follow the
            // identity numbers those tables assigned. Every reserved column is non-null, so each
            // insert writes all fifteen columns.
            CreateTable(
                "dbo.T_Z_Measurement_Point_Accidents",
                c => new
                    {
                        Z_Measurement_Point_AccidentsId = c.Int(nullable: false, identity: true),
                        PointId = c.Int(nullable: false),
                        GatewayId = c.Int(nullable: false),
                        IntervalLimit = c.Int(nullable: false),
                        IntervalLengthChangeGatewayFlag = c.Boolean(nullable: false),
                        IntervalLatest = c.Int(nullable: false),
                        ReservedInt1 = c.Int(nullable: false),
                        ReservedInt2 = c.Int(nullable: false),
                        ReservedInt3 = c.Int(nullable: false),
                        ReservedDou1 = c.Double(nullable: false),
                        ReservedDou2 = c.Double(nullable: false),
                        ReservedDou3 = c.Double(nullable: false),
                        ReservedDou4 = c.Double(nullable: false),
                        ReservedBool1 = c.Boolean(nullable: false),
                        ReservedBool2 = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Z_Measurement_Point_AccidentsId);
            
            // This table has the same PointGuid and ChannelGuid pair as T_Z_Measurement_Point but
            // an identity key of its own. A PointId here is numbered independently and need not
            // equal the PointId of the matching row in T_Z_Measurement_Point.
            CreateTable(
                "dbo.T_Z_Measurement_Point_h",
                c => new
                    {
                        PointId = c.Int(nullable: false, identity: true),
                        PointGuid = c.Guid(nullable: false),
                        ChannelGuid = c.Guid(nullable: false),
                        Reserved23 = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.PointId);
            
            // PointId is the key but not an identity column, so the writer supplies it, for
            // example by copying a PointId from another table. A second row with the same PointId
            // fails with a primary key violation. Nothing here checks that MinTemperature is not
            // greater than MaxTemperature.
            CreateTable(
                "dbo.T_Z_Measurement_Point_h1",
                c => new
                    {
                        PointId = c.Int(nullable: false),
                        MinTemperature = c.Double(nullable: false),
                        MaxTemperature = c.Double(nullable: false),
                        Reserved23 = c.Int(nullable: false),
                        Reserved24 = c.Guid(nullable: false),
                        Reserved13 = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.PointId);
            
            // MeasurementId is supplied by the caller rather than generated, and it is the whole
            // key, so only one row per MeasurementId can exist. The columns repeat Time,
            // BaseVoltage and MeasurementCurrent from T_Z_Measurement, but without the Guid links
            // to a point.
            CreateTable(
                "dbo.T_Z_Measurement_h",
                c => new
                    {
                        MeasurementId = c.Int(nullable: false),
                        Time = c.DateTime(nullable: false),
                        BaseVoltage = c.Double(nullable: false),
                        MeasurementCurrent = c.Double(nullable: false),
                        Reserved123 = c.Double(nullable: false),
                        Reserved23 = c.Double(nullable: false),
                        Reserved23G = c.Guid(nullable: false),
                        ReservedInt11 = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.MeasurementId);
            
            // Each row ties one LoginId to one zone through ZoneGuid. No uniqueness is declared on
            // the pair, so the same login can be stored more than once for a zone. RecordState is
            // a non-null bit kept next to Status.
            CreateTable(
                "dbo.T_Z_Zone_Leader",
                c => new
                    {
                        ZoneLeaderId = c.Int(nullable: false, identity: true),
                        ZoneLeaderGuid = c.Guid(nullable: false),
                        ZoneGuid = c.Guid(nullable: false),
                        CreatedTime = c.DateTime(nullable: false),
                        LoginId = c.String(nullable: false, maxLength: 100),
                        Status = c.Int(nullable: false),
                        RecordState = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ZoneLeaderId);
            
            // StartMilepost, EndMilepost and Length are independent floats. Nothing in the schema
            // computes Length from the two mileposts or checks it against them, so, for example,
            // 10.0, 12.5 and 3.0 would be accepted together.
            CreateTable(
                "dbo.T_Z_Zone",
                c => new
                    {
                        ZoneId = c.Int(nullable: false, identity: true),
                        ZoneGuid = c.Guid(nullable: false),
                        StartingPoint = c.String(nullable: false, maxLength: 50),
                        EndPoint = c.String(nullable: false, maxLength: 50),
                        StartMilepost = c.Double(nullable: false),
                        EndMilepost = c.Double(nullable: false),
                        Length = c.Double(nullable: false),
                        SiteSelProType = c.String(nullable: false, maxLength: 50),
                        Lines = c.String(nullable: false, maxLength: 50),
                        RailArea = c.String(nullable: false, maxLength: 50),
                        TERMType = c.String(nullable: false, maxLength: 50),
                        Reserved1 = c.Int(nullable: false),
                        Reserved2 = c.Int(nullable: false),
                        ReservedBool3 = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ZoneId);
            
            // Key is a non-null nvarchar(50) without a unique constraint, so two rows may share
            // the same Name and Key. A lookup that expects a single row must handle duplicates.
            // IconPath is required, so entries without an icon must store at least an empty
            // string.
            CreateTable(
                "dbo.T_ZhCN__Dictionary",
                c => new
                    {
                        DictionaryId = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 50),
                        Key = c.String(nullable: false, maxLength: 50),
                        Value = c.String(nullable: false, maxLength: 100),
                        Description = c.String(nullable: false, maxLength: 100),
                        IconPath = c.String(nullable: false, maxLength: 50),
                        Reserved = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.DictionaryId);
            
            // This is the widest table in the method, holding 43 columns. Most cost and reference
            // values use Double() without nullable false, so they are nullable floats and map to
            // double? in .NET. The required columns are Type, Position, Color, ConnectElement,
            // ContainedJuntionbox, RockDirection, the two BuriedDepth ints, InputOutputSelection,
            // TubeCoreSQMM, CableType and InsulationThickness. Misspelled names such as
            // ContainedJuntionbox and BendCableLaidReferanceTo are real column names and must be
            // used exactly as written.
            CreateTable(
                "dbo.VT_Z_Channel_Contained_Element",
                c => new
                    {
                        ZhContainedElementId = c.Int(nullable: false, identity: true),
                        ZhContainedElementGuid = c.Guid(nullable: false),
                        Type = c.String(nullable: false, maxLength: 50),
                        Position = c.String(nullable: false, maxLength: 50),
                        ReferenceTowerGuid = c.Guid(nullable: false),
                        ReferenceCoefficient = c.Double(),
                        SA = c.Double(),
                        Color = c.String(nullable: false, maxLength: 50),
                        ConnectLine = c.Double(),
                        SingleAccessSignal = c.Boolean(),
                        ParallelStrutLine = c.Double(),
                        ConnectElement = c.String(nullable: false, maxLength: 50),
                        ContainedJuntionbox = c.String(nullable: false, maxLength: 50),
                        InputOutputSelection = c.Int(nullable: false),
                        TubeCoreSQMM = c.Double(nullable: false),
                        CableType = c.Double(nullable: false),
                        InsulationThickness = c.Double(nullable: false),
                        RockDirection = c.String(nullable: false, maxLength: 50),
                        BuriedDepthPosition = c.Int(nullable: false),
                        BuriedDepthPlacement = c.Int(nullable: false),
                        StraightCableLayingRoute = c.Double(),
                        BendCableLaidReferanceTo = c.Double(),
                        CableTray = c.Double(),
                        BridgeReference = c.Double(),
                        HighwayReference = c.Double(),
                        TunnelReference = c.Double(),
                        OtherTypeOfConstructionReference = c.Double(),
                        ReferenceSignalCost = c.Double(),
                        ProtectedTubes = c.Double(),
                        IsolationProtectiveTube = c.Double(),
                        PositioningPiles = c.Double(),
                        MarkerPiles = c.Double(),
                        ProtectionTubeLayingLadders = c.Double(),
                        ReferenceCost = c.Double(),
                        RangingPile = c.Double(),
                        OtherTypeOfLeadingActor = c.Double(),
                        OtherCostPrice = c.Double(),
                        ProjectInternationalPriceComposition = c.Double(),
                        SimultaneousCostPrice = c.Double(),
                        ObserveTemperature = c.Double(),
                        DangerTemperature = c.Double(),
                        DangerTemperatureDifference = c.Double(),
                        MaxLength = c.Double(),
                    })
                .PrimaryKey(t => t.ZhContainedElementId);
            
            // The table is created with only five columns. The 34 AddColumn calls that follow then
            // widen it with columns whose names end in 1, so the finished table has 39 columns.
            CreateTable(
                "dbo.VT_Z_Measurement_Point_Contained_Element",
                c => new
                    {
                        ZhContainedElementId = c.Int(nullable: false, identity: true),
                        ZhContainedElementGuid = c.Guid(nullable: false),
                        Type = c.String(nullable: false, maxLength: 50),
                        Position = c.String(nullable: false, maxLength: 50),
                        ReferenceTowerGuid = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.ZhContainedElementId);
            
            // Type1 and Position1 are non-null ints, while Type and Position in this same table
            // are non-null strings. The two pairs therefore cannot be copied into each other
            // without a conversion. These non-null columns are added right after the CreateTable
            // above, so the table has no rows at that point.
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "Type1", c => c.Int(nullable: false));
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "Position1", c => c.Int(nullable: false));
            // Nullable columns like ConnectLine1 need no value on existing rows and read back as
            // null until written, which maps to double? and bool? in .NET.
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ConnectLine1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "SingleAccessSignal1", c => c.Boolean());
            // Both string columns are required nvarchar(50), so every later insert must give
            // ConnectElement1 and ContainedJuntionbox1 at least an empty string.
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ConnectElement1", c => c.String(nullable: false, maxLength: 50));
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ContainedJuntionbox1", c => c.String(nullable: false, maxLength: 50));
            // TubeCoreSQMM1, CableType1 and InsulationThickness1 are required floats, matching the
            // nullability of their counterparts without the 1 suffix in
            // VT_Z_Channel_Contained_Element.
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "TubeCoreSQMM1", c => c.Double(nullable: false));
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "CableType1", c => c.Double(nullable: false));
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "InsulationThickness1", c => c.Double(nullable: false));
            // The two buried-depth columns are required ints. The next seven additions, up to
            // OtherTypeOfLeadingActor1, are nullable floats.
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "BuriedDepthPosition1", c => c.Int(nullable: false));
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "BuriedDepthPlacement1", c => c.Int(nullable: false));
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "StraightCableLayingRoute1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "BendCableLaidReferanceTo1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "CableTray1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "BridgeReference1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "HighwayReference1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "TunnelReference1", c => c.Double());
            // These columns are added in a different order from the matching columns in
            // VT_Z_Channel_Contained_Element, so the column order of the two tables differs. Code
            // that reads columns by position instead of by name would pick up different values.
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "OtherTypeOfLeadingActor1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "OtherTypeOfConstructionReference1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ReferenceSignalCost1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ReferenceCost1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "RangingPile1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ProjectInternationalPriceComposition1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "SimultaneousCostPrice1", c => c.Double());
            // OtherCostPrice1 is the only required float among the cost columns added here. In
            // VT_Z_Channel_Contained_Element, OtherCostPrice is nullable, so a null copied across
            // from that table is rejected here.
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "OtherCostPrice1", c => c.Double(nullable: false));
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ProtectedTubes1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "IsolationProtectiveTube1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "PositioningPiles1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "MarkerPiles1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ProtectionTubeLayingLadders1", c => c.Double());
            // The four temperature and length columns are nullable floats, like
            // ObserveTemperature, DangerTemperature, DangerTemperatureDifference and MaxLength in
            // VT_Z_Channel_Contained_Element.
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ObserveTemperature1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "DangerTemperatureDifference1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "DangerTemperature1", c => c.Double());
            AddColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "MaxLength1", c => c.Double());
        }
        
        /// <summary>
        /// Down removes the columns that Up adds at its end, in the reverse order of adding
        /// them. It then drops every table that Up creates, in the reverse order of creation.
        /// </summary>
        void DownMeasurementPointTables()
        {
            // Each DropColumn names a column exactly as AddColumn added it, including the trailing
            // 1. If a name does not match an existing column, the generated SQL fails. Dropping a
            // column discards its data, so running this step loses every value written to these
            // columns since the up step.
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "MaxLength1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "DangerTemperature1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "DangerTemperatureDifference1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ObserveTemperature1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ProtectionTubeLayingLadders1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "MarkerPiles1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "PositioningPiles1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "IsolationProtectiveTube1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ProtectedTubes1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "OtherCostPrice1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "SimultaneousCostPrice1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ProjectInternationalPriceComposition1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "RangingPile1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ReferenceCost1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ReferenceSignalCost1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "OtherTypeOfConstructionReference1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "OtherTypeOfLeadingActor1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "TunnelReference1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "HighwayReference1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "BridgeReference1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "CableTray1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "BendCableLaidReferanceTo1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "StraightCableLayingRoute1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "BuriedDepthPlacement1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "BuriedDepthPosition1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "InsulationThickness1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "CableType1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "TubeCoreSQMM1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ContainedJuntionbox1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ConnectElement1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "SingleAccessSignal1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "ConnectLine1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "Position1");
            DropColumn("dbo.VT_Z_Measurement_Point_Contained_Element", "Type1");
            // This drop happens only after all 34 added columns are gone, which leaves just the
            // five columns from the table's CreateTable. Dropping the table deletes all of its
            // rows.
            DropTable("dbo.VT_Z_Measurement_Point_Contained_Element");
            DropTable("dbo.VT_Z_Channel_Contained_Element");
            // No foreign keys were declared between these tables, so the drops can follow the
            // reverse creation order without dependencies blocking any of them.
            DropTable("dbo.T_ZhCN__Dictionary");
            DropTable("dbo.T_Z_Zone");
            DropTable("dbo.T_Z_Zone_Leader");
            DropTable("dbo.T_Z_Measurement_h");
            DropTable("dbo.T_Z_Measurement_Point_h1");
            DropTable("dbo.T_Z_Measurement_Point_h");
            DropTable("dbo.T_Z_Measurement_Point_Accidents");
            DropTable("dbo.T_Z_Measurement");
            // Dropping the point, measurement and junction box tables discards the Guid values
            // that link them. Rows in other tables that refer to those Guids are left alone in the
            // database until their own table is dropped.
            DropTable("dbo.T_Z_Measurement_Point");
            DropTable("dbo.T_Z_Junction_Box");
            DropTable("dbo.T_Z_Channel");
            DropTable("dbo.T_UserAdmin");
            DropTable("dbo.T_Tower");
            DropTable("dbo.T_SystemVersion");
            DropTable("dbo.T_Sys_Private_Param_Job");
            DropTable("dbo.T_SM_Channel_h");
            DropTable("dbo.T_PKI_Agent");
            DropTable("dbo.T_Period");
            DropTable("dbo.T_Parameter");
            DropTable("dbo.T_History_Z_Measurement_Point_Accidents_Summary");
            DropTable("dbo.T_Heart_Beat");
            // Dropping T_Gateway leaves the GatewayId values still held by
            // T_Z_Measurement_Point_Accidents and the summary table. Those tables were already
            // dropped a few lines above, so no row remains that refers to a gateway.
            DropTable("dbo.T_Gateway");
            DropTable("dbo.T_GW_Element_Property");
            DropTable("dbo.T_GW_Element");
            DropTable("dbo.T_GW_Connector");
            DropTable("dbo.T_GW_Connector_Group");
            DropTable("dbo.T_Exception");
            DropTable("dbo.T_Edge");
            // This last drop undoes the first CreateTable of the up step. After it runs, none of
            // the 31 tables that step creates remains.
            DropTable("dbo.T_ChannelPointDangerSignalHistory");
        }
    }
}
