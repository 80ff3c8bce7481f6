// Stands in for Windows starting Setting_Management.exe: runs it under Mono in an AppDomain whose
// configuration file is the program's App.config (Setting_Management.exe.config), on an STA thread,
// with SerialDriver raising SerialPort.DataReceived as the Windows serial driver does.
using System;
using System.IO;
using System.Reflection;
using System.Threading;

public static class Launcher
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: mono Launcher.exe <path to Setting_Management.exe>");
            return 2;
        }
        var exe = Path.GetFullPath(args[0]);
        var domain = AppDomain.CreateDomain("Setting_Management", null, new AppDomainSetup
        {
            ApplicationBase = Path.GetDirectoryName(exe),
            ConfigurationFile = exe + ".config",
        });
        var runner = (Runner)domain.CreateInstanceFromAndUnwrap(typeof(Runner).Assembly.Location, typeof(Runner).FullName);
        runner.Run(exe);
        return 0;
    }
}

public class Runner : MarshalByRefObject
{
    public void Run(string exe)
    {
        var main = Assembly.LoadFrom(exe).EntryPoint;
        var args = main.GetParameters().Length == 0 ? null : new object[] { new string[0] };
        using (new SerialDriver())
        {
            var ui = new Thread(() => main.Invoke(null, args));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
        }
    }
}
