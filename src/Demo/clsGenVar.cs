namespace Demo
{
    /// <summary>
    /// Constants of the main window: device commands, camera drawing and messages.
    /// </summary>
    public static class clsGenVar
    {
        public const string _START_WEIGHINGCMD = "START";

        public const string _MSG_COM_NOT_AVAILABLE = "The scale's COM port is not available. Check the port in the configuration.";
        public const string _TITLE_COM_NOT_AVAILABLE = "COM not available";
        public const string _MSG_WEBCAM_NOT_AVAILABLE = "The camera is not available: ";
        public const string _MSG_RESTABLE_WEBCAMERA = "Camera not working.";
        public const string _MSG_RESTABLE_WEBCAMERA_1 = "Check the camera and restart the program.";
        public const string _MSG_WE_WILL_TRY_AGAIN = "Camera stop failed: ";

        public const string _FONT_NAME = "Arial";
        public const float _FONT_SIZE = 12F;
        public const int _MAX_NUM_FRAMES_SINCE_CAPTURE = 20;
        public const int _FRAME_SINCE_CAPTURE_ZERO = 0;
        public const int _DRAW_CAM_NOT_WORK_X = 10;
        public const int _DRAW_CAM_NOT_WORK_Y = 10;
        public const int _DRAW_CAM_NOT_WORK_Ya = 10;
        public const int _DRAW_CAM_NOT_WORK_Yb = 35;
        public const int _DRAW_IMG_X = 0;
        public const int _DRAW_IMG_Y = 0;
        public const int _IMG_SIZE_VAL = 2;
        public const int _IMG_SIZE_ZERO = 0;
        public const int _P3_X = 0;
    }
}
