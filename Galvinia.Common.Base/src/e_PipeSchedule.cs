/*
 * Pipe schedules 0 to 3; SCH40 is an alias of Schedule40.
 */
namespace Galvinia.Common.Base
{
    public enum e_PipeSchedule
    {
        Schedule10=     0,
        Schedule40 =    1,
        Schedule80 =    2,
        ScheduleX =     3,
        SCH40 = Schedule40
    }
}
