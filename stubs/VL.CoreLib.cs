// Stand-in for vvvv's VL.CoreLib (no registry here serves it): the nodes that the patch calls, doing their
// real work, written from those calls. Angles and phases are in cycles, as in VL.

namespace _VL_CoreLib_
{
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : VL.Core.CompilerServices.AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
        protected override void RegisterServices(VL.Core.IVLFactory factory)
        {
            // The CoreLib nodes that the patch uses are called directly: none is made by name.
        }
    }
}

namespace _CoreLibBasics_.Animation
{
    public sealed class LFO_F48sA9CC7kzM1Y1LIpWRrD
    {
        readonly VL.Lib.Animation.IFrameClock clock;
        double lastTime = double.NaN;
        double phase;
        bool onNewCycle;
        int cycles;

        LFO_F48sA9CC7kzM1Y1LIpWRrD(VL.Lib.Animation.IFrameClock clock)
        {
            this.clock = clock;
        }

        public static LFO_F48sA9CC7kzM1Y1LIpWRrD Create(VL.Core.NodeContext nodeContext, VL.Lib.Animation.IFrameClock clock) => new LFO_F48sA9CC7kzM1Y1LIpWRrD(clock);

        public static LFO_F48sA9CC7kzM1Y1LIpWRrD CreateDefault() => new LFO_F48sA9CC7kzM1Y1LIpWRrD(VL.Lib.Animation.FrameClock.Default);

        // The phase grows by the clock's time since the last update over the period and wraps into [0, 1).
        public LFO_F48sA9CC7kzM1Y1LIpWRrD Update(float period, bool pause)
        {
            var time = clock.Time;
            var passed = double.IsNaN(lastTime) ? 0 : time - lastTime;
            lastTime = time;
            onNewCycle = false;
            if (!pause)
            {
                phase += passed / period;
                if (phase >= 1)
                {
                    var wraps = System.Math.Floor(phase);
                    phase -= wraps;
                    cycles += (int)wraps;
                    onNewCycle = true;
                }
            }
            return this;
        }

        public LFO_F48sA9CC7kzM1Y1LIpWRrD GetValues(out float phase, out bool onNewCycle, out int cycles)
        {
            phase = (float)this.phase;
            onNewCycle = this.onNewCycle;
            cycles = this.cycles;
            return this;
        }
    }
}

namespace _CoreLibBasics_.Animation.IFrameClock.Advanced
{
    public static class _Operations_
    {
        public static VL.Lib.Animation.IFrameClock CreateDefault() => VL.Lib.Animation.FrameClock.Default;
    }
}

namespace _CoreLibBasics_.Math
{
    public static class _Operations_
    {
        public static void SineWave(float x, ref float result) => result = (float)System.Math.Sin(2 * System.Math.PI * x);
    }
}

namespace _CoreLibBasics_.Math.Adaptive
{
    public interface IAdaptiveOperatorDivide<T>
    {
        void OperatorDivide(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMinus<T>
    {
        void OperatorMinus(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMultiply<T>
    {
        void OperatorMultiply(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorPlus<T>
    {
        void OperatorPlus(T Input_In, T Input_2_In, out T Output_Out);
    }
}

namespace _CoreLibBasics_.Math.Ranges.Generic.Advanced
{
    using _CoreLibBasics_.Math.Adaptive;

    public static class _Operations_
    {
        // outMin + (input - inMin) / (inMax - inMin) * (outMax - outMin), through the patch's own operators.
        public static void Map<T, TAdaptive>(T input, T inMin, T inMax, T outMin, T outMax, ref T output)
            where TAdaptive : struct, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorDivide<T>, IAdaptiveOperatorMultiply<T>, IAdaptiveOperatorPlus<T>
        {
            var operators = default(TAdaptive);
            operators.OperatorMinus(input, inMin, out var offset);
            operators.OperatorMinus(inMax, inMin, out var inRange);
            operators.OperatorDivide(offset, inRange, out var ratio);
            operators.OperatorMinus(outMax, outMin, out var outRange);
            operators.OperatorMultiply(ratio, outRange, out var scaled);
            operators.OperatorPlus(outMin, scaled, out output);
        }
    }
}

namespace _CoreLibBasics_._3D.Matrix
{
    public static class _Operations_
    {
        public static Stride.Core.Mathematics.Matrix CreateDefault() => Stride.Core.Mathematics.Matrix.Identity;
    }
}

namespace _CoreLibBasics_._3D.Vector3
{
    public static class _Operations_
    {
        public static Stride.Core.Mathematics.Vector3 CreateDefault() => default(Stride.Core.Mathematics.Vector3);
    }
}

namespace _CoreLibBasics_._3D.Transform
{
    public static class _Operations_
    {
        // Scale, then rotate (Z roll, X pitch, Y yaw, in cycles), then translate, then the input transform.
        public static void TransformSRT(Stride.Core.Mathematics.Matrix input, Stride.Core.Mathematics.Vector3 scaling, Stride.Core.Mathematics.Vector3 rotation, Stride.Core.Mathematics.Vector3 translation, ref Stride.Core.Mathematics.Matrix output)
        {
            const float cycle = (float)(2 * System.Math.PI);
            output = Stride.Core.Mathematics.Matrix.Scaling(scaling)
                * Stride.Core.Mathematics.Matrix.RotationZ(rotation.Z * cycle)
                * Stride.Core.Mathematics.Matrix.RotationX(rotation.X * cycle)
                * Stride.Core.Mathematics.Matrix.RotationY(rotation.Y * cycle)
                * Stride.Core.Mathematics.Matrix.Translation(translation)
                * input;
        }
    }
}

namespace _CoreLibBasics_.Color.RGBA
{
    public static class _Operations_
    {
        public static Stride.Core.Mathematics.Color4 CreateDefault() => new Stride.Core.Mathematics.Color4(1, 1, 1, 1);
    }
}

namespace _VL_Collections_.Collections.Spread
{
    public static class _Operations_
    {
        public static VL.Lib.Collections.Spread<T> CreateDefault<T>() => VL.Lib.Collections.Spread<T>.Empty;
    }
}
