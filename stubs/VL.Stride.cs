// Plain stand-in for vvvv's VL.Stride (no registry here serves it): the nodes that the patch calls, written
// from those calls. Each hands on a Stride object (stand-ins too) that carries what the node was given; the
// scene window shows it in a GameWindow. No renderer: no meshes, shaders, lights or post effects are computed.
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;

namespace VL.Stride.Shaders.ShaderFX
{
    // The value that a map hands on to a material.
    public sealed class SetVar<T>
    {
        public T Value { get; internal set; }
    }
}

namespace _VL_Stride_
{
    public sealed class DZTiJFhHydJQMleZQmJvQjInitializer : VL.Core.CompilerServices.AssemblyInitializer<DZTiJFhHydJQMleZQmJvQjInitializer>
    {
        // Stride's own types as nodes: their properties are the input pins, in Stride's order with Enabled last; the object is the output.
        protected override void RegisterServices(IVLFactory factory)
        {
            factory.RegisterNode("Emissive", "Stride.Materials.ShadingAttributes",
                context => new PropertyNode(new global::Stride.Rendering.Materials.MaterialEmissiveMapFeature(), "EmissiveMap", "Intensity"));
            factory.RegisterNode("Bloom", "Stride.Rendering.PostFX",
                context => new PropertyNode(new global::Stride.Rendering.Images.Bloom(), "Radius", "Amount", "SigmaRatio", "Distortion", "Afterimage", "StableConvolution", "Enabled"));
        }

        sealed class PropertyNode : IVLNode
        {
            object instance;

            public PropertyNode(object instance, params string[] properties)
            {
                this.instance = instance;
                Inputs = properties
                    .Select(name => instance.GetType().GetProperty(name))
                    .Select(property => new Pin(() => property.GetValue(this.instance), value => property.SetValue(this.instance, value)))
                    .ToArray();
                Outputs = new[] { new Pin(() => this.instance, value => throw new InvalidOperationException("An output pin is read only.")) };
            }

            public IReadOnlyList<IVLPin> Inputs { get; }

            public IReadOnlyList<IVLPin> Outputs { get; }

            // The node lets go of its object: it hands on nothing after this.
            public void Dispose() => instance = null;
        }

        sealed class Pin : IVLPin
        {
            readonly Func<object> getter;
            readonly Action<object> setter;

            public Pin(Func<object> getter, Action<object> setter)
            {
                this.getter = getter;
                this.setter = setter;
            }

            public object Value
            {
                get => getter();
                set => setter(value);
            }
        }
    }
}

namespace _VL_Stride_Engine_.Stride.Models
{
    using global::Stride.Engine;

    public sealed class Sphere_C
    {
        readonly Entity entity = new Entity { Model = new ModelComponent() };

        public static Sphere_C Create(NodeContext nodeContext) => new Sphere_C();

        public static Sphere_C CreateDefault() => new Sphere_C();

        public Sphere_C SetTransformation(global::Stride.Core.Mathematics.Matrix transformation)
        {
            entity.Transform = transformation;
            return this;
        }

        public Sphere_C SetupModel(float radius, int tessellation)
        {
            entity.Model.Radius = radius;
            entity.Model.Tessellation = tessellation;
            return this;
        }

        public Sphere_C SetMaterial(global::Stride.Rendering.Material material)
        {
            entity.Model.Material = material;
            return this;
        }

        public Sphere_C Update(ref Entity output)
        {
            output = entity;
            return this;
        }
    }
}

namespace _VL_Stride_Engine_.Stride.Lights
{
    using global::Stride.Core.Mathematics;
    using global::Stride.Engine;

    public sealed class DirectionalLight_C
    {
        readonly Entity entity = new Entity { Light = new LightComponent() };

        public static DirectionalLight_C Create(NodeContext nodeContext) => new DirectionalLight_C();

        public static DirectionalLight_C CreateDefault() => new DirectionalLight_C();

        public DirectionalLight_C SetupLight(Vector3 position, Vector3 target, Color4 color, float intensity)
        {
            entity.Light.Position = position;
            entity.Light.Target = target;
            entity.Light.Color = color;
            entity.Light.Intensity = intensity;
            return this;
        }

        public DirectionalLight_C Update(bool enabled, ref Entity output)
        {
            entity.Light.Enabled = enabled;
            output = entity;
            return this;
        }
    }
}

namespace _VL_Stride_Engine_.Stride
{
    using global::Stride.Core.Mathematics;
    using global::Stride.Engine;
    using global::Stride.Games;
    using global::Stride.Rendering.Images;
    using VL.Lib.Collections;

    public sealed class RootScene_GcBzJdp7uHFN7DqiDqkHlb
    {
        readonly SceneInstance sceneInstance = new SceneInstance();

        public static RootScene_GcBzJdp7uHFN7DqiDqkHlb Create(NodeContext nodeContext) => new RootScene_GcBzJdp7uHFN7DqiDqkHlb();

        public static RootScene_GcBzJdp7uHFN7DqiDqkHlb CreateDefault() => new RootScene_GcBzJdp7uHFN7DqiDqkHlb();

        // The scene holds the children in order while enabled. The scenes are not drawn here.
        public RootScene_GcBzJdp7uHFN7DqiDqkHlb Update(Spread<Entity> children, Spread<Scene> scenes, bool enabled, ref SceneInstance output)
        {
            var entities = sceneInstance.RootScene.Entities;
            entities.Clear();
            if (enabled)
                entities.AddRange(children);
            output = sceneInstance;
            return this;
        }
    }

    public sealed class SceneWindow_Hcvhp04ldd6NeZxLwOrv9k : IDisposable
    {
        SceneWindow_Hcvhp04ldd6NeZxLwOrv9k(RectangleF bounds)
        {
            Window = new GameWindow
            {
                StartPosition = System.Windows.Forms.FormStartPosition.Manual,
                Bounds = System.Drawing.Rectangle.Round(new System.Drawing.RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height)),
            };
            Window.Show();
        }

        public GameWindow Window { get; }

        /// <summary>
        /// This stub ignores boundsInDIP, saveBounds, vsync and both pixel formats. It sets the
        /// bounds on the form as given, rounded to whole pixels, whereas VL.Stride's scene window
        /// makes use of these pins.
        /// </summary>
        public static SceneWindow_Hcvhp04ldd6NeZxLwOrv9k Create(NodeContext nodeContext, RectangleF bounds, bool boundsInDIP, bool saveBounds, bool vsync, global::Stride.Graphics.PixelFormat colorFormat, global::Stride.Graphics.PixelFormat depthFormat)
            => new SceneWindow_Hcvhp04ldd6NeZxLwOrv9k(bounds);

        public static SceneWindow_Hcvhp04ldd6NeZxLwOrv9k CreateDefault() => new SceneWindow_Hcvhp04ldd6NeZxLwOrv9k(default(RectangleF));

        // Keeps what the window draws and has it drawn again.
        public SceneWindow_Hcvhp04ldd6NeZxLwOrv9k Update(SceneInstance scene, Entity camera, bool cameraEnabled, string title, Color4 clearColor, bool clear, IPostProcessingEffects postEffects, bool postEffectsEnabled, global::Stride.Rendering.RenderGroupMask renderGroupMask, bool updateScene, string effectName, Spread<Rendering.IAdditionalSceneRenderer_I> additionalRenderers, bool enabled, ref GameWindow output)
        {
            // Only the title, clear colour, scene and post effects are kept, and the window is
            // redrawn even when clear or enabled is false. Camera, render group mask, effect name,
            // additional renderers and the other flags are ignored in this stub, unlike VL.Stride,
            // which renders with them.
            Window.Text = title;
            Window.BackColor = GameWindow.ToColor(clearColor.R, clearColor.G, clearColor.B);
            Window.Scene = scene;
            Window.PostEffects = postEffects;
            Window.Invalidate();
            output = Window;
            return this;
        }

        public void Dispose() => Window.Dispose();
    }
}

namespace _VL_Stride_Engine_.Stride.Rendering
{
    using global::Stride.Rendering.Images;

    public interface IAdditionalSceneRenderer_I
    {
    }

    public sealed class PostFX_C
    {
        readonly PostProcessingEffects effects = new PostProcessingEffects();

        public static PostFX_C Create(NodeContext nodeContext) => new PostFX_C();

        public static PostFX_C CreateDefault() => new PostFX_C();

        public PostFX_C SetBloom(Bloom bloom)
        {
            effects.Bloom = bloom;
            return this;
        }

        public PostFX_C Update(ref PostProcessingEffects output)
        {
            output = effects;
            return this;
        }
    }
}

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Materials.Inputs
{
    using global::Stride.Core.Mathematics;
    using VL.Stride.Shaders.ShaderFX;

    public sealed class ColorMap_KOxQ1z1ZXvlODfQvuwEtGx
    {
        readonly SetVar<Vector4> output = new SetVar<Vector4>();

        public static ColorMap_KOxQ1z1ZXvlODfQvuwEtGx Create(NodeContext nodeContext) => new ColorMap_KOxQ1z1ZXvlODfQvuwEtGx();

        public static ColorMap_KOxQ1z1ZXvlODfQvuwEtGx CreateDefault() => new ColorMap_KOxQ1z1ZXvlODfQvuwEtGx();

        public ColorMap_KOxQ1z1ZXvlODfQvuwEtGx Update(ref SetVar<Vector4> output)
        {
            output = this.output;
            return this;
        }

        // The colour is handed on as it is: alpha is not drawn here.
        public ColorMap_KOxQ1z1ZXvlODfQvuwEtGx SetFallbackColor(Color4 fallbackColor, bool premultiplyAlpha, bool applyImmediately)
        {
            output.Value = new Vector4(fallbackColor.R, fallbackColor.G, fallbackColor.B, fallbackColor.A);
            return this;
        }
    }

    public sealed class ValueMap_MSDYzfiuxQTMHIqVDSqrQu
    {
        readonly SetVar<float> output = new SetVar<float>();

        public static ValueMap_MSDYzfiuxQTMHIqVDSqrQu Create(NodeContext nodeContext) => new ValueMap_MSDYzfiuxQTMHIqVDSqrQu();

        public static ValueMap_MSDYzfiuxQTMHIqVDSqrQu CreateDefault() => new ValueMap_MSDYzfiuxQTMHIqVDSqrQu();

        public ValueMap_MSDYzfiuxQTMHIqVDSqrQu Update(ref SetVar<float> output)
        {
            output = this.output;
            return this;
        }

        public ValueMap_MSDYzfiuxQTMHIqVDSqrQu SetFallbackValue(float fallbackValue)
        {
            output.Value = fallbackValue;
            return this;
        }
    }
}

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Materials
{
    using global::Stride.Rendering;
    using global::Stride.Rendering.Materials;

    public sealed class PBRMaterial_Metallic_FiHTnsXENg8Pe4uJCxGwGT
    {
        readonly Material material = new Material();

        public static PBRMaterial_Metallic_FiHTnsXENg8Pe4uJCxGwGT Create(NodeContext nodeContext) => new PBRMaterial_Metallic_FiHTnsXENg8Pe4uJCxGwGT();

        public static PBRMaterial_Metallic_FiHTnsXENg8Pe4uJCxGwGT CreateDefault() => new PBRMaterial_Metallic_FiHTnsXENg8Pe4uJCxGwGT();

        public PBRMaterial_Metallic_FiHTnsXENg8Pe4uJCxGwGT SetEmissive(IMaterialEmissiveFeature emissive)
        {
            material.Emissive = emissive;
            return this;
        }

        public PBRMaterial_Metallic_FiHTnsXENg8Pe4uJCxGwGT Update(ref Material output)
        {
            output = material;
            return this;
        }
    }
}
