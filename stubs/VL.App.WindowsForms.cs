// Stand-in for vvvv's VL.App.WindowsForms (no registry here serves it), on the real System.Windows.Forms
// (Mono's): it runs an exported patch as an app, written from Program.Main's calls.
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;

namespace VL.App.WindowsForms
{
    public sealed class WindowsFormsAppHost<TApp> : IDisposable
    {
        readonly Func<NodeContext, TApp> create;
        readonly Func<TApp, TApp> update;
        TApp app;

        public WindowsFormsAppHost(Func<NodeContext, TApp> create, Func<TApp, TApp> update)
        {
            this.create = create;
            this.update = update;
        }

        // Runs the initializer that the app's assembly names, creates the app once, then updates it about
        // 60 times a second on the frame clock until the last window is closed.
        public void Run()
        {
            var services = new ServiceRegistry();
            var initializerType = typeof(TApp).Assembly.GetCustomAttribute<AssemblyInitializerAttribute>().InitializerType;
            var initializer = (AssemblyInitializer)initializerType.GetField("Default", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
            initializer.Init(services);
            app = create(new NodeContext(services));

            var watch = Stopwatch.StartNew();
            using (var timer = new Timer { Interval = 16 })
            {
                timer.Tick += (sender, e) =>
                {
                    if (Application.OpenForms.Count == 0)
                    {
                        timer.Stop();
                        Application.ExitThread();
                        return;
                    }
                    FrameClock.Default.Advance(watch.Elapsed.TotalSeconds);
                    watch.Restart();
                    app = update(app);
                };
                timer.Start();
                Application.Run();
            }
        }

        public void Dispose() => (app as IDisposable)?.Dispose();
    }
}
