// Stands in for the Windows serial driver's part of SerialPort.DataReceived, which Mono never raises:
// every few tens of ms it raises the event, through the port's own OnDataReceived, for each open port
// with unread bytes, one handler run at a time per port.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

public sealed class SerialDriver : IDisposable
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    static readonly MethodInfo Raise = typeof(SerialPort).GetMethod("OnDataReceived", Any, null,
        new[] { typeof(SerialDataReceivedEventArgs) }, null);
    static readonly object Chars = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), Any, null,
        new object[] { SerialData.Chars }, null);

    readonly Func<IEnumerable<object>> roots;
    readonly HashSet<SerialPort> running = new HashSet<SerialPort>();
    readonly Thread thread;
    volatile bool stop;

    /// <summary>Drives the ports held by the program's open forms (hidden ones too).</summary>
    public SerialDriver() : this(() => Application.OpenForms.Cast<object>().ToList()) { }

    /// <summary>Drives the ports of the given objects: each is a serial manager (an object with a
    /// SerialPort field named serialPort) or holds serial managers in its fields.</summary>
    public SerialDriver(Func<IEnumerable<object>> roots)
    {
        this.roots = roots;
        thread = new Thread(Loop) { IsBackground = true, Name = "SerialDriver" };
        thread.Start();
    }

    void Loop()
    {
        while (!stop)
        {
            Thread.Sleep(20);
            foreach (var port in Ports())
            {
                try { if (!port.IsOpen || port.BytesToRead == 0) continue; }
                catch (Exception) { continue; }
                lock (running) if (!running.Add(port)) continue;
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { Raise.Invoke(port, new[] { Chars }); }
                    catch (TargetInvocationException e) { Console.Error.WriteLine("DataReceived handler failed: " + e.InnerException); }
                    finally { lock (running) running.Remove(port); }
                });
            }
        }
    }

    HashSet<SerialPort> Ports()
    {
        var ports = new HashSet<SerialPort>();
        List<object> list;
        try { list = roots().ToList(); } catch (InvalidOperationException) { return ports; }
        foreach (var root in list)
        {
            if (Port(root) is SerialPort own) ports.Add(own);
            else foreach (var f in Members(root.GetType()))
                    if (Port(f.GetValue(root)) is SerialPort p) ports.Add(p);
        }
        return ports;
    }

    static readonly Dictionary<Type, FieldInfo[]> Known = new Dictionary<Type, FieldInfo[]>();
    static readonly Dictionary<Type, FieldInfo> PortField = new Dictionary<Type, FieldInfo>();

    static SerialPort Port(object manager)
    {
        if (manager == null) return null;
        FieldInfo field;
        lock (PortField)
            if (!PortField.TryGetValue(manager.GetType(), out field))
                PortField[manager.GetType()] = field = Members(manager.GetType())
                    .FirstOrDefault(f => f.Name == "serialPort" && f.FieldType == typeof(SerialPort));
        return field?.GetValue(manager) as SerialPort;
    }

    static FieldInfo[] Members(Type type)
    {
        lock (Known)
        {
            if (Known.TryGetValue(type, out var known)) return known;
            var all = new List<FieldInfo>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                all.AddRange(t.GetFields(Any | BindingFlags.DeclaredOnly).Where(f => !f.FieldType.IsValueType));
            return Known[type] = all.ToArray();
        }
    }

    /// <summary>Stops raising events and waits (up to 5 s) for the handlers still running.</summary>
    public void Dispose()
    {
        stop = true;
        thread.Join();
        SpinWait.SpinUntil(() => { lock (running) return running.Count == 0; }, 5000);
    }
}
