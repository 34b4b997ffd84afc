namespace App
{
    /// <summary>
    /// Result codes and data slots of the load cell reader.
    /// </summary>
    public static class LoadCell
    {
        public enum eLoadCell
        {
            E_OK = 0,
            E_ERROR = -1,
        }

        public enum eLoadCellType
        {
            E_D1 = 0,
            E_D2 = 1,
            _MAX = 2,
        }
    }

    /// <summary>
    /// Log messages of the serial reader.
    /// </summary>
    public static class MessageType
    {
        public static class MsgLoadCell
        {
            public const string msgErrSerialOpen = "Serial port open failed: ";
            public const string msgErrWeightParse = "Weight not readable: ";
            public const string msgErrSerialEvent = "Serial read failed: ";
        }
    }

    /// <summary>
    /// Separators of the scale's serial frames.
    /// </summary>
    public static class StringUtils
    {
        public static class Separator
        {
            public const string sepProtocolMax = "\n";
            public const string sepPort = "$";
            public const string sepSymbol = ":";
            public const string seperator = ",";
            public const string sepPacketEnd = "V:";
            public const string sepPacket = "kg";
        }
    }
}
