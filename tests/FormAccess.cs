using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FendaFen.Tests
{
    /// <summary>
    /// What the tests do to the program's forms as a user would: read a private field, call a private method
    /// (of an instance, or static through its Type), and fill a dialog once it shows.
    /// </summary>
    static class FormAccess
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(method, Any).Invoke(target is Type ? null : target, args);
        }

        /// <summary>On a background thread: waits (up to 10 s) for the next visible dialog of type T and does to it, on its own thread, what the user does.</summary>
        public static Thread WhenShown<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            Thread thread = new Thread(delegate()
            {
                for (int i = 0; i < 200; i++)
                {
                    T form = null;
                    try { form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible && (which == null || which(f))); }
                    catch (InvalidOperationException) { }
                    if (form != null)
                    {
                        form.BeginInvoke((MethodInvoker)delegate { act(form); });
                        return;
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            thread.Start();
            return thread;
        }

        /// <summary>Answers the next save dialog (Mono's file dialog form) with the path, as the user types it and presses Save.</summary>
        public static Thread WhenSaving(string path)
        {
            return WhenShown<Form>(dialog =>
            {
                FileDialog owner = Field<FileDialog>(dialog, "owner");
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(owner)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(owner)).PerformClick();
            }, form => form.GetType().Name == "DialogForm");
        }
    }
}
