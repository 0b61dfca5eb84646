/*
 * Drives a microcontroller bootloader over one serial port: it enters boot mode, negotiates a
 * faster baud rate, erases flash, writes a firmware image page by page, reads and writes a
 * hardware configuration table, and leaves data mode. Every request is a frame of FE FE, a command
 * byte, a body, a one-byte sum and FD FD, where any FE or FD in the body is followed by an A5
 * stuffing byte. Most requests are then answered through readRecv, which waits until incoming
 * bytes stop growing and hands them to dispatchMsg to find one frame and check its sum and its
 * reply code. The replies looked for here are the request code plus 0x10, such as A0 to B0 and A3
 * to B3. BootloaderMethod holds the static frame builders and the raw write, and all BootLoader
 * methods share the port given to the constructor, whose baud rate baduRateAutoNeg may change.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace YY_NET_BMS
{
    class BootLoader
    {
        /// <summary>
        /// The port is shared by every method, and its BaudRate is also the input for the reply
        /// timeouts in WriteFlash and ExitDataMode_Ex.
        /// </summary>
        SerialPort sComm;
        /// <summary>
        /// Size of one flash block in SendHexFile, and also the radix that splits a page number
        /// into its two bytes.
        /// </summary>
        public const int _sendBufLength = 256;
        public BootLoader(SerialPort ports)
        {
            sComm = ports;
        }
        //清空接收缓存数据
        public void dropCommBuffer()
        {
            // Reads and throws away exactly the bytes already counted as pending, so that stale
            // input is not parsed as the next reply.
            int iCount = sComm.BytesToRead;
            if (iCount > 0) //清空缓存区
            {
                byte[] dummy = new byte[iCount];
                sComm.Read(dummy, 0, iCount);
            }
        }

        //进入Boot模式
        public bool enterBootLoader()
        {
            // The counter is decremented before each try and the method returns once it goes
            // negative, which gives exactly three sends of the frame.
            int count = 3;
            bool ret = false;

            byte[] BootCmd = new byte[7];
            byte[] Datarecv = new byte[7];
            byte[] cmdRet = new byte[15];
            //清空接收缓存
            dropCommBuffer();

            // The frame built here is FE FE A0 00 A0 FD FD, because the sum of A0 and 00 is A0.
            BootCmd = BootloaderMethod.setCommandPack(0xA0, 0x00);
            do
            {
                count--;
                if (count < 0)
                {
                    return false;
                }
                BootloaderMethod.writeData2MCU(sComm, BootCmd);
                Thread.Sleep(200);
                ret = readRecv(100, 0xB0, cmdRet);
                
            } while (ret == false);

            return ret;
        }

        public bool baduRateAutoNeg()
        {
            // The current rate is kept so it can be put back if no reply comes at the new rate.
            int oldBaud = sComm.BaudRate;
            byte[] BootCmd = new byte[7];
            byte[] Datarecv = new byte[7];
            byte[] cmdRet = new byte[15];
            // The A6 request goes out at the old rate, and the reply is then awaited at 921600
            // after the port is reopened.
            BootCmd = BootloaderMethod.setCommandPack(0xA6, 0x02);

            BootloaderMethod.writeData2MCU(sComm, BootCmd);
            Thread.Sleep(10);
            
            try
            {
                // If closing or reopening throws, only a message box is shown, and the method
                // still waits for the B6 reply below.
                sComm.Close();
                sComm.BaudRate = 921600;
                sComm.Open();
            }
            catch
            {
                MessageBox.Show("协商波特率，端口打开失败！");
            }
            Thread.Sleep(500);
            bool ret = readRecv(100, 0xB6, cmdRet);
            if (ret == false)
            {
                try
                {
                    // With no B6 reply, the port goes back to its old rate while it stays open,
                    // and any error from this is ignored.
                    sComm.BaudRate = oldBaud;
                }
                catch
                {
                }
            }
            else
            {
                // After a good reply the same A6 frame is sent once more at the new rate, and
                // nothing is read back for it.
                BootCmd = BootloaderMethod.setCommandPack(0xA6, 0x02);
                BootloaderMethod.writeData2MCU(sComm, BootCmd);
                Thread.Sleep(100);
            }
            return ret;
        }
        //擦除flash
        public bool clearFlash()
        {
            int count = 3;
            bool ret = false;

            byte[] sendPack = new byte[7];
            byte[] recvdData = new byte[15];

            sendPack = BootloaderMethod.setCommandPack(0xA1, 0x00);

            do
            {
                count--;
                if (count < 0)
                {
                    return false;
                }
                BootloaderMethod.writeData2MCU(sComm, sendPack);
                Thread.Sleep(100);
                // The 6000 ms is a ceiling, because readRecv stops early once bytes arrive and
                // settle. With no answer at all, each try waits about 6 s, so roughly 18 s over
                // the three tries.
                ret = readRecv(6000, 0xB1, recvdData);
            } while (ret == false);    

            return ret;
        }
        private bool eraseEErom()
        {
            return true;
        }
        #region exit data mode
        public bool ExitDataMode_Ex(byte[] data, int waitMs = 0)
        {
            // The buffer allows every body byte to be stuffed, plus header, sum and tail.
            byte[] sendData = new byte[266 * 2];
            byte[] recvData = new byte[15];
            int count = 3;
            // The body starts after FE FE and the A4 command byte.
            int sendPos = 3;
            sendData[0] = 0xFE;
            sendData[1] = 0xFE;
            sendData[2] = 0xA4;
            for (short i = 0; i < data.Length; i++)
            {
                sendData[sendPos] = data[i]; 

                // Stuffing example: a body of 01 FE becomes FE FE A4 01 FE A5. The sum of indices
                // 2 to 5 is A4+01+FE+A5 = 0x248, so the check byte is 48 and the frame ends 48 FD
                // FD, 9 bytes in all.
                if (data[i] == 0xFE || data[i] == 0xFD ) //add 16-06-16
                {
                    sendPos++;
     	            sendData[sendPos] =	0xa5;
                }
                sendPos++;
            }

            // The sum covers the command byte and the stuffed body, including the A5 bytes, and
            // the receiver's sum over the raw frame has to match it.
            sendData[sendPos] = BootloaderMethod.CalcSumCali(sendData, 2, sendPos - 1); //16-06-28
            if( sendData[ sendPos ] == 0xFD)
            {
                sendPos++;
                sendData[sendPos]=0;
            }          

            // sendPos points at the check byte, so the two tail bytes follow it and sendPos+3 is
            // the full frame length written below.
            sendData[sendPos+1] = 0xFD;
            sendData[sendPos+2] = 0xFD;

            bool ret = false;
            do
            {
                count--;
                if (count < 0)
                {
                    MessageBox.Show("ExitDataMode_Ex : Rev msg Fail!");
                    return false;
                }
                try
                {
                    // Both buffers are cleared before each try, so a reply to an earlier try
                    // cannot be counted for this one.
                    sComm.DiscardInBuffer();
                    sComm.DiscardOutBuffer();
                    sComm.Write(sendData, 0, sendPos+3);
                    Console.WriteLine();
                    for(int j=0;j<sendPos+3;j++)
                    {
                        Console.Write(" "+ sendData [ j ].ToString("X2"));
                    }
                    Console.WriteLine();
                    Thread.Sleep(waitMs);
                    // Any bytes that arrive during the waitMs pause are discarded here, before
                    // readRecv starts to listen.
                    dropCommBuffer();
                }
                catch
                {
                    Console.WriteLine("ExitDataMode_Ex : the comm is not exist!");
                    MessageBox.Show("the comm is not exist!");
                    return false;
                }
                // At 9600 baud each byte takes about 1 ms on the wire, so the reply wait is raised
                // from 50 ms to 500 ms.
                int timeOfTimeOutMs = 50;
                if (9600 == sComm.BaudRate)
                {
                    timeOfTimeOutMs = 500;
                }
                ret = readRecv(timeOfTimeOutMs, 0xB4, recvData);
            } while (ret == false);
            return ret;
        }

        public bool ExitDataMode()
        {
            int count = 3;
            bool ret = false;

            byte[] sendPack = new byte[7];
            byte[] recvdData = new byte[15];

            // Same three-try loop as enterBootLoader, but with the bare A4 00 frame and a B4
            // reply.
            sendPack = BootloaderMethod.setCommandPack(0xA4, 0x00);

            do
            {
                count--;
                if (count < 0)
                {
                    MessageBox.Show("reset flag Fail!");
                    return false;
                }
                BootloaderMethod.writeData2MCU(sComm, sendPack);
                Thread.Sleep(200);
                ret = readRecv(100, 0xB4, recvdData);
            } while (ret == false);

            return ret;
        }
        #endregion
        #region roll-back mcu to factory
        /// <summary>
        /// Sends A5 00 twice, 80 ms apart, reads no reply, and returns true whatever the device
        /// does.
        /// </summary>
        public bool roolBackMCU()
        {

            byte[] sendPack = new byte[7];
            sendPack = BootloaderMethod.setCommandPack(0xA5, 0x00);
            BootloaderMethod.writeData2MCU(sComm, sendPack);
            Thread.Sleep(80);
            BootloaderMethod.writeData2MCU(sComm, sendPack);

            return true;

        }
        #endregion
        #region hw config
        public bool writeHwCfg(byte[] hwCfg)
        {
            //        0xA8 write bin , 0xA7 read bin ;
            byte[] recvdData = new byte[15];


            // Unlike setCommandPack, this stuffs the body, so the frame length depends on how many
            // FE or FD bytes hwCfg holds.
            byte[] sendPack = BootloaderMethod.setCommandPackData(0xA8, 0x00, hwCfg);
            // This result is ignored, and the call only consumes whatever bytes turn up within
            // about 200 ms so they are not read as the B8 reply.
            readRecv(200, 0x00, recvdData);
            BootloaderMethod.writeData2MCU(sComm, sendPack);
            bool ret = readRecv(1000, 0xB8, recvdData);
            return ret;
        }

        public byte[] readHwCfg()
        {
            byte[] sendPack = BootloaderMethod.setCommandPack(0xA7, 0x00);
            BootloaderMethod.writeData2MCU(sComm, sendPack);
            System.Threading.Thread.Sleep(200);
            byte[] recvdData;

            // All bytes pending after 200 ms are taken as one reply frame, so extra trailing bytes
            // make the tail check below fail.
            int len = sComm.BytesToRead;
            if (len >= 6 )
            {
                recvdData = new byte[len];
                sComm.Read(recvdData, 0, len);
                // Head and tail are checked on the raw, still stuffed bytes, and any mismatch
                // gives null after a message box.
                if (recvdData[0] != 0xFE || recvdData[1] != 0xFE || recvdData[2] != 0xB7
                    || recvdData[len - 2] != 0xFD || recvdData[len - 1] != 0xFD)
                {
                    MessageBox.Show("读取硬件配置表，返回数据格式错误");
                    return null;
                }
                byte chkVal = recvdData[len - 3];
                UInt16 calChk = 0;
                int  n = 0;
                int i = 2;
                // The sum runs from index 2 up to len-4, the last byte before the checksum. n counts
                // the bytes that remain once stuffing is removed. Each FE or FD is not counted, and
                // its following stuffing byte is counted in its place.
                for (; i < len - 3; i++)
                {
                    n++;
                    calChk += recvdData[i];
                    if (0xfe == recvdData[i] || 0xfd == recvdData[i])
                    {
                        n--;
                    }
                }
                // Only the low byte is compared, so any 16-bit wraparound during the sum has no
                // effect.
                calChk = (byte)(calChk & 0xff);
                if ( 0xfe == calChk || 0xfd == calChk )
                {
	                calChk = 0;
                }
                if ( calChk  != chkVal )
                {
                    MessageBox.Show("读取硬件配置表，校验不正确"); ;
                    return null;
                }
                // The result holds FE FE, the B7 code and the unstuffed body, but not the check
                // byte or the tail.
                byte[] realData = new byte[n + 2]; //preamble 2 byte
                realData[0] = recvdData[0];
                realData[1] = recvdData[1];
                n = 2;
                // Because pre starts at 0, index 2 is always copied. Example: FE FE B7 01 FE A5 02
                // chk FD FD gives n = 4 and a result of FE FE B7 01 FE 02, since the A5 after FE
                // is skipped.
                byte pre =0;
                i = 2;
                for (; i < len - 3; i++)
                {
                    if (0xfe != pre && 0xfd != pre)
                    {
                        realData[n] = recvdData[i];
                        n++;
                    }
                    pre = recvdData[i];
                }
                return realData;
             
            }
            else
            {
                MessageBox.Show("读取硬件配置表，返回数据太短");
                return null;
            }
           
        }
        #endregion
        /// <summary>
        /// Fills crtData with the first complete frame it finds and returns true only if that
        /// frame's sum matches and its code byte equals cmd. A first frame that fails either check
        /// gives false, even when a later frame would pass.
        /// </summary>
        public bool dispatchMsg(byte[] recvData, byte[] crtData,byte cmd)
        {
            int i = 0;
            
            byte pHeaderOld = 0;
            
            int k = 0;
            int hHCount=0;
            byte inData;
            bool ret = false;
            int hCount = 0;
            byte[] recvNew = recvData;
            // When a second FE FE pair turns up, recvNew becomes a copy that starts at it. With
            // fewer pairs, recvNew stays the same array as recvData.
            for (int z = 0; z < recvData.Length - 1; z++)
            {
                if (recvData[z] == 0xFE && recvData[z + 1] == 0xFE)
                {
                    
                    if (1 == hCount )
                    {
                        recvNew = new byte[recvData.Length - z];
                        Array.Copy(recvData, z, recvNew, 0, recvData.Length - z);
                        break;
                    }
                    hCount++;
                }
            }
            
            for (i = 0; i < recvNew.Length; i++)
            {
                inData = recvData[i];

                // k is 0 while searching for a header and 1 while inside a frame. A header is two
                // FE in a row, and the frame ends at two FD in a row.
                if (0 == k)  //search
                {
                    if (inData == 0xFE)
                    {
                        if (pHeaderOld == inData)
                        {                        
                            k = 1;
                            crtData[0] = 0xFE;
                            crtData[1] = 0xFE;
                            
                            hHCount = 2;
                        }
                    }

                }
                else
                {
                    // The first tail FD has already been stored by the copy below, so the second
                    // one is added here and hHCount becomes the full frame length.
                    if (inData == 0xfd) //tail
                    {
                        if (pHeaderOld == inData)
                        {
                            
                            k = 0;
                            crtData[hHCount++] = 0xFD;
                            ret = CheckSumForOneMsg(crtData, hHCount);
                            if (ret == false )
                            {
                                Console.Write("wrong frame msg");
                                Console.WriteLine();
                                return false;
                            }
                            Console.Write("right frame msg");
                            Console.WriteLine();
                            if (crtData[2] == cmd)
                            {
                                Console.Write("right cmd msg");
                                Console.WriteLine();
                                return true;
                            }
                            else
                            {
                                Console.Write("wrong cmd msg");
                                Console.WriteLine();
                                return false;
                            }

                        }

                    }
                    // A write past the end of crtData is dropped by the empty catch, but hHCount
                    // still advances.
                    try
                    {
                        crtData[hHCount] = inData;
                    }
                    catch
                    { }
                    hHCount++;
                }
                pHeaderOld = inData;

            }
            
            return false;
        }
        private bool CheckSumForOneMsg( byte[] crtData, int len )
        {

             int i = 0;
	        int n = 0;
	        byte calChk = 0;
	        for (i = 2; i < len-3; i++ ) //FE FE ?? ??
	        {
	        	n+=crtData[i];
	        }
	        calChk = System.Convert.ToByte(n & 0xff);
	        if ( calChk == 0xfd  )
	        {
	        	calChk = 0;
	        }
	        if ( calChk != crtData[len-3] )
	        {
	        	return false;
	        }
	        return true;
        }
        /// <summary>
        /// Sleeps 30 ms, then polls every 30 ms until the pending count is nonzero and unchanged
        /// since the last poll, or until more than ms has gone by. With ms = 100 it checks at 30,
        /// 60 and 90 ms, then gives up at 120. The last count seen is then read even if the bytes
        /// never settled, and a failed parse prints them in hex.
        /// </summary>
        private bool readRecv(int ms, byte cmd, byte[] msg)
        {
            int len;
            int i = 0;
            len = sComm.BytesToRead;
            i += 30;
            Thread.Sleep(30);
            while (i <= ms)
            {
                if (len != 0 && len == sComm.BytesToRead)
                {
                    break;
                }
                len = sComm.BytesToRead;
                Thread.Sleep(30);
                i += 30;
            }

            if (len > 0)
            {
                byte[] recvdata = new byte[len];
                sComm.Read(recvdata, 0, len);
                if (dispatchMsg(recvdata, msg, cmd))
                {
                    return true;
                }
                else
                {
                    dumpHex(recvdata);
                }
  
            }

          return false;
        }

        public  void dumpHex(byte[] buf)
        {
            for (int i = 0; i < buf.Length; ++i)
            {
                Console.Write(buf[i].ToString("x2") + " ");
            }
            Console.WriteLine();
        }

        #region CheckDataValid 
        /// <summary>
        /// Indices 0 and 1 hold the page number and are not checked. It returns true at the first
        /// byte in the block that is not FF.
        /// </summary>
        private bool CheckDataValid( byte[] data, int nLen)
        {
	        int i = 0;
	        for(i = 2; i < nLen ; i++ ) //FE FE
	        {
		        if ( data[i] != 0xFF )
		        {
			        return true;
		        }
	        }
	        return false;
        }
        #endregion
        private bool WriteFlash(byte[] data, int waitMs)
        {
            // The buffer fits a worst case 258-byte block from SendHexFile with every byte
            // stuffed: 3 + 516 + up to 2 check bytes + 2 tail bytes = 523.
            byte[] sendData = new byte[266 * 2];
            byte[] recvData = new byte[15];
            int count = 3;
            int sendPos = 3;
            sendData[0] = 0xFE;
            sendData[1] = 0xFE;
            // Same framing and three-try reply loop as ExitDataMode_Ex, with command A3 and reply
            // B3.
            sendData[2] = 0xA3;
            for (short i = 0; i < data.Length; i++)
            {
                sendData[sendPos] = data[i]; 

                if (data[i] == 0xFE || data[i] == 0xFD ) //add 16-06-16
                {
                    sendPos++;
     	            sendData[sendPos] =	0xa5;
                }
                sendPos++;
            }

            sendData[sendPos] = BootloaderMethod.CalcSumCali(sendData, 2, sendPos - 1); //16-06-28
            if (sendData[sendPos] == 0xFD)
            {
                sendPos++;
                sendData[sendPos] = 0;
            }

            sendData[sendPos+1] = 0xFD;
            sendData[sendPos+2] = 0xFD;

            bool ret = false;
            do
            {
                count--;
                if (count < 0)
                {
                    MessageBox.Show("WriteFlash : Rev msg Fail!");
                    return false;
                }
                try
                {
                    sComm.DiscardInBuffer();
                    sComm.DiscardOutBuffer();
                    sComm.Write(sendData, 0, sendPos + 3);
                    Thread.Sleep(waitMs);
                    dropCommBuffer();
                }
                catch
                {
                    Console.WriteLine("WriteFlash : the comm is not exist!");
                    MessageBox.Show("the comm is not exist!");
                    return false;
                }
                int timeOfTimeOutMs = 50;
                if (9600 == sComm.BaudRate)
                {
                    timeOfTimeOutMs = 500;
                }
                ret = readRecv(timeOfTimeOutMs, 0xB3, recvData);
            } while (ret == false);
            return ret;
        }
        /// <summary>
        /// data is sent in blocks of 256 bytes, each with a 2-byte page number in front. Unused
        /// bytes in the last block stay FF. Blocks that are all FF are skipped, but pageOrder still
        /// advances for them, so a page number is the block's place in the image. Any block that fails
        /// stops the whole transfer.
        /// </summary>
        public bool SendHexFile(byte[] data, ProgressBar pbar, int waitMs = 10)
        {
            byte[] dataForSend = new byte[_sendBufLength+2];
            int i = 0;
            DateTime t1 = DateTime.Now;
            DateTime t2 = DateTime.Now;
            // Times are seconds since midnight, used only to log how many seconds have passed.
            int old = t1.Hour * 3600 + t1.Minute * 60 + t1.Second;
            int used = t2.Hour * 3600 + t2.Minute * 60 + t2.Second - old;
            UInt16 pageOrder = 0;
            for (i = 0; i < data.Length; i += _sendBufLength)
            {
                for (int j = 0; j < _sendBufLength + 2; j++)
                {
                    dataForSend[j] = 0xff;
                }
                // The strict less-than sends a full last block through the else branch, which
                // still copies exactly 256 bytes.
                if (i + _sendBufLength < data.Length)
                {
                    Array.Copy(data, i, dataForSend, 2, _sendBufLength);
                }
                else
                {
                    Array.Copy(data, i, dataForSend, 2, data.Length - i);
                }
                if (!CheckDataValid(dataForSend, _sendBufLength + 2))
                {
                    Console.WriteLine("skip this invalided addr.");
                    Application.DoEvents();
                    pageOrder++;
                    continue;
                }
                // The page number is sent low byte first. For example, page 300 becomes 2C 01.
                dataForSend[0] = (byte)(pageOrder % _sendBufLength);
                dataForSend[1] = (byte)(pageOrder / _sendBufLength);
                pageOrder++;
                if (!WriteFlash(dataForSend, waitMs)) { return false; }
                t2 = DateTime.Now;
                used = t2.Hour * 3600 + t2.Minute * 60 + t2.Second - old;
                Console.WriteLine("Write Flash Addr:0x" + i.ToString("X4") + "  Used: " + used.ToString() + "s  ");
                // i is the start of the block just written. For a 1024-byte image at i = 512, this
                // is 10 + 512*88/1024 = 54, so the bar runs from 10 to below 98.
                pbar.Value =10 + i*88/data.Length;
                Application.DoEvents();
            }
            return true;
        }
    }
    class BootloaderMethod
    {
        /// <summary>
        /// Adds every byte after the first two and returns the low byte of the 16-bit two's
        /// complement of that sum. For example, a sum of 0x0130 gives 0xFED0, so D0.
        /// </summary>
        public static byte checkSum(byte[] recvData)
        {
        	byte[] crc = new byte[2];
	        
	        UInt16 u16crc;
	        int i = 0;
	        int n = 0;
	        for(i = 2; i < recvData.Length; i++ ) //FE FE                                         
	        {
	        	n += System.Convert.ToInt16(recvData[i]);
	        }

            u16crc = (UInt16)n;
            u16crc = (UInt16)(~u16crc + 1);
            Console.WriteLine("u16crc==" + u16crc.ToString());
	        
	        return (byte)u16crc;	
        }
        /// <summary>
        /// Adds data[fpos] through data[epos], both included, and keeps the low byte. A result of
        /// FD or FE becomes 0, so the check byte can never look like a header or tail byte.
        /// </summary>
        public static byte CalcSumCali(byte[] data, int fpos, int epos )
        {
	        int n = 0;
            for (int i = fpos; i <= epos; i++)
            {
                n += data[i];
            }
	        byte yyamChkVal=0;
	        yyamChkVal = System.Convert.ToByte(n&0xff);
	        if ( yyamChkVal == 0xfd||yyamChkVal == 0xfe )
	        {
	        	yyamChkVal = 0;
		
	        }
	        return yyamChkVal;
        }
        /// <summary>
        /// Builds a fixed 7-byte frame with no stuffing, so it depends on command and rsv not being
        /// FE or FD.
        /// </summary>
        public static byte[] setCommandPack(byte command, byte rsv)
        {
            byte[] sendPack = new byte[7];
            sendPack[0] = 0xFE;
            sendPack[1] = 0xFE;
            sendPack[2] = command;
            sendPack[3] = rsv;
            sendPack[4] = CalcSumCali(sendPack, 2, 3);
            sendPack[5] = 0xFD;
            sendPack[6] = 0xFD;
            
            return sendPack;
        }
        public static byte[] setCommandPackData(byte command, byte rsv, byte[] data)
        {
            byte[] sendPack = new byte[2 * (data.Length )];
            int i = 0;
            byte chkval = 0;
            sendPack[0] = 0xFE;
            sendPack[1] = 0xFE;
            sendPack[2] = command;
            sendPack[3] = rsv;
            i = 4;
            // Each FE or FD gets an A5 after it, the same stuffing that readHwCfg and dispatchMsg
            // expect.
            for (int j = 0; j < data.Length; j++)  //02 1byte  data ff
            {                                      // do not skip ff
                sendPack[i++] = data[j];
                if (0xFE == data[j] || 0xFD == data[j])
                {
                    sendPack[i++] = 0xA5;
                }
            }
            // The sum runs from the command byte to the last stuffed body byte, i - 1.
            chkval = CalcSumCali(sendPack, 2, i - 1);
            if (0xFD == chkval || 0xFE == chkval)
            {
                chkval = 0x00;
            }
            sendPack[i++] = chkval;
            sendPack[i++] = 0xFD;
            sendPack[i++] = 0xFD;
            
            return sendPack;
        }
        #region    writeData2MCU  
        /// <summary>
        /// Clears both buffers, writes the frame, and after 5 ms reads and drops any bytes already
        /// received. Every exception is swallowed, so a failed write only shows up later as a
        /// missing reply.
        /// </summary>
        static public void writeData2MCU(SerialPort sCommm, byte[] data)
        {
            try
            {
                sCommm.DiscardInBuffer();
                sCommm.DiscardOutBuffer();
                sCommm.Write(data, 0, data.Length);
                Thread.Sleep(5);
                int iCount = sCommm.BytesToRead;
                if (iCount > 0) //清空缓存区
                {
                    byte[] dummy = new byte[iCount];
                    sCommm.Read(dummy, 0, iCount);
                }
            }
            catch
            { }
        }
        #endregion
    }
}
