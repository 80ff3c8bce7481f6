using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>While alive (create it on the UI thread), answers every message box that appears with Answer,
/// which closes it, and records its text and caption in Shown.</summary>
public sealed class MessageBoxes : IDisposable
{
    static readonly FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
        .GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
    readonly Timer timer = new Timer { Interval = 50 };

    public List<(string Text, string Caption)> Shown { get; } = new List<(string, string)>();
    public DialogResult Answer { get; set; } = DialogResult.OK;

    public MessageBoxes()
    {
        timer.Tick += (s, e) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == text.DeclaringType).ToList())
            {
                Shown.Add(((string)text.GetValue(box), box.Text));
                box.DialogResult = Answer;
            }
        };
        timer.Start();
    }

    public void Dispose() => timer.Dispose();
}
