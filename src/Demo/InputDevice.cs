namespace Demo
{
    public enum __INPUTDEVICE
    {
        LOADCELL = 0,
        M1L = 1,
        ELEDRO = 2,
        INNODRO = 3,
        INNODLL = 4,
    }
}
