/*
 * Reads Unit rows with the pipe, insulation, temperature and general metric columns. From a unit
 * source it filters on @UnitID; from a project or heat sink source it needs caller criteria and
 * rejects null or empty text. Six settable properties hold WHERE fragments for tables that
 * reference a unit, all using @UnitID. Get and Load return only the unit rows, as a list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadUnitCommand : ReadCommand<Data.DTO.Unit>
    {
        public ReadUnitCommand(Data.DTO.Interface.IUnit source)
            : base(source)
        {
            // The SQL is fixed here and does not change when any of the criteria properties are
            // set later.
            _executeSql = selectSql + " " + whereSql;
        }

        public ReadUnitCommand(Data.DTO.Interface.IProject source, string criteria)
            : base(source)
        {
            // Same guard as the heat sink constructor: null or "" throws before any SQL is built.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the AvailableComponent ReadCommand.");

            // The criteria follows FROM [Unit] directly, so it must begin with its own WHERE or
            // another clause valid there.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadUnitCommand(Data.DTO.Interface.IHeatSink source, string criteria)
            : base(source)
        {
            // This throws on null or "", but whitespace criteria pass and would leave the select
            // on Unit unfiltered.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the Unit ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        readonly string selectSql = @"
                SELECT [UnitID], [PipeMetric], [InsulationMetric], [TemperatureMetric], [GeneralMetric]
                FROM [Unit]
                ";

        readonly string whereSql = @"
                WHERE [Unit].[UnitID] = @UnitID
                ";

        private IUnit _instance
        {
            get
            {
                return (IUnit)_source;
            }
        }

        string _whereHeatSink = " WHERE HeatSink.UnitID = @UnitID";

        public virtual string HeatSinkCriteria
        {
            get { return _whereHeatSink; }
            set { _whereHeatSink = value; }
        }

        string _whereInsulationType = " WHERE InsulationType.UnitID = @UnitID";

        public virtual string InsulationTypeCriteria
        {
            get { return _whereInsulationType; }
            set { _whereInsulationType = value; }
        }

        string _wherePipeType = " WHERE PipeType.UnitID = @UnitID";

        public virtual string PipeTypeCriteria
        {
            get { return _wherePipeType; }
            set { _wherePipeType = value; }
        }

        string _whereProcessFluid = " WHERE ProcessFluid.UnitID = @UnitID";

        public virtual string ProcessFluidCriteria
        {
            get { return _whereProcessFluid; }
            set { _whereProcessFluid = value; }
        }

        string _whereProject = " WHERE Project.UnitID = @UnitID";

        public virtual string ProjectCriteria
        {
            get { return _whereProject; }
            set { _whereProject = value; }
        }

        string _whereUserSettings = " WHERE UserSettings.DefaultUnitID = @UnitID";

        public virtual string UserSettingsCriteria
        {
            get { return _whereUserSettings; }
            set { _whereUserSettings = value; }
        }

        public virtual IEnumerable<Data.DTO.Unit> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.Unit> Load(SqlConnection connection)
        {
            // Load matches Get here, because Unit has no child collections loaded by this command.
            return base.Get(connection).ToList();
        }
    }
}
