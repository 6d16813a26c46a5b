/*
 * Temperature classes rising from T1 = 1 to T6 = 14, with lettered subclasses numbered between
 * their base class and the next.
 */
namespace Galvinia.Common.Base
{
    // TClass - Temperature Classifications before 2007 
    public enum e_TClass
    {
        Undefined = 0,
        T1=1,       
        T2=2,       
        T2A=3,      
        T2B=4,      
        T2C=5,
        T2D=6,
        T3=7,
        T3A=8,
        T3B=9,
        T3C=10,
        T4=11,
        T4A=12,
        T5=13,
        T6=14
    }
}
