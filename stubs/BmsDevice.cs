// BmsDevice.cs - a STAND-IN for the BMS board, for tests. It is not the board's firmware and holds no
// canned answers: every reply is built from its own register memory, event log, parameter image,
// hardware table and flash image. Built from what the PC tool sends.
//
// Build: mcs -out:stubs/BmsDevice.exe stubs/BmsDevice.cs          (stubs/start-device.sh does it)
// Run:   mono stubs/BmsDevice.exe --dev /tmp/bms-dev [--regs stubs/sample-registers.txt] [--addr 1[,2..]]
//          [--flash /tmp/flash.bin] [--dump /tmp/bms-dump.txt] [--silent /tmp/bms-silent]
//          [--delay 40] [--bl-delay 20] [-v]
//   --dev     the device end of a socat pty pair (the program opens the other end, e.g. /dev/ttyUSB0)
//   --regs    register file (format below); --addr  unit addresses, one register memory each
//             (default: the units named in the file, else 1). The first unit also answers ID 0.
//   --flash   file the bootloader flash image is written to (after A1 and each A3 page)
//   --dump    text file rewritten after every write: "reg ADDR REG VALUE" for each nonzero register,
//             "write ADDR REG HEXDATA" for each 0x11 write received (in order), "event ADDR TICK ID VALUE",
//             "param ADDR HEX512", "hwcfg HEX128", "flash LENGTH"   (all numbers hex 0x.., ADDR decimal)
//   --silent  SILENCE: while this file exists, nothing is answered (requests are ignored, not stored).
//             If the file holds unit addresses (e.g. "2"), only those units are silent (the bootloader
//             still answers then; it is silent when the file is empty or says "all"). Checked per request.
//   --delay   ms from a complete request to the Modbus reply (20..100 works; default 40)
//   --bl-delay ms before a bootloader reply (default 20; A6 is answered after 300 ms, after the tool's reopen)
//
// Register file: one item a line, '#' starts a comment, numbers decimal or 0x hex, REG = register number.
//   unit N                 following lines apply only to unit N (lines before any "unit" apply to all units)
//   REG VALUE              16-bit value (may be negative), stored little-endian: first byte = low byte
//   REG u32 VALUE          32-bit value over REG and REG+1, low word first
//   REG hl HIGH LOW        byte pair: HIGH = the register's first byte ("High" in the tool), LOW = second
//   REG bytes B0 B1 ..     raw bytes from the register's first byte on
//   REG text STRING        ASCII bytes (rest of the line)
//   event TICK ID VALUE    a record preloaded into the event log (ID bit 15 = tick is RTC time)
//   hwcfg B0 B1 ..         hardware table bytes (appended; 128 in all, default: magic 0x66881122, cfgVer 1)
// Registers 0 and 0xFF always hold the unit's address; a write to register 0 moves the unit to the new address
// (1..255, not one another unit has; otherwise it is acknowledged and the address stays).
// Ready: once it has opened --dev it writes the dump file (if any) and prints "BmsDevice: stand-in BMS on ...".
//
// Protocol: function 3 read -> [ID][03][2n][data][crcLo][crcHi]; function 0x11 write (length = byte count)
// -> 8-byte echo. Writes to byte-pair registers (BytePairRegs) take [selector, value]: selector 1 = first
// byte, 0 = second byte. Other writes store their bytes from the register's first byte on. Register 0x3FC
// with data 00 00 returns the event log, 0x41C with 00 00 the 512-byte parameter image, 0x41D with 18 bytes
// [i, ~i, 16 bytes] stores part i of it. Registers 69-70 (RTC, if nonzero) and 71-72 (run seconds) count
// seconds. Every register write (not stream requests or import parts) adds an event record (tick = RTC with id bit 15 when the RTC is set, else run seconds;
// value = the first written word, low byte first (for a byte pair: selector low, value high); the last 1000 are kept). The parameter image starts as
// the bytes of registers 130..385. Unknown address, bad CRC, other function codes: no reply.
// Bootloader frames FE FE .. FD FD (checksum checked): A0/A1/A3/A4/A6/A7/A8 -> FE FE Bx 00 Bx FD FD, A5 no reply.
// A1 empties the flash image, A3 stores a 256-byte page (page u16 LE first), A8 stores the 128-byte hardware
// table, A7 returns FE FE B7 <table, A5-stuffed> chk FD FD.
// The bootloader serves one flash image and table for the whole line (no boot mode is kept).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

class Unit
{
    public int Addr;
    public byte[] Mem = new byte[65536 * 2];      // register r = bytes 2r (first) and 2r+1 (second)
    public List<uint[]> Events = new List<uint[]>(); // {tick, id, value}
    public List<string> Writes = new List<string>();
    public byte[] Param = new byte[512];
    public int Get16(int r) { return Mem[2 * r] | Mem[2 * r + 1] << 8; }
    public void Set16(int r, int v) { Mem[2 * r] = (byte)v; Mem[2 * r + 1] = (byte)(v >> 8); }
    public uint Get32(int r) { return (uint)(Get16(r) | Get16(r + 1) << 16); }
    public void Set32(int r, uint v) { Set16(r, (int)(v & 0xFFFF)); Set16(r + 1, (int)(v >> 16)); }
}

static class BmsDevice
{
    [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
    [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr n);
    [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr n);
    [DllImport("libc", SetLastError = true)] static extern int poll(int[] fds, uint n, int timeout);
    [DllImport("libc")] static extern int tcgetattr(int fd, byte[] t);
    [DllImport("libc")] static extern int tcsetattr(int fd, int act, byte[] t);
    [DllImport("libc")] static extern void cfmakeraw(byte[] t);
    [DllImport("libc")] static extern int rename(string from, string to);

    // Registers the tool writes as [selector, value] (found from its *_Click handlers): 58, 59 protocol/baud ids,
    // 75 cells/type, 120 SOC, 127 recycle count, 150 key mode/panel, 166 warn mode/SOC, 171..205 delays,
    // limits and temperatures, 219, 224..226, 263 (reqCC).
    static readonly HashSet<int> BytePairRegs = new HashSet<int> { 58, 59, 75, 120, 127, 150, 166, 171, 174, 180, 183,
        186, 190, 192, 193, 196, 197, 199, 200, 201, 202, 203, 204, 205, 219, 224, 225, 226, 263 };

    static List<Unit> units = new List<Unit>();
    static byte[] hwcfg = new byte[128];
    static List<byte> flash = new List<byte>();
    static string flashPath, dumpPath, silentPath;
    static int delayMs = 40, blDelayMs = 20, fd;
    static bool verbose;
    static DateTime lastTick = DateTime.UtcNow;

    static int Num(string s)
    {
        s = s.Trim();
        bool neg = s.StartsWith("-");
        if (neg) s = s.Substring(1);
        long v = s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt64(s.Substring(2), 16) : long.Parse(s);
        return (int)(neg ? -v : v);
    }

    static void Main(string[] args)
    {
        string dev = null, regs = null, addrs = null;
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i];
            if (a == "-v") { verbose = true; continue; }
            if (i + 1 >= args.Length) { Usage(); return; }
            string v = args[++i];
            switch (a)
            {
                case "--dev": dev = v; break;
                case "--regs": regs = v; break;
                case "--addr": addrs = v; break;
                case "--flash": flashPath = v; break;
                case "--dump": dumpPath = v; break;
                case "--silent": silentPath = v; break;
                case "--delay": delayMs = Num(v); break;
                case "--bl-delay": blDelayMs = Num(v); break;
                default: Usage(); return;
            }
        }
        if (dev == null) { Usage(); return; }
        Load(regs, addrs);
        fd = open(dev, 2 | 0x100 /* O_RDWR | O_NOCTTY */);
        if (fd < 0) { Console.Error.WriteLine("BmsDevice: cannot open " + dev + " (errno " + Marshal.GetLastWin32Error() + ")"); Environment.Exit(1); }
        byte[] t = new byte[256];
        if (tcgetattr(fd, t) == 0) { cfmakeraw(t); tcsetattr(fd, 0, t); }
        Dump();
        Console.WriteLine("BmsDevice: stand-in BMS on " + dev + ", units " + string.Join(",", units.Select(u => u.Addr.ToString())));
        Loop();
    }

    static void Usage()
    {
        Console.Error.WriteLine("usage: mono BmsDevice.exe --dev PTY [--regs FILE] [--addr 1,2] [--flash FILE] [--dump FILE] [--silent FILE] [--delay MS] [--bl-delay MS] [-v]");
        Environment.Exit(2);
    }

    static void Load(string path, string addrs)
    {
        var lines = path == null ? new string[0] : File.ReadAllLines(path);
        var named = new List<int>();
        foreach (var l in lines) { var w = l.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries); if (w.Length == 2 && w[0] == "unit") named.Add(Num(w[1])); }
        var list = addrs != null ? addrs.Split(',').Select(Num).ToList() : named.Count > 0 ? named.Distinct().ToList() : new List<int> { 1 };
        foreach (int a in list) units.Add(new Unit { Addr = a });
        stBytes(hwcfg, 0, 0x66881122u); stBytes(hwcfg, 4, 1u);
        int hwPos = 0, section = -1, n = 0;
        foreach (var raw in lines)
        {
            n++;
            string line = raw.Split('#')[0].Trim();
            if (line == "") continue;
            var w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                if (w[0] == "unit") { section = Num(w[1]); continue; }
                if (w[0] == "hwcfg") { foreach (var b in w.Skip(1)) if (hwPos < 128) hwcfg[hwPos++] = (byte)Num(b); continue; }
                foreach (var u in units.Where(x => section < 0 || x.Addr == section))
                {
                    if (w[0] == "event") { u.Events.Add(new uint[] { (uint)Num(w[1]), (uint)Num(w[2]), (uint)Num(w[3]) }); continue; }
                    int r = Num(w[0]);
                    string kind = w.Length > 2 ? w[1] : "";
                    if (kind == "u32") u.Set32(r, (uint)Num(w[2]));
                    else if (kind == "hl") { u.Mem[2 * r] = (byte)Num(w[2]); u.Mem[2 * r + 1] = (byte)Num(w[3]); }
                    else if (kind == "bytes") for (int i = 2; i < w.Length; i++) u.Mem[2 * r + i - 2] = (byte)Num(w[i]);
                    else if (kind == "text") { var s = Encoding.ASCII.GetBytes(line.Substring(line.IndexOf("text") + 4).Trim()); Array.Copy(s, 0, u.Mem, 2 * r, s.Length); }
                    else u.Set16(r, Num(w[1]));
                }
            }
            catch (Exception e) { throw new Exception(path + ":" + n + ": cannot read \"" + raw + "\": " + e.Message); }
        }
        foreach (var u in units) { u.Set16(0, u.Addr); u.Set16(0xFF, u.Addr); Array.Copy(u.Mem, 2 * 130, u.Param, 0, 512); }
    }

    static void stBytes(byte[] b, int pos, uint v) { for (int i = 0; i < 4; i++) b[pos + i] = (byte)(v >> (8 * i)); }

    // ---------------------------------------------------------------- serial loop
    static void Loop()
    {
        var rx = new List<byte>();
        var buf = new byte[4096];
        var pfd = new int[2];
        DateTime lastRx = DateTime.UtcNow;
        while (true)
        {
            pfd[0] = fd; pfd[1] = 1; // struct pollfd { int fd; short events = POLLIN; short revents; }
            int pr = poll(pfd, 1, 20);
            if (pr > 0 && (pfd[1] >> 16 & 1) != 0)
            {
                long got = (long)read(fd, buf, (IntPtr)buf.Length);
                if (got > 0) { rx.AddRange(buf.Take((int)got)); lastRx = DateTime.UtcNow; }
            }
            else if (pr > 0) Thread.Sleep(20);   // hangup etc.: nobody on the other end yet
            Clock();
            while (rx.Count > 0 && Parse(rx)) { }
            if (rx.Count > 0 && (DateTime.UtcNow - lastRx).TotalMilliseconds > 500)
            {
                if (verbose) Console.Error.WriteLine("drop incomplete " + Hex(rx.ToArray()));
                rx.Clear();
            }
        }
    }

    // Returns true when it consumed bytes from rx (a frame or garbage), false when it needs more.
    static bool Parse(List<byte> rx)
    {
        if (rx[0] == 0xFE)
        {
            if (rx.Count < 2) return false;
            if (rx[1] != 0xFE) { rx.RemoveAt(0); return true; }
            for (int i = 2; i + 1 < rx.Count; i++)
            {
                if ((rx[i] == 0xFE || rx[i] == 0xFD) && rx[i + 1] == 0xA5) { i++; continue; }
                if (rx[i] == 0xFD && rx[i + 1] == 0xFD)
                {
                    var f = rx.Take(i + 2).ToArray();
                    rx.RemoveRange(0, i + 2);
                    Boot(f);
                    return true;
                }
            }
            if (rx.Count > 1200) { rx.RemoveAt(0); return true; }
            return false;
        }
        if (rx.Count < 2) return false;
        int len = rx[1] == 3 ? 8 : rx[1] == 0x11 ? (rx.Count < 6 ? -1 : 8 + (rx[4] << 8 | rx[5])) : 0;
        if (len == 0) { rx.RemoveAt(0); return true; }
        if (len < 0 || rx.Count < len) return false;
        var fr = rx.Take(len).ToArray();
        if (Crc(fr, len - 2) != (fr[len - 2] | fr[len - 1] << 8)) { rx.RemoveAt(0); return true; }
        rx.RemoveRange(0, len);
        DateTime got = DateTime.UtcNow;
        if (verbose) Console.Error.WriteLine("rx " + Hex(fr));
        Unit u = fr[0] == 0 ? units[0] : units.FirstOrDefault(x => x.Addr == fr[0]);
        if (u == null || Silent(u)) return true;
        byte[] reply = fr[1] == 3 ? Read(u, fr) : Write(u, fr);
        if (reply != null) Send(reply, got, delayMs);
        return true;
    }

    static bool Silent(Unit u)
    {
        if (silentPath == null || !File.Exists(silentPath)) return false;
        var w = File.ReadAllText(silentPath).Split(new[] { ' ', ',', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        return w.Length == 0 || w.Any(x => x == "all" || (u != null && int.TryParse(x, out int a) && a == u.Addr));
    }

    static void Send(byte[] reply, DateTime got, int ms)
    {
        int wait = ms - (int)(DateTime.UtcNow - got).TotalMilliseconds;
        if (wait > 0) Thread.Sleep(wait);
        write(fd, reply, (IntPtr)reply.Length);
        if (verbose) Console.Error.WriteLine("tx " + Hex(reply));
    }

    // Registers 69-70 (RTC seconds, when set) and 71-72 (run seconds) count on, one second at a time.
    static void Clock()
    {
        int s = (int)(DateTime.UtcNow - lastTick).TotalSeconds;
        if (s <= 0) return;
        lastTick = lastTick.AddSeconds(s);
        foreach (var u in units)
        {
            if (u.Get32(69) != 0) u.Set32(69, u.Get32(69) + (uint)s);
            u.Set32(71, u.Get32(71) + (uint)s);
        }
    }

    // ---------------------------------------------------------------- Modbus
    static byte[] Read(Unit u, byte[] f)
    {
        int reg = f[2] << 8 | f[3], cnt = f[4] << 8 | f[5];
        if (cnt == 0 || cnt > 127 || reg + cnt > 65536) return null;
        var r = new byte[5 + 2 * cnt];
        r[0] = f[0]; r[1] = 3; r[2] = (byte)(2 * cnt);
        Array.Copy(u.Mem, 2 * reg, r, 3, 2 * cnt);
        return WithCrc(r);
    }

    static byte[] Write(Unit u, byte[] f)
    {
        int reg = f[2] << 8 | f[3], len = f[4] << 8 | f[5];
        var d = f.Skip(6).Take(len).ToArray();
        var echo = WithCrc(new byte[] { f[0], 0x11, f[2], f[3], f[4], f[5], 0, 0 });
        if (reg == 0x3FC && len == 2) return Stream(u, EventBytes(u));
        if (reg == 0x41C && len == 2) return Stream(u, u.Param);
        if (reg == 0x41D && len == 18)
        {
            if (d[0] >= 32 || d[1] != (byte)~d[0]) return null;       // bad part number: no answer
            Array.Copy(d, 2, u.Param, 16 * d[0], 16);
            u.Writes.Add(string.Format("write {0} 0x{1:X4} {2}", u.Addr, reg, Hex(d)));
            Dump();
            return echo;
        }
        if (2 * reg + len > u.Mem.Length) return null;
        if (len == 2 && BytePairRegs.Contains(reg) && d[0] <= 1) u.Mem[2 * reg + (d[0] == 1 ? 0 : 1)] = d[1];
        else Array.Copy(d, 0, u.Mem, 2 * reg, len);
        u.Writes.Add(string.Format("write {0} 0x{1:X4} {2}", u.Addr, reg, Hex(d)));
        uint rtc = u.Get32(69);
        u.Events.Add(new uint[] { rtc != 0 ? rtc : u.Get32(71), (uint)(reg & 0x7FFF) | (rtc != 0 ? 0x8000u : 0), (uint)(len >= 2 ? d[0] | d[1] << 8 : u.Get16(reg)) });
        if (u.Events.Count > 1000) u.Events.RemoveAt(0);
        if (reg == 0x3FE) u.Set32(71, 0);                               // clear run time
        if (reg == 0 && len >= 1)                                       // new address
        {
            int na = u.Get16(0);
            if (na != 0 && na < 256 && !units.Any(x => x != u && x.Addr == na)) u.Addr = na;
            u.Set16(0, u.Addr); u.Set16(0xFF, u.Addr);
        }
        Dump();
        return echo;
    }

    static byte[] EventBytes(Unit u)
    {
        var b = new byte[8 * u.Events.Count];
        for (int i = 0; i < u.Events.Count; i++)
        {
            stBytes(b, 8 * i, u.Events[i][0]);
            b[8 * i + 4] = (byte)u.Events[i][1]; b[8 * i + 5] = (byte)(u.Events[i][1] >> 8);
            b[8 * i + 6] = (byte)u.Events[i][2]; b[8 * i + 7] = (byte)(u.Events[i][2] >> 8);
        }
        return b;
    }

    // Stream reply: [ID][0x11][words lo][words hi] + payload, no CRC.
    static byte[] Stream(Unit u, byte[] payload)
    {
        var r = new byte[4 + payload.Length];
        r[0] = (byte)u.Addr; r[1] = 0x11; r[2] = (byte)(payload.Length / 2); r[3] = (byte)(payload.Length / 2 >> 8);
        Array.Copy(payload, 0, r, 4, payload.Length);
        return r;
    }

    static int Crc(byte[] b, int n)
    {
        int c = 0xFFFF;
        for (int i = 0; i < n; i++) { c ^= b[i]; for (int j = 0; j < 8; j++) c = (c & 1) != 0 ? c >> 1 ^ 0xA001 : c >> 1; }
        return c;
    }

    static byte[] WithCrc(byte[] r)
    {
        int c = Crc(r, r.Length - 2);
        r[r.Length - 2] = (byte)c; r[r.Length - 1] = (byte)(c >> 8);
        return r;
    }

    // ---------------------------------------------------------------- bootloader
    // f = FE FE cmd <body, A5-stuffed after FE/FD> chk FD FD; chk = sum of bytes 2..chk-1, FE/FD -> 0.
    static void Boot(byte[] f)
    {
        DateTime got = DateTime.UtcNow;
        if (verbose) Console.Error.WriteLine("boot rx " + Hex(f));
        int n = f.Length;
        if (n < 6 || Sum(f, 2, n - 4) != f[n - 3] || Silent(null)) return;
        byte cmd = f[2];
        var body = new List<byte>();
        for (int i = 3; i < n - 3; i++) { body.Add(f[i]); if ((f[i] == 0xFE || f[i] == 0xFD) && i + 1 < n - 3 && f[i + 1] == 0xA5) i++; }
        int wait = blDelayMs;
        switch (cmd)
        {
            case 0xA0: case 0xA4: break;
            case 0xA6: wait = 300; break;
            case 0xA1: flash.Clear(); SaveFlash(); break;
            case 0xA3:
                if (body.Count < 258) return;
                int page = body[0] | body[1] << 8;
                while (flash.Count < (page + 1) * 256) flash.Add(0xFF);
                for (int i = 0; i < 256; i++) flash[page * 256 + i] = body[2 + i];
                SaveFlash();
                break;
            case 0xA5: return;                                              // roll back: no reply
            case 0xA8:
                if (body.Count < 1 + 128) return;
                body.CopyTo(1, hwcfg, 0, 128);                              // body = rsv + table
                Dump();
                break;
            case 0xA7:
                var r = new List<byte> { 0xFE, 0xFE, 0xB7 };
                foreach (var b in hwcfg) { r.Add(b); if (b == 0xFE || b == 0xFD) r.Add(0xA5); }
                r.Add(0); r.Add(0xFD); r.Add(0xFD);
                var ra = r.ToArray();
                ra[ra.Length - 3] = Sum(ra, 2, ra.Length - 4);
                Send(ra, got, wait);
                return;
            default: return;
        }
        byte code = (byte)(cmd + 0x10);
        Send(new byte[] { 0xFE, 0xFE, code, 0, code, 0xFD, 0xFD }, got, wait);
    }

    static byte Sum(byte[] b, int from, int to)
    {
        int s = 0;
        for (int i = from; i <= to; i++) s += b[i];
        byte c = (byte)s;
        return c == 0xFD || c == 0xFE ? (byte)0 : c;
    }

    static void SaveFlash() { if (flashPath != null) File.WriteAllBytes(flashPath, flash.ToArray()); Dump(); }

    // ---------------------------------------------------------------- dump for tests
    static void Dump()
    {
        if (dumpPath == null) return;
        var sb = new StringBuilder("# BmsDevice dump (stand-in for the BMS board), rewritten after every write\n");
        foreach (var u in units)
        {
            sb.AppendFormat("unit {0}\n", u.Addr);
            for (int r = 0; r < 65536; r++) if (u.Get16(r) != 0) sb.AppendFormat("reg {0} 0x{1:X4} 0x{2:X4}\n", u.Addr, r, u.Get16(r));
            foreach (var w in u.Writes) sb.Append(w).Append('\n');
            foreach (var e in u.Events) sb.AppendFormat("event {0} 0x{1:X8} 0x{2:X4} 0x{3:X4}\n", u.Addr, e[0], e[1], e[2]);
            sb.AppendFormat("param {0} {1}\n", u.Addr, Hex(u.Param));
        }
        sb.AppendFormat("hwcfg {0}\nflash 0x{1:X}\n", Hex(hwcfg), flash.Count);
        File.WriteAllText(dumpPath + ".tmp", sb.ToString());
        rename(dumpPath + ".tmp", dumpPath);                            // atomic: readers never see half a file
    }

    static string Hex(IEnumerable<byte> b) { return string.Concat(b.Select(x => x.ToString("X2"))); }
}
