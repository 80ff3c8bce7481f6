using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

/// <summary>A serial line with the module stand-in (stubs/Module) at its far end: a socat pseudo-terminal pair
/// whose program end is PortName (/dev/ttyUSB&lt;n&gt;, n unique in this run). Dispose stops both.</summary>
public class ModuleLine : IDisposable
{
    static int last = 9;
    readonly Process socat, module;
    readonly string far;

    public string PortName { get; }

    /// <param name="model">gateway, node, 5601, 5603, 2108 or 2210</param>
    public ModuleLine(string model)
    {
        int n;
        do n = Interlocked.Increment(ref last); while (File.Exists("/dev/ttyUSB" + n));
        PortName = "/dev/ttyUSB" + n;
        far = "/tmp/module-ttyUSB" + n;
        socat = Start("socat", $"pty,raw,echo=0,link={PortName} pty,raw,echo=0,link={far}");
        for (int i = 0; i < 100 && !(File.Exists(PortName) && File.Exists(far)); i++) Thread.Sleep(50);
        module = Start("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Module.exe")}\" {model} {far}");
        if (module.StandardOutput.ReadLine() == null) throw new InvalidOperationException("module stand-in did not start");
    }

    /// <summary>Writes a line to the program as unsolicited data from the radio side (e.g. a +NNMI: frame).</summary>
    public void Inject(string line)
    {
        module.StandardInput.WriteLine(line);
        module.StandardInput.Flush();
    }

    static Process Start(string file, string args) => Process.Start(new ProcessStartInfo(file, args)
    { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });

    public void Dispose()
    {
        foreach (var p in new[] { module, socat })
        {
            try { p.Kill(); p.WaitForExit(); } catch (InvalidOperationException) { }
            p.Dispose();
        }
        File.Delete(PortName);   // killed socat leaves its links
        File.Delete(far);
    }
}
