/*
 * Wraps a native map iterator whose walk position lives only on the native side. The .NET object
 * holds just the pointer, an ownership flag and an optional parent. Reset, More and Next forward
 * directly to the native iterator. Dispose also runs from the finalizer; it deletes the iterator
 * once if it is owned and then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TCollection
{
    public class TCollection_BasicMapIterator : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        internal TCollection_BasicMapIterator(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Parent is kept only when this iterator does not own its memory, which ties the parent's
        /// lifetime to the iterator's.
        /// </summary>
        internal TCollection_BasicMapIterator(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                this.swigParent = Parent;
            }
        }

        internal static HandleRef getCPtr(TCollection_BasicMapIterator obj)
        {
            // A null iterator maps to a zero pointer rather than a null reference exception.
            if (obj != null)
                return obj.swigCPtr;
            else
                return new HandleRef(null, IntPtr.Zero);
        }

        ~TCollection_BasicMapIterator()
        {
            this.Dispose();
        }

        public virtual void Dispose()
        {
            TCollection_BasicMapIterator obj = this;
            bool lockTaken = false;
            try
            {
                // Taking the lock on this object serializes Dispose calls, so at most one of them
                // performs the delete.
                System.Threading.Monitor.Enter(obj = this, ref lockTaken);
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // Clearing ownership first turns any repeated Dispose into a no-op for the
                        // native memory.
                        this.swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TCollection_BasicMapIterator(this.swigCPtr);
                    }

                    // With the pointer zeroed, later Dispose calls skip deletion entirely,
                    // whatever the ownership flag says.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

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

        public void Reset()
        {
            // None of the three iterator calls checks for a pending native exception afterwards,
            // unlike the MakeLoops methods.
            SWIG.OCCwrapCSharpPINVOKE.TCollection_BasicMapIterator_Reset(this.swigCPtr);
        }

        public bool More()
        {
            // Loop while More returns true and call Next at the end of each pass; the walk state
            // stays entirely in the native object.
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_BasicMapIterator_More(this.swigCPtr);
            return ret;
        }

        public void Next()
        {
            SWIG.OCCwrapCSharpPINVOKE.TCollection_BasicMapIterator_Next(this.swigCPtr);
        }
    }
}
