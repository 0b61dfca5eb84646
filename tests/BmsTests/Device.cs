/*
 * Runs socat to link two ptys, the form's end at Port and the device's end in a per-instance temp
 * directory, then runs the BMS device program on the other end. The device program writes
 * everything it holds to a dump file, and Dump, Writes and Register re-read that file on each
 * call. Silence toggles a marker file the device program is given. The static helpers connect the
 * form to Port and read its stBMS fields by reflection. Construct a Device before Connect, and
 * dispose it after the form work so both processes are killed and the temp directory removed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BmsTests
{
    /// <summary>
    /// Starts the BMS stand-in (stubs/BmsDevice.exe) behind a socat pty pair whose program end is
    /// Port, and reads back what it holds from its dump file.
    /// </summary>
    public sealed class Device : IDisposable
    {
        public static readonly string Root = FindRoot();
        public static readonly string Port = Environment.GetEnvironmentVariable("BMS_TEST_PORT") ?? "/dev/ttyUSB9";
        /// <summary>
        /// The GUID makes a distinct directory per instance, so dump, flash and silence files of
        /// parallel or earlier runs cannot mix.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "bmstest-" + Guid.NewGuid().ToString("N"));
        public string DumpPath => Path.Combine(Dir, "dump.txt");
        public string FlashPath => Path.Combine(Dir, "flash.bin");
        public string SilentPath => Path.Combine(Dir, "silent");
        readonly List<Process> processes = new List<Process>();

        public Device(string registerFile = null, string addresses = "1", int delayMs = 40)
        {
            Directory.CreateDirectory(Dir);
            string dev = Path.Combine(Dir, "dev");
            // A stale link from an earlier run is removed first, so the wait below only succeeds
            // once socat has made a new one.
            File.Delete(Port);
            processes.Add(Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Port} pty,raw,echo=0,link={dev}") { UseShellExecute = false }));
            // Waits up to 50 × 100 ms, 5 seconds, for both pty links.
            for (int i = 0; i < 50 && !(File.Exists(Port) && File.Exists(dev)); i++) Thread.Sleep(100);
            string regs = registerFile ?? Path.Combine(Root, "stubs/sample-registers.txt");
            var info = new ProcessStartInfo("mono", $"{Root}/stubs/BmsDevice.exe --dev {dev} --regs {regs} --addr {addresses} --flash {FlashPath} --dump {DumpPath} --silent {SilentPath} --delay {delayMs}") { UseShellExecute = false };
            // A preload set for the test run is not passed on to the device program.
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            processes.Add(Process.Start(info));
            // The dump file appearing, within 100 × 100 ms, is taken as the sign that the device
            // program is running.
            for (int i = 0; i < 100 && !File.Exists(DumpPath); i++) Thread.Sleep(100);
            if (!File.Exists(DumpPath)) throw new InvalidOperationException("stand-in did not start");
        }

        static string FindRoot()
        {
            // Walks up parent directories from the test assembly until one holds the project file.
            string d = Path.GetDirectoryName(typeof(Device).Assembly.Location);
            while (!File.Exists(Path.Combine(d, "YY_NET_BMS_PC_TOOL.csproj"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        public string[] Dump() => File.ReadAllLines(DumpPath);

        /// <summary>The data of every 0x11 write the unit received to the register, in order, as hex.</summary>
        public List<string> Writes(int register, int unit = 1) =>
            Dump().Where(l => l.StartsWith($"write {unit} 0x{register:X4} ")).Select(l => l.Split(' ')[3]).ToList();

        /// <summary>The 16-bit register as the stand-in holds it (0 when absent).</summary>
        public int Register(int register, int unit = 1)
        {
            // Dump lines look like "reg 1 0x03F5 <hex>"; the fourth field is parsed as
            // hexadecimal.
            string line = Dump().FirstOrDefault(l => l.StartsWith($"reg {unit} 0x{register:X4} "));
            return line == null ? 0 : Convert.ToInt32(line.Split(' ')[3], 16);
        }

        public void Silence(bool silent)
        {
            // The device program is given this path and is silent while the file exists; deleting
            // a missing file does not throw.
            if (silent) File.WriteAllText(SilentPath, ""); else File.Delete(SilentPath);
        }

        /// <summary>Picks the port and presses the open button, then waits for the first answer.</summary>
        public static void Connect(Form form)
        {
            Ui.Run(() => Ui.Get<ComboBox>(form, "scomm_Name_combox").Text = Port);
            Ui.Press(form, "btn_Open_Close");
            // The save thread exists once the port is open; making it background lets the test
            // process exit while it runs.
            Ui.Get<Thread>(form, "DataSaveThread").IsBackground = true;
            // Connected means stBMS reports both isRs485Ack and dataCanSavedAgain; otherwise the
            // exception lists port state, name, send and error counts.
            if (!Ui.WaitFor(() => StBms<bool>(form, "isRs485Ack") && StBms<bool>(form, "dataCanSavedAgain")))
                throw new TimeoutException("no answer from the stand-in " + Ui.CloseMessage() + Ui.Run(() =>
                    Ui.Get<System.IO.Ports.SerialPort>(form, "Comm").IsOpen + " " + Ui.Get<System.IO.Ports.SerialPort>(form, "Comm").PortName
                    + " sent " + Ui.Get<int>(form, "SendCount") + " errors " + Ui.Get<int>(form, "ErrCount")));
        }

        public static T StBms<T>(Form form, string field)
        {
            object st = Ui.Get<object>(form, "stBMS");
            // GetField with no flags finds only public fields, so field must name one on stBMS's
            // type.
            return (T)st.GetType().GetField(field).GetValue(st);
        }

        /// <summary>Closes the port as the button does and lets the poller stop.</summary>
        public static void Disconnect(Form form)
        {
            // The button toggles the port, so it is pressed only when the port is open.
            if (Ui.Run(() => Ui.Get<System.IO.Ports.SerialPort>(form, "Comm").IsOpen)) Ui.Press(form, "btn_Open_Close");
        }

        public void Dispose()
        {
            // Errors are ignored so one process that already exited does not stop the other from
            // being killed or the files from being removed.
            foreach (Process p in processes) { try { p.Kill(); p.WaitForExit(2000); } catch { } }
            File.Delete(Port);
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
