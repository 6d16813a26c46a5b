/*
 * Declares an empty class whose only member is a public parameterless constructor.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartTypeMeta
	{
        public CatalogPartTypeMeta()
        {
        }
	}
}
