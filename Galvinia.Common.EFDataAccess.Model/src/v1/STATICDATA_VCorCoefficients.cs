/*
 * Carries five double coefficients, labelled by a class name, a field name and an array position,
 * and performs no checks on any of them.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class STATICDATA_VCorCoefficients
    {
        public string ClassName { get; set; }
        public string FieldName { get; set; }
        public int ArrayPosition { get; set; }
        public double coef1 { get; set; }
        public double coef2 { get; set; }
        public double coef3 { get; set; }
        public double coef4 { get; set; }
        public double coef5 { get; set; }
    }
}
