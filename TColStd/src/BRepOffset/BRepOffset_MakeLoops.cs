/*
 * Ties a native object's lifetime to a .NET wrapper. The wrapper holds the native pointer, a flag
 * saying whether it owns that memory, and optionally a parent reference. Dispose runs either
 * directly or from the finalizer. If the object is owned, Dispose deletes it once, then zeroes the
 * pointer so every later call finds nothing to free.
 */
using System;
using System.Runtime.InteropServices;

namespace BRepOffset
{
    public partial class BRepOffset_MakeLoops : IDisposable
    {
        /// <summary>
        /// HandleRef keeps this wrapper reachable until each native call that receives the pointer
        /// has returned.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        internal BRepOffset_MakeLoops(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// When the memory is not owned, holding Parent keeps it reachable for as long as this
        /// wrapper is.
        /// </summary>
        internal BRepOffset_MakeLoops(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                this.swigParent = Parent;
            }
        }

        internal static HandleRef getCPtr(BRepOffset_MakeLoops obj)
        {
            // A null wrapper yields a zero pointer instead of throwing.
            if (obj != null)
                return obj.swigCPtr;
            else
                return new HandleRef(null, IntPtr.Zero);
        }

        ~BRepOffset_MakeLoops()
        {
            this.Dispose();
        }

        public virtual void Dispose()
        {
            BRepOffset_MakeLoops obj = this;
            bool lockTaken = false;
            try
            {
                // The lock stops two concurrent Dispose calls from both reaching the native
                // delete.
                System.Threading.Monitor.Enter(obj = this, ref lockTaken);
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // The flag is cleared before deleting, so a repeated Dispose can never
                        // delete the same object twice.
                        this.swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffset_MakeLoops(this.swigCPtr);
                    }

                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                // Once disposed, there is nothing left for the finalizer to do.
                GC.SuppressFinalize(this);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }
    }
}
