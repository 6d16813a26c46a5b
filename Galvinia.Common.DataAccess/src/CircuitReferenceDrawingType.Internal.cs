using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
	public partial class CircuitReferenceDrawingType : Galvinia.Common.DataAccess.Interfaces.ILocalizableEntity
	{
	}
}
