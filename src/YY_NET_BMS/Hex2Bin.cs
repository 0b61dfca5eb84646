/*
 * Converts a hex-record text file into a byte array by reading the same file twice. The first pass
 * adds up the data-byte count of the data records. The second pass copies each record's payload
 * bytes into a buffer pre-filled with 0xFF. Record addresses are ignored, so the bytes are packed
 * back to back in file order.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;

namespace YY_NET_BMS
{
    class Hex2Bin
    {
        public Byte[] hex2BinByte(string szHexPath, string szBinPath)
        {
            Byte[] arrdatas = null;
            int i = 0;
            int j = 0;
            int n, h, tmp = 0;

            try
            {
                string line; // 读取行
                StreamReader mFileRead = new StreamReader(szHexPath);
                n = 0; ;
                while (true)
                {
                    line = mFileRead.ReadLine();
                    if (line == null)
                        break;
                    // A line starting ":10" counts as a full 16-byte record whatever its type
                    // field, because this test runs before the type check.
                    if (line.Substring(0, 3) == ":10")
                        n += 16;
                    else if (line.Substring(0, 1) == ":" && line.Substring(7, 2) == "00")
                        n += Int16.Parse(line.Substring(1, 2), NumberStyles.HexNumber);
                }

                // One spare 16-byte row of 0xFF follows the data; for example, 100 full records
                // give 1616 bytes.
                n += 16;

                arrdatas = new Byte[n];

                for (i = 0; i < n; i++)
                    arrdatas[i] = 0xff;
                // Seek alone would leave read-ahead text in the reader's buffer, so the second
                // pass could start mid-file or at end.
                mFileRead.BaseStream.Seek(0, SeekOrigin.Begin);
                mFileRead.DiscardBufferedData();

                
                
                while (true)
                {
                    line = mFileRead.ReadLine();
                    if (line == null)
                        break;

                    // The payload begins at character 9, after ':', the 2-digit length, the
                    // 4-digit address and the 2-digit type, and each byte takes two hex digits.
                    if (line.Substring(0, 3) == ":10")
                    {
                        for (i = 0, j = 0; i < 16; i++)
                        {
                            arrdatas[tmp] = Convert.ToByte(Int16.Parse(line.Substring(j + 9, 2), NumberStyles.HexNumber));
                            j= j+ 2;
                            tmp++;
                        }
                    }
                    else if(line.Substring(0, 1) == ":" && line.Substring(7, 2) == "00")
                    { 
                        h = Int16.Parse(line.Substring(1, 2), NumberStyles.HexNumber);//報 16進制轉換10進制
                        // The loop stops at h or 16 bytes, whichever is smaller.
                        for (i = 0, j = 0; (i < 16) && (i < h); i++)
                        {
                            arrdatas[tmp] = Convert.ToByte(Int16.Parse(line.Substring(j + 9, 2), NumberStyles.HexNumber));
                            j = j + 2;
                            tmp++;
                           
                        }
                        
                    }
                }
                mFileRead.Close();
            }
            catch
            {
                // Any exception lands here, including lines too short for the Substring calls. The
                // method then returns null, or a partly filled array if allocation already
                // happened.
                MessageBox.Show("此文件不存在");
            }
            return arrdatas;
        }
    }
}
