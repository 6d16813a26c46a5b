/*
 * Builds and removes the ct_660 schema for this migration. UpCt660Tables creates nineteen tables,
 * six foreign keys and seven indexes, then seeds a few Locations, Adaptors and FluidRegions rows;
 * DownCt660Tables drops exactly those keys, indexes and tables. Each table keys on a Guid column
 * named guid with no identity or default, so every insert must supply its own key. Only Users and
 * Locations are targets of foreign keys; every other Guid that names another row is a plain column
 * the database does not check. Both methods are private, so they run only when another member of
 * InitializeDb calls them.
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
        /// Each CreateTable lists the columns, then the primary key, foreign keys and indexes; a
        /// ForeignKey call without cascadeDelete leaves cascading off, so deleting a Users or
        /// Locations row fails while any row still points at it.
        /// </summary>
        void UpCt660Tables()
        {
            // ParentGuid and ChildGuid are required but carry no foreign key, so any Guid is
            // accepted; only Creator_guid is checked against Users, and a NULL Creator_guid skips
            // that check. ts is a rowversion that SQL Server sets on insert and changes on every
            // update; it cannot be written explicitly, which is why the seed INSERTs below leave
            // it out.
            CreateTable(
                "ct_660.Adaptors",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        ParentGuid = c.Guid(nullable: false),
                        ChildGuid = c.Guid(nullable: false),
                        EffDateTime = c.DateTime(),
                        CreationDate = c.DateTime(),
                        ts = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                        Creator_guid = c.Guid(),
                    })
                .PrimaryKey(t => t.guid)
                .ForeignKey("ct_660.Users", t => t.Creator_guid)
                .Index(t => t.Creator_guid);
            
            // Location_Guid is both required and foreign-keyed, so every fluid region must point
            // at an existing Locations row; all limits and delays are nullable doubles, so a
            // region can be stored with none of them set.
            CreateTable(
                "ct_660.FluidRegions",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        Location_Guid = c.Guid(nullable: false),
                        Description = c.String(maxLength: 100),
                        FluidDetectionCableLength = c.Double(),
                        AlarmOnRelayContacts = c.Boolean(),
                        SensorResponseTime = c.Int(),
                        LowLiquidLevelVoltsLimit = c.Double(),
                        HighLiquidLevelVoltsLimit = c.Double(),
                        LowLiquidLevelAlarmDelay = c.Double(),
                        HighLiquidLevelAlarmDelay = c.Double(),
                        LowAlarmDelay = c.Double(),
                        HighAlarmDelay = c.Double(),
                        LowAlarmErrorLimit = c.Double(),
                        HighAlarmErrorLimit = c.Double(),
                        LowLiquidLevelErrorDelay = c.Double(),
                        HighLiquidLevelErrorDelay = c.Double(),
                        LowErrorDelay = c.Double(),
                        HighErrorDelay = c.Double(),
                        AVFCalib_LowLimit = c.Double(),
                        AVFCalib_HighLimit = c.Double(),
                        ts = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.guid)
                .ForeignKey("ct_660.Locations", t => t.Location_Guid)
                .Index(t => t.Location_Guid);
            
            // Parent_guid points back into Locations, so a location that still has children cannot
            // be deleted, and a NULL parent is allowed, as the seed rows use. StdWeather_Guid gets
            // an index but no foreign key. Latitude and Longitude are decimal(9,5): four digits
            // before the point and five after, so -75.00000 fits, a sixth decimal is rounded, and
            // anything beyond 9999.99999 overflows.
            CreateTable(
                "ct_660.Locations",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50),
                        Description = c.String(maxLength: 50),
                        Address = c.String(maxLength: 31),
                        Latitude = c.Decimal(precision: 9, scale: 5),
                        Longitude = c.Decimal(precision: 9, scale: 5),
                        CustomerReference = c.String(maxLength: 31),
                        StdWeather_Guid = c.Guid(),
                        Parent_guid = c.Guid(),
                        CreationDate = c.DateTime(),
                        Creator_guid = c.Guid(),
                        ts = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.guid)
                .ForeignKey("ct_660.Users", t => t.Creator_guid)
                .ForeignKey("ct_660.Locations", t => t.Parent_guid)
                .Index(t => t.StdWeather_Guid)
                .Index(t => t.Parent_guid)
                .Index(t => t.Creator_guid);
            
            // No timestamp and no foreign key; CableTypeID_Guid is required but unchecked, so a
            // loss row can name a cable type that does not exist.
            CreateTable(
                "ct_660.Losses",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        CableTypeID_Guid = c.Guid(nullable: false),
                        MinimumTemperature = c.Double(),
                        Loss = c.Double(),
                    })
                .PrimaryKey(t => t.guid);
            
            // RouteDefinition has no maxLength and becomes nvarchar(max); LocationGuid and
            // TypeGuid are required yet unconstrained.
            CreateTable(
                "ct_660.BaseRoutes",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        LocationGuid = c.Guid(nullable: false),
                        TypeGuid = c.Guid(nullable: false),
                        RouteDefinition = c.String(),
                        TotalLength = c.Double(),
                    })
                .PrimaryKey(t => t.guid);
            
            // RouteGuid has no foreign key to BaseRoutes, so the two tables are linked only by
            // matching values.
            CreateTable(
                "ct_660.BaseRoutings",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        LocationGuid = c.Guid(nullable: false),
                        RouteGuid = c.Guid(nullable: false),
                        Width = c.Double(),
                        Offset = c.Double(),
                        Length = c.Double(),
                        Shared = c.Double(),
                    })
                .PrimaryKey(t => t.guid);
            
            // MinVoltage and MaxVoltage are strings while MinVoltageValue and MaxVoltageValue are
            // doubles, and nothing in the schema keeps each pair in step. Note, GraphPath,
            // FailsafeOperation, JoinName, MinVoltage and MaxVoltage are non-null, so an insert
            // must give each a value, though an empty string passes. MinSwitch_Guid and
            // MaxSwitch_Guid have no foreign key; only Creator_guid is checked.
            CreateTable(
                "ct_660.Cables",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        CablePartNumberGuid = c.Guid(nullable: false),
                        SerialNumber = c.String(maxLength: 50),
                        Length = c.Int(nullable: false),
                        AlarmTemperature = c.Int(),
                        PowerConsumption = c.String(maxLength: 50),
                        MaximumCircuitLength = c.String(maxLength: 50),
                        MinimumBendRadius = c.String(maxLength: 50),
                        Resistance = c.String(maxLength: 50),
                        MaximumAmpacity = c.String(maxLength: 50),
                        ResistanceToGroundLowVoltage = c.String(maxLength: 50),
                        ResistanceToGroundHighVoltage = c.String(maxLength: 50),
                        MaintenanceTemperature = c.String(maxLength: 50),
                        MaximumOperatingTemperature = c.Int(nullable: false),
                        TechnologyType = c.Int(nullable: false),
                        ManufacturingDate = c.DateTime(),
                        Note = c.String(nullable: false, maxLength: 50),
                        GraphPath = c.String(nullable: false),
                        TestRequired = c.Boolean(nullable: false),
                        NumberOfSpans = c.Int(nullable: false),
                        MinLocations = c.Int(nullable: false),
                        MaxLocations = c.Int(nullable: false),
                        Group = c.Int(nullable: false),
                        FailsafeOperationRequired = c.Boolean(nullable: false),
                        FailsafeOperation = c.String(nullable: false, maxLength: 50),
                        JoinName = c.String(nullable: false, maxLength: 50),
                        MinVoltage = c.String(nullable: false, maxLength: 50),
                        MaxVoltage = c.String(nullable: false, maxLength: 50),
                        MinSwitch_Guid = c.Guid(),
                        MaxSwitch_Guid = c.Guid(),
                        MinVoltageValue = c.Double(),
                        MaxVoltageValue = c.Double(),
                        CreationDate = c.DateTime(),
                        Creator_guid = c.Guid(),
                        ts = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.guid)
                .ForeignKey("ct_660.Users", t => t.Creator_guid)
                .Index(t => t.Creator_guid);
            
            // Type, Location, Subject and BaseGuid are Guids with no foreign keys. DateTimeStart,
            // LastModified, Unit, DataPath and UserName are required, while DateTimeEnd may be
            // NULL; the schema places no range on ChildIndex.
            CreateTable(
                "ct_660.Tests",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        Type = c.Guid(nullable: false),
                        Location = c.Guid(nullable: false),
                        Subject = c.Guid(nullable: false),
                        DateTimeStart = c.DateTime(nullable: false),
                        DateTimeEnd = c.DateTime(),
                        Unit = c.String(nullable: false, maxLength: 10),
                        Interrogator = c.Int(nullable: false),
                        BaseGuid = c.Guid(nullable: false),
                        ChildIndex = c.Int(nullable: false),
                        Alarm = c.Int(nullable: false),
                        DataPath = c.String(nullable: false, maxLength: 50),
                        LastModified = c.DateTime(nullable: false),
                        Nominal = c.Int(),
                        test = c.String(maxLength: 50),
                        CalibrationFileName = c.String(maxLength: 50),
                        UserName = c.String(nullable: false, maxLength: 50),
                        FollowingTestToBePerformed = c.Double(),
                        ts = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.guid);
            
            // Every measurement column is a required double, so a row cannot be stored with any
            // value missing; CircuitSetupGuid is unconstrained.
            CreateTable(
                "ct_660.Nominals",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        CircuitSetupGuid = c.Guid(nullable: false),
                        Start = c.Double(nullable: false),
                        End = c.Double(nullable: false),
                        Distance = c.Double(nullable: false),
                        Power = c.Double(nullable: false),
                        Loss = c.Double(nullable: false),
                        Ambient = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.guid);
            
            // Unlike most tables here, Creator_guid is required and has no foreign key;
            // ErrorDateTime is also required, so each row must carry a time even when ErrorCount
            // is zero.
            CreateTable(
                "ct_660.TMSConnectionStatus",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        CreationDate = c.DateTime(nullable: false),
                        Creator_guid = c.Guid(nullable: false),
                        LocationGuid = c.Guid(nullable: false),
                        ConnectionStatus = c.Int(nullable: false),
                        ErrorCount = c.Int(nullable: false),
                        ErrorDateTime = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.guid);
            
            // Users is the target of four foreign keys, from Adaptors, Locations, Cables and
            // TypeCodes, none cascading, so a user named as creator there cannot be deleted. Its
            // own Creator_guid has no foreign key or index.
            CreateTable(
                "ct_660.Users",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        UserName = c.String(nullable: false, maxLength: 50),
                        FullName = c.String(nullable: false, maxLength: 50),
                        Password = c.String(nullable: false, maxLength: 50),
                        UserGroup = c.Int(nullable: false),
                        CreationDate = c.DateTime(),
                        Creator_guid = c.Guid(),
                        ts = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.guid);
            
            // Code is required and Name optional; ParentGuid is required but unconstrained, while
            // Creator_guid is checked against Users.
            CreateTable(
                "ct_660.TypeCodes",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        Type = c.Int(nullable: false),
                        Code = c.String(nullable: false, maxLength: 50),
                        Name = c.String(maxLength: 50),
                        ParentGuid = c.Guid(nullable: false),
                        CreationDate = c.DateTime(),
                        Creator_guid = c.Guid(),
                        ts = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.guid)
                .ForeignKey("ct_660.Users", t => t.Creator_guid)
                .Index(t => t.Creator_guid);
            
            // ConfigurationXML is a required nvarchar(max). LocationGuid and
            // TemperatureSetPoints_Guid are nullable and unconstrained. The limit, delay and flag
            // columns are all non-null, so an insert must supply each of them.
            CreateTable(
                "ct_660.UnitConfigurations",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        ConfigurationName = c.String(nullable: false, maxLength: 50),
                        ConfigurationXML = c.String(nullable: false),
                        CreationDate = c.DateTime(),
                        Creator_guid = c.Guid(),
                        LocationGuid = c.Guid(),
                        TemperatureSetPoints_Guid = c.Guid(),
                        OnMeasurementError = c.Int(nullable: false),
                        SupplyVoltageInd = c.Int(nullable: false),
                        LocationUnitAddress = c.String(maxLength: 100),
                        CableChannel = c.Int(nullable: false),
                        SensorMaxLength = c.Int(nullable: false),
                        UserProgrammableButtons = c.Boolean(nullable: false),
                        DisableDataLogging = c.Boolean(nullable: false),
                        DisableRecordDisplay = c.Boolean(nullable: false),
                        MinimumTemperatureLimit = c.Double(nullable: false),
                        MaximumTemperatureLimit = c.Double(nullable: false),
                        GreenZoneLimit = c.Double(nullable: false),
                        AmberZoneLimit = c.Double(nullable: false),
                        MinimumAlarmDeviation = c.Int(nullable: false),
                        MaximumAlarmDeviation = c.Int(nullable: false),
                        LowGaugingLimit = c.Int(nullable: false),
                        HighGaugingLimit = c.Int(nullable: false),
                        AlarmDelay = c.Int(nullable: false),
                        ReducedLengthDueToServiceLoop = c.Int(nullable: false),
                        LoadSheddingInd = c.Int(nullable: false),
                        TemperatureSensitivity = c.Double(nullable: false),
                        ts = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.guid);
            
            // Signature is binary(128), fixed length: SQL Server pads a shorter value with zero
            // bytes up to 128 and rejects a longer one. ChildGuid is nullable here, unlike in
            // Adaptors, and there is no ts column.
            CreateTable(
                "ct_660.Assignments",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        ParentGuid = c.Guid(nullable: false),
                        ChildGuid = c.Guid(),
                        EffDateTime = c.DateTime(),
                        Signature = c.Binary(maxLength: 128, fixedLength: true),
                        Creator_guid = c.Guid(),
                    })
                .PrimaryKey(t => t.guid);
            
            // SetPoint, Deadband and Enabled are required and every limit is optional; the schema
            // does not order the limits against each other or against SetPoint.
            CreateTable(
                "ct_660.TemperatureSetPoints",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        ParentGuid = c.Guid(nullable: false),
                        SetPoint = c.Double(nullable: false),
                        LowLimit = c.Double(),
                        Delay = c.Int(),
                        HighLimit = c.Double(),
                        LowAlarmLimit = c.Double(),
                        HighAlarmLimit = c.Double(),
                        LowWarningLimit = c.Double(),
                        HighWarningLimit = c.Double(),
                        LowErrorLimit = c.Double(),
                        HighErrorLimit = c.Double(),
                        MinimumValue = c.Double(),
                        MaximumValue = c.Double(),
                        Deadband = c.Double(nullable: false),
                        Enabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.guid);
            
            // Factor is decimal(5,4), one digit before the point and four after: 1.25 is stored as
            // 1.2500, a fifth decimal is rounded, and 12.5 overflows. SeqNo is required but not
            // unique, so two segments of one parent may share a number.
            CreateTable(
                "ct_660.Segments",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        ParentGuid = c.Guid(nullable: false),
                        CableGuid = c.Guid(nullable: false),
                        SeqNo = c.Int(nullable: false),
                        Length = c.Double(),
                        Factor = c.Decimal(nullable: false, precision: 5, scale: 4),
                    })
                .PrimaryKey(t => t.guid);
            
            // Holds only a key and two values; no column ties a point to another row. Actual is
            // required and Measured may be NULL.
            CreateTable(
                "ct_660.CalibrationPoints",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        Measured = c.Double(),
                        Actual = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.guid);
            
            // None of the Guid columns, including Parent_guid and Creator_guid, has a foreign key
            // or index here. Notes is varchar(max) because unicode is false, and Units allows only
            // 10 characters. TotalPower, Channel, Priority, Status, Insulated and Enabled are
            // required.
            CreateTable(
                "ct_660.Circuits",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        LocationGuid = c.Guid(nullable: false),
                        PanelGuid = c.Guid(nullable: false),
                        CableGuid = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50),
                        TypeGuid = c.Guid(nullable: false),
                        Length = c.Double(nullable: false),
                        ControllerGuid = c.Guid(nullable: false),
                        UnitGuid = c.Guid(nullable: false),
                        Parent_guid = c.Guid(),
                        Creator_guid = c.Guid(),
                        Channel = c.Int(nullable: false),
                        Priority = c.Int(nullable: false),
                        Phase = c.Int(),
                        Breaker = c.Int(),
                        MaintainTemperature = c.Double(),
                        MinimumAmbient = c.Double(),
                        MaximumExposure = c.Double(),
                        ServiceLoops = c.Int(),
                        Insulated = c.Boolean(nullable: false),
                        Enabled = c.Boolean(nullable: false),
                        LineNumber = c.String(maxLength: 50),
                        Area = c.String(maxLength: 50),
                        Drawing = c.String(maxLength: 50),
                        Service = c.String(maxLength: 50),
                        Tag = c.String(maxLength: 50),
                        Status = c.Int(nullable: false),
                        Pipe = c.String(maxLength: 50),
                        Insulation = c.String(maxLength: 50),
                        Units = c.String(maxLength: 10),
                        PipeSize = c.Int(),
                        InsulationThickness = c.Int(),
                        Reference = c.String(maxLength: 50),
                        CreationDate = c.DateTime(),
                        RouteGuid = c.Guid(nullable: false),
                        Notes = c.String(unicode: false),
                        TotalPower = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.guid);
            
            // Model and SerialNumber are varchar(100) because unicode is false, so characters
            // outside the column's code page are not kept; Description and Manufacturer stay
            // nvarchar. Rating and Version are required.
            CreateTable(
                "ct_660.Devices",
                c => new
                    {
                        guid = c.Guid(nullable: false),
                        ParentGuid = c.Guid(nullable: false),
                        Type = c.Int(nullable: false),
                        Model = c.String(nullable: false, maxLength: 100, unicode: false),
                        SerialNumber = c.String(nullable: false, maxLength: 100, unicode: false),
                        Description = c.String(nullable: false, maxLength: 150),
                        Manufacturer = c.String(nullable: false, maxLength: 100),
                        Rating = c.Double(nullable: false),
                        Version = c.String(nullable: false, maxLength: 50),
                        Notes = c.String(maxLength: 500),
                    })
                .PrimaryKey(t => t.guid);

            #region Insert Data

            // Seeds a Locations row with a NULL Parent_guid. The FluidRegions insert below uses
            // this same guid as Location_Guid, so this row must exist first or that insert breaks
            // the foreign key.
            Sql(@"
INSERT INTO [ct_660].[Locations] ([guid], [Name], [Description], [StdWeather_Guid], [Parent_guid], [CreationDate], [Creator_guid]) VALUES (N'a516ae59-5a21-4c67-9b69-ab0051627414', N'Root', N'Root', NULL, NULL, NULL, NULL)
");

            // Adaptors seed rows set Creator_guid to NULL, so they need no Users row, and their
            // ParentGuid and ChildGuid are not checked. The date columns are string literals that
            // SQL Server converts to datetime during the insert.
            Sql(@"
INSERT INTO [ct_660].[Adaptors]([guid],[ParentGuid],[ChildGuid],[EffDateTime],[CreationDate],[Creator_guid])
VALUES('9ce714d2-bbd5-4a99-aad7-4ed8e49fa0d1', '37beb764-974d-47a3-8aed-27265eba5db5', '5c143469-a35a-44d7-bdbe-6a7d5f6cbf4b', '2015-08-08 9:23:06 AM', '8/8/2015 9:23:06 AM', NULL);
");
            Sql(@"
INSERT INTO [ct_660].[Adaptors]([guid],[ParentGuid],[ChildGuid],[EffDateTime],[CreationDate],[Creator_guid])
VALUES('7fdea485-7b87-437d-a4a5-7d79af5a23d8', '36d1b216-1f8e-4838-8a8f-05932ddd7f06', '9f7a44fc-b28f-4dee-b99e-66095da64292', '2018-04-26 12:11:20 PM', '2018-04-26 12:11:20 PM', NULL);
");
            // This row and the next share a ParentGuid but differ in guid and ChildGuid; only guid
            // must be unique.
            Sql(@"
INSERT INTO [ct_660].[Adaptors]([guid],[ParentGuid],[ChildGuid],[EffDateTime],[CreationDate],[Creator_guid])
VALUES('3c4b20b1-712d-49cb-9253-a818e323500d', '40dc0305-179f-4ffb-9da5-1f9337854b1a', '723616e8-28cd-41ba-82a7-291b3784336f', '2018-04-26 12:12:35 PM', '2018-04-26 12:12:35 PM', NULL);
");
            Sql(@"
INSERT INTO [ct_660].[Adaptors]([guid],[ParentGuid],[ChildGuid],[EffDateTime],[CreationDate],[Creator_guid])
VALUES('74a7ffd1-04b1-4d09-a815-b6166990115a', '40dc0305-179f-4ffb-9da5-1f9337854b1a', '9f21afb8-fc37-463a-8bbc-2ddc7919c60d', '2018-04-26 12:12:35 PM', '2018-04-26 12:12:35 PM', NULL);
");

            // Names every column except ts, which SQL Server fills; AlarmOnRelayContacts given as
            // 1 is stored as bit true.
            Sql(@"
INSERT INTO [ct_660].[FluidRegions]([guid],[Location_Guid],[Description],[FluidDetectionCableLength],[AlarmOnRelayContacts],[SensorResponseTime],[LowLiquidLevelVoltsLimit],[HighLiquidLevelVoltsLimit],[LowLiquidLevelAlarmDelay],[HighLiquidLevelAlarmDelay],[LowAlarmDelay],[HighAlarmDelay],[LowAlarmErrorLimit],[HighAlarmErrorLimit],[LowLiquidLevelErrorDelay],[HighLiquidLevelErrorDelay],[LowErrorDelay],[HighErrorDelay],[AVFCalib_LowLimit],[AVFCalib_HighLimit])
VALUES('7850bdbf-c0e1-46d7-8f65-097200e55a91', 'a516ae59-5a21-4c67-9b69-ab0051627414', 'Fluid Region 1', 2.18, 1, 15, 0.499 ,9.99 ,30.0 ,40.0 ,50.0 ,60.0 ,70.0 ,80.0 ,90.0 ,18.0 ,10.0 ,20.0 ,3.3 ,32.0 )
");
            // A second location with NULL parent and creator; Latitude and Longitude carry five
            // decimals to match decimal(9,5), and Description and CustomerReference are stored as
            // empty strings, not NULL.
            Sql(@"
INSERT INTO [ct_660].[Locations]([guid],[Name],[Description],[Address],[Latitude],[Longitude],[CustomerReference],[StdWeather_Guid],[Parent_guid],[CreationDate],[Creator_guid])
VALUES('6dafe138-d8e8-437b-bd9d-a2bd00f50ae2', 'Sample Data Center', '', '100 Example Road', 40.00000, -75.00000, '', NULL, NULL, NULL, NULL)
");

            #endregion
        }
        
        /// <summary>
        /// Reverses UpCt660Tables; dropping the tables also discards every row in them, seed rows
        /// and later data alike.
        /// </summary>
        void DownCt660Tables()
        {
            // DropForeignKey rebuilds the constraint name from its three arguments, dependent
            // table, column and principal table, so each call must match its ForeignKey call in
            // UpCt660Tables; these six calls cover all six keys, including the self-reference on
            // Locations.
            DropForeignKey("ct_660.Cables", "Creator_guid", "ct_660.Users");
            DropForeignKey("ct_660.TypeCodes", "Creator_guid", "ct_660.Users");
            DropForeignKey("ct_660.Locations", "Parent_guid", "ct_660.Locations");
            DropForeignKey("ct_660.Locations", "Creator_guid", "ct_660.Users");
            DropForeignKey("ct_660.FluidRegions", "Location_Guid", "ct_660.Locations");
            DropForeignKey("ct_660.Adaptors", "Creator_guid", "ct_660.Users");
            // DropIndex finds each index by the name generated from its column list, here
            // IX_Creator_guid; Locations needs three calls, one per indexed column, including
            // StdWeather_Guid, which never had a foreign key.
            DropIndex("ct_660.TypeCodes", new[] { "Creator_guid" });
            DropIndex("ct_660.Cables", new[] { "Creator_guid" });
            DropIndex("ct_660.Locations", new[] { "Creator_guid" });
            DropIndex("ct_660.Locations", new[] { "Parent_guid" });
            DropIndex("ct_660.Locations", new[] { "StdWeather_Guid" });
            DropIndex("ct_660.FluidRegions", new[] { "Location_Guid" });
            DropIndex("ct_660.Adaptors", new[] { "Creator_guid" });
            // With every key gone, the tables can be dropped in any order; these nineteen calls
            // match the nineteen CreateTable calls in UpCt660Tables.
            DropTable("ct_660.Devices");
            DropTable("ct_660.Circuits");
            DropTable("ct_660.CalibrationPoints");
            DropTable("ct_660.Segments");
            DropTable("ct_660.TemperatureSetPoints");
            DropTable("ct_660.Assignments");
            DropTable("ct_660.UnitConfigurations");
            DropTable("ct_660.TypeCodes");
            DropTable("ct_660.Users");
            DropTable("ct_660.TMSConnectionStatus");
            DropTable("ct_660.Nominals");
            DropTable("ct_660.Tests");
            DropTable("ct_660.Cables");
            DropTable("ct_660.BaseRoutings");
            DropTable("ct_660.BaseRoutes");
            DropTable("ct_660.Losses");
            DropTable("ct_660.Locations");
            DropTable("ct_660.FluidRegions");
            DropTable("ct_660.Adaptors");
        }
    }
}
