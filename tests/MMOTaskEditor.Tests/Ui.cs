using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MMOTaskEditor.Tests
{
    /// <summary>Reaches the private controls and handlers of the program's forms, as a user's clicks would.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, Any).SetValue(o, value);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, Any).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        public static void Text(object form, string textBox, string text)
        {
            Get<Control>(form, textBox).Text = text;
        }
    }

    /// <summary>
    /// Answers the modal windows that open while a test runs: each message box is recorded and
    /// answered by Answer; a dialog of a type given to On is handed to its action.
    /// </summary>
    sealed class Modals : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public Func<string, DialogResult> Answer = text => DialogResult.OK;
        private readonly Dictionary<Type, Action<Form>> actions = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 30 };

        public Modals()
        {
            timer.Tick += delegate { Respond(); };
            timer.Start();
        }

        public Modals On<T>(Action<T> action) where T : Form
        {
            actions[typeof(T)] = f => action((T)f);
            return this;
        }

        private void Respond()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !seen.Add(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = Ui.Get<string>(form, "msgbox_text");
                    Messages.Add(text);
                    form.DialogResult = Answer(text);
                }
                else if (actions.ContainsKey(form.GetType()))
                {
                    // Run outside the tick, so that the timer still answers what the action opens.
                    Form f = form;
                    f.BeginInvoke(new MethodInvoker(() => actions[f.GetType()](f)));
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
