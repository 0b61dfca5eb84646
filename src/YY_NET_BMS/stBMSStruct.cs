/*
 * Holds the state of one battery management unit, fills it from register read responses, and turns
 * it into display text. The byte2* parsers take a raw response buffer, the first register address
 * that was requested and the address of the field wanted. Each parser works out its own byte
 * offset, so the parsers can run in any order on the same buffer. The get* methods only read
 * fields that are already filled, mostly pulling bit groups out of packed status words, and pick
 * their text from the two language flags. The var2byte overloads go the other way, writing values
 * into an outgoing buffer low byte first.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace YY_NET_BMS
{
	/// <summary>
	/// Every field is public and is written directly by callers or by the byte2* parsers. Nothing
	/// here resets fields between reads, so a value from an earlier frame stays until it is
	/// overwritten.
	/// </summary>
	public class stBMSStruct
	{
		/// <summary>
		/// Possible values of rs485ProtocolId; getrs485ProtocolText gives 3 and 25 by name.
		/// </summary>
		public const int RS485_NIU_PROTO_ID = 3;
		public const int RS485_NBCL_PROTO_ID = 25;
		public const int RS485_DZ110P_PROTO_ID = 25;
		/// <summary>
		/// Language switches for the get* text methods. isLangEnglish is tested first. isLangYuenan
		/// then selects Vietnamese strings in a few methods and, in most others, the same strings
		/// as English. With both false the Chinese strings are returned.
		/// </summary>
		public bool isLangEnglish = false;
		public bool isLangYuenan = false;
		//电池板
		public uint magic;//识别码
		public uint cfgVer = 0;

		public bool dataCanSavedAgain;
		public bool dataSaveState = false;
		public bool isRs485Ack;

		public int comBaud; public int comBits; public int comEvOdd;

		//配置参数

		public ushort bmNum;
		public ushort SA;
		public ushort mbsProtcolVer;
		/// <summary>
		/// Text serial number; getNewCodeSn rewrites it when it starts with "5A" and returns it
		/// unchanged otherwise.
		/// </summary>
		public String SN;

		public byte prBatch;
		public byte testerId;
		public String hwTypeName;
		public String prTypeName;

		public ushort hwVer;
		/// <summary>
		/// Expected in the "YYYY.MM.DD" layout that byte2madeDate builds, because getNewCodeSn cuts
		/// it at character positions 2, 5 and 8.
		/// </summary>
		public String madeDate;
		public String devName;
		public String devPwd;

		public byte hwCfgVer;
		public byte hwCfgUpgs;
		/// <summary>
		/// byte2CustomSN returns an empty string while swCfgVer is below 5, so this must be set
		/// before that parser runs on the same frame.
		/// </summary>
		public byte swCfgVer;
		public byte swCfgUpgs;
		public ushort eeCfgUpgs;

		public byte switchType;
		public byte switchSerial;
		public byte BatTempNum;
		public byte mosTempNum;
		public byte balanceTempNum;
		/// <summary>
		/// Packed byte: the low five bits are the type, bit 5 picks the other name for type 1, bit
		/// 6 is read by getNoScdFlg, and bit 7 marks the no-CRC variant of type 2.
		/// </summary>
		public byte lowBqType;
		/// <summary>
		/// Packed byte: the low six bits are the type and bit 7 marks the no-CRC variant of type 2;
		/// bit 6 lies inside no mask used here.
		/// </summary>
		public byte hiBqType;
		public byte shuntNum;
		public byte shuntResis;

		public byte minCells;
		public byte maxCells;
		public ushort maxCurt;
		/// <summary>
		/// getrs485ProtocolId shows this as a name only in Chinese mode and only for known values;
		/// otherwise it shows the decimal number.
		/// </summary>
		public byte rs485ProtocolId;
		public byte rs485BaudId;
		public byte canProtocolId;
		public byte canBaudId;
		public byte bleProtocolId;
		public byte bleBaudId;

		public byte lteProtocolId;
		public byte lteModId;
		public byte bootVer;
		public byte binVer;
		public String binBuildTime;
		public ushort uniId;
		/// <summary>
		/// rtc counts seconds from the base used by getSysTick. ticks is a running time in seconds
		/// that getRunTick splits into days, hours, minutes and seconds.
		/// </summary>
		public uint rtc;
		public uint ticks;
		public ushort rstTimes;

		public byte repairManId;
		public byte repairTimes;

		public byte CellsNum;
		/// <summary>
		/// Index 0 to 3 into the chemistry names of getbatType; any other value shows "--".
		/// </summary>
		public byte batType = 0;

		//更新
		public uint sysVol;
		public int sysCurt;
		public ushort power;
		/// <summary>
		/// Thirty cell voltages in raw register units; byte2cellVols always fills all thirty,
		/// whatever CellsNum holds.
		/// </summary>
		public ushort[] cellVols = new ushort[30];
		public byte maxVolInd, minVolInd;
		public byte mosTemp;
		public byte balanceTemp;
		/// <summary>
		/// Ten slots, of which byte2batTemps fills only the first five, one byte each; the rest
		/// keep whatever they held before.
		/// </summary>
		public byte[] batTemps = new byte[10];
		public byte minTempInd, maxTempInd;

		/***************** 电量参数 *****************/
		public ushort ratedCap;
		/// <summary>
		/// Together with ratedCap this gives the ratio that getSocGain prints.
		/// </summary>
		public ushort actCap;
		/// <summary>
		/// Soc is the percentage that getAoValue scales to volts; Soh sets the lower bound in
		/// getRecycleCnt.
		/// </summary>
		public byte Soc, Soh;
		public uint remainWh;
		public ushort remainChrgTime;
		public ushort remainDsgTime;

		/********************容量自学习*******************/
		public ushort capLearnTimes, capLearndVal;
		/// <summary>
		/// recycleCnt holds only the low eight bits of a count; getRecycleCnt rebuilds a larger
		/// value from it using Soh.
		/// </summary>
		public byte capLearnState, recycleCnt;
		public ushort CaptyOnOnce;
		/********************电流参数*******************/
		public ushort chrgReqCurt;
		public Int16 curtCaliGain1, curtCaliOffset1;
		public Int16 curtCaliGain2, curtCaliOffset2;
		/********************锁定参数*******************/
		public ushort devLockDay;
		/********************均衡参数*******************/
		public byte balaMode, balaState;
		public uint balaCellsMask;
		public ushort balaEnVol;
		public ushort balaEnDiff, staticBalaVol;
		/// <summary>
		/// getNemiRole shows zero as master and any nonzero value as slave.
		/// </summary>
		public ushort NemiRole;
		/// <summary>
		/// Indices for getkeyMode (0 to 1) and getpanelType (0 to 2); other values show "--".
		/// </summary>
		public byte keyMode, panelType;
		/*****************系统使能**********************/
		public ushort sysEnFlg;


		//运行状态
		public uint runState1, runState2;
		//故障状态
		public uint sysAlarmFlg;
		//告警状态
		public uint sysNoticeFlg;
		/********************低电提示参数*******************/
		public byte usWarnMode;
		public byte usSocWarn;
		public ushort usVolWarn;
		public ushort usBeepMode;
		/*********************电压保护参数****************************/
		public ushort
			ovWarn,
			ovrWarn;
		public byte ovDelay, ovrDelay;
		public ushort
			uvWarn,
			uvrWarn;
		public byte uvDelay, uvrDelay;
		public ushort uvKillVol;
		public ushort uvKillCurt;
		public ushort killDelay;

		public ushort
			sumOvWarn,
			sumOvrWarn;
		public byte sumOvDelay, sumOvrDelay;
		public ushort
			sumUvWarn,
			sumUvrWarn;
		public byte sumUvDelay, sumUvrDelay;
		public ushort
			fullWarn,
			fullCurt;
		public byte fullDelay, fullLimit;
		public ushort fullrWarn;
		public ushort
			emptyWarn,
			emptyCurt;
		public byte emptyDelay, emptyLimit;

		//充电过流+过电流恢复
		public ushort ocChrgWarn;
		public byte ocChrgDelay;
		public byte ocrChrgDelay;
		public byte ocrChrgLimit;
		public byte ocrDsgCurt;
		public ushort ocDsg1Warn, ocDsg2Warn;
		/// <summary>
		/// ocDsg2Delay is a code for getDsg2Delay. Codes 0 to 7 are fixed millisecond steps, and
		/// larger values are shown as a number of seconds.
		/// </summary>
		public byte ocDsg1Delay, ocDsg2Delay;
		public byte ocrDsgLimit;

		//放电过流+过电流恢复
		public byte ocrDsgDelay;
		public ushort ocrDsgChrgCurt;
		public ushort scCurt;
		/// <summary>
		/// Code 0 to 3 for getScdDelay; any other value prints "--".
		/// </summary>
		public byte scDelay;

		public byte otChrgWarn; public byte otrChrgWarn;
		public byte utChrgWarn; public byte utrChrgWarn;
		public byte otDsgWarn; public byte otrDsgWarn;
		public byte utDsgWarn; public byte utrDsgWarn;

		public byte otMosWarn;
		public byte otrMosWarn;
		public ushort otMosDelay;
		public String packSN;
		public ushort vilidMaxVol;
		public ushort vilidMinVol;
		public byte vilidMinTemp;
		public byte vilidMaxTemp;
		public int vilidMaxChrgCurt;
		public int vilidMaxDsgCurt;
		public byte dealCurtUpper;
		public byte dealCurtLower;
		public byte idle2DsgDelay;
		public byte idle2ChrgDelay;
		public byte dsg2IdleDelay;
		public byte dsg2ChrgDelay;
		public byte chrg2IdleDelay;
		public byte chrg2DsgDelay;
		/// <summary>
		/// Packed option bits. Bit 0 is read by getCuSwOff, bit 1 by getLimitCmode, bit 2 by
		/// getLimitCLvl, bit 3 by getSwMlrChg, bit 4 by getSwMlrDsg, and bits 6 to 7 by
		/// getAcc2Mode. Bit 5 is not read in this class.
		/// </summary>
		public byte cuEnParam;

		public ushort noDetTempT;
		public ushort inManualT;
		public ushort timerPatrolT;
		/// <summary>
		/// getIdleSleepT shows this only while bit 10 of sysEnFlg is set; getidleSleepWkT shows
		/// idleSleepWkT only while bit 8 is set.
		/// </summary>
		public ushort idleSleepT;
		public ushort idleSleepWkT;
		public ushort socPanelOffT;
		public ushort uvSleepT;
		public ushort ocDsgNotice;
		public ushort invlidSleepT;
		public ushort invildSleepWkT;
		public byte hwFaultRstT;
		public byte hwFaultRstLimit;
		public ushort ocChrgNotice;
		public ushort do1Cfg;//DO通路配置 【15：8 SOC，5，IO态，4：1，0 ALG】
		/// <summary>
		/// Same bit layout as do1Cfg, decoded by the getDo2Cfg* methods.
		/// </summary>
		public ushort do2Cfg;
		public byte cSoc;
		public byte vSoc;
		public byte socControl;
		/// <summary>
		/// Twenty-eight signed offsets, of which byte2caliVols fills the first twenty-six from
		/// single bytes.
		/// </summary>
		public sbyte[] caliVols = new sbyte[28];
		public String customSN;
		public ushort lsiClock;
		public byte reqCC;
		public ushort rsv265, rsv266;
		
		/************** 本地配置参数 *******************/
		public String cfg_prTypeName;
		/// <summary>
		/// Local settings kept as text, apart from the numeric values read from the device; no
		/// method in this class converts between the two.
		/// </summary>
		public String cfg_hwTypeName;
		public String cfg_maxCurt;
		public String cfg_switchType;
		public String cfg_switchSerial;
		public String cfg_lowBqType;
		public String cfg_hiBqType;
		public String cfg_mosTempNum;
		public String cfg_balanceTempNum;
		public String cfg_BatTempNum;
		public String cfg_shuntNum;
		public String cfg_shuntResis;
		public String cfg_rs485ProtocolId;
		public String cfg_canProtocolId;
		public String cfg_noScd;
		public String cfg_rs485BaudId;
		public String cfg_maxCells;
		public String cfg_minCells;
		public String cfg_protoSetEn;

		/***************** 设置 BMS 状态 *****/
		public void var2byte(byte[] pbyte, ushort startPos, ushort length, byte Var)
		{
			// Each var2byte overload writes at startPos. The numeric overloads ignore length and
			// write their natural width, least significant byte first. The caller must leave that
			// many bytes free in pbyte.
			pbyte[startPos] = Var;
		}
		public void var2byte(byte[] pbyte, ushort startPos, ushort length, ushort Var)
		{
			// Low byte then high byte: 0x1234 is stored as 0x34, 0x12.
			pbyte[startPos] = Convert.ToByte(Var & 0xFF);
			pbyte[startPos + 1] = Convert.ToByte(Var >> 8 & 0xFF);
		}
		public void var2byte(byte[] pbyte, ushort startPos, ushort length, uint Var)
		{
			// Four bytes, least significant first: 0x12345678 is stored as 78 56 34 12.
			pbyte[startPos] = Convert.ToByte(Var & 0xFF);
			pbyte[startPos + 1] = Convert.ToByte(Var >> 8 & 0xFF);
			pbyte[startPos + 2] = Convert.ToByte(Var >> 16 & 0xFF);
			pbyte[startPos + 3] = Convert.ToByte(Var >> 24 & 0xFF);
		}
		public void var2byte(byte[] pbyte, ushort startPos, ushort length, String Var)
		{
			// Copies one encoded byte per character of Var, then zero-fills up to length. For text
			// whose UTF-8 form is one byte per character, the field ends up as the text followed
			// by zeros. For example, "AB" with length 4 writes 41 42 00 00. A string of length
			// characters or more gets no zero at all.
			byte[] byte2 = System.Text.Encoding.UTF8.GetBytes(Var);

			int j = 0;
			for (j = 0; j < Var.Length; j++)
			{
				pbyte[startPos + j] = byte2[j];
			}
			// Padding starts where the text ends, so a shorter string also clears what an earlier,
			// longer one left in the buffer.
			for (j = Var.Length; j < length; j++)
			{
				pbyte[startPos + j] = 0;
			}
		}

		/*********** 解析 BMS 状态  *************/

		public byte byte2byte(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr, String mode)
		{
			// Register data starts three bytes into the frame, after the header of a Modbus read
			// response (device address, function code, byte count), and each register takes two
			// bytes. For example, begin 0x1000 and wanted 0x1003 give 3 + 3 * 2 = 9. Every parser
			// below uses this offset.
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;
			// "High" in any of its three spellings returns the first byte of the register pair,
			// and any other mode returns the second. The multi-byte parsers here treat that first
			// byte as the less significant one.
			if (mode == "High" || mode == "H" || mode == "h")
				return pbyte[pos + 0];
			else
				return pbyte[pos + 1];
		}
		public Int16 byte2Int16(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// Bytes are combined low first, and the unsigned result is then read as signed. For
			// example, 0x18, 0xFC give 0xFC18 = 64536, which becomes -1000.
			return (Int16)Convert.ToUInt16(pbyte[pos + 1] * 256 + pbyte[pos]);
		}
		public ushort byte2UInt16(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// Low byte at pos, high byte at pos + 1: 0x34, 0x12 give 0x1234.
			return Convert.ToUInt16(pbyte[pos + 1] * 256 + pbyte[pos]);
		}
		public uint byte2UInt32(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// Spans two registers, with all four bytes least significant first; 78 56 34 12 give
			// 0x12345678.
			return (uint)pbyte[pos + 3] << 24 | (uint)pbyte[pos + 2] << 16 | (uint)pbyte[pos + 1] << 8 | pbyte[pos];
		}
		public Int32 byte2Int32(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// Same byte order as byte2UInt32, but computed in int arithmetic. In the default
			// unchecked context, a top byte of 0x80 or more wraps to a negative value, which
			// matches the two's-complement reading.
			return Convert.ToInt32(pbyte[pos + 3] * 256 * 256 * 256 + pbyte[pos + 2] * 256 * 256 + pbyte[pos + 1] * 256 + pbyte[pos]);
		}
		public String byte2Sn(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			String sn8;
			UInt32 sn4;

			// Builds a 16-character serial from eight bytes. The first four become two hex digits
			// each. The next four are read as a decimal number, padded to eight digits and cut to
			// its last eight.
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			sn8 = null;
			// Appending to null works in C#, so the first append simply yields the two hex digits.
			sn8 = sn8 + pbyte[pos + 0].ToString("X2");
			sn8 = sn8 + pbyte[pos + 1].ToString("X2");
			sn8 = sn8 + pbyte[pos + 2].ToString("X2");
			sn8 = sn8 + pbyte[pos + 3].ToString("X2");

			// Unlike the other parsers, these four bytes are combined most significant first; 00
			// 00 04 D2 gives 1234 and then "00001234".
			sn4 = ((UInt32)pbyte[pos + 4] << 24) + ((UInt32)pbyte[pos + 5] << 16) + ((UInt32)pbyte[pos + 6] << 8) + (UInt32)pbyte[pos + 7];

			String sn;
			sn = sn4.ToString("D8");
			// A value of 100000000 or more prints with nine or ten digits, and Substring keeps
			// only the last eight.
			sn8 = sn8 + sn.Substring(sn.Length - 8, 8);
			return sn8;
		}
		public String getNewCodeSn()
		{
			// Only serials starting with "5A" are rewritten. The slices below reach character 15,
			// so such a serial must be at least 16 characters long, which byte2Sn always produces.
			if (SN != null && SN.Length > 2 && "5A" == SN.Substring(0, 2))
			{
				// Each pair of hex digits is parsed as a character code, and 48, the code of '0',
				// is subtracted to get a decimal digit. For example, "31", "32", "33" give 1, 2,
				// 3, so batch is 123.
				short digit1 = short.Parse(SN.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
				short digit2 = short.Parse(SN.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
				short digit3 = short.Parse(SN.Substring(8, 2), System.Globalization.NumberStyles.HexNumber);
				int batch = (digit1 - 48) * 100 + (digit2 - 48) * 10 + (digit3 - 48);

				digit1 = short.Parse(SN.Substring(10, 2), System.Globalization.NumberStyles.HexNumber);
				digit2 = short.Parse(SN.Substring(12, 2), System.Globalization.NumberStyles.HexNumber);
				digit3 = short.Parse(SN.Substring(14, 2), System.Globalization.NumberStyles.HexNumber);
				// Characters 10 to 15 give the serial the same way; "34", "35", "36" give 456.
				int serial = (digit1 - 48) * 100 + (digit2 - 48) * 10 + (digit3 - 48);

				// The result is the fixed prefix, the three-digit batch, the two-digit year, month
				// and day from madeDate, and the three-digit serial, so the example gives "5911" +
				// "123" + YYMMDD + "456". A null madeDate throws here.
				return "5911" + batch.ToString("000") + madeDate.Substring(2, 2) + madeDate.Substring(5, 2) + madeDate.Substring(8, 2) + serial.ToString("000");
			}
			return SN;
		}
		public String byte2hwTypeName(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			// Reads at most 26 bytes, one character per byte, stopping at the first zero. If the
			// first byte is zero, the result is null rather than an empty string.
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			String name = null;
			byte maxLen = 13 * 2;

			for (int i = 0; i < maxLen; i++)
			{
				if (pbyte[pos + i] == 0)
				{
					break;
				}
				// Each byte becomes the character with that code, so bytes above 127 map to
				// Latin-1 characters and multi-byte UTF-8 is not reassembled.
				name = name + Convert.ToChar(pbyte[pos + i]).ToString();

			}
			return name;
		}

		public String byte2prTypeName(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			// Same scan as byte2hwTypeName with a limit of 36 bytes; a leading zero gives null.
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			String name = null;
			byte maxLen = 18 * 2;

			for (int i = 0; i < maxLen; i++)
			{
				if (pbyte[pos + i] == 0)
				{
					break;
				}
				name = name + Convert.ToChar(pbyte[pos + i]).ToString();

			}
			return name;
		}
		public String byte2madeDate(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			String timeStr;

			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// The year is two bytes, low first, printed with four digits. Month and day follow as
			// one byte each with two digits, giving the "YYYY.MM.DD" text that getNewCodeSn cuts
			// apart.
			timeStr = Convert.ToUInt16(pbyte[pos + 1] * 256 + pbyte[pos]).ToString("D4") + ".";
			timeStr = timeStr + pbyte[pos + 2].ToString("D2") + ".";
			timeStr = timeStr + pbyte[pos + 3].ToString("D2");
			return timeStr;
		}
		public String byte2devName(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			// Same scan with a limit of 12 bytes; a leading zero gives null.
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			String name = null;
			byte maxLen = 6 * 2;

			for (int i = 0; i < maxLen; i++)
			{
				if (pbyte[pos + i] == 0)
				{
					break;
				}
				name = name + Convert.ToChar(pbyte[pos + i]).ToString();
			}
			return name;
		}
		public String byte2devPwd(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			// Same scan with a limit of 4 bytes; a leading zero gives null.
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			String pwd = null;
			byte maxLen = 2 * 2;

			for (int i = 0; i < maxLen; i++)
			{
				if (pbyte[pos + i] == 0)
				{
					break;
				}
				pwd = pwd + Convert.ToChar(pbyte[pos + i]).ToString();
			}
			return pwd;
		}
		public String byte2packSN(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			// Same scan with a limit of 8 bytes.
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			String name = null;
			byte maxLen = 4 * 2;

			for (int i = 0; i < maxLen; i++)
			{
				if (pbyte[pos + i] == 0)
				{
					break;
				}
				name = name + Convert.ToChar(pbyte[pos + i]).ToString();

			}
			return name;
		}

		public String byte2CustomSN(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			String returnStr = "";

			// Depends on swCfgVer already holding the device value: below 5 the bytes are not read
			// and an empty string is returned.
			if (swCfgVer < 5)
				return returnStr;

			// Starts from an empty string, so unlike the other name parsers this one never returns
			// null.
			String name = "";
			byte maxLen = 13 * 2;

			for (int i = 0; i < maxLen; i++)
			{
				if (pbyte[pos + i] == 0)
				{
					break;
				}
				name = name + Convert.ToChar(pbyte[pos + i]).ToString();
			}
			return name;
		}

		public String byte2binBuildTime(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			String timeStr;

			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// Six single bytes give the year within the century, month, day, hour, minute and
			// second. Each prints with two digits, and the year gets a literal "20" in front.
			timeStr = "20" + pbyte[pos + 0].ToString("D2") + ".";

			timeStr = timeStr + pbyte[pos + 1].ToString("D2") + ".";
			timeStr = timeStr + pbyte[pos + 2].ToString("D2") + " ";

			timeStr = timeStr + pbyte[pos + 3].ToString("D2") + ":";
			timeStr = timeStr + pbyte[pos + 4].ToString("D2") + ":";
			timeStr = timeStr + pbyte[pos + 5].ToString("D2");
			return timeStr;
		}
		/******************解析AFE数据***********************/
		public void byte2cellVols(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// Reads thirty consecutive registers, each low byte first, so the frame must hold 60
			// bytes from pos.
			for (int i = 0; i < 30; i++)
			{
				cellVols[i] = Convert.ToUInt16(pbyte[pos + i * 2 + 1] * 256 + pbyte[pos + i * 2]);
			}
		}
		public void byte2caliVols(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// Reads 26 single bytes, not registers, each read as signed, so 0xFF becomes -1. Slots
			// 26 and 27 of caliVols are left untouched.
			for (int i = 0; i < 26; i++)
			{
				caliVols[i] = (SByte)pbyte[pos + i];
			}
		}
		public void byte2batTemps(byte[] pbyte, ushort beginModbusAddr, ushort regCurrentPosAddr)
		{
			int pos = 3 + (regCurrentPosAddr - beginModbusAddr) * 2;

			// Five single bytes, one per entry, stored unsigned.
			for (int i = 0; i < 5; i++)
			{
				batTemps[i] = pbyte[pos + i];
			}
		}

		public String getSysTick()
		{
			// rtc counts seconds and a DateTime tick is 100 ns, so each second adds 10,000,000
			// ticks to the base; rtc = 3600 gives the base plus one hour. The long casts keep the
			// product out of 32-bit overflow.
			long lTime = ((long)rtc * (long)1000 * (long)10000);//定义long型变量
			DateTime dateTimeStart = new DateTime(1970, 1, 1, 8, 0, 0);//你当地的时区
			long lTimeTicks = dateTimeStart.Ticks + lTime;
			DateTime dtStart = new DateTime(lTimeTicks);
			return dtStart.ToString("yyyy.MM.dd HH:mm:ss");
		}
		public String getTickToRtc(UInt32 tick)
		{
			// Same conversion as getSysTick, applied to the given count instead of rtc.
			long lTime = ((long)tick * (long)1000 * (long)10000);//定义long型变量
			DateTime dateTimeStart = new DateTime(1970, 1, 1, 8, 0, 0);//你当地的时区
			long lTimeTicks = dateTimeStart.Ticks + lTime;
			DateTime dtStart = new DateTime(lTimeTicks);
			return dtStart.ToString("yyyy.MM.dd HH:mm:ss");
		}

		public String getRunTick()
		{
			uint day, hour, min, sec;
			uint temp;
			temp = ticks;
			// Successive divisions give total minutes, hours and days, and each is then reduced to
			// its own range. For example, ticks = 90061 gives 1501 minutes, 25 hours and 1 day,
			// printed as "[0001 01:01:01]". More than 9999 days prints with extra digits.
			min = temp / 60;
			hour = min / 60;
			day = hour / 24;
			min %= 60;
			temp %= 60;
			hour %= 24;
			sec = temp;
			return "[" + day.ToString("D4") + " " + hour.ToString("D2") + ":" + min.ToString("D2") + ":" + sec.ToString("D2") + "]";
		}

		public String getbatType()
		{
			if (isLangEnglish || isLangYuenan)
			{
				switch (batType)
				{
					case 0: return "TernaryLi";
					case 1: return "LFP";
					case 2: return "TitanateLi";
					case 3: return "Na-Ion";
					default: return "--";
				}
			}
			switch (batType)
			{
				case 0: return "三元";
				case 1: return "铁锂";
				case 2: return "钛酸锂";
				case 3: return "钠离子";
				default: return "--";
			}
		}
		public String getSocGain()
		{
			// Ratio of actCap to ratedCap with two decimals, so 95 and 100 give "0.95". A zero
			// ratedCap returns "--" instead of dividing.
			if (ratedCap != 0)
				return ((double)actCap * 1.0 / (double)ratedCap).ToString("0.00");
			return "--";
		}
		public String getCuSwOff()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 0 of cuEnParam. With a one-bit mask only cases 0 and 1 can occur, so the
				// default is never reached; the same holds for every single-bit getter below.
				switch (cuEnParam & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}

			}
			switch (cuEnParam & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getLimitCmode()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 1 of cuEnParam.
				switch ((cuEnParam >> 0x01) & 0x01)
				{
					case 0x00: return "Initiative";
					case 0x01: return "Passive";
					default: return "--";
				}
			}
			switch ((cuEnParam >> 0x01) & 0x01)
			{
				case 0x00: return "主动";
				case 0x01: return "被动";
				default: return "--";
			}
		}

		public String getLimitCLvl()
		{
			if (isLangEnglish)
			{
				// Bit 2 of cuEnParam; both language paths return the same two labels.
				switch ((cuEnParam >> 0x02) & 0x01)
				{
					case 0x00: return "L1";
					case 0x01: return "L2";
					default: return "--";
				}
			}
			switch ((cuEnParam >> 0x02) & 0x01)
			{
				case 0x00: return "L1";
				case 0x01: return "L2";
				default: return "--";
			}
		}
		public String getSwMlrChg()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 3 of cuEnParam.
				switch ((cuEnParam >> 0x03) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((cuEnParam >> 0x03) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getSwMlrDsg()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 4 of cuEnParam.
				switch ((cuEnParam >> 0x04) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((cuEnParam >> 0x04) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getAcc2Mode()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bits 6 and 7 of cuEnParam form a two-bit value, so all four cases can occur.
				switch ((cuEnParam >> 0x06) & 0x03)
				{
					case 0x00: return "Down-PowerOn";
					case 0x01: return "Up-PowerOn";
					case 0x02: return "Down-Chrg";
					case 0x03: return "Down-Dischrg";
					default: return "--";
				}
			}
			switch ((cuEnParam >> 0x06) & 0x03)
			{
				case 0x00: return "导通开机";
				case 0x01: return "不导通开机";
				case 0x02: return "导通允许充电";
				case 0x03: return "导通允许放电";
				default: return "--";
			}
		}
		public String getdevLockDay()
		{
			// Adds the unit with no space, so 30 gives "30Day".
			return devLockDay.ToString() + "Day";
		}
		public Boolean getdevLocking()
		{
			// Bit 3 of runState2.
			switch ((runState2 >> 0x03) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public String getLimitCState()
		{
			// Bits 8 and 9 of runState2. The value 3 falls to the default and prints like 0.
			// getLimitC reads the same bits with different labels.
			switch ((runState2 >> 0x08) & 0x03)
			{
				case 0x00: return "OFF";
				case 0x01: return "L1";
				case 0x02: return "L2";
				default: return "OFF";
			}
		}
		public String getbeepEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 1 of sysEnFlg.
				switch ((sysEnFlg >> 0x01) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x01) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getdsgWkEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 2 of sysEnFlg.
				switch ((sysEnFlg >> 0x02) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x02) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getdsgWkSensCh()
		{
			// Bits 3 and 4 of sysEnFlg. Only 0 and 1 have a current value, and both language modes
			// share these labels.
			switch ((sysEnFlg >> 0x03) & 0x03)
			{
				case 0x00: return "1A";
				case 0x01: return "0.5A";
				case 0x02: return "--";
				case 0x03: return "--";
				default: return "--";
			}
		}
		public String getchrgWkEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 5 of sysEnFlg.
				switch ((sysEnFlg >> 0x05) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x05) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getcommWkEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 6 of sysEnFlg.
				switch ((sysEnFlg >> 0x06) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x06) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getkeyWkEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 7 of sysEnFlg.
				switch ((sysEnFlg >> 0x07) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x07) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getrtcWkEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 8 of sysEnFlg.
				switch ((sysEnFlg >> 0x08) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x08) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getidleSleepWkT()
		{
			// Uses bit 8 of sysEnFlg, the same bit as getrtcWkEn. The time in seconds is shown
			// only while the bit is set, so 300 gives "300S".
			if (0x01 == ((sysEnFlg >> 0x08) & 0x01))
				return idleSleepWkT.ToString() + "S";
			if (isLangEnglish || isLangYuenan)
				return "Disable";
			return "关闭";
		}
		public String getkeyAdvEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 9 of sysEnFlg; its unreachable default returns an empty string rather than
				// "--".
				switch ((sysEnFlg >> 0x09) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "";
				}
			}
			switch ((sysEnFlg >> 0x09) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "";
			}
		}
		public String getauSleepEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 10 of sysEnFlg.
				switch ((sysEnFlg >> 0x0A) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x0A) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getIdleSleepT()
		{
			// Bit 10 of sysEnFlg, shared with getauSleepEn, decides whether idleSleepT is shown.
			if (0x01 == ((sysEnFlg >> 0x0A) & 0x01))
				return idleSleepT.ToString() + "S";
			if (isLangEnglish || isLangYuenan)
				return "Disable";
			return "关闭";
		}
		public String getauPanelOffEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 11 of sysEnFlg.
				switch ((sysEnFlg >> 0x0B) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x0B) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public Boolean isCaliVolEn()
		{
			// Bit 13 of sysEnFlg; isCuSnEn and getCuSnEn read the same bit.
			if (((sysEnFlg >> 0x0D) & 0x01) == 0x00)
				return false;
			return true;
		}

		public Boolean isCuSnEn()
		{
			if (((sysEnFlg >> 0x0D) & 0x01) == 0x00)
				return false;
			return true;
		}

		public String getCuSnEn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				switch ((sysEnFlg >> 0x0D) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x0D) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getCfgLock()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 14 of sysEnFlg.
				switch ((sysEnFlg >> 0x0E) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x0E) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getScdDisable()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 15 of sysEnFlg with inverted meaning: a set bit reports the feature as
				// disabled.
				switch ((sysEnFlg >> 0x0F) & 0x01)
				{
					case 0x00: return "Enable";
					case 0x01: return "Disable";
					default: return "--";
				}
			}
			switch ((sysEnFlg >> 0x0F) & 0x01)
			{
				case 0x00: return "开启";
				case 0x01: return "关闭";
				default: return "--";
			}
		}
		public Boolean getdsgOn()
		{
			// Bit 0 of runState1; the next two getters read bits 1 and 2.
			switch ((runState1 >> 0x00) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getchrgOn()
		{
			switch ((runState1 >> 0x01) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getpreChrgOn()
		{
			switch ((runState1 >> 0x02) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public String getloadPlugIn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bits 3 and 4 of runState1; the value 3 has no label and prints "--".
				switch ((runState1 >> 0x03) & 0x03)
				{
					case 0x00: return "Removed";
					case 0x01: return "PlugIn";
					case 0x02: return "Unknown";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x03) & 0x03)
			{
				case 0x00: return "移除";
				case 0x01: return "接入";
				case 0x02: return "未知";
				default: return "--";
			}
		}
		public String getchrgPlugIn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bits 5 and 6 of runState1, with the same labels as getloadPlugIn.
				switch ((runState1 >> 0x05) & 0x03)
				{
					case 0x00: return "Removed";
					case 0x01: return "PlugIn";
					case 0x02: return "Unknown";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x05) & 0x03)
			{
				case 0x00: return "移除";
				case 0x01: return "接入";
				case 0x02: return "未知";
				default: return "--";
			}
		}
		public String getrunLedFunc()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bits 7 to 9 of runState1; values 5 to 7 print "--".
				switch ((runState1 >> 0x07) & 0x07)
				{
					case 0x00: return "Off";
					case 0x01: return "On";
					case 0x02: return "Blink1";
					case 0x03: return "Blink2";
					case 0x04: return "Blink3";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x07) & 0x07)
			{
				case 0x00: return "常灭";
				case 0x01: return "常亮";
				case 0x02: return "闪1";
				case 0x03: return "闪2";
				case 0x04: return "闪3";
				default: return "--";
			}
		}
		public String getwarnLedFunc()
		{
			// Bits 10 to 12 of runState1. This getter has its own Vietnamese strings, so
			// isLangYuenan is tested on its own after English.
			if (isLangEnglish)
			{
				switch ((runState1 >> 0x0A) & 0x07)
				{
					case 0x00: return "Off";
					case 0x01: return "On";
					case 0x02: return "Blink1";
					case 0x03: return "Blink2";
					case 0x04: return "Blink3";
					default: return "--";
				}
			}
			if (isLangYuenan)
			{
				switch ((runState1 >> 0x0A) & 0x07)
				{
					case 0x00: return "Thường Diệt";
					case 0x01: return "Thường sáng";
					case 0x02: return "Flash 1";
					case 0x03: return "Flash 2";
					case 0x04: return "Flash 3";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x0A) & 0x07)
			{
				case 0x00: return "常灭";
				case 0x01: return "常亮";
				case 0x02: return "闪1";
				case 0x03: return "闪2";
				case 0x04: return "闪3";
				default: return "--";
			}
		}
		public String getsocLedFunc()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bits 13 to 15 of runState1 give a level from 0 to 5; 6 and 7 print "--".
				switch ((runState1 >> 0x0D) & 0x07)
				{
					case 0x00: return "off";
					case 0x01: return "Level1";
					case 0x02: return "Level2";
					case 0x03: return "Level3";
					case 0x04: return "Level4";
					case 0x05: return "Level5";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x0D) & 0x07)
			{
				case 0x00: return "熄灭";
				case 0x01: return "1格";
				case 0x02: return "2格";
				case 0x03: return "3格";
				case 0x04: return "4格";
				case 0x05: return "5格";
				default: return "--";
			}
		}
		public String getkeyUpDown()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 16 of runState1.
				switch ((runState1 >> 0x10) & 0x01)
				{
					case 0x00: return "Up";
					case 0x01: return "Down";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x10) & 0x01)
			{
				case 0x00: return "弹起";
				case 0x01: return "按下";
				default: return "--";
			}
		}
		public String getbeepFunc()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bits 17 to 19 of runState1; values 5 to 7 print "--".
				switch ((runState1 >> 0x11) & 0x07)
				{
					case 0x00: return "off";
					case 0x01: return "on";
					case 0x02: return "beep1";
					case 0x03: return "beep2";
					case 0x04: return "beep3";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x11) & 0x07)
			{
				case 0x00: return "不响";
				case 0x01: return "常响";
				case 0x02: return "响1";
				case 0x03: return "响2";
				case 0x04: return "响3";
				default: return "--";
			}
		}
		public String getrs485Conn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 20 of runState1.
				switch ((runState1 >> 0x14) & 0x01)
				{
					case 0x00: return "Disconn";
					case 0x01: return "Connect";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x14) & 0x01)
			{
				case 0x00: return "断开";
				case 0x01: return "连接";
				default: return "--";
			}
		}
		public String getcanConn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 21 of runState1.
				switch ((runState1 >> 0x15) & 0x01)
				{
					case 0x00: return "Disconn";
					case 0x01: return "Connect";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x15) & 0x01)
			{
				case 0x00: return "断开";
				case 0x01: return "连接";
				default: return "--";
			}
		}
		public String getbleConn()
		{
			if (isLangEnglish)
			{
				// Bit 22 of runState1, with separate Vietnamese strings after the English branch.
				switch ((runState1 >> 0x16) & 0x01)
				{
					case 0x00: return "Disconn";
					case 0x01: return "Connect";
					default: return "--";
				}
			}
			if (isLangYuenan)
			{
				switch ((runState1 >> 0x16) & 0x01)
				{
					case 0x00: return "Ngắt kết nối";
					case 0x01: return "Kết nối";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x16) & 0x01)
			{
				case 0x00: return "断开";
				case 0x01: return "连接";
				default: return "--";
			}
		}
		public String getshellConn()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 23 of runState1.
				switch ((runState1 >> 0x17) & 0x01)
				{
					case 0x00: return "Disconn";
					case 0x01: return "Connect";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x17) & 0x01)
			{
				case 0x00: return "断开";
				case 0x01: return "连接";
				default: return "--";
			}
		}
		public String getmanual()
		{
			if (isLangEnglish)
			{
				// Bit 24 of runState1, with separate Vietnamese strings.
				switch ((runState1 >> 0x18) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			if (isLangYuenan)
			{
				switch ((runState1 >> 0x18) & 0x01)
				{
					case 0x00: return "Đóng cửa";
					case 0x01: return "Mở";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x18) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getnoDetTemp()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 25 of runState1.
				switch ((runState1 >> 0x19) & 0x01)
				{
					case 0x00: return "Disable";
					case 0x01: return "Enable";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x19) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getcurtState()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bits 26 and 27 of runState1; the value 3 prints "--".
				switch ((runState1 >> 0x1A) & 0x03)
				{
					case 0x00: return "Idle";
					case 0x01: return "Charge";
					case 0x02: return "Dischrg";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x1A) & 0x03)
			{
				case 0x00: return "空闲模式";
				case 0x01: return "充电模式";
				case 0x02: return "放电模式";
				default: return "--";
			}
		}
		public String getspsState()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bits 28 and 29 of runState1. The low bit of the pair is labelled charge
				// protection and the high bit discharge protection, so 3 shows both.
				switch ((runState1 >> 0x1C) & 0x03)
				{
					case 0x00: return "Normal";
					case 0x01: return "Chrg Protect";
					case 0x02: return "Dischrg Protect";
					case 0x03: return "Both Protect";
					default: return "--";
				}
			}
			switch ((runState1 >> 0x1C) & 0x03)
			{
				case 0x00: return "正常";
				case 0x01: return "充电保护";
				case 0x02: return "放电保护";
				case 0x03: return "充放保护";
				default: return "--";
			}
		}
		public String getwkCause()
		{
			if (isLangEnglish)
			{
				// Bits 0 to 2 of runState2; values 6 and 7 print "--". Vietnamese has its own
				// strings here.
				switch ((runState2 >> 0x00) & 0x07)
				{
					case 0x00: return "Comm";
					case 0x01: return "Ble";
					case 0x02: return "Key";
					case 0x03: return "Charge";
					case 0x04: return "Dischrg";
					case 0x05: return "Timer";
					default: return "--";
				}
			}
			if (isLangYuenan)
			{
				switch ((runState2 >> 0x00) & 0x07)
				{
					case 0x00: return "Bản tin"; //"Comm";
					case 0x01: return "Bluetooth"; //"Ble";
					case 0x02: return "Phím"; //"Key";
					case 0x03: return "Sạc"; //"Charge";
					case 0x04: return "Xả"; //"Dischrg";
					case 0x05: return "Thời gian"; //"Timer";
					default: return "--";
				}
			}
			switch ((runState2 >> 0x00) & 0x07)
			{
				case 0x00: return "通讯";
				case 0x01: return "蓝牙";
				case 0x02: return "按键";
				case 0x03: return "充电";
				case 0x04: return "放电";
				case 0x05: return "定时";
				default: return "--";
			}
		}
		public String getHtFlgState()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 5 of runState2.
				switch ((runState2 >> 0x05) & 0x01)
				{
					case 0x00: return "Off";
					case 0x01: return "On";
					default: return "--";
				}
			}
			switch ((runState2 >> 0x05) & 0x01)
			{
				case 0x00: return "关闭";
				case 0x01: return "开启";
				default: return "--";
			}
		}
		public String getCustomSwOffFlg()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 4 of runState2 with inverted labels: a clear bit prints Yes and a set bit
				// prints No.
				switch ((runState2 >> 0x04) & 0x01)
				{
					case 0x00: return "Yes";
					case 0x01: return "No";
					default: return "--";
				}
			}
			switch ((runState2 >> 0x04) & 0x01)
			{
				case 0x00: return "满足";
				case 0x01: return "不满足";
				default: return "--";
			}

		}

		public String getNemiRole()
		{
			if (isLangEnglish || isLangYuenan)
			{
				if (NemiRole != 0)
					return "Slave";
				return "Master";
			}
			if (NemiRole != 0)
				return "从设备";
			return "主设备";
		}

		public UInt16 getRecycleCnt()
		{
			int Cnt = recycleCnt;
			// recycleCnt holds only eight bits, so 256 is added until the count reaches (100 -
			// Soh) * 20. The result is the smallest value with the same low byte that is not below
			// that bound. For example, Soh 90 and recycleCnt 50 give a bound of 200 and a result
			// of 306. An Soh above 100 makes the bound negative and returns recycleCnt unchanged.
			int recoverCnt = (100 - Soh) * 20;

			for (; recoverCnt > Cnt; Cnt += 256) ;
			return (UInt16)Cnt;
		}
		public Boolean getDo1On()
		{
			// Bit 6 of runState2; getDo2On reads bit 7.
			switch ((runState2 >> 0x06) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getDo2On()
		{
			switch ((runState2 >> 0x07) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public String getLimitC()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Reads the same bits 8 and 9 of runState2 as getLimitCState, labelled with
				// current values instead.
				switch ((runState2 >> 0x08) & 0x03)
				{
					case 0x00: return "Off";
					case 0x01: return "5A";
					case 0x02: return "10A";
					default: return "--";
				}
			}
			switch ((runState2 >> 0x08) & 0x03)
			{
				case 0x00: return "关闭";
				case 0x01: return "5A";
				case 0x02: return "10A";
				default: return "--";
			}
		}
		public String getAoValue()
		{
			// Scales Soc from 0–100 onto 0–3.3 V with one decimal, so Soc 60 gives "2.0V" and Soc
			// 100 gives "3.3V".
			return (3.3 * (Soc / 100.00)).ToString("0.0") + "V";
		}
		public Boolean getovFlg()
		{
			// From here to getoovFlg, each getter reads one bit of sysAlarmFlg, bits 0 to 19 in
			// ascending order. Bits 20 to 23 are not read, and getinvalidFlg onward reads bits 24
			// to 31.
			switch ((sysAlarmFlg >> 0x00) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getuvFlg()
		{
			switch ((sysAlarmFlg >> 0x01) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getuvKillFlg()
		{
			switch ((sysAlarmFlg >> 0x02) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getsumOvFlg()
		{
			switch ((sysAlarmFlg >> 0x03) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getsumUvFlg()
		{
			switch ((sysAlarmFlg >> 0x04) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getocChrgFlg()
		{
			switch ((sysAlarmFlg >> 0x05) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getocDsg1Flg()
		{
			switch ((sysAlarmFlg >> 0x06) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getocDsg2Flg()
		{
			switch ((sysAlarmFlg >> 0x07) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getscFlg()
		{
			switch ((sysAlarmFlg >> 0x08) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getotChrgFlg()
		{
			switch ((sysAlarmFlg >> 0x09) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getutChrgFlg()
		{
			switch ((sysAlarmFlg >> 0x0A) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getotDsgFlg()
		{
			switch ((sysAlarmFlg >> 0x0B) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getutDsgFlg()
		{
			switch ((sysAlarmFlg >> 0x0C) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getotMosFlg()
		{
			switch ((sysAlarmFlg >> 0x0D) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getusSocFlg()
		{
			switch ((sysAlarmFlg >> 0x0E) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getfullFlg()
		{
			switch ((sysAlarmFlg >> 0x0F) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getemptyFlg()
		{
			switch ((sysAlarmFlg >> 0x10) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getbqOvFlg()
		{
			switch ((sysAlarmFlg >> 0x11) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getbqUvFlg()
		{
			switch ((sysAlarmFlg >> 0x12) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getoovFlg()
		{
			switch ((sysAlarmFlg >> 0x13) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}

		public Boolean getinvalidFlg()
		{
			// Bit 24 of sysAlarmFlg; the following getters continue up to bit 31.
			switch ((sysAlarmFlg >> 0x18) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getbqInvlidFlg()
		{
			switch ((sysAlarmFlg >> 0x19) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean geteeInvlidFlg()
		{
			switch ((sysAlarmFlg >> 0x1A) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getvInvalidFlg()
		{
			switch ((sysAlarmFlg >> 0x1B) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean gettInvalidFlg()
		{
			switch ((sysAlarmFlg >> 0x1C) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getcInvalidFlg()
		{
			switch ((sysAlarmFlg >> 0x1D) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getdsgSwInvalidFlg()
		{
			switch ((sysAlarmFlg >> 0x1E) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getchrgSwInvalidFlg()
		{
			switch ((sysAlarmFlg >> 0x1F) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}


		public Boolean getOvNoticeFlg()
		{
			// The next eight getters read bits 0 to 7 of sysNoticeFlg in order. Bit 8 is skipped,
			// and getOtChrgNoticeFlg and getUtChrgNoticeFlg read bits 9 and 10.
			switch ((sysNoticeFlg >> 0x00) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getUvNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x01) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getSumOvNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x02) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getSumUvNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x03) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getOtDsgNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x04) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getUtDsgNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x05) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getOcDsgNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x06) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getOcChrgNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x07) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}

		public Boolean getOtChrgNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x09) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}
		public Boolean getUtChrgNoticeFlg()
		{
			switch ((sysNoticeFlg >> 0x0A) & 0x01)
			{
				case 0x00: return false;
				case 0x01: return true;
				default: return false;
			}
		}

		public String getbalaMode()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// balaMode is a plain index 0 to 4; anything else prints "--".
				switch (balaMode)
				{
					case 0x00: return "Auto";
					case 0x01: return "Odd";
					case 0x02: return "Even";
					case 0x03: return "Static";
					case 0x04: return "Spcial";
					default: return "--";
				}
			}
			switch (balaMode)
			{
				case 0x00: return "自动均衡";
				case 0x01: return "奇串均衡";
				case 0x02: return "偶串均衡";
				case 0x03: return "静态均衡";
				case 0x04: return "指定均衡";
				default: return "--";
			}
		}
		public String getbalaState()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// balaState is a plain index 0 to 2; anything else prints "--".
				switch (balaState)
				{
					case 0x00: return "Wait";
					case 0x01: return "Running";
					case 0x02: return "Finish";
					default: return "--";
				}
			}
			switch (balaState)
			{
				case 0x00: return "均衡等待";
				case 0x01: return "均衡中";
				case 0x02: return "均衡结束";
				default: return "--";
			}
		}
		public String getkeyMode()
		{
			if (isLangEnglish || isLangYuenan)
			{
				switch (keyMode)
				{
					case 0x00: return "Reset";
					case 0x01: return "Lock";
					default: return "--";
				}
			}
			switch (keyMode)
			{
				case 0x00: return "复位";
				case 0x01: return "自锁";
				default: return "--";
			}
		}
		public String getpanelType()
		{
			if (isLangEnglish || isLangYuenan)
			{
				switch (panelType)
				{
					case 0x00: return "LCD";
					case 0x01: return "5 Led";
					case 0x02: return "4 Led";
					default: return "--";
				}
			}
			switch (panelType)
			{
				case 0x00: return "数码液晶";
				case 0x01: return "5 Led灯";
				case 0x02: return "4 Led灯";
				default: return "--";
			}
		}


		public String gethiBqType()
		{
			// Bit 7 selects the no-CRC name for type 2 only. The type is the low six bits, so bit
			// 6 never changes the result.
			bool noCrcEn = (hiBqType & 0x80) != 0 ? true : false;
			
			switch ((hiBqType & 0x3f))
			{
				case 0x00: return ("无");
				case 0x01: return ("BQ920");
				case 0x02: return (noCrcEn ? "BQ930_nCrc" : "BQ930");
				case 0x03: return ("BQ940");
				default: return ("--");
			}
		}

		public String getlowBqType()
		{
			// Bit 7 marks the no-CRC variant of type 2, and bit 5 renames type 1. Masking to the
			// low five bits keeps bits 5 to 7 out of the switch.
			bool noCrcEn = (lowBqType & 0x80) != 0 ? true : false;
			bool ls920Spec = ((lowBqType & 0x20) != 0 ? 1 : 0) != 0;
			switch ((lowBqType & 0x1f))
			{
				case 0x00: return ("无");
				case 0x01: return (ls920Spec ? "LS920" : "BQ920");
				case 0x02: return (noCrcEn ? "BQ930_nCrc" : "BQ930");
				case 0x03: return ("BQ940");
				default: return ("--");
			}
		}

		/// <summary>
		/// Bit 6 of lowBqType, which lies outside the 5-bit type field.
		/// </summary>
		public bool getNoScdFlg()
		{
			if ((lowBqType & 0x40) != 0)
				return true;
			return false;
		}
		public String getcanBaudId()
		{
			// canBaudId is an index into a fixed list of rates that is not sorted by speed; values
			// above 6 print "--".
			switch (canBaudId)
			{
				case 0x00: return "1000K";
				case 0x01: return "800K";
				case 0x02: return "500K";
				case 0x03: return "250K";
				case 0x04: return "125K";
				case 0x05: return "100K";
				case 0x06: return "200K";
				default: return "--";
			}
		}





		public String getswitchType()
		{
			// switchType is an index 0 to 4; other values print "--".
			switch (switchType)
			{
				case 0x00: return "MOS";
				case 0x01: return "1RLY";
				case 0x02: return "2RLY";
				case 0x03: return "1MLR";
				case 0x04: return "2MLR";
				default: return "--";
			}
		}

		public String getrs485ProtocolId()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// In English and Vietnamese mode only the number is shown. In Chinese mode the
				// values 0 to 26 get names, and any other value falls back to its number.
				return rs485ProtocolId.ToString();
			}
			switch (rs485ProtocolId)
			{
				case 0x00: return "YY";
				case 0x01: return "XINGHENG";
				case 0x02: return "JINHUIFENG";
				case 0x03: return "N1S";
				case 0x04: return "ZGJUNENG";
				case 0x05: return "LIECHI";
				case 0x06: return "ZZGDJT";
				case 0x07: return "SDJYDZ";
				case 0x08: return "HBRS";
				case 0x09: return "CARGPS";
				case 0x0a: return "TIETA_BMS";
				case 0x0b: return "SOCO";
				case 0x0c: return "CHUYIN_UP";
				case 0x0d: return "MUYUAN";
				case 0x0e: return "Ukraine";
				case 0x0f: return "MENGMA";
				case 16: return "YADIG5";
				case 17: return "GHKJ";
				case 18: return "NBC30";
				case 19: return "NB铅酸";
				case 20: return "NBB35";
				case 21: return "NBB110";
				case 22: return "超航锂电";
				case 23: return "YD12";
				case 24: return "定制115200";
				case 25: return "NBC40L";
				case 26: return "定制38400E";
				default: return rs485ProtocolId.ToString();
			}
		}
		public String getrs485ProtocolText()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// A different, smaller set of names than getrs485ProtocolId, including values
				// above 26. Unmatched values print as numbers in either language.
				switch (rs485ProtocolId)
				{
					case 0x00: return "YY";
					case 0x03: return "NiuN";
					case 0x0b: return "SOCO";
					case 18: return "NBCX";
					case 19: return "NBQS";
					case 20: return "NBBX";
					case 21: return "B110P";
					case 23: return "YD12";
					case 25: return "NBCL";
					case 27: return "Huoke";
					case 0x25: return "NiuGF";
					case 0x21: return "HZKJ";
					case 0x1e: return "1363";
					default: return rs485ProtocolId.ToString();
				}
			}
			switch (rs485ProtocolId)
			{
				case 0x00: return "evdador";
				case 0x03: return "小牛";
				case 0x0b: return "速珂";
				case 18: return "九号CX";
				case 19: return "九号铅酸";
				case 20: return "九号BX";
				case 21: return "九号B110P";
				case 23: return "雅迪G5";
				case 25: return "九号CL";
				case 27: return "Huoke";
				case 0x25: return "小牛GF";
				case 0x21: return "焕智";
				case 0x1e: return "1363";
				default: return rs485ProtocolId.ToString();
			}
		}
		public String getcanProtocolId()
		{
			// Each name carries its number as a prefix; unmatched values print only the number.
			switch (canProtocolId)
			{
				case 0x00: return "0-YY";
				case 0x01: return "1-DGTHH";
				case 0x02: return ("2-WHKJ");
				case 0x03: return ("3-SZTWKJ");
				case 0x04: return ("4-XNDL");
				case 0x05: return ("5-JHKJ");
				case 0x06: return ("6-ZXCAN");
				case 0x07: return ("7-ZGJNENG");
				case 0x08: return ("8-RLCHACHE");
				case 0x09: return ("9-SCGCC");
				case 0x0a: return ("10-YYNEW");
				case 0x0b: return ("11-ZJXP");
				case 0x0c: return ("12-SMA");
				case 0x0d: return ("13-AOS");
				case 0x0e: return ("14-RSXNY");
				case 0x0f: return ("15-AHRX");
				case 16: return ("16-AHRX_NEW"); 
				case 17: return ("17-CATL"); 
				case 18: return ("18-FUJJXNY"); 
				case 19: return ("19-SCGCC_NEW"); 
				case 20: return ("20-ZSMT"); 
				case 21: return ("21-DXIN"); 
				case 22: return ("22-UKraine"); 
				case 23: return ("23-WEILAN");
				case 24: return ("24-SSDLN");
				case 25: return ("25-HALS");
				case 26: return ("26-NINEBOT");
				case 27: return ("27-CANOPEN"); //CANOPEN
				case 28: return ("28-BFDQ");
				case 29: return ("29-loopback");
				case 34: return ("34-HKCAN");
				case 38: return ("38-HKCANOPEN");
				case 42: return ("42-FRSCDJ"); 
				case 43: return ("43-HZKJ"); 
				case 57: return ("57-PENGPAI");
				case 129: return ("129-SIF_NIUG0");
				default: return canProtocolId.ToString();
			}
		}
		public String getBleProtocolId()
		{
			// Values 0 to 2 have names; others print as the number.
			switch (bleProtocolId)
			{
				case 0x00: return "YY";
				case 0x01: return ("DLS");
				case 0x02: return ("XHDY"); 
				default: return bleProtocolId.ToString();
			}
		}
		public String getrs485BaudId()
		{
			// Index 0 to 2 into the baud rates; other values print as the raw index, not as a
			// rate.
			switch (rs485BaudId)
			{
				case 0x00: return "9600";
				case 0x01: return "115200";
				case 0x02: return "921600";
				default: return rs485BaudId.ToString();
			}
		}
        public String getDsg2Delay()
        {
            // Code 0 gives 8 ms and codes 1 to 7 double from 20 ms up to 1280 ms. Any larger code
            // is printed as that many seconds, so 10 gives "10S".
            switch (ocDsg2Delay)
            {
            case 0:
                return("8mS");
            case 1:
                return "20mS";
            case 2:
                return "40mS";
            case 3:
                return "80mS";
            case 4:
                return "160mS";
            case 5:
                return "320mS";
            case 6:
                return "640mS";
            case 7:
                return "1280mS";
            default:
                return ocDsg2Delay.ToString() + "S";
            }
        }
		public String getScdDelay()
		{
			// Codes 0 to 3 map to fixed microsecond values; others print "--".
			switch (scDelay)
			{
				case 0x00: return "70uS";
				case 0x01: return "100uS";
				case 0x02: return "200uS";
				case 0x03: return "400uS";
				default: return "--";
			}
		}
		public String getDo1CfgAlg()
		{
			// Bit 0 picks the comparison shown before the SOC threshold: clear prints ">" and set
			// prints "<".
			if ((do1Cfg & 0x01) == 0)
				return ">";
			return "<";
		}
		public String getDo1CfgIo()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// Bit 4 set shows the output as off/open and clear as on/closed, in the chosen
				// language.
				if (0x10 == (do1Cfg & 0x10))
					return "Off";
				return "On";
			}
			if (0x10 == (do1Cfg & 0x10))
				return "断开";
			return "吸合";
		}
		public String getDo1CfgSoc()
		{
			// The high byte of do1Cfg as a percentage; 0x5011 gives "80%".
			return (do1Cfg >> 8).ToString() + "%";
		}
		public String getDo1CfgDes()
		{
			// Joins the comparison, threshold and output state; do1Cfg 0x5011 in English mode
			// gives "< 80% Off".
			return getDo1CfgAlg() + " " + getDo1CfgSoc() + " " + getDo1CfgIo();
        }

		public String getDo2CfgAlg()
		{
			// Same layout as do1Cfg: bit 0 is the comparison, bit 4 the output state and the high
			// byte the SOC threshold.
			if ((do2Cfg & 0x01) == 0)
				return ">";
			return "<";
		}
		public String getDo2CfgIo()
		{
			if (isLangEnglish || isLangYuenan)
			{
				if (0x10 == (do2Cfg & 0x10))
					return "Off";
				return "On";
			}
			if (0x10 == (do2Cfg & 0x10))
				return "断开";
			return "吸合";
		}
		public String getDo2CfgSoc()
		{
			return (do2Cfg >> 8).ToString() + "%";
		}
		public String getDo2CfgDes()
		{
			return getDo2CfgAlg() + " " + getDo2CfgSoc() + " " + getDo2CfgIo();
		}
		public String getUsWarnMode()
		{
			if (isLangEnglish || isLangYuenan)
			{
				// usWarnMode 0 to 3. Mode 3 combines the voltage check of mode 1 with the SOC
				// check of mode 2; other values print "--".
				switch (usWarnMode)
				{
					case 0x00: return "Disable";
					case 0x01: return "ByVol";
					case 0x02: return "BySoc";
					case 0x03: return "ByVolOrSoc";
					default: return "--";
				}
			}
			switch (usWarnMode)
			{
				case 0x00: return "关闭";
				case 0x01: return "低电压";
				case 0x02: return "低SOC";
				case 0x03: return "低电压或低SOC";
				default: return "--";
			}
		}
	}
}
