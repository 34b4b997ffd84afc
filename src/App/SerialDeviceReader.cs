/*
 * Reads text frames from a serial port on a background thread and turns them into load-cell
 * integers, a weight value, two sensor states and the device's serial number and title. OpenPort
 * sets up the arrays, opens the port, creates the mutex and starts ReceiveLoop. ClosePort clears
 * the running flag so the loop stops at its next check, then closes the port. ReceiveLoop appends
 * incoming text to a buffer, cuts off one frame per pass at sepProtocolMax, and parses it
 * according to SettingsBinder.InputDevice. Parsed readings are guarded by a static mutex and read
 * back through ReadMeasurement and ReadIntValue, so OpenPort must run before any read or write.
 */
using System;
using System.IO.Ports;
using System.Threading;


namespace App
{
    class SerialDeviceReader
    {
        private SerialPort serialPort; // serial
        private Thread receiveThread; // thread

        /// <summary>
        /// Text received but not yet split into frames; only the receive thread touches it, and any
        /// partial frame after the last separator waits here for more data.
        /// </summary>
        private string readBuffer = ""; // readBuffer

        private bool isRunning = false; // running

        private string serialNumber;
        private string deviceTitle;

        public string SerialNumber
        {
            get { return serialNumber; }
            private set { serialNumber = value; }
        }

        public string DeviceTitle
        {
            get { return deviceTitle; }
            private set { deviceTitle = value; }
        }

        /// <summary>
        /// Set by the receive loop when channel one goes from off to on; nothing in this class
        /// resets it, so it stays true until outside code clears it.
        /// </summary>
        public bool ChannelOnePulsed = false;
        public bool ChannelTwoPulsed = false;

        public SerialDeviceReader()
        {
            SerialNumber = "";
            DeviceTitle = "";
        }

        /// <summary>
        /// Only clears the loop flag; the port is closed only by ClosePort.
        /// </summary>
        ~SerialDeviceReader()
        {
            isRunning = false;
        }

        /// <summary>
        /// Static, so every instance shares this field and each OpenPort call replaces it with a
        /// new Mutex.
        /// </summary>
        private static Mutex dataMutex; // mutex

        private int[] loadCellData; // resultData
        private float weightValue; // gramValue

        /// <summary>
        /// Compared with previousSensorState after each sensor frame to detect off-to-on edges.
        /// </summary>
        private bool[] sensorState; // [0] : upper, [1] : Lower
        private bool[] previousSensorState; // [0] : upper, [1] : Lower

        /// <summary>
        /// Returns E_OK once the port is open and the reader thread runs; on any exception it logs
        /// the message and returns E_ERROR without starting the thread.
        /// </summary>
        public short OpenPort(string portName, int baudRate)
        {
            // serial Open
            loadCellData = new int[(int)LoadCell.eLoadCellType._MAX];
            sensorState = new bool[2];
            sensorState[0] = false;
            sensorState[1] = false;
            previousSensorState = new bool[2];
            previousSensorState[0] = false;
            previousSensorState[1] = false;

            serialPort = new SerialPort();
            try
            {
                serialPort.PortName = portName;
                serialPort.BaudRate = baudRate;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.DataBits = 8;
                serialPort.ReadBufferSize = 128;
                serialPort.Handshake = Handshake.None;

                serialPort.Open();
                // Set before the thread starts so the loop's first check sees true.
                isRunning = true; // runningStart

                dataMutex = new Mutex(false);

                receiveThread = new Thread(ReceiveLoop);
                // A background thread does not keep the process alive after the foreground threads
                // end.
                receiveThread.IsBackground = true;
                receiveThread.Start();

                return (short)LoadCell.eLoadCell.E_OK;
            }
            catch (Exception ee)
            {
                SettingsBinder.Logger.LogMessage(MessageType.MsgLoadCell.msgErrSerialOpen + ee.Message);
                return (short)LoadCell.eLoadCell.E_ERROR;
            }
        }

        /// <summary>
        /// Always returns E_OK; a failed write surfaces as an exception from Write.
        /// </summary>
        public int WriteCommand(string command)
        {
            serialPort.Write(command);
            return (int)LoadCell.eLoadCell.E_OK;
        }

        public float ReadMeasurement()
        {
            dataMutex.WaitOne();
            float ret = weightValue;
            dataMutex.ReleaseMutex();

            return ret;
        }

        /// <summary>
        /// Index must lie from 0 to _MAX minus 1; the slots are E_D1 and E_D2, written by the
        /// LOADCELL branch.
        /// </summary>
        public int ReadIntValue(int index)
        {
            dataMutex.WaitOne();
            int ret = loadCellData[index];
            dataMutex.ReleaseMutex();

            return ret;
        }

        public void ClosePort()
        {
            isRunning = false; // runningEnd

            // serial Close
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }
            serialPort.Dispose();
        }

        private void ReceiveLoop()
        {
            int nPos;
            string receiveData, resultData;
            string deviceName = "";

            while (isRunning == true)
            {
                try
                {
                    // buffer data read
                    if (serialPort.BytesToRead > 0) readBuffer = (readBuffer + serialPort.ReadExisting());

                    // One frame is handled per pass; if more frames are already buffered, the next
                    // pass takes them without sleeping, since the loop sleeps only when no
                    // separator is found.
                    nPos = readBuffer.IndexOf(StringUtils.Separator.sepProtocolMax);
                    if (nPos >= 0)
                    {
                        receiveData = readBuffer.Substring(0, nPos);
                        // Skips exactly one character past the separator: a separator at index 3
                        // of a 6-character buffer gives frame characters 0 to 2 and leaves
                        // characters 4 to 5 buffered.
                        readBuffer = readBuffer.Substring(nPos + 1, readBuffer.Length - nPos - 1);

                        switch (SettingsBinder.InputDevice)
                        {
                            case Demo.InputDevice.LOADCELL:
                                // A frame starting with sepPort carries data: the field after
                                // sepSymbol gives two integers, and the field after the first
                                // seperator gives two sensor digits.
                                if (receiveData.Substring(0, 1) == StringUtils.Separator.sepPort)
                                {
                                    // If int.TryParse fails below, it stores 0 in that slot.
                                    resultData = ExtractField(ref receiveData, StringUtils.Separator.sepSymbol);
                                    resultData = SplitDeviceName(resultData, out deviceName);
                                    dataMutex.WaitOne();
                                    // resultData1
                                    int.TryParse(deviceName, out loadCellData[(int)LoadCell.eLoadCellType.E_D1]);
                                    // resultData2
                                    int.TryParse(resultData, out loadCellData[(int)LoadCell.eLoadCellType.E_D2]);
                                    dataMutex.ReleaseMutex();

                                    // sensor right state
                                    resultData = ExtractField(ref receiveData, StringUtils.Separator.seperator);
                                    if (string.IsNullOrEmpty(resultData) || resultData.Length < 2) continue;

                                    // Saved before the update so the edge tests below compare old
                                    // with new.
                                    previousSensorState[0] = sensorState[0];
                                    previousSensorState[1] = sensorState[1];
                                    // Any character other than "0" counts as on.
                                    if (resultData.Substring(0, 1) == "0") // LightOff
                                    {
                                        sensorState[0] = false;
                                    }
                                    else // LightOn
                                    {
                                        sensorState[0] = true;
                                    }
                                    if (resultData.Substring(1, 1) == "0") // LightOff
                                    {
                                        sensorState[1] = false;
                                    }
                                    else // LightOn
                                    {
                                        sensorState[1] = true;
                                    }

                                    // The flag is set only on a rising edge, so a sensor that
                                    // stays on does not set it again.
                                    if(sensorState[0] && !previousSensorState[0])
                                    {
                                        ChannelOnePulsed = true;
                                    }

                                    if (sensorState[1] && !previousSensorState[1])
                                    {
                                        ChannelTwoPulsed = true;
                                    }

                                    continue;
                                }

                                // Any other LOADCELL frame must start with the two characters of
                                // sepPacketEnd; the rest holds the title before the first
                                // separator and the serial number after it.
                                if (receiveData.Substring(0, 2) != StringUtils.Separator.sepPacketEnd) continue;

                                receiveData = receiveData.Substring(2, receiveData.Length - 2);
                                SerialNumber = SplitDeviceName(receiveData, out deviceName).Trim();
                                DeviceTitle = deviceName;
                                continue;
                            case Demo.InputDevice.M1L:
                                nPos = receiveData.IndexOf(StringUtils.Separator.sepPacket);
                                // Skips frames where sepPacket is missing or sits at index 0.
                                if (nPos <= 0) continue;

                                // Also drops the character just before sepPacket: with sepPacket
                                // at index 6, characters 0 to 4 are parsed.
                                deviceName = (receiveData.Substring(0, nPos - 1)).Trim();

                                dataMutex.WaitOne();
                                // Weight m1l
                                if (!float.TryParse(deviceName, out weightValue))
                                {
                                    SettingsBinder.Logger.LogMessage(MessageType.MsgLoadCell.msgErrWeightParse + deviceName);
                                }
                                dataMutex.ReleaseMutex();
                                continue;
                        }
                    }
                    else
                    {
                        // Waits 20 ms only when no complete frame is buffered, so the loop does
                        // not spin.
                        Thread.Sleep(20);
                    }
                }
                catch (Exception ee)
                {
                    // The exception is logged and the loop carries on with the next pass.
                    SettingsBinder.Logger.LogMessage(MessageType.MsgLoadCell.msgErrSerialEvent + ee.Message);
                }
            }
        }

        /// <summary>
        /// Returns the text after the first symbol up to the next seperator; returns null if symbol
        /// is absent, no seperator follows, or seperator comes right after the symbol. source is
        /// passed by ref but is not changed.
        /// </summary>
        private string ExtractField(ref string source, string symbol)
        {
            int nStart = source.IndexOf(symbol);
            if (nStart < 0) return null;

            nStart += symbol.Length;
            int nEnd;

            string ret = source.Substring(nStart, source.Length - nStart);
            nEnd = ret.IndexOf(StringUtils.Separator.seperator);
            if (nEnd > 0)
            {
                return ret.Substring(0, nEnd);
            }

            return null;
        }

        /// <summary>
        /// Scans one character at a time; the first character equal to seperator or sepSymbol ends
        /// the scan, with deviceName holding the characters before it and the rest returned. For a
        /// separator s, input 12s34 gives deviceName 12 and returns 34. If none is found, both
        /// deviceName and the return value are the whole string.
        /// </summary>
        private string SplitDeviceName(string source, out string deviceName)
        {
            if (string.IsNullOrEmpty(source))
            {
                deviceName = "";
                return "";
            }

            int nLength = source.Length;
            deviceName = "";

            if (nLength > 0)
            {
                string ret;
                for (int i = 0; i < nLength; i++)
                {
                    ret = source.Substring(i, 1);
                    if (ret != StringUtils.Separator.seperator)
                    {
                        if (ret != StringUtils.Separator.sepSymbol)
                        {
                            deviceName = deviceName + ret;
                            continue;
                        }
                    }

                    return source.Substring(i + 1, nLength - i - 1);
                }

                return deviceName;
            }

            return source;
        }
    }
}
