/*
 * Declares a serializable object with no pins and no state beyond what its base holds. Both
 * factory methods pair a node context with a new identity: Create uses the caller's context and
 * CreateDefault uses the default one. Each then runs a setup step that returns the same instance.
 * Update and both "with" methods also return the instance unchanged. Disposing through the
 * IDisposable interface makes the object's service registry current if none is, then calls the
 * public Dispose, which does nothing.
 */
using _VL_Core_.No_;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Imaging;
using VL.Core.Math;
using VL.Core.Operations.Collections;
using VL.Core.Operations.Strings;
using VL.Core.Reactive;
using VL.Core.Serialization;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Devices;
using VL.Lib.IO.Imaging;
using VL.Lib.IO.Net;
using VL.Lib.IO.Serial;
using VL.Lib.Reactive;

namespace _callmenamesM2023M04M27_02_
{
    
    //REGION TYPE DECLARATION
    
    namespace Main
    {
        [System.Serializable]
        [VL.Core.Element(TracingId = 349156u, DocumentId = "VH8etmwYNzAQWbr3lz76wr", PersistentId = "Cpg1gK0LinsQblDnOCaL6A", Name = "post_Cpg1gK0LinsQblDnOCaL6A")]
        public sealed class post_Cpg1gK0LinsQblDnOCaL6A : VL.Core.VLObject, System.IDisposable
        {
            #region PIN FIELDS
            #endregion PIN FIELDS
            [VL.Core.CompilerServices.CreateNew]
            public static post_Cpg1gK0LinsQblDnOCaL6A Create(VL.Core.NodeContext Node_Context)
            {
                // Each call draws a new identity, so two created instances never share the same
                // identity through this path.
                var instance = new post_Cpg1gK0LinsQblDnOCaL6A(Node_Context, VL.Core.VLObject.NewIdentity());
                return instance.__Create__(Node_Context);
            }
            
            [VL.Core.CompilerServices.CreateDefault]
            public static post_Cpg1gK0LinsQblDnOCaL6A CreateDefault()
            {
                var instance = new post_Cpg1gK0LinsQblDnOCaL6A(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
                return instance.__CreateDefault__();
            }
            
            public post_Cpg1gK0LinsQblDnOCaL6A Update()
            {
                _ = this;return this;
            }
            
            public post_Cpg1gK0LinsQblDnOCaL6A __Create__(VL.Core.NodeContext Node_Context)
            {
                // This throws InsufficientExecutionStackException when too little stack remains,
                // so deeply nested creation fails with that exception rather than a stack
                // overflow.
                System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                
                
                
                return this;
            }
            
            /// <summary>
            /// Unlike __Create__, this path does no stack check and takes no context.
            /// </summary>
            public post_Cpg1gK0LinsQblDnOCaL6A __CreateDefault__()
            {
                
                
                
                return this;
            }
            public void Dispose()
            {
            }
            void System.IDisposable.Dispose()
            {
                // The registry scope lasts only for the using block, around the call to the public
                // Dispose.
                using (__GetServiceRegistry__().MakeCurrentIfNone())
                {
                    Dispose();
                }
            }
            
            public post_Cpg1gK0LinsQblDnOCaL6A()
            {
            }
            
            public post_Cpg1gK0LinsQblDnOCaL6A(VL.Core.NodeContext context, uint identity)
            : base(context, identity)
            {
            }
            
            /// <summary>
            /// Copies only what the base copy constructor copies, since this class declares no
            /// fields of its own.
            /// </summary>
            public post_Cpg1gK0LinsQblDnOCaL6A(post_Cpg1gK0LinsQblDnOCaL6A other)
            : base(other)
            {
            }
            
            /// <summary>
            /// The dictionary of new values is ignored, and the result is this same instance.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__();
            }
            
            internal post_Cpg1gK0LinsQblDnOCaL6A __WITH__()
            {
                return this;
            }
        }
    }
}
