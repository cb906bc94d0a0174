using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using Stride.Engine;
using Stride.Rendering.Images;
using Stride.Rendering.Materials;
using VL.Core;
using VL.Lib.Animation;
using Xunit;
using App = _callmenamesM2023M04M27_02_.Main.callmenamesM2023M04M27_02Application_RRKZ2oy2PvzPsTvRG6iE8t;

// One class: its tests share the program's frame clock and Windows Forms, so they run one after another.
public class PatchTests
{
    // The patch as Program.Main's host creates it: its assembly's initializer on a registry of its own, then a root context.
    static App Create()
    {
        // A fresh registry for each app. The initializer is named directly here, while the host
        // finds it through the assembly's AssemblyInitializerAttribute.
        var services = new ServiceRegistry();
        _callmenamesM2023M04M27_02_.VH8etmwYNzAQWbr3lz76wrInitializer.Default.Init(services);
        return App.Create(new NodeContext(services));
    }

    static SceneInstance Frame(App app, double seconds)
    {
        // Seconds is a step, as the host passes the time since its last tick. FrameClock.Default
        // is shared by all tests and apps, so a test controls only the steps it passes, not the
        // clock's absolute time.
        FrameClock.Default.Advance(seconds);
        app.Update();
        // The scene the app last handed to its window, read through the GameWindow of
        // __p_NZzBN9OSPnrPfyubbjDVVO.
        return app.__p_NZzBN9OSPnrPfyubbjDVVO.Window.Scene;
    }

    // Runs Main in a domain of its own, as a fresh program: Mono's Windows Forms sends a thread's quit to the thread
    // that first used it in the domain, which here is another test's.
    public sealed class MainRunner : MarshalByRefObject
    {
        /// <summary>
        /// Runs in the new domain through the proxy. It returns the Stride window's bounds as they
        /// were just before closing, or Rectangle.Empty if that window never appeared.
        /// </summary>
        public Rectangle RunAndCloseTheStrideWindow()
        {
            var bounds = Rectangle.Empty;
            EventHandler closeStride = (sender, e) =>
            {
                var window = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == "Stride");
                if (window == null)
                    return;
                bounds = window.Bounds;
                // With no form left open, the host's timer stops and exits the message loop, so
                // Main returns.
                window.Close();
            };
            Application.Idle += closeStride;
            // Main is invoked with no arguments, so it must take no parameters.
            typeof(App).Assembly.EntryPoint.Invoke(null, null);
            return bounds;
        }
    }

    [Fact]
    public async Task Main_opens_the_Stride_window_and_returns_once_it_is_closed()
    {
        var domain = AppDomain.CreateDomain("callmenames", null, AppDomain.CurrentDomain.SetupInformation);
        try
        {
            // MainRunner derives from MarshalByRefObject, so this is a proxy, and the call below
            // runs in the new domain.
            var runner = (MainRunner)domain.CreateInstanceAndUnwrap(typeof(MainRunner).Assembly.FullName, typeof(MainRunner).FullName);
            // LongRunning gives Main a thread of its own, which Application.Run blocks until the
            // window is closed.
            var run = Task.Factory.StartNew(runner.RunAndCloseTheStrideWindow, TaskCreationOptions.LongRunning);
            // If Main has not returned after 30 seconds, the test fails here instead of hanging.
            Assert.True(run == await Task.WhenAny(run, Task.Delay(TimeSpan.FromSeconds(30))), "Main did not return");
            Assert.Equal(new Rectangle(770, 93, 786, 432), await run);
        }
        finally
        {
            AppDomain.Unload(domain);
        }
    }

    [Fact]
    public void The_sphere_turns_every_3_seconds_and_its_radius_swings_every_8()
    {
        using (var app = Create())
        {
            // t is the clock time since the first frame. The first step is zero and each later
            // step is 0.5 s.
            for (var t = 0.0; t < 10; t += 0.5)
            {
                var sphere = Frame(app, t == 0 ? 0 : 0.5).RootScene.Entities[0];
                // Worked: at t = 4.5, t / 3 % 1 = 0.5, so the turn is π and M11 = M33 = -1. Both
                // checks hold for a turn about the Y axis at unit scale, since RotationY places
                // cos in those two cells.
                var turn = 2 * Math.PI * (t / 3 % 1);
                Assert.Equal(Math.Cos(turn), sphere.Transform.M11, 3);
                Assert.Equal(Math.Cos(turn), sphere.Transform.M33, 3);
                Assert.Equal(new Vector3(), new Vector3(sphere.Transform.M41, sphere.Transform.M42, sphere.Transform.M43));
                // The sine is mapped from -1..1 to 0.2..1.11. At t = 2 the sine is 1 and the
                // radius is 1.11; at t = 6 the sine is -1 and the radius is 0.2.
                Assert.Equal(0.2 + (Math.Sin(2 * Math.PI * (t / 8 % 1)) + 1) / 2 * 0.91, sphere.Model.Radius, 3);
                Assert.Equal(16, sphere.Model.Tessellation);
            }
        }
    }

    [Fact]
    public void The_light_shines_from_1_2_2_at_the_origin_and_brightens_over_15_seconds()
    {
        using (var app = Create())
        {
            for (var t = 0.0; t < 20; t += 2)
            {
                var entities = Frame(app, t == 0 ? 0 : 2).RootScene.Entities;
                // The sphere is the first of the root scene's entities and the light the second.
                Assert.Equal(2, entities.Count);
                var light = entities[1].Light;
                Assert.Equal(new Vector3(1, 2, 2), light.Position);
                Assert.Equal(new Vector3(), light.Target);
                Assert.Equal(new Color4(0.4700006f, 0.4700006f, 0.4700006f, 1), light.Color);
                // The intensity rises from 0 and wraps every 15 s. At t = 16 it is 16 / 15 % 1 ≈
                // 0.067.
                Assert.Equal(t / 15 % 1, light.Intensity, 3);
                Assert.True(light.Enabled);
            }
        }
    }

    [Fact]
    public void The_sphere_glows_in_the_HSL_colour_and_disposing_the_patch_releases_the_Emissive_node()
    {
        var app = Create();
        IVLNode emissiveNode;
        try
        {
            Frame(app, 0);
            var emissive = (MaterialEmissiveMapFeature)Frame(app, 0.1).RootScene.Entities[0].Model.Material.Emissive;
            var map = emissive.EmissiveMap.Value;
            // Channels above 1 stay in the map; only GameWindow clamps them when drawing.
            Assert.Equal(new[] { 1.60, 1.21, 0.76, 0.69 }, new double[] { map.X, map.Y, map.Z, map.W }.Select(v => Math.Round(v, 2)));
            Assert.Equal(1.1f, emissive.Intensity.Value);
            Assert.Equal(new Color4(map.X, map.Y, map.Z, map.W), app.__slot_OFk2aDwHTInOLRhEnCKPgz);
            emissiveNode = app.__p_DIldyRhTBMBQcDzAUGwuXN;
        }
        finally
        {
            ((IDisposable)app).Dispose();
        }
        // PropertyNode's output pin returns the node's object, which Dispose sets to null. A null
        // here shows that disposing the app reached the Emissive node.
        Assert.Null(emissiveNode.Outputs[0].Value);
        // SceneWindow's Dispose disposes its form.
        Assert.True(app.__p_NZzBN9OSPnrPfyubbjDVVO.Window.IsDisposed);
    }

    [Fact]
    public void The_window_gets_the_bloom_title_and_clear_colour_and_draws_the_sphere_as_a_pale_disc()
    {
        using (var app = Create())
        {
            Frame(app, 0);
            var radius = Frame(app, 0.1).RootScene.Entities[0].Model.Radius;
            var window = app.__p_NZzBN9OSPnrPfyubbjDVVO.Window;
            var bloom = ((PostProcessingEffects)window.PostEffects).Bloom;
            Assert.Equal(1.77f, bloom.Amount);
            Assert.Equal(3.63f, bloom.SigmaRatio);
            Assert.Equal(new Vector2(0.82f, 1), bloom.Distortion);
            Assert.True(bloom.StableConvolution);
            Assert.True(bloom.Enabled);
            // These two pins keep a new Bloom's values: the node starts from a fresh Bloom, and
            // only the pins that are set change it.
            Assert.Equal(new Bloom().Radius, bloom.Radius);
            Assert.Equal(new Bloom().Afterimage, bloom.Afterimage);
            Assert.Equal("Stride", window.Text);
            // GameWindow.ToColor clamps each channel to 0..1, multiplies it by 255 and rounds.
            Assert.Equal(Color.FromArgb(24, 24, 24), window.BackColor);

            var size = window.ClientSize;
            using (var picture = new Bitmap(size.Width, size.Height))
            {
                window.DrawToBitmap(picture, new Rectangle(Point.Empty, size));
                // One unit is a quarter of the client height, so this is the disc's radius in
                // pixels. The sphere sits at the origin, which is drawn at the client centre.
                var pixels = radius * size.Height / 4;
                Func<float, Color> at = dx => picture.GetPixel((int)(size.Width / 2 + dx), size.Height / 2);
                // Worked: the map times intensity 1.1 gives about 1.76, 1.33 and 0.836. The first
                // two clamp to 255, and 0.836 × 255 rounds to 213.
                Assert.Equal(Color.FromArgb(255, 255, 213).ToArgb(), at(0).ToArgb());
                Assert.NotEqual(window.BackColor.ToArgb(), at(0.9f * pixels).ToArgb());
                // Just outside the disc's edge, only the clear colour shows.
                Assert.Equal(window.BackColor.ToArgb(), at(1.1f * pixels).ToArgb());
            }
        }
    }
}
