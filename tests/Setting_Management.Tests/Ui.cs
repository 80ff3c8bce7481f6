using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

/// <summary>The forms' UI thread: one STA thread for every test, because Mono's WinForms delivers Invoke,
/// BeginInvoke and WindowsFormsSynchronizationContext posts (Task.Delay continuations, async handlers) to the
/// thread that first created them. Run a test body on it with Run, and pump its messages with Until/Pump.</summary>
public static class Ui
{
    static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    static Ui()
    {
        var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); })
        { IsBackground = true, Name = "UI" };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    static SynchronizationContext context;

    /// <summary>Runs body on the UI thread and waits for it (at most timeoutMs); its exception fails the test.
    /// A body still running then is stuck in a dialog: the dialogs are closed, so that the next tests can run.</summary>
    public static void Run(Action body, int timeoutMs = 120000)
    {
        ExceptionDispatchInfo error = null;
        var done = new ManualResetEventSlim();
        work.Add(() =>
        {
            try
            {
                if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                    SynchronizationContext.SetSynchronizationContext(context = new WindowsFormsSynchronizationContext());
                body();
            }
            catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
            finally { done.Set(); }
        });
        if (!done.Wait(timeoutMs))
        {
            var dialogs = new ConcurrentQueue<string>();
            context?.Post(_ =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogs.Enqueue(form.GetType().Name + " " + form.Text);
                    form.Close();
                }
            }, null);
            done.Wait(10000);
            throw new TimeoutException("the UI thread was still busy; dialogs closed: " + string.Join(", ", dialogs));
        }
        error?.Throw();
    }

    /// <summary>Pumps the UI thread's messages until condition holds or timeoutMs pass; returns whether it holds.</summary>
    public static bool Until(Func<bool> condition, int timeoutMs = 5000)
    {
        var clock = Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.ElapsedMilliseconds > timeoutMs) return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }

    /// <summary>Pumps the UI thread's messages for ms milliseconds.</summary>
    public static void Pump(int ms) => Until(() => false, ms);

    /// <summary>Opens a combo's drop-down list as the user does (the screens read the ports anew then).</summary>
    public static void DropDown(ComboBox combo) =>
        typeof(ComboBox).GetMethod("OnDropDown", Any).Invoke(combo, new object[] { EventArgs.Empty });

    /// <summary>Answers the next file dialog as the user does: types path and presses Open.</summary>
    public static void AnswerFileDialog(string path)
    {
        // Mono's file dialog starts in the last folder used or, if that is gone, in the desktop folder; in a
        // missing one it opens no file.
        System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
            if (dialog == null) return;
            timer.Dispose();
            var owner = Get<FileDialog>(dialog, "owner");
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(owner)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(owner)).PerformClick();
        };
        timer.Start();
    }

    /// <summary>Resizes form as a drag does (a size event each step): taller, back to the start height, then
    /// shorter; control's font must stay 2 points above, at, then 2 points below its start size.</summary>
    public static void AssertFontStepsOnResize(Form form, Control control)
    {
        float size = control.Font.Size;
        int height = form.Height;
        for (int i = 1; i <= 3; i++) form.Height = height + 20 * i;
        Xunit.Assert.Equal(size + 2, control.Font.Size);
        form.Height = height;
        Xunit.Assert.Equal(size, control.Font.Size);
        for (int i = 1; i <= 8; i++) form.Height = height - 20 * i;
        Xunit.Assert.Equal(size - 2, control.Font.Size);
    }

    public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>A field of o (of o's own type), public or not: a form's control, state or child form.</summary>
    public static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);
}
