namespace Demo
{
    public enum __INPUTDEVICE
    {
        NONE = 0,
        HALEY = 1,
        ELEDRO = 2,
        INNODRO = 3,
        INNODLL = 4,
    }
}
