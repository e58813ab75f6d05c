using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// One UI thread for every test that opens a screen (Mono's WinForms wants a single UI thread).
    /// A timer on it answers the windows a job opens: message boxes are recorded and closed, and
    /// each dialog a job opens is handed, once loaded, to the handler queued for it with <see cref="AlAbrir"/>.
    /// </summary>
    static class Ui
    {
        private static readonly System.Windows.Forms.Control marshal;
        private static readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>The texts of the message boxes shown so far.</summary>
        public static readonly List<string> Mensajes = new List<string>();

        /// <summary>The answer given to the next message boxes (Yes/OK or No).</summary>
        public static bool Aceptar = true;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            System.Windows.Forms.Control created = null;
            Thread thread = new Thread(() =>
            {
                created = new System.Windows.Forms.Control();
                created.CreateControl();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Atender();
                timer.Start();
                ready.Set();
                // On Mono a nested Application.Run (Load_Menu's main window) ends this loop too when
                // its window closes: the loop starts again.
                while (true) Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = created;
        }

        public static void Run(Action action)
        {
            marshal.Invoke(action);
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)marshal.Invoke(func);
        }

        /// <summary>Queues what to do with the next dialog that opens (other than a message box).</summary>
        public static void AlAbrir(Action<Form> handler)
        {
            AlAbrir<Form>(handler);
        }

        /// <summary>Queues what to do with the next dialog of type T; other dialogs pass it by.</summary>
        public static void AlAbrir<T>(Action<T> handler) where T : Form
        {
            lock (handlers) handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => handler((T)f)));
        }

        /// <summary>A control of a screen by its field name (designer fields are private).</summary>
        public static T Campo<T>(object screen, string name)
        {
            for (Type type = screen.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(screen);
            }
            throw new MissingFieldException(screen.GetType().Name, name);
        }

        /// <summary>Clicks a button of a screen, by its field name, as the mouse would (also one that takes no focus).</summary>
        public static void Click(object screen, string name)
        {
            Button button = Campo<Button>(screen, name);
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        public static void Limpiar()
        {
            lock (handlers) handlers.Clear();
            lock (Mensajes) Mensajes.Clear();
            Aceptar = true;
        }

        private static void Atender()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || seen.Contains(form)) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    lock (Mensajes) Mensajes.Add((string)text.GetValue(form));
                    seen.Add(form);
                    Responder(form);
                    continue;
                }
                if (!form.Modal || !Mostrada(form)) continue;
                Action<Form> handler = null;
                lock (handlers)
                {
                    int i = handlers.FindIndex(h => h.Key.IsInstanceOfType(form));
                    if (i < 0) continue;
                    handler = handlers[i].Value;
                    handlers.RemoveAt(i);
                }
                seen.Add(form);
                // Run after this tick, so that the windows the handler opens are answered too.
                form.BeginInvoke(handler, form);
            }
        }

        /// <summary>Whether a window has finished loading (a Load that calls DoEvents lets the timer in early).</summary>
        private static bool Mostrada(Form form)
        {
            return (bool)typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Responder(Form box)
        {
            DialogResult wanted = Aceptar ? DialogResult.Yes : DialogResult.No;
            Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == wanted)
                ?? box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == (Aceptar ? DialogResult.OK : DialogResult.Cancel))
                ?? box.Controls.OfType<Button>().FirstOrDefault();
            if (button != null) button.PerformClick(); else box.Close();
        }
    }
}
