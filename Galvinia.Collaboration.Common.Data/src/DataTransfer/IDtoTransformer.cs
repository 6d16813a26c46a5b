/*
 * Converts objects to DTOs and back; only the reverse direction takes a context.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    internal interface IDtoTransformer
    {
        object TransformToDto(object source);

        object TransformFromDto(object dto, DtoTransformationContext dataContext);
    }
}
