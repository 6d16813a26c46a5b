namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
}
