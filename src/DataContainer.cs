/*
 * Holds one gateway configuration and converts it to and from a flat byte frame. ExportToNet
 * writes the network addresses, the PLC settings and the serial settings, then either the master
 * command list or the four slave regions, choosing by SlaveID. InterImportFromNet reads the same
 * layout back from a given offset. ImportFromNet checks a six-byte header and then parses a
 * received frame from offset 6. Export and Import store the frame in a file with that header
 * replaced by the four OldLocalIP bytes, so file offset 4 lines up with frame offset 6. The
 * string-returning methods give null on success and a message otherwise.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System;
namespace ConfigWizard
{
    /// <summary>
    /// Direction of a master command; ExportToNet sets bit 0x80 of the command's code byte for
    /// Modbus2AB and clears it for Ab2Modbus, and import maps any code byte with that bit set back
    /// to Modbus2AB.
    /// </summary>
    public enum DataFlow
    {
        Modbus2AB = 0, //读
        Ab2Modbus = 1  //写
    }

    /// <summary>
    /// The PLC model. The frame carries it as one byte, and only 2 and 3 are read back.
    /// </summary>
    public enum ePLCType
    {
        S7300 = 2,
        S7400 = 3
    }

    /// <summary>
    /// Its numeric value is stored in the low seven bits of a master command's code byte; on import
    /// those bits are cast back without a check, so a byte matching no named member still becomes a
    /// RegType.
    /// </summary>
    public enum RegType
    {
        Close = 0, //开关量
        Coil = 1,
        Rsg30 = 3,
        Rsg40 = 4
    }

    /// <summary>
    /// Every setting here has a fixed place in the frame, so adding or moving one means changing
    /// ExportToNet, InterImportFromNet and the buffer length in ExportToNet together.
    /// </summary>
    public class DataContainer
    {
        public const int MinPollDelay = 250;
        /// <summary>
        /// Both maxima fit in the two bytes (at most 65535) that PollDelay and RespTimeOut each
        /// take in the frame.
        /// </summary>
        public const int MaxPollDelay = 9999;
        public const int MinRespTimeOut = 750;
        public const int MaxRespTimeOut = 9999;
        /// <summary>
        /// The address arrays are copied element by element by fixed index, so they must keep
        /// lengths 6 and 4; a shorter array assigned here makes ExportToNet throw.
        /// </summary>
        public byte[] MacAddress = new byte[6];
        public byte[] LocalIP = new byte[4];
        /// <summary>
        /// Not part of the frame itself: Export writes it as the first four bytes of a file and
        /// Import reads it back from there, while LocalIP travels inside the frame body.
        /// </summary>
        public byte[] OldLocalIP = new byte[4];
        public byte[] SubMask = new byte[4];
        public byte[] GateWay = new byte[4];
        public byte[] PLCIP = new byte[4];
        public ePLCType PLCType;
        /// <summary>
        /// Rack and slot are each sent as one byte, so only their low 8 bits survive a round trip.
        /// </summary>
        public int RackNum;
        public int SlotNum;
        public bool HasDiag;
        /// <summary>
        /// Sent as two bytes, high byte first, and rebuilt on import as high*256 + low.
        /// </summary>
        public int DiagDBNum;
        /// <summary>
        /// Sent big-endian in two bytes, and only in the master frame; 1000 goes out as bytes 3 and
        /// 232, and 3*256 + 232 gives 1000 back.
        /// </summary>
        private int _PollDelay = 1000;   //Poll间隔
        private int _RespTimeOut = 2000;   // 应答超时报警时间
        /// <summary>
        /// Only the ModbusConfig setter writes this and only InterImportFromNet reads it; the
        /// ModbusConfig getter ignores it and recomputes the code from the three serial settings.
        /// </summary>
        private byte _ModbusConfig;      // 串口配置
        private int _DataLength = 8;      // 数据位

        /// <summary>
        /// Starts at 0, which the ModbusConfig getter turns into code 0 until a supported rate is
        /// set or imported.
        /// </summary>
        private int _BaudRate;     //波特率
        private Parity _ParityValue;  // 奇偶校验位
        private int _SlaveID = 1; //0为主站
        /// <summary>
        /// Keyed by each command's id and created on first access through CollectionMasterCommand.
        /// </summary>
        private Dictionary<Guid, MasterCmd> _CollectionMasterCommand;
        /// <summary>
        /// The four slave regions are exported in the order Coil0, Coil1, Rsg30, Rsg40, each as
        /// DBNum, DBBegin, RsgCount.
        /// </summary>
        private SlaveRsg _Coil0;
        private SlaveRsg _Coil1;
        private SlaveRsg _Rsg30;
        private SlaveRsg _Rsg40;
        /// <summary>
        /// Fills the address arrays and the PLC type. LocalIP and OldLocalIP start equal, so an
        /// Export before any Import puts the same address in the file prefix and in the frame body.
        /// </summary>
        public DataContainer()
        {
            PLCType = ePLCType.S7300;
            LocalIP[0] = 192;
            LocalIP[1] = 168;
            LocalIP[2] = 1;
            LocalIP[3] = 254;
            OldLocalIP[0] = 192;
            OldLocalIP[1] = 168;
            OldLocalIP[2] = 1;
            OldLocalIP[3] = 254;
            MacAddress[0] = 0x0c;
            MacAddress[1] = 0x29;
            MacAddress[2] = 0xab;
            MacAddress[3] = 0x7c;
            MacAddress[4] = 0x00;
            MacAddress[5] = 0x01;

            PLCIP[0] = 192;
            PLCIP[1] = 168;
            PLCIP[2] = 1;
            PLCIP[3] = 253;
            GateWay[0] = 192;
            GateWay[1] = 168;
            GateWay[2] = 1;
            GateWay[3] = 1;
            SubMask[0] = 255;
            SubMask[1] = 255;
            SubMask[2] = 255;
            SubMask[3] = 0;
        }

        /// <summary>
        /// The getter encodes the serial settings as decimal digits: hundreds for the baud rate (0
        /// for 9600, 1 for 19200, 2 for 38400), tens for the data bits (2 for 8, 1 for 7) and units
        /// for parity (0 None, 1 Odd, 2 Even). For example, 19200 baud with 7 bits and odd parity
        /// gives 111. Any other rate, bit count or parity gives 0.
        /// </summary>
        public byte ModbusConfig
        {
            get
            {
                switch (BaudRate)
                {
                        case 9600:
                        switch (ParityValue)
                    {
                        case Parity.Even:
                            if (DataLength == 8)
                                return 22;
                            else if (DataLength == 7)
                                return 12;
                            else return 0;
                        case Parity.None:
                            if (DataLength == 8)
                                return 20;
                            else if (DataLength == 7)
                                return 10;
                            else return 0;
                            break;
                        case Parity.Odd:
                            if (DataLength == 8)
                          return 21;
                            else if (DataLength == 7)
                                return 11;
                            else return 0;
                            break;
                    default:
                            return 0;
                                            }
                    break;
                    case 19200:
                        switch (ParityValue)
                    {
                        case Parity.Even:
                            if (DataLength == 8)
                                return 122;
                                else if (DataLength == 7)
                                return 112;
                            else return 0;
                            break;
                        case Parity.None:
                            if (DataLength == 8)
                                return 120;
                                else if (DataLength == 7)
                                return 110;
                            else return 0;
                            break;
                        case Parity.Odd:
                            if (DataLength == 8)
                                return 121;
                                else if (DataLength == 7)
                                return 111;
                            else return 0;
                            break;
                        default:
                            return 0;
                    }
                        break;
                    case 38400:
                        switch (ParityValue)
                    {
                            case Parity.Even:
                                if (DataLength == 8)
                                    return 222;
                                else if (DataLength == 7)
                                    return 212;
                                else return 0;
                                break;
                            case Parity.None:
                                if (DataLength == 8)
                                    return 220;
                                else if (DataLength == 7)
                                    return 210;
                                else return 0;
                                break;
                            case Parity.Odd:
                                if (DataLength == 8)
                                    return 221;
                                else if (DataLength == 7)
                                    return 211;
                                else return 0;
                                break;
                            default:
                                return 0;
                    }
                        break;
                    default: return 0;
                }
            }
            // Only stores the raw byte; InterImportFromNet then decodes that field into BaudRate,
            // DataLength and ParityValue, after which the getter yields the matching code.
            set
            {
                _ModbusConfig = value;
            }
        }

        public int PollDelay
        {
            get { return _PollDelay; }
            set { _PollDelay = value; }
        }

        public int RespTimeOut
        {
            get { return _RespTimeOut; }
            set { _RespTimeOut = value; }
        }

        /// <summary>
        /// Worked out from SlaveID on each read rather than stored.
        /// </summary>
        public bool MasterRole
        {
            get { if (SlaveID == 0)return true; else return false; }
        }

        public int BaudRate
        {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }

        public int DataLength
        {
            get { return _DataLength; }
            set { _DataLength = value; }
        }

        public int SlaveID
        {
            get { return _SlaveID; }
            set { _SlaveID = value; }
        }

        public Parity ParityValue
        {
            get { return _ParityValue; }
            set { _ParityValue = value; }
        }

        /// <summary>
        /// Created empty on first read, so callers never see null; InterImportFromNet clears it
        /// before loading commands in the master branch.
        /// </summary>
        public Dictionary<Guid, MasterCmd> CollectionMasterCommand
        {
            get
            {
                if (_CollectionMasterCommand == null)
                    _CollectionMasterCommand = new Dictionary<Guid, MasterCmd>();
                return _CollectionMasterCommand;
            }
        }

        /// <summary>
        /// Counted afresh on each read; ExportToNet reads it both to size the buffer and to write
        /// the count byte.
        /// </summary>
        public int CmdNum
        {
            get { return CollectionMasterCommand.Values.Count; }
        }

        /// <summary>
        /// Created on first read; assigning null only makes the next read create a fresh, empty
        /// region, so ExportToNet always has an object to read.
        /// </summary>
        public SlaveRsg Coil0
        {
            get
            {
                if (_Coil0 == null)
                    _Coil0 = new SlaveRsg();
                return _Coil0;
            }
            set { _Coil0 = value; }
        }

        public SlaveRsg Coil1
        {
            get
            {
                if (_Coil1 == null)
                    _Coil1 = new SlaveRsg();
                return _Coil1;
            }
            set { _Coil1 = value; }
        }

        public SlaveRsg Rsg30
        {
            get
            {
                if (_Rsg30 == null)
                    _Rsg30 = new SlaveRsg();
                return _Rsg30;
            }
            set { _Rsg30 = value; }
        }

        public SlaveRsg Rsg40
        {
            get
            {
                if (_Rsg40 == null)
                    _Rsg40 = new SlaveRsg();
                return _Rsg40;
            }
            set { _Rsg40 = value; }
        }

        /// <summary>
        /// Builds the frame with GotoRun false, drops its six-byte header and puts OldLocalIP in
        /// front, giving a file two bytes shorter than the frame. A master configuration with two
        /// commands makes a 62-byte frame and a 60-byte file. Returns null on success or the
        /// exception message.
        /// </summary>
        public string Export(string path)
        {
            string res = null;
            System.IO.FileStream m_Stream = null;
            System.IO.BinaryWriter m_BinWrite = null;
            try
            {
                var m_FileInfo = new System.IO.FileInfo(path);
                // A missing folder is created first; FileMode.Create then overwrites any existing
                // file at the path.
                if (!m_FileInfo.Directory.Exists)
                    m_FileInfo.Directory.Create();
                m_Stream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                m_BinWrite = new System.IO.BinaryWriter(m_Stream);
                byte[] data = this.ExportToNet(false);
                int size = data.Length - 2;
                byte[] writedate = new byte[size];
                writedate[0] = OldLocalIP[0];
                writedate[1] = OldLocalIP[1];
                writedate[2] = OldLocalIP[2];
                writedate[3] = OldLocalIP[3];
                // Copies frame bytes 6 to the end into file bytes 4 onward, so the trailing
                // GotoRun byte is included.
                for (int i = 0; i < data.Length - 6; i++)
                {
                    writedate[i + 4] = data[6 + i];
                }
                m_BinWrite.Write(writedate, 0, size);
                m_BinWrite.Close();
                m_Stream.Close();
            }
            catch (Exception ex)
            {
                // Either object may still be null if the failure came before it was created.
                if (m_BinWrite != null)
                    m_BinWrite.Close();
                if (m_Stream != null)
                    m_Stream.Close();
                res = ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Frame layout: six header bytes; the MAC (6); local IP, mask, gateway and PLC IP (4
        /// each); PLC type, rack, slot, serial code, SlaveID and diagnostics flag (1 each); the
        /// diagnostics DB (2); the role-specific block; and one GotoRun byte. Multi-byte values go
        /// high byte first.
        /// </summary>
        public byte[] ExportToNet(bool GotoRun)
        {
            int index = 0;
            byte code;
            byte[] NetBufer = null;
            // A master frame is 42 bytes plus 10 per command: 36 fixed, 5 for count and timings, 1
            // for GotoRun. A slave frame is 36 plus four 6-byte regions plus 1, which makes 61.
            if (SlaveID == 0)
                NetBufer = new byte[4 + 31 + CmdNum * 10 + 6 + 1];
            else
                NetBufer = new byte[61];

            // Fixed six-byte header; Export drops it, and ImportFromNet checks for a different
            // six-byte header.
            NetBufer[index++] = 60;
            NetBufer[index++] = 80;
            NetBufer[index++] = 79;
            NetBufer[index++] = 83;
            NetBufer[index++] = 84;
            NetBufer[index++] = 62;

            NetBufer[index++] = MacAddress[0];
            NetBufer[index++] = MacAddress[1];
            NetBufer[index++] = MacAddress[2];
            NetBufer[index++] = MacAddress[3];
            NetBufer[index++] = MacAddress[4];
            NetBufer[index++] = MacAddress[5];

            NetBufer[index++] = LocalIP[0];
            NetBufer[index++] = LocalIP[1];
            NetBufer[index++] = LocalIP[2];
            NetBufer[index++] = LocalIP[3];

            NetBufer[index++] = SubMask[0];
            NetBufer[index++] = SubMask[1];
            NetBufer[index++] = SubMask[2];
            NetBufer[index++] = SubMask[3];

            NetBufer[index++] = GateWay[0];
            NetBufer[index++] = GateWay[1];
            NetBufer[index++] = GateWay[2];
            NetBufer[index++] = GateWay[3];

            NetBufer[index++] = PLCIP[0];
            NetBufer[index++] = PLCIP[1];
            NetBufer[index++] = PLCIP[2];
            NetBufer[index++] = PLCIP[3];

            // The enum's numeric value is sent as the byte.
            NetBufer[index++] = (byte)this.PLCType;
            
            NetBufer[index++] = (byte)(RackNum);
            NetBufer[index++] = (byte)(SlotNum);

            // Recomputed from BaudRate, DataLength and ParityValue, so an unsupported combination
            // goes out as 0.
            NetBufer[index++] = ModbusConfig;

            NetBufer[index++] = (byte)(SlaveID);
            if (HasDiag) NetBufer[index++] = 1; else NetBufer[index++] = 0;

            NetBufer[index++] = (byte)((DiagDBNum >> 8) & 0xff);
            NetBufer[index++] = (byte)(DiagDBNum & 0xff);

            // The same SlaveID test that chose the buffer length picks the block here, so the
            // bytes written match the size allocated.
            if (SlaveID == 0)
            {
                // The cast keeps only the low 8 bits of the command count.
                NetBufer[index++] = (byte)(CmdNum);              
                NetBufer[index++] = (byte)((PollDelay >> 8) & 0xff);
                NetBufer[index++] = (byte)(PollDelay & 0xff);
                NetBufer[index++] = (byte)((RespTimeOut >> 8) & 0xff);
                NetBufer[index++] = (byte)(RespTimeOut & 0xff);

                // Commands are written in dictionary enumeration order, not sorted by their Index
                // field.
                foreach (MasterCmd mc in CollectionMasterCommand.Values)
                {
                    NetBufer[index++] = (byte)mc.Station;

                    // Code byte: bit 7 is set for Modbus2AB and the register type sits in the low
                    // bits, so Modbus2AB with Rsg40 gives 0x84.
                    code = 0;
                    if (mc.DataDirection == DataFlow.Modbus2AB) code |= 0x80;
                    code |= (byte)mc.RegsterType;

                    NetBufer[index++] = code;
                    NetBufer[index++] = (byte)((mc.RsgBegin >> 8) & 0xff);
                    NetBufer[index++] = (byte)(mc.RsgBegin & 0xff);

                    NetBufer[index++] = (byte)((mc.RsgCount >> 8) & 0xff);
                    NetBufer[index++] = (byte)(mc.RsgCount & 0xff);

                    NetBufer[index++] = (byte)((mc.DBNum >> 8) & 0xff);
                    NetBufer[index++] = (byte)(mc.DBNum & 0xff);

                    NetBufer[index++] = (byte)((mc.DBBegin >> 8) & 0xff);
                    NetBufer[index++] = (byte)(mc.DBBegin & 0xff);
                }
            }
            else
            {
                // Read through the SlaveRsg getters, so each value is clamped to its range before
                // it is written.
                NetBufer[index++] = (byte)((Coil0.DBNum >> 8) & 0xff);
                NetBufer[index++] = (byte)(Coil0.DBNum & 0xff);

                NetBufer[index++] = (byte)((Coil0.DBBegin >> 8) & 0xff);
                NetBufer[index++] = (byte)(Coil0.DBBegin & 0xff);

                NetBufer[index++] = (byte)((Coil0.RsgCount >> 8) & 0xff);
                NetBufer[index++] = (byte)(Coil0.RsgCount & 0xff);

                NetBufer[index++] = (byte)((Coil1.DBNum >> 8) & 0xff);
                NetBufer[index++] = (byte)(Coil1.DBNum & 0xff);

                NetBufer[index++] = (byte)((Coil1.DBBegin >> 8) & 0xff);
                NetBufer[index++] = (byte)(Coil1.DBBegin & 0xff);

                NetBufer[index++] = (byte)((Coil1.RsgCount >> 8) & 0xff);
                NetBufer[index++] = (byte)(Coil1.RsgCount & 0xff);

                NetBufer[index++] = (byte)((Rsg30.DBNum >> 8) & 0xff);
                NetBufer[index++] = (byte)(Rsg30.DBNum & 0xff);

                NetBufer[index++] = (byte)((Rsg30.DBBegin >> 8) & 0xff);
                NetBufer[index++] = (byte)(Rsg30.DBBegin & 0xff);

                NetBufer[index++] = (byte)((Rsg30.RsgCount >> 8) & 0xff);
                NetBufer[index++] = (byte)(Rsg30.RsgCount & 0xff);

                NetBufer[index++] = (byte)((Rsg40.DBNum >> 8) & 0xff);
                NetBufer[index++] = (byte)(Rsg40.DBNum & 0xff);

                NetBufer[index++] = (byte)((Rsg40.DBBegin >> 8) & 0xff);
                NetBufer[index++] = (byte)(Rsg40.DBBegin & 0xff);

                NetBufer[index++] = (byte)((Rsg40.RsgCount >> 8) & 0xff);
                NetBufer[index++] = (byte)(Rsg40.RsgCount & 0xff);
            }

            // Last byte of every frame; Export always passes false here.
            if (GotoRun)
                NetBufer[index++] = 1;
            else
                NetBufer[index++] = 0;
            return NetBufer;
        }

        /// <summary>
        /// Parses the frame body from index, starting at the MAC address, in the order ExportToNet
        /// writes it, and overwrites this object's fields as it goes. There are no length checks,
        /// so a short array throws IndexOutOfRangeException after some fields have already changed.
        /// Returns null.
        /// </summary>
        private string InterImportFromNet(byte[] pNetData, int index)
        {
            int cursor = index;
            byte code;
            MacAddress[0] = pNetData[cursor++];
            MacAddress[1] = pNetData[cursor++];
            MacAddress[2] = pNetData[cursor++];
            MacAddress[3] = pNetData[cursor++];
            MacAddress[4] = pNetData[cursor++];
            MacAddress[5] = pNetData[cursor++];

            LocalIP[0] = pNetData[cursor++];
            LocalIP[1] = pNetData[cursor++];
            LocalIP[2] = pNetData[cursor++];
            LocalIP[3] = pNetData[cursor++];

            SubMask[0] = pNetData[cursor++];
            SubMask[1] = pNetData[cursor++];
            SubMask[2] = pNetData[cursor++];
            SubMask[3] = pNetData[cursor++];

            GateWay[0] = pNetData[cursor++];
            GateWay[1] = pNetData[cursor++];
            GateWay[2] = pNetData[cursor++];
            GateWay[3] = pNetData[cursor++];

            PLCIP[0] = pNetData[cursor++];
            PLCIP[1] = pNetData[cursor++];
            PLCIP[2] = pNetData[cursor++];
            PLCIP[3] = pNetData[cursor++];
            int tmpint;

            tmpint=pNetData[cursor++];
            // An unknown type byte becomes S7300 rather than an unnamed enum value.
            if (tmpint < 2 || tmpint>3)
                tmpint = 2;
            PLCType = (ePLCType)tmpint;
            RackNum = pNetData[cursor++];
            SlotNum = pNetData[cursor++];

            // This only stores the byte in _ModbusConfig; the switch below decodes it into the
            // three serial settings.
            ModbusConfig = pNetData[cursor++];
            switch (_ModbusConfig)
            {
                case 20:
                    BaudRate = 9600;
                    DataLength = 8;
                    ParityValue = Parity.None;
                    break;
                case 21:
                    BaudRate = 9600;
                    DataLength = 8;
                    ParityValue = Parity.Odd;
                    break;
                case 22:
                    BaudRate = 9600;
                    DataLength = 8;
                    ParityValue = Parity.Even;
                    break;

                case 10:
                    BaudRate = 9600;
                    DataLength = 7;
                    ParityValue = Parity.None;
                    break;
                case 11:
                    BaudRate = 9600;
                    DataLength = 7;
                    ParityValue = Parity.Odd;
                    break;
                case 12:
                    BaudRate = 9600;
                    DataLength = 7;
                    ParityValue = Parity.Even;
                    break;

                case 120:
                    BaudRate = 19200;
                    DataLength = 8;
                    ParityValue = Parity.None;
                    break;
                case 121:
                    BaudRate = 19200;
                    DataLength = 8;
                    ParityValue = Parity.Odd;
                    break;
                case 122:
                    BaudRate = 19200;
                    DataLength = 8;
                    ParityValue = Parity.Even;
                    break;
                case 110:
                    BaudRate = 19200;
                    DataLength = 7;
                    ParityValue = Parity.None;
                    break;
                case 111:
                    BaudRate = 19200;
                    DataLength = 7;
                    ParityValue = Parity.Odd;
                    break;
                case 112:
                    BaudRate = 19200;
                    DataLength = 7;
                    ParityValue = Parity.Even;
                    break;

                case 220:
                    BaudRate = 38400;
                    DataLength = 8;
                    ParityValue = Parity.None;
                    break;
                case 221:
                    BaudRate = 38400;
                    DataLength = 8;
                    ParityValue = Parity.Odd;
                    break;
                case 222:
                    BaudRate = 38400;
                    DataLength = 8;
                    ParityValue = Parity.Even;
                    break;
                case 210:
                    BaudRate = 38400;
                    DataLength = 7;
                    ParityValue = Parity.None;
                    break;
                case 211:
                    BaudRate = 38400;
                    DataLength = 7;
                    ParityValue = Parity.Odd;
                    break;
                case 212:
                    BaudRate = 38400;
                    DataLength = 7;
                    ParityValue = Parity.Even;
                    break;
                // Unrecognised codes, including the 0 sent for unsupported settings, fall back to
                // 9600 baud, 8 bits, no parity.
                default:
                    BaudRate = 9600;
                    DataLength = 8;
                    ParityValue = Parity.None;
                    break;
            }

            // SlaveID is set before the branch below, so the received frame decides which layout
            // is read.
            SlaveID = pNetData[cursor++];
            // Only a byte of exactly 1 reads as true.
            tmpint = pNetData[cursor++];
            if (tmpint == 1) HasDiag = true; else HasDiag = false;

            DiagDBNum = pNetData[cursor++];
            DiagDBNum *= 256;
            DiagDBNum += pNetData[cursor++];

            if (SlaveID == 0)
            {
                // The count comes from the frame rather than the array length, so it alone decides
                // how many 10-byte entries are read.
                int rec_count = pNetData[cursor++];
                PollDelay = pNetData[cursor++];
                PollDelay *= 256;
                PollDelay += pNetData[cursor++];

                RespTimeOut = pNetData[cursor++];
                RespTimeOut *= 256;
                RespTimeOut += pNetData[cursor++];

                // Old commands are discarded first. Each loaded command gets a new Guid, so ids do
                // not survive a round trip, and Index numbers the commands from 1 in frame order.
                CollectionMasterCommand.Clear();
                for (int i = 0; i < rec_count; i++)
                {
                    MasterCmd mc = new MasterCmd(Guid.NewGuid());
                    mc.Station = pNetData[cursor++];

                    code = pNetData[cursor++];
                    // Bit 7 picks the direction and the low seven bits the register type, so 0x84
                    // reads back as Modbus2AB with Rsg40.
                    if ((code & 0x80) != 0)
                        mc.DataDirection = DataFlow.Modbus2AB;
                    else mc.DataDirection = DataFlow.Ab2Modbus;
                    code = (byte)(code & 0x7f);
                    mc.RegsterType = (RegType)code;

                    mc.RsgBegin = pNetData[cursor++];
                    mc.RsgBegin = mc.RsgBegin * 256;
                    mc.RsgBegin += pNetData[cursor++];


                    mc.RsgCount = pNetData[cursor++];
                    mc.RsgCount = mc.RsgCount * 256;
                    mc.RsgCount += pNetData[cursor++];


                    mc.DBNum = pNetData[cursor++];
                    mc.DBNum = mc.DBNum * 256;
                    mc.DBNum += pNetData[cursor++];


                    mc.DBBegin = pNetData[cursor++];
                    mc.DBBegin = mc.DBBegin * 256;
                    mc.DBBegin += pNetData[cursor++];
                    mc.Index = i + 1;
                    CollectionMasterCommand.Add(mc.id, mc);
                }
            }
            else
            {

                // Values are stored through the SlaveRsg setters without clamping, and the getters
                // clamp them on the next read. The master command list is left as it was.
                Coil0.DBNum = pNetData[cursor++];
                Coil0.DBNum = Coil0.DBNum * 256;
                Coil0.DBNum += pNetData[cursor++];


                Coil0.DBBegin = pNetData[cursor++];
                Coil0.DBBegin = Coil0.DBBegin * 256;
                Coil0.DBBegin += pNetData[cursor++];


                Coil0.RsgCount = pNetData[cursor++];
                Coil0.RsgCount = Coil0.RsgCount * 256;
                Coil0.RsgCount += pNetData[cursor++];

                Coil1.DBNum = pNetData[cursor++];
                Coil1.DBNum = Coil1.DBNum * 256;
                Coil1.DBNum += pNetData[cursor++];


                Coil1.DBBegin = pNetData[cursor++];
                Coil1.DBBegin = Coil1.DBBegin * 256;
                Coil1.DBBegin += pNetData[cursor++];


                Coil1.RsgCount = pNetData[cursor++];
                Coil1.RsgCount = Coil1.RsgCount * 256;
                Coil1.RsgCount += pNetData[cursor++];


                Rsg30.DBNum = pNetData[cursor++];
                Rsg30.DBNum = Rsg30.DBNum * 256;
                Rsg30.DBNum += pNetData[cursor++];


                Rsg30.DBBegin = pNetData[cursor++];
                Rsg30.DBBegin = Rsg30.DBBegin * 256;
                Rsg30.DBBegin += pNetData[cursor++];


                Rsg30.RsgCount = pNetData[cursor++];
                Rsg30.RsgCount = Rsg30.RsgCount * 256;
                Rsg30.RsgCount += pNetData[cursor++];

                Rsg40.DBNum = pNetData[cursor++];
                Rsg40.DBNum = Rsg40.DBNum * 256;
                Rsg40.DBNum += pNetData[cursor++];


                Rsg40.DBBegin = pNetData[cursor++];
                Rsg40.DBBegin = Rsg40.DBBegin * 256;
                Rsg40.DBBegin += pNetData[cursor++];


                Rsg40.RsgCount = pNetData[cursor++];
                Rsg40.RsgCount = Rsg40.RsgCount * 256;
                Rsg40.RsgCount += pNetData[cursor++];
            }
            return null;
        }

        /// <summary>
        /// Returns the ConnectFail resource text at the first header byte that differs; otherwise
        /// parses from offset 6. The array must hold at least six bytes, or indexing throws.
        /// </summary>
        public string ImportFromNet(byte[] pNetData)
        {
            int cursor = 0;
 
            if (pNetData[cursor++] != 60) return ConfigWizard.Properties.Resources.ConnectFail;
            if (pNetData[cursor++] != 71) return ConfigWizard.Properties.Resources.ConnectFail;
            if (pNetData[cursor++] != 69) return ConfigWizard.Properties.Resources.ConnectFail;
            if (pNetData[cursor++] != 84) return ConfigWizard.Properties.Resources.ConnectFail;
            if (pNetData[cursor++] != 62) return ConfigWizard.Properties.Resources.ConnectFail;
            if (pNetData[cursor++] != 58) return ConfigWizard.Properties.Resources.ConnectFail;
            return InterImportFromNet(pNetData, 6);
        }

        /// <summary>
        /// Reads up to 2048 bytes, takes the first four as OldLocalIP and parses the rest from
        /// offset 4, matching what Export writes. Returns FileNotExist for a missing file, ReadFail
        /// if reading or parsing throws (including a file too short for its layout), and otherwise
        /// null.
        /// </summary>
        public string Import(string path)
        {
            string res = null;
            System.IO.FileStream m_Stream = null;
            System.IO.BinaryReader m_BinRead = null;
            if (System.IO.File.Exists(path))
            {
                try
                {
                    m_Stream = new System.IO.FileStream(path, System.IO.FileMode.Open);
                    m_BinRead = new System.IO.BinaryReader(m_Stream);
                    // ReadBytes returns fewer bytes for a shorter file, so a truncated file shows
                    // up only when the parser indexes past the end.
                    byte[] rec = m_BinRead.ReadBytes(2048);
                    OldLocalIP[0] = rec[0];
                    OldLocalIP[1] = rec[1];
                    OldLocalIP[2] = rec[2];
                    OldLocalIP[3] = rec[3];
                    res = InterImportFromNet(rec, 4);
                    if (m_Stream != null)
                        m_Stream.Close();
                    if (m_BinRead != null)
                        m_BinRead.Close();
                }
                catch (Exception)
                {
                    if (m_Stream != null)
                        m_Stream.Close();
                    if (m_BinRead != null)
                        m_BinRead.Close();
                    res = ConfigWizard.Properties.Resources.ReadFail;
                }
            }
            else
            {
                res = ConfigWizard.Properties.Resources.FileNotExist;
            }
            return res;
        }
    }

    /// <summary>
    /// One master polling entry; ExportToNet sends Station as one byte and the other four numbers
    /// as two bytes each, none of them clamped.
    /// </summary>
    public class MasterCmd
    {
        public int Station=1;
        public DataFlow DataDirection;
        public RegType RegsterType;
        public int Index;

        public int DBNum;
        public int DBBegin;

        public int RsgBegin;
        public int RsgCount;
        /// <summary>
        /// The id is the key in CollectionMasterCommand; InterImportFromNet supplies a new Guid for
        /// each command.
        /// </summary>
        public MasterCmd(Guid GID)
        {
            id = GID;
        }

        public Guid id
        {
            get;
            set;
        }
    }
    /// <summary>
    /// A slave region; each getter clamps its backing field and writes the clamped value back, so
    /// one read permanently replaces an out-of-range value.
    /// </summary>
    public class SlaveRsg
    {
        private int _DBNum;
        private int _DBBegin;
        private int _RsgCount;
        /// <summary>
        /// A region counts as enabled when its clamped DBNum is not zero.
        /// </summary>
        public bool Enable
        {
            get { if (DBNum == 0) return false; else return true; }
        }

        public int DBNum
        {
            get
            {
                // Kept within 0 to 1023; setting 2000 reads back as 1023.
                if (_DBNum > 1023)
                    _DBNum = 1023;
                else if (_DBNum < 0)
                    _DBNum = 0;
                return _DBNum;
            }
            set { _DBNum = value; }
        }

        public int DBBegin
        {
            get
            {
                // Kept within 0 to 16382.
                if (_DBBegin > 16382)
                    _DBBegin = 16382;
                else if (_DBBegin < 0)
                    _DBBegin = 0;
                return _DBBegin;
            }
            set { _DBBegin = value; }
        }

        public int RsgCount
        {
            get
            {
                // Counts above 1000 become 1000 and anything below 1 becomes 0, so the readable
                // values are 0 and 1 to 1000.
                if (_RsgCount > 1000)
                    _RsgCount = 1000;
                else if (_RsgCount < 1)
                    _RsgCount = 0;
                return _RsgCount;
            }
            set { _RsgCount = value; }
        }
    }
}
