/*
 * Checks an encrypted XML licence file against this machine's network adapters.
 * ValidateLicenseFile Base64-decodes and DES-decrypts the file with a caller-supplied key. It then
 * copies company details into properties, pushes parameter values into SettingsBinder, stores up
 * to six licensed adapter addresses and records the outcome in a flag. LoadNetworkAdapters fills a
 * twenty-slot table of local physical addresses and names, and MatchesAllowedMac compares that
 * table with the licensed addresses, so ValidateLicenseFile and LoadNetworkAdapters must both run
 * first. EncryptAdapterInfo reloads the table and returns it encrypted with the same scheme the
 * licence file uses.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace App
{
    internal class LicenseValidator
    {
        /// <summary>
        /// Set on every exit of ValidateLicenseFile and false until a file passes; while it is
        /// false, MatchesAllowedMac returns false without comparing anything.
        /// </summary>
        private bool isValidLicense;
        private string RegisteredCompanyField;
        private string WebsiteField;
        private string CustomerGSTField;

        public short AdapterCount;



        public string RegisteredCompany
        {
            get { return this.RegisteredCompanyField; }
            private set { this.RegisteredCompanyField = value; }
        }

        /// <summary>
        /// Returns the COMPANY_ADDRESS value from the PROD node, which is stored in WebsiteField.
        /// </summary>
        public string CompanyAddress
        {
            get { return this.WebsiteField; }
            private set { this.WebsiteField = value; }
        }

        public string CustomerGST
        {
            get { return this.CustomerGSTField; }
            private set { this.CustomerGSTField = value; }
        }

        /// <summary>
        /// Parallel twenty-slot tables: slot n of MacList holds an adapter's physical address and
        /// slot n of MacNameList holds its " [ name ] description" label.
        /// </summary>
        private string[] MacList;
        private string[] MacNameList;
        /// <summary>
        /// Licensed addresses read from the licence; an empty string means that entry was absent or
        /// blank, and an empty entry never produces a match.
        /// </summary>
        private string MacAddress;
        private string MacAddress2;
        private string MacAddress3;
        private string MacAddress4;
        private string MacAddress5;
        private string MacAddress6;


        public LicenseValidator()
        {
            // Prefilling with empty strings means slots past the last stored adapter hold ""
            // rather than null, so comparisons and concatenation see empty text.
            this.MacList = new string[20] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            this.MacNameList = new string[20] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        }

        /// <summary>
        /// Returns true only when the file reads, decrypts and contains every required node. Each
        /// failure path clears isValidLicense and returns false, but SettingsBinder values written
        /// before a later failure stay written.
        /// </summary>
        public bool ValidateLicenseFile(string licenseFilePath, string key)
        {
            string CentralSealStr = "";
            // An exception from opening the file, from Base64 decoding or from decryption lands in
            // the catch below and fails validation.
            try
            {
                // Read the licence file.
                CentralSealStr = new StreamReader(new FileStream(licenseFilePath, FileMode.Open, FileAccess.Read)).ReadToEnd();

                // Decrypt the file and get the parameters.
                CentralSealStr = DecryptText(CentralSealStr, key);
            }
            catch (Exception)
            {
                isValidLicense = false;
                return false;
            }

            // If something wrong in decryption
            if (CentralSealStr == "")
            {
                isValidLicense = false;
                return false;
            }


            try
            {
                // Get the node from xml for staging
                String StagningNodeStr = Demo.ClsXML.GetSubTree(CentralSealStr, "STAGING");
                String LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, "LICENCE_TYPE");
                
                StagningNodeStr = Demo.ClsXML.GetSubTree(CentralSealStr, "PROD");
                // The PROD node is required, and the LICENCE_TYPE value read from STAGING above is
                // replaced below.
                if (StagningNodeStr == "")
                {
                    isValidLicense = false;
                    return false;
                }

                // Get validating data.
                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, "LICENCE_TYPE");
                // The comparison is case-insensitive, so "Viewer" and "VIEWER" are refused as
                // well.
                if (LicenceTypeStr.ToLower() == "viewer")                   // 2.2.0
                {
                    isValidLicense = false;
                    return false;
                }

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, "COMPANY_NAME");
                RegisteredCompany = LicenceTypeStr;

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, "COMPANY_ADDRESS");
                CompanyAddress = LicenceTypeStr;

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, "CUSTOMER_GST");               // 2.2.0
                CustomerGST = LicenceTypeStr;


                // Get scale related data
                StagningNodeStr = Demo.ClsXML.GetSubTree(CentralSealStr, "PARAMETERS");

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, "ENABLED_SYSTEM_LOG");          // 2.2.0
                SettingsBinder.UserName = LicenceTypeStr.ToLower();

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, "ENABLED_FILE_LOG");          // 2.2.0
                // UseDarkTheme becomes true only for the text "true" in any letter case; an empty
                // tag or any other text, such as "yes", leaves it false.
                if (LicenceTypeStr == "")
                {
                    SettingsBinder.UseDarkTheme = false;
                }
                else if (LicenceTypeStr.ToLower() == "true")
                {
                    SettingsBinder.UseDarkTheme = true;
                }
                else
                {
                    SettingsBinder.UseDarkTheme = false;
                }

                // Get the licensed mac addresses
                StagningNodeStr = Demo.ClsXML.GetSubTree(CentralSealStr, EncodedStringTable.ReadString(1627));
                if (StagningNodeStr == "")
                {
                    isValidLicense = false;
                    return false;
                }

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, EncodedStringTable.ReadString(1644));
                if (LicenceTypeStr == "")
                {
                    MacAddress = "";
                }
                else
                {
                    MacAddress = LicenceTypeStr;
                }

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, EncodedStringTable.ReadString(1676));
                if (LicenceTypeStr == "")
                {
                    MacAddress2 = "";
                }
                else
                {
                    MacAddress2 = LicenceTypeStr;
                }

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, EncodedStringTable.ReadString(1699));
                if (LicenceTypeStr == "")
                {
                    MacAddress3 = "";
                }
                else
                {
                    MacAddress3 = LicenceTypeStr;
                }

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, EncodedStringTable.ReadString(1722));
                if (LicenceTypeStr == "")
                {
                    MacAddress4 = "";
                }
                else
                {
                    MacAddress4 = LicenceTypeStr;
                }

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, EncodedStringTable.ReadString(1745));
                if (LicenceTypeStr == "")
                {
                    MacAddress5 = "";
                }
                else
                {
                    MacAddress5 = LicenceTypeStr;
                }

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, EncodedStringTable.ReadString(1768));
                if (LicenceTypeStr == "")
                {
                    MacAddress6 = "";
                }
                else
                {
                    MacAddress6 = LicenceTypeStr;
                }

                // Get the capture step
                StagningNodeStr = Demo.ClsXML.GetSubTree(CentralSealStr, EncodedStringTable.ReadString(1791));
                if (StagningNodeStr == "")
                {
                    isValidLicense = false;
                    return false;
                }

                LicenceTypeStr = Demo.ClsXML.GetTagValue(StagningNodeStr, EncodedStringTable.ReadString(1806));
                if (LicenceTypeStr == "")
                {
                    // An empty tag falls back to an integer from embedded data, while text that
                    // does not parse falls back to a different embedded integer.
                    SettingsBinder.TestMode = (CaptureStep)EmbeddedDataReader.ReadInt(269);
                }
                else
                {
                    int stepValue;
                    // A parsed number is cast straight to CaptureStep without a range check, so
                    // "3" gives (CaptureStep)3 whether or not that member is defined.
                    if (int.TryParse(LicenceTypeStr, out stepValue))
                    {
                        SettingsBinder.TestMode = (CaptureStep)stepValue;
                    }
                    else
                    {
                        SettingsBinder.TestMode = (CaptureStep)EmbeddedDataReader.ReadInt(273);
                    }
                }
            }

            catch (Exception)
            {
                isValidLicense = false;
                return false;
            }
            // Reached only after every required node was found and every read succeeded.
            isValidLicense = true;
            return true;
        }

        // 1.1.1
        public void LoadNetworkAdapters()
        {
            // macCount counts stored adapters and indexes the tables. It is kept apart from the
            // loop index because loopback adapters are skipped without using a slot.
            short macCount = 0;
            // key for mac address.
            NetworkInterface[] macs = NetworkInterface.GetAllNetworkInterfaces();
            // Example: interfaces loopback, Ethernet and Wi-Fi put Ethernet in slot 0 and Wi-Fi in
            // slot 1. Slots that are not written keep their earlier text.
            for (int macCount2 = 0; macCount2 < macs.Length; macCount2++)
            {
                NetworkInterface networkinterface = macs[macCount2];
                if (networkinterface.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    // PhysicalAddress.ToString gives uppercase hex digits with no separators, such
                    // as 001122AABBCC, which is the form a licensed address must take to match.
                    MacList[macCount] = networkinterface.GetPhysicalAddress().ToString();
                    MacNameList[macCount] = String.Format(" [ {0} ] {1}", networkinterface.Name, networkinterface.Description);
                    macCount = (short)(macCount + 1);
                    // Stops at twenty stored adapters so the index stays inside both arrays.
                    if (macCount >= 20)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads only the stored tables and does not call LoadNetworkAdapters itself, so that call
        /// must come first.
        /// </summary>
        public bool MatchesAllowedMac()
        {
            if (!isValidLicense)
            {
                return false;
            }

            // Now compare the license key with the keys from mac address and find match.
            for(int i=0;i<20;i+=2)
            {
                // The comparison is exact and case-sensitive. Each check also requires a non-empty
                // licensed value, so an empty adapter slot cannot match an empty licence entry.
                if (MacList[i] == MacAddress)
                {
                    if (MacAddress != "")
                    {
                        return true;
                    }
                }

                if(MacList[i] == MacAddress2)
                {
                    if(MacAddress2 != "")
                    {
                        return true;
                    }
                }

                if(MacList[i]==MacAddress3)
                {
                    if(MacAddress3 != "")
                    {
                        return true;
                    }
                }

                if(MacList[i]==MacAddress4)
                {
                    if(MacAddress4!="")
                    {
                        return true;
                    }
                }

                if (MacList[i] == MacAddress5)
                {
                    if (MacAddress5 != "")
                    {
                        return true;
                    }
                }

                if (MacList[i] == MacAddress6)
                {
                    if (MacAddress6 != "")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Reloads the adapters, joins the entries into one text and encrypts it with EncryptText.
        /// Returns "" when the key is shorter than eight characters.
        /// </summary>
        public string EncryptAdapterInfo(string key)
        {
            string MacStr = "";

            // key for mac address.
            LoadNetworkAdapters();

            for( int j=0;j<20;j+=2)
            {
                // Each entry looks like "[001122AABBCC [ eth0 ] desc, Select MacAddress=" followed
                // by CRLF; an empty slot gives "[, Select MacAddress=" followed by CRLF.
                string[] text = { MacStr, "[", this.MacList[j], this.MacNameList[j], ", Select MacAddress=\r\n" };
                MacStr = string.Concat(text);
            }

            MacStr = EncryptText(MacStr, key);
            return MacStr;
        }

        private string EncryptText(string plainText, string key)
        {
            // Keys shorter than eight characters yield an empty string instead of ciphertext.
            if (key.Length >= 8)
            {
                // Key and IV come from the same ASCII bytes of key, so DecryptText needs the same
                // key string to recover the text.
                byte[] key_64bit = Encoding.ASCII.GetBytes(key);
                byte[] iv_64bit = Encoding.ASCII.GetBytes(key);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(key_64bit, iv_64bit), CryptoStreamMode.Write);
                // StreamWriter writes UTF-8 by default. Flushing the writer pushes its buffered
                // text into the crypto stream, and FlushFinalBlock then writes the padded last
                // block.
                StreamWriter writer = new StreamWriter(cryptoStream);
                writer.Write(plainText);
                writer.Flush();
                cryptoStream.FlushFinalBlock();
                writer.Flush();
                // GetBuffer can return an array longer than the data written, so only Length bytes
                // are encoded.
                return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
            }

            return "";
        }

        /// <summary>
        /// Reverses EncryptText by Base64-decoding and then decrypting. Input that is not Base64
        /// throws FormatException, which ValidateLicenseFile catches.
        /// </summary>
        public string DecryptText(string cipherText, string key)
        {
            byte[] key_64bit = Encoding.ASCII.GetBytes(key);
            byte[] iv_64bit = Encoding.ASCII.GetBytes(key);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            MemoryStream stream = new MemoryStream(Convert.FromBase64String(cipherText));
            CryptoStream cryptoStream = new CryptoStream(stream, des.CreateDecryptor(key_64bit, iv_64bit), CryptoStreamMode.Read);
            // StreamReader detects a byte order mark or defaults to UTF-8, which matches the
            // writer in EncryptText.
            return new StreamReader(cryptoStream).ReadToEnd();
        }

        /// <summary>
        /// Hashes the ASCII bytes of text, and non-ASCII characters become '?' first, so "é" and
        /// "?" hash alike. The 16-byte digest becomes a 24-character Base64 string.
        /// </summary>
        public string ComputeMd5Hash(string text)
        {
            MD5CryptoServiceProvider md5CryptoService = new MD5CryptoServiceProvider();
            byte[] stringBytes = Encoding.ASCII.GetBytes(text);
            byte[] hash = md5CryptoService.ComputeHash(stringBytes);
            return Convert.ToBase64String(hash);
        }
    }
}
