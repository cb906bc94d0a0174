// Plain stand-in for the Stride engine (Stride.Engine, Stride.Rendering, Stride.Graphics, Stride.Games; no
// registry here serves them): not rebuilt. Entities, materials and effects carry what the VL.Stride nodes
// set on them, and the game window is a WinForms Form that draws each model entity as a flat disc.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using Stride.Engine;
using Stride.Rendering.Images;
using Stride.Rendering.Materials;
using VL.Stride.Shaders.ShaderFX;

namespace Stride.Engine
{
    public sealed class Entity
    {
        /// <summary>
        /// In Stride an entity's Transform is a TransformComponent, and its model and light are
        /// components in its Components list rather than properties of their own.
        /// </summary>
        public Matrix Transform { get; set; } = Matrix.Identity;
        public ModelComponent Model { get; set; }
        public LightComponent Light { get; set; }
    }

    // A sphere.
    public sealed class ModelComponent
    {
        public float Radius { get; set; }
        public int Tessellation { get; set; }
        public Rendering.Material Material { get; set; }
    }

    // A directional light.
    public sealed class LightComponent
    {
        public Vector3 Position { get; set; }
        public Vector3 Target { get; set; }
        public Color4 Color { get; set; }
        public float Intensity { get; set; }
        public bool Enabled { get; set; }
    }

    public sealed class Scene
    {
        public List<Entity> Entities { get; } = new List<Entity>();
    }

    public sealed class SceneInstance
    {
        public Scene RootScene { get; } = new Scene();
    }
}

namespace Stride.Rendering
{
    public sealed class Material
    {
        public IMaterialEmissiveFeature Emissive { get; set; }
    }

    public enum RenderGroupMask : uint
    {
        All = uint.MaxValue,
    }
}

namespace Stride.Rendering.Materials
{
    public interface IMaterialEmissiveFeature
    {
    }

    public sealed class MaterialEmissiveMapFeature : IMaterialEmissiveFeature
    {
        public SetVar<Vector4> EmissiveMap { get; set; }
        public SetVar<float> Intensity { get; set; }
    }
}

namespace Stride.Rendering.Images
{
    public sealed class Bloom
    {
        public float Radius { get; set; }
        public float Amount { get; set; }
        public float SigmaRatio { get; set; }
        public Vector2 Distortion { get; set; }
        public object Afterimage { get; set; }
        public bool StableConvolution { get; set; }
        public bool Enabled { get; set; }
    }

    public interface IPostProcessingEffects
    {
    }

    public sealed class PostProcessingEffects : IPostProcessingEffects
    {
        public Bloom Bloom { get; set; }
    }
}

namespace Stride.Graphics
{
    public enum PixelFormat
    {
        R8G8B8A8_UNorm_SRgb,
        D24_UNorm_S8_UInt,
    }
}

namespace Stride.Games
{
    // Paints the clear colour, then each model entity of the scene as a disc of its emissive colour times its
    // intensity: a front view, origin at the centre, y up, one unit a quarter of the client height.
    // No lighting and no post effects are drawn.
    public sealed class GameWindow : Form
    {
        public GameWindow()
        {
            DoubleBuffered = true;
        }

        public SceneInstance Scene { get; set; }

        public IPostProcessingEffects PostEffects { get; set; }

        internal static Color ToColor(float r, float g, float b) => Color.FromArgb(Channel(r), Channel(g), Channel(b));

        static int Channel(float value) => (int)Math.Round(Math.Max(0, Math.Min(1, value)) * 255);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Scene == null)
                return;
            var unit = ClientSize.Height / 4f;
            foreach (var entity in Scene.RootScene.Entities)
            {
                if (entity.Model == null)
                    continue;
                var emissive = (MaterialEmissiveMapFeature)entity.Model.Material.Emissive;
                var color = emissive.EmissiveMap.Value;
                var intensity = emissive.Intensity.Value;
                var x = ClientSize.Width / 2f + entity.Transform.M41 * unit;
                var y = ClientSize.Height / 2f - entity.Transform.M42 * unit;
                var radius = entity.Model.Radius * unit;
                using (var brush = new SolidBrush(ToColor(color.X * intensity, color.Y * intensity, color.Z * intensity)))
                    e.Graphics.FillEllipse(brush, x - radius, y - radius, 2 * radius, 2 * radius);
            }
        }
    }
}
