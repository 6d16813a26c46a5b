/*
 * Reads ElectricalStandardsAgency rows (area name, classification type and the two flag columns)
 * matching @ElectricalStandardsAgencyID. Four settable properties each hold a WHERE fragment for a
 * table that refers to an agency: Compatibility, ElectricalStandardsClass, Project and
 * UserSettings. All of them use the agency ID parameter. Get and Load return only the agency rows,
 * as a list.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadElectricalStandardsAgencyCommand : ReadCommand<Data.DTO.ElectricalStandardsAgency>
    {
        public ReadElectricalStandardsAgencyCommand(Data.DTO.Interface.IElectricalStandardsAgency source)
            : base(source)
        {
            // selectSql and whereSql are already set by their initializers at this point, so the
            // resulting text is a select on the agency table filtered by its key.
            _executeSql = selectSql + " " + whereSql;
        }

        readonly string selectSql = @"
                SELECT [ElectricalStandardsAgencyID], [AreaName], [ClassificationTypeID], [AutoignitionTempEnabled], [UseAlphaTClasses]
                FROM [ElectricalStandardsAgency]
                ";

        readonly string whereSql = @"
                WHERE [ElectricalStandardsAgency].[ElectricalStandardsAgencyID] = @ElectricalStandardsAgencyID
                ";

        private IElectricalStandardsAgency _instance
        {
            get
            {
                return (IElectricalStandardsAgency)_source;
            }
        }

        /// <summary>
        /// The leading space lets the fragment follow a select directly, and assigning the property
        /// replaces it for later use.
        /// </summary>
        string _whereCompatibility = " WHERE Compatibility.ElectricalStandardsAgencyID = @ElectricalStandardsAgencyID";

        public virtual string CompatibilityCriteria
        {
            get { return _whereCompatibility; }
            set { _whereCompatibility = value; }
        }

        string _whereElectricalStandardsClass = " WHERE ElectricalStandardsClass.ElectricalStandardsAgencyID = @ElectricalStandardsAgencyID";

        public virtual string ElectricalStandardsClassCriteria
        {
            get { return _whereElectricalStandardsClass; }
            set { _whereElectricalStandardsClass = value; }
        }

        string _whereProject = " WHERE Project.ElectricalStandardsAgencyID = @ElectricalStandardsAgencyID";

        public virtual string ProjectCriteria
        {
            get { return _whereProject; }
            set { _whereProject = value; }
        }

        string _whereUserSettings = " WHERE UserSettings.DefaultElectricalStandardsAgencyId = @ElectricalStandardsAgencyID";

        public virtual string UserSettingsCriteria
        {
            get { return _whereUserSettings; }
            set { _whereUserSettings = value; }
        }

        public virtual IEnumerable<Data.DTO.ElectricalStandardsAgency> Get(SqlConnection connection)
        {
            // Calling base.Get avoids recursing into this override, and ToList enumerates the rows
            // before returning.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.ElectricalStandardsAgency> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
