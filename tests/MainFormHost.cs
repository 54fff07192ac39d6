using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AZMap.MapProviders;
using SellaTia.MapControl.Demo.Forms;

namespace SellaTia.MapControl.Demo.Tests
{
    /// <summary>
    /// Starts the program's MainForm once, as Program.Main does, on its own STA thread with a message
    /// loop, and runs test code on that thread. The FreeForm that MainForm_Shown opens is closed.
    /// </summary>
    public static class MainFormHost
    {
        private static MainForm _form;
        private static readonly ManualResetEventSlim Ready = new ManualResetEventSlim();

        public static bool FreeFormShown { get; private set; }

        public static MainForm Form
        {
            get
            {
                lock (Ready)
                {
                    if (_form == null)
                    {
                        var thread = new Thread(() =>
                        {
                            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                            // Tiles are asked of a closed local port: an online tile's name lookup could still be
                            // running when the test domain unloads, which crashes Mono.
                            AZMapProvider.WebProxy = new WebProxy("127.0.0.1", 9);
                            _form = new MainForm();
                            // MainForm_Shown blocks in FreeForm.ShowDialog before a later Shown handler runs:
                            // a timer (it ticks in that modal loop too) closes the FreeForm once it is open.
                            var timer = new System.Windows.Forms.Timer { Interval = 100 };
                            timer.Tick += (s, e) =>
                            {
                                if (!Application.OpenForms.OfType<FreeForm>().Any())
                                    return;
                                timer.Dispose();
                                CloseOpenForms<FreeForm>();
                                FreeFormShown = true;
                                Ready.Set();
                            };
                            timer.Start();
                            Application.Run(_form);
                        });
                        // Controls left to the finalizers at the process's exit crash Mono's X11 driver: the
                        // forms are disposed and the form's thread ended first.
                        AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                        {
                            _form.Invoke((MethodInvoker)(() =>
                            {
                                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                                    f.Dispose();
                                Application.ExitThread();
                            }));
                            thread.Join(10000);
                        };
                        thread.SetApartmentState(ApartmentState.STA);
                        thread.IsBackground = true;
                        thread.Start();
                        if (!Ready.Wait(TimeSpan.FromSeconds(60)))
                            throw new TimeoutException("MainForm did not show");
                    }
                }
                return _form;
            }
        }

        /// <summary>Runs the action on the form's thread and lets pending window messages run after it.</summary>
        public static void Run(Action<MainForm> action)
        {
            var form = Form;
            Exception error = null;
            form.Invoke((MethodInvoker)(() =>
            {
                try { action(form); } catch (Exception ex) { error = ex; }
                Application.DoEvents();
            }));
            if (error != null) throw new AggregateException(error);
        }

        public static T Run<T>(Func<MainForm, T> func)
        {
            T result = default(T);
            Run(f => { result = func(f); });
            return result;
        }

        /// <summary>Reads or calls a private member of the form, as its own event wiring does.</summary>
        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static MapForm Map(MainForm f)
        {
            return (MapForm)Field(f, "_mapForm");
        }

        /// <summary>Clicks a ribbon item as the user does (its command, option group and Click handlers).</summary>
        public static void Click(MainForm f, string item)
        {
            Call(Field(f, item), "OnClick");
        }

        public static void Wait(Func<bool> condition)
        {
            bool met = condition();
            for (int i = 0; i < 200 && !met; i++)
            {
                Thread.Sleep(100);
                met = condition();
            }
            Xunit.Assert.True(met);
        }

        /// <summary>Answers the next message box with the given button, on the form's thread.</summary>
        public static Task Answer(DialogResult result)
        {
            return Task.Run(() => Wait(() => Run(f =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                if (box != null) box.DialogResult = result;
                return box != null;
            })));
        }

        public static void CloseOpenForms<T>() where T : Form
        {
            foreach (var f in Application.OpenForms.OfType<T>().ToList()) f.Close();
        }
    }
}
