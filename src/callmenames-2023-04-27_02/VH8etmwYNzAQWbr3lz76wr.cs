/*
 * Supplies float versions of four adaptive arithmetic operators and an assembly initializer for
 * this assembly. The struct holds no state, and each operator method writes its result to its out
 * parameter. When the initializer registers services, it first initializes the CoreLib and Stride
 * initializers with the same factory, then reads the factory's static-services property.
 */
using _VL_Core_.No_;
using _VL_Core_;
using VL.Core.CompilerServices;
using VL.Core;
using VL.Core.Reactive;
using VL.Lib.Reactive;
using VL.CoreLib;
using _VL_CoreLib_;
[assembly: VL.Core.CompilerServices.AssemblyInitializer(typeof(_callmenamesM2023M04M27_02_.VH8etmwYNzAQWbr3lz76wrInitializer))]
namespace _callmenamesM2023M04M27_02_
{
    public struct __AdaptiveImplementations__VH8etmwYNzAQWbr3lz76wr : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMultiply<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>
    {
        public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
        {
            // Float division does not throw on a zero divisor: 1f / 0f gives positive infinity and
            // 0f / 0f gives NaN.
            Output_Out = Input_In / Input_2_In;
        }
        
        public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
        {
            Output_Out = Input_In - Input_2_In;
        }
        
        public void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out)
        {
            Output_Out = Input_In * Input_2_In;
        }
        
        public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            Output_Out = Input_In + Input_2_In;
        }
    }
    
    
    //INITIALIZER
    
    public sealed class VH8etmwYNzAQWbr3lz76wrInitializer : VL.Core.CompilerServices.AssemblyInitializer<VH8etmwYNzAQWbr3lz76wrInitializer>
    {
        /// <summary>
        /// The two library initializers get the same factory, and they run before the
        /// static-services read.
        /// </summary>
        protected sealed override void RegisterServices(VL.Core.IVLFactory factory)
        {
            _VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer.Default.Init(factory); //VL.CoreLib ()
            _VL_Stride_.DZTiJFhHydJQMleZQmJvQjInitializer.Default.Init(factory); //VL.Stride ()
            
            // The property value is discarded.
            _ = factory.OnlyStaticServices;
            
            
        }
    }
}
