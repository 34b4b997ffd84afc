/*
 * Keeps application-wide settings and shared objects in static fields and moves most of them to
 * and from the user settings store. Setting keys and some constants come from EncodedStringTable
 * and EmbeddedDataReader. The static constructor fills three values first. LoadSettings must then
 * run before the settings-backed fields or the two calibration objects are read, and SaveSettings
 * writes those values back and persists them with one call. GenerateUniqueId queries the shared
 * SqlConnection, and the remaining helpers handle text, number checks and the Color-to-Int32
 * conversion that lets CrossHairColor be kept as a plain integer setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Demo;

namespace App
{
    /// <summary>
    /// Static class holding the application settings.
    /// </summary>
    internal static class SettingsBinder
    {
        public static bool ShowDeviceInfo;
        /// <summary>
        /// Shared connection used by GenerateUniqueId, which needs it assigned and open because
        /// ExecuteReader fails on a closed connection.
        /// </summary>
        public static SqlCeConnection SqlConnection;
        public static ClsDUT DeviceUnderTest;
        public static string Version;
        public static bool AllowMeasuredValueEdit;
        /// <summary>
        /// LoadSettings fills this from the settings store, but SaveSettings never writes it back,
        /// so a change made here lasts only until the next LoadSettings.
        /// </summary>
        public static string SettingPwd;
        public static string CompanyName;
        public static string CompanyAddress;
        public static string CompanyHeadNote;
        public static string CompanyFootNote;
        public static CaptureStep TestMode;
        public static bool ShowWarnings;
        public static short RetryCount;
        public static string UserName;
        public static bool UseDarkTheme;
        public static bool EnableLogger;
        public static bool AppendLog;
        public static string PortName;
        public static int BaudRate;
        public static bool ApplyCompensation;
        public static float Reading;
        public static float ProbeScaleFactor;
        public static float ZeroOffset;
        public static int CounterChannel;
        public static bool IsEnabledRow2;
        public static bool AllowCustomCertificateNo;
        public static Demo.InputDevice InputDevice;
        public static string CameraName;
        public static int ImageWidth;
        public static int ImageHeight;
        public static int VideoRate;
        /// <summary>
        /// Kept in the settings store as an Int32 made by ColorToArgb and turned back into a Color
        /// by ArgbToColor.
        /// </summary>
        public static Color CrossHairColor;
        public static string TapeRefStandard;
        public static string TapeCalProcedure;
        public static string ScaleRefStandard;
        public static string ScaleCalProcedure;
        public static string MeasurementUncertainty;
        public static string UncertaintyLength;
        public static string TraceabilityNote;
        /// <summary>
        /// Stays null until LoadSettings creates it. SaveSettings dereferences both calibration
        /// objects, so calling SaveSettings first throws NullReferenceException.
        /// </summary>
        public static ClsCalMaster PrimaryCalibration;
        public static ClsCalMaster SecondaryCalibration;
        public static ClsLogger Logger;

        /// <summary>
        /// Class Constructor
        /// </summary>
        static SettingsBinder()
        {
            // Runs once, before the first use of any static member. Each flag is true for any
            // nonzero stored integer, not only 1.
            ShowDeviceInfo = EmbeddedDataReader.ReadInt(169) != 0;
            ShowWarnings = EmbeddedDataReader.ReadInt(173) != 0;
            // Comes from embedded data rather than the settings store, and SaveSettings does not
            // persist it.
            ZeroOffset = EmbeddedDataReader.ReadFloat(177);
        }

        /// <summary>
        /// Loads the fields from the application settings.
        /// </summary>
        public static void LoadSettings()
        {
            // Version is read from the string table, not from the settings store, and is never
            // saved.
            Version = EncodedStringTable.ReadString(58);
            // ToString throws NullReferenceException if a stored value is null. Each (bool),
            // (int), (float) or DateTime cast below is an unboxing, so it throws
            // InvalidCastException unless the stored object has exactly that type.
            SettingPwd = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(73)].ToString();
            AllowMeasuredValueEdit = (bool)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(94)];
            CompanyHeadNote = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(139)].ToString();
            CompanyFootNote = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(170)].ToString();
            PortName = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(201)].ToString();
            BaudRate = (int)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(218)];
            ApplyCompensation = (bool)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(235)];
            ProbeScaleFactor = (float)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(270)];
            CounterChannel = (int)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(303)];
            IsEnabledRow2 = (bool)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(332)];
            AllowCustomCertificateNo = (bool)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(361)];
            // Unboxing into the enum works because SaveSettings stores (int)InputDevice and the
            // enum's underlying type matches that boxed int.
            InputDevice = (Demo.InputDevice)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(410)];
            CameraName = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(433)].ToString();
            ImageWidth = (int)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(454)];
            ImageHeight = (int)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(475)];
            VideoRate = (int)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(498)];
            // The stored integer is decoded by ArgbToColor. For example, -16777216 (0xFF000000)
            // gives opaque black.
            CrossHairColor = ArgbToColor((int)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(517)]);
            EnableLogger = (bool)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(546)];
            TapeRefStandard = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(571)].ToString();
            TapeCalProcedure = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(602)].ToString();
            ScaleRefStandard = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(635)].ToString();
            ScaleCalProcedure = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(668)].ToString();
            MeasurementUncertainty = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(703)].ToString();
            UncertaintyLength = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(748)].ToString();
            TraceabilityNote = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(783)].ToString();
            // Each call creates fresh objects and replaces the references, so code still holding
            // the previous PrimaryCalibration or SecondaryCalibration won't see reloaded values.
            PrimaryCalibration = new ClsCalMaster();
            PrimaryCalibration.RowEnabled = (bool)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(816)];
            PrimaryCalibration.MasterID = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(843)].ToString();
            PrimaryCalibration.MasterDescription = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(868)].ToString();
            PrimaryCalibration.MasterCertificateNo = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(897)].ToString();
            PrimaryCalibration.MasterNABLCertNo = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(930)].ToString();
            PrimaryCalibration.MasterValidityEndDate = (System.DateTime)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(971)];

            SecondaryCalibration = new ClsCalMaster();
            SecondaryCalibration.RowEnabled = (bool)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1014)];
            SecondaryCalibration.MasterID = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1041)].ToString();
            SecondaryCalibration.MasterDescription = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1066)].ToString();
            SecondaryCalibration.MasterCertificateNo = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1095)].ToString();
            SecondaryCalibration.MasterNABLCertNo = Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1128)].ToString();
            SecondaryCalibration.MasterValidityEndDate = (System.DateTime)Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1169)];
        }

        /// <summary>
        /// Saves the fields to the application settings.
        /// </summary>
        public static void SaveSettings()
        {
            // Uses the same keys as LoadSettings, one for one, except the SettingPwd and
            // AllowMeasuredValueEdit keys. The order of these writes has no effect because nothing
            // is persisted until Save at the end.
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(139)] = CompanyHeadNote;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(170)] = CompanyFootNote;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(201)] = PortName;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(218)] = BaudRate;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(303)] = CounterChannel;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(235)] = ApplyCompensation;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(270)] = ProbeScaleFactor;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(332)] = IsEnabledRow2;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(361)] = AllowCustomCertificateNo;
            // Written as int so that the unboxing cast in LoadSettings finds the type it expects.
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(410)] = (int)InputDevice;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(433)] = CameraName;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(454)] = ImageWidth;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(475)] = ImageHeight;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(498)] = VideoRate;
            // Stores the colour as a single Int32. ArgbToColor reverses this, except that
            // transparent black comes back as opaque black.
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(517)] = ColorToArgb(CrossHairColor);
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(546)] = EnableLogger;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(571)] = TapeRefStandard;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(602)] = TapeCalProcedure;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(635)] = ScaleRefStandard;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(668)] = ScaleCalProcedure;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(703)] = MeasurementUncertainty;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(748)] = UncertaintyLength;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(783)] = TraceabilityNote;
            // Needs LoadSettings to have created PrimaryCalibration and SecondaryCalibration,
            // otherwise these lines throw.
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(816)] = PrimaryCalibration.RowEnabled;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(843)] = PrimaryCalibration.MasterID;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(868)] = PrimaryCalibration.MasterDescription;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(897)] = PrimaryCalibration.MasterCertificateNo;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(930)] = PrimaryCalibration.MasterNABLCertNo;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(971)] = PrimaryCalibration.MasterValidityEndDate;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1014)] = SecondaryCalibration.RowEnabled;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1041)] = SecondaryCalibration.MasterID;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1066)] = SecondaryCalibration.MasterDescription;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1095)] = SecondaryCalibration.MasterCertificateNo;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1128)] = SecondaryCalibration.MasterNABLCertNo;
            Demo.Properties.Settings.Default[EncodedStringTable.ReadString(1169)] = SecondaryCalibration.MasterValidityEndDate;
            // Until this call, the assignments above change only the in-memory settings.
            Demo.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Generates a random code that is not yet found in the database.
        /// </summary>
        /// <returns></returns>
        public static string GenerateUniqueId()
        {

            // Builds candidate codes from a table prefix plus a formatted random number. It
            // queries the database for each one and returns the first that the query finds no row
            // for, so the loop ends only when such a code turns up.
            string uniCode = "";
            bool recordNotRead = true;
            SqlCeDataReader DREadName;
            double numbr1 = 0;
            int numbr2 = 0;
            // A new Random is created for each call, and the same instance feeds every pass of the
            // loop.
            Random r = new Random();
            while (recordNotRead)
            {                 
                numbr1 = r.NextDouble();
                // numbr1 lies in [0, 1) and Next's upper bound is exclusive, so numbr2 lies in 0
                // to 999 and their sum in [0, 1000).
                numbr2 = r.Next(0, 1000);
                // For example, 0.25 + 417 gives 417.25, which is formatted with the table's format
                // string and appended to the table prefix. How many distinct codes exist depends
                // on that format.
                uniCode = EncodedStringTable.ReadString(1212) + (numbr1 + numbr2).ToString(EncodedStringTable.ReadString(1221));
                // The command text is the candidate code placed between two table strings. The
                // closing one is entry 1339, the same entry InterleaveSeparator doubles.
                SqlCeCommand cmd2 = new SqlCeCommand(EncodedStringTable.ReadString(1238) + uniCode + EncodedStringTable.ReadString(1339), SqlConnection);
                DREadName = cmd2.ExecuteReader();
                cmd2.Dispose();
                // No row means no record matches the candidate, so it is accepted and the loop
                // stops after this pass.
                if (!DREadName.Read())
                {
                    recordNotRead = false;
                }
                // The reader is closed on every pass, including the last, before the next command
                // is built.
                DREadName.Close();
            }
            return uniCode;
        }
        /// <summary>
        /// Returns the part of the text between two markers.
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string ExtractBetween(string html)
        {
            // The input is trimmed first, so both indexes are positions in the trimmed text. A
            // null input throws NullReferenceException.
            html = html.Trim();
            // IndexOf finds only the first occurrence of each marker, so for repeated markers the
            // result runs from the first opening marker to the first closing one.
            int First = html.IndexOf(EncodedStringTable.ReadString(1342));
            int Last = html.IndexOf(EncodedStringTable.ReadString(1345));
            if (First < 0) return "";
            // This also covers a missing closing marker, because -1 is less than any found First.
            if (Last < First) return "";

            // The start skips past the opening marker by one embedded offset, and the length
            // subtracts a second embedded offset. If the markers sit too close together, the
            // length goes negative and Substring throws ArgumentOutOfRangeException.
            return html.Substring(First + EmbeddedDataReader.ReadInt(109), (Last - First - EmbeddedDataReader.ReadInt(113)));
        }
        /// <summary>
        /// Copies the text in chunks and repeats each chunk that equals the separator.
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string InterleaveSeparator(string html)
        {
            string html2;
            string AllMatch = "";

            // Null input throws on Trim. Empty or all-whitespace input skips the loop and returns
            // an empty string.
            html2 = html.Trim();
            int length = html2.Length;
            if (length >= 1)
            {
                for (int index = 0; index < length; index += 1)
                {
                    // Each pass takes a one-character string, so the test below can match only if
                    // table entry 1339 is itself one character long.
                    string Xstr = html2.Substring(index, 1);
                    // A matching character is written twice, first the table copy and then the
                    // character itself. Every other character is copied once.
                    if (Xstr == EncodedStringTable.ReadString(1339))
                        AllMatch = AllMatch + EncodedStringTable.ReadString(1339);
                    AllMatch = AllMatch + Xstr;
                }
            }
            return AllMatch;
        }
        /// <summary>
        /// Checks whether the input converts to a number.
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public static bool IsNumeric(string strInput)
        {
            // Null and empty strings are rejected before conversion. Whitespace-only input reaches
            // Convert.ToSingle and is rejected through the catch.
            if (string.IsNullOrEmpty(strInput))
            {
                return false;
            }
            else
            {
                try
                {
                    // Convert.ToSingle parses with the current culture, so the decimal separator
                    // accepted here follows the machine's regional settings.
                    float Xtmp = Convert.ToSingle(strInput);
                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception from the conversion, such as a format error, yields false
                    // instead of propagating.
                    return false;
                }
            }
        }
        /// <summary>
        /// Convert Color to Int32
        /// </summary>
        /// <remarks>
        /// This routine is used to convert a color to a single value
        /// which can be saved to a setting in the config file.
        /// </remarks>
        /// <param name="col">The Color Structure to convert</param>
        /// <returns>Color expressed as an Int32 value</returns>
        public static Int32 ColorToArgb(Color col)
        {
            // Each channel is promoted to int before shifting. For example, A=255, R=0x12, G=0x34,
            // B=0x56 gives 0xFF123456, which as an Int32 is -15584170, because any alpha of 128 or
            // more sets the sign bit.
            return (col.A << 24 | col.R << 16 | col.G << 8 | col.B);
        }
        /// <summary>
        /// Convert Int32 to Color
        /// </summary>
        /// <param name="ARGB">Int32 value to convert to Color</param>
        /// <returns>Structure containing the Color</returns>
        public static Color ArgbToColor(Int32 ARGB)
        {
            // Zero is special-cased to opaque Color.Black, so a fully transparent black (ARGB 0)
            // does not survive a round trip through ColorToArgb.
            if (ARGB == 0) return Color.Black;

            // Each byte cast keeps only the low 8 bits of the shifted value. For example,
            // 0xFF123456 yields A=0xFF, R=0x12, G=0x34 and B=0x56, the exact reverse of
            // ColorToArgb.
            byte A = (byte)(ARGB >> 24);
            byte R = (byte)(ARGB >> 16);
            byte G = (byte)(ARGB >> 8);
            byte B = (byte)ARGB;

            return Color.FromArgb(A, R, G, B);
        }
    }//end SettingsBinder Class
}
