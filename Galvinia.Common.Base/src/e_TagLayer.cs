/*
 * Tag layers 0 to 4; ProjectControlDrawing aliases Project at 0.
 */
namespace Galvinia.Common.Base
{
    public enum e_TagLayer
    {
        Project = 0,
        Circuit = 1,
        Connection = 2,
        Segment = 3,
        ProjectControlDrawing = Project,
        AmbientSource = 4
    }
}
