/*
 * Wraps two native geometry classes as disposable managed objects, each holding a pointer into the
 * native library and an ownership flag. Constructors, static accessors and MakeCopy get a pointer
 * from an OCCwrapCSharpPINVOKE call and wrap it, while instance methods pass the stored handle
 * back into that class. Dispose, whether called directly or from the finalizer, frees the native
 * object only when the wrapper owns it, and afterwards the handle is zero. The nested CRef structs
 * let a caller either share a wrapper or take an independent native copy.
 */
namespace gp {
	using System;
	using System.Runtime.InteropServices;

	public class gp : IDisposable {
		/// <summary>
		/// Pairs the native pointer with this wrapper so the wrapper stays reachable for the whole
		/// of each native call that receives it.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True when this wrapper is responsible for deleting the native object in Dispose.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Set only for non-owning wrappers; it holds the owner so the owner stays reachable while
		/// this borrowed pointer is in use.
		/// </summary>
		protected object swigParent;

		internal gp(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal gp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) swigParent = Parent;
		}

		internal static HandleRef getCPtr(gp obj) {
			// A null wrapper maps to a zero handle, so the native call receives a null pointer
			// instead of a managed exception being raised here.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~gp() {
			Dispose();
		}

		public virtual void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						// Cleared before the delete call, so a second Dispose, including the one
						// from the finalizer, never deletes the same object again.
						swigCMemOwn = false;
						SWIG.OCCwrapCSharpPINVOKE.delete_gp(swigCPtr);
					}
					// Zeroing the handle makes later Dispose calls skip this block. Non-owning
					// wrappers also reach this line and drop the pointer without freeing it.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Runs on every call, so an explicitly disposed wrapper is not finalized later.
				GC.SuppressFinalize(this);
			}
		}

		public static double Resolution() {
			double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Resolution();
			return ret;
		}

		public static gp_Pnt Origin() {
			// Each static accessor passes true as the ownership flag to the wrapper it builds
			// around the native result.
			gp_Pnt ret = new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.gp_Origin(), true);
			return ret;
		}

		public static gp_Dir DX() {
			gp_Dir ret = new gp_Dir(SWIG.OCCwrapCSharpPINVOKE.gp_DX(), true);
			return ret;
		}

		public static gp_Dir DY() {
			gp_Dir ret = new gp_Dir(SWIG.OCCwrapCSharpPINVOKE.gp_DY(), true);
			return ret;
		}

		public static gp_Dir DZ() {
			gp_Dir ret = new gp_Dir(SWIG.OCCwrapCSharpPINVOKE.gp_DZ(), true);
			return ret;
		}

		public static gp_Ax1 OX() {
			gp_Ax1 ret = new gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.gp_OX(), true);
			return ret;
		}

		public static gp_Ax1 OY() {
			gp_Ax1 ret = new gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.gp_OY(), true);
			return ret;
		}

		public static gp_Ax1 OZ() {
			gp_Ax1 ret = new gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.gp_OZ(), true);
			return ret;
		}

		public static gp_Ax2 XOY() {
			gp_Ax2 ret = new gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.gp_XOY(), true);
			return ret;
		}

		public static gp_Ax2 ZOX() {
			gp_Ax2 ret = new gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.gp_ZOX(), true);
			return ret;
		}

		public static gp_Ax2 YOZ() {
			gp_Ax2 ret = new gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.gp_YOZ(), true);
			return ret;
		}

		public static gp_Pnt2d Origin2d() {
			gp_Pnt2d ret = new gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.gp_Origin2d(), true);
			return ret;
		}

		public static gp_Dir2d DX2d() {
			gp_Dir2d ret = new gp_Dir2d(SWIG.OCCwrapCSharpPINVOKE.gp_DX2d(), true);
			return ret;
		}

		public static gp_Dir2d DY2d() {
			gp_Dir2d ret = new gp_Dir2d(SWIG.OCCwrapCSharpPINVOKE.gp_DY2d(), true);
			return ret;
		}

		public static gp_Ax2d OX2d() {
			gp_Ax2d ret = new gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.gp_OX2d(), true);
			return ret;
		}

		public static gp_Ax2d OY2d() {
			gp_Ax2d ret = new gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.gp_OY2d(), true);
			return ret;
		}

		/// <summary>
		/// Wraps the pointer returned by the native copy call as owned, so the copy's disposal is
		/// independent of this wrapper's.
		/// </summary>
		public gp MakeCopy()   {IntPtr   swig_r = SWIG.OCCwrapCSharpPINVOKE.gp_MakeCopy(swigCPtr);
			gp ret = new gp(swig_r, true);
			return ret;
		}

		/// <summary>
		/// Creates a new native object and takes ownership of it.
		/// </summary>
		public gp() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp(), true) {}

		/// <summary>Small helper that wraps a C++ pointer to an object, and calls methods on it.</summary>
		public struct CRef {
			public gp Ptr;
			/// <summary>
			/// AsReference returns the same wrapper, so disposing it affects every holder. AsCopy
			/// goes through MakeCopy and throws NullReferenceException when Ptr is null, as in a
			/// default CRef.
			/// </summary>
			public CRef(gp ptr) {Ptr = ptr;}
			public gp AsReference()  {return Ptr;}
			public gp AsCopy()       {return Ptr.MakeCopy();}
		}
	}
}
namespace GProp {
	using System;
	using System.Runtime.InteropServices;

	public class GProp_PrincipalProps : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
		protected object swigParent;

		internal GProp_PrincipalProps(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal GProp_PrincipalProps(IntPtr cPtr, bool cMemoryOwn, object Parent) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) swigParent = Parent;
		}

		internal static HandleRef getCPtr(GProp_PrincipalProps obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~GProp_PrincipalProps() {
			Dispose();
		}

		public virtual void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						SWIG.OCCwrapCSharpPINVOKE.delete_GProp_PrincipalProps(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		public GProp_PrincipalProps() : this(SWIG.OCCwrapCSharpPINVOKE.new_GProp_PrincipalProps(), true) {}

		public bool HasSymmetryAxis() {
			bool ret = SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryAxis__SWIG_0(swigCPtr);
			return ret;
		}

		/// <summary>
		/// The overloads without a tolerance call a separate native entry point instead of passing
		/// a value from here.
		/// </summary>
		public bool HasSymmetryAxis(double aTol) {
			bool ret = SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryAxis__SWIG_1(swigCPtr, aTol);
			return ret;
		}

		public bool HasSymmetryPoint() {
			bool ret = SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryPoint__SWIG_0(swigCPtr);
			return ret;
		}

		public bool HasSymmetryPoint(double aTol) {
			bool ret = SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryPoint__SWIG_1(swigCPtr, aTol);
			return ret;
		}

		public void Moments(ref double Ixx, ref double Iyy, ref double Izz) {
			SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_Moments(swigCPtr, ref Ixx, ref Iyy, ref Izz);
			// An exception recorded during the native call is rethrown here; only Moments and
			// RadiusOfGyration perform this check.
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public gp.gp_Vec FirstAxisOfInertia() {
			// Each axis accessor returns a new wrapper built with the ownership flag set, so the
			// caller should dispose it when done.
			gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_FirstAxisOfInertia(swigCPtr), true);
			return ret;
		}

		public gp.gp_Vec SecondAxisOfInertia() {
			gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_SecondAxisOfInertia(swigCPtr), true);
			return ret;
		}

		public gp.gp_Vec ThirdAxisOfInertia() {
			gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_ThirdAxisOfInertia(swigCPtr), true);
			return ret;
		}

		public void RadiusOfGyration(ref double Rxx, ref double Ryy, ref double Rzz) {
			SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_RadiusOfGyration(swigCPtr, ref Rxx, ref Ryy, ref Rzz);
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Follows the same copy scheme as gp.MakeCopy, returning an owned wrapper independent of
		/// this one.
		/// </summary>
		public GProp_PrincipalProps MakeCopy()   {IntPtr   swig_r = SWIG.OCCwrapCSharpPINVOKE.GProp_PrincipalProps_MakeCopy(swigCPtr);
			GProp_PrincipalProps ret = new GProp_PrincipalProps(swig_r, true);
			return ret;
		}

		/// <summary>Small helper that wraps a C++ pointer to an object, and calls methods on it.</summary>
		public struct CRef {
			public GProp_PrincipalProps Ptr;
			public CRef(GProp_PrincipalProps ptr) {Ptr = ptr;}
			public GProp_PrincipalProps AsReference()  {return Ptr;}
			public GProp_PrincipalProps AsCopy()       {return Ptr.MakeCopy();}
		}
	}
}
