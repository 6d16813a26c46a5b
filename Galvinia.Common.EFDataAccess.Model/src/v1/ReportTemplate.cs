/*
 * Holds a named report template whose content is stored as a string under an integer ID.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public partial class ReportTemplate
    {
        public int TemplateID { get; set; }
        public string TemplateName { get; set; }
        public string TemplateData { get; set; }
    }
}
