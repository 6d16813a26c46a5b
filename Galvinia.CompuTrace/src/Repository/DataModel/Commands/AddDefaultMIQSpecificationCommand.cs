/*
 * Writes one DefaultMIQSpecification row from an IDefaultMIQSpecification source. The constructor
 * stores the INSERT in the inherited _executeSql, and Add runs it on the connection and
 * transaction it is given.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddDefaultMIQSpecificationCommand : AddCommand<Data.DTO.DefaultMIQSpecification>
    {

        /// <summary>
        /// Thirteen columns are paired with thirteen parameters by position. ColdLeadLength goes in
        /// as one value, with IsColdLeadLengthMetric and IsColdLeadLengthCustom beside it. No unit
        /// conversion happens here, so the length and its flags are stored exactly as the source
        /// holds them.
        /// </summary>
        private readonly string insertSql = "INSERT [DefaultMIQSpecification] ([DefaultMIQSpecificationID], [MIQColdLeadSizeID], [IsLaserWeld], [IsPullingEye], [IsReverseGland], [IsGlandThreadTypeMetric], [MIQQuickDisconnectID], [IsAttachmentMethodTieWire], [Notes], [MIQMethodOfProtectionID], [ColdLeadLength], [IsColdLeadLengthMetric], [IsColdLeadLengthCustom]) SELECT @DefaultMIQSpecificationID, @MIQColdLeadSizeID, @IsLaserWeld, @IsPullingEye, @IsReverseGland, @IsGlandThreadTypeMetric, @MIQQuickDisconnectID, @IsAttachmentMethodTieWire, @Notes, @MIQMethodOfProtectionID, @ColdLeadLength, @IsColdLeadLengthMetric, @IsColdLeadLengthCustom";

        public AddDefaultMIQSpecificationCommand(IDefaultMIQSpecification source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IDefaultMIQSpecification _instance => (IDefaultMIQSpecification)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
