/*
 * Lists the input device kinds, each pinned to an explicit integer from zero to four.
 */
namespace Demo
{
    public enum InputDevice
    {
        LOADCELL = 0,
        M1L = 1,
        ELEDRO = 2,
        INNODRO = 3,
        INNODLL = 4,
    }
}
