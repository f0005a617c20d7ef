using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FendaFen.Tests
{
    /// <summary>
    /// Answers the program's message boxes while a test runs (Mono's MessageBoxForm), and records their texts.
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Func<string, DialogResult> answer;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Thread thread;
        private volatile bool stop;

        public DialogAnswerer(DialogResult answer = DialogResult.OK) : this(text => answer) { }

        public DialogAnswerer(Func<string, DialogResult> answer)
        {
            this.answer = answer;
            thread = new Thread(Loop) { IsBackground = true };
            thread.Start();
        }

        private void Loop()
        {
            while (!stop)
            {
                try
                {
                    foreach (Form form in new List<Form>(EnumerateForms()))
                    {
                        if (form.GetType().Name != "MessageBoxForm" || !form.IsHandleCreated || seen.Contains(form)) continue;
                        seen.Add(form);
                        string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        lock (Messages) Messages.Add(text);
                        DialogResult result = answer(text);
                        form.BeginInvoke((MethodInvoker)delegate { form.DialogResult = result; });
                    }
                }
                catch (InvalidOperationException) { }
                Thread.Sleep(50);
            }
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        public void Dispose()
        {
            stop = true;
            thread.Join();
        }
    }
}
