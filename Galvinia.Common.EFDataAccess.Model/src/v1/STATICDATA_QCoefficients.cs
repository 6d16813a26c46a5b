/*
 * Carries one row of seven double coefficients, labelled by a class name, a field name and an
 * array position; the class only stores values and has no behavior.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class STATICDATA_QCoefficients
    {
        public string ClassName { get; set; }
        public string FieldName { get; set; }
        public int ArrayPosition { get; set; }
        public double coef1 { get; set; }
        public double coef2 { get; set; }
        public double coef3 { get; set; }
        public double coef4 { get; set; }
        public double coef5 { get; set; }
        public double coef6 { get; set; }
        public double coef7 { get; set; }
    }
}
