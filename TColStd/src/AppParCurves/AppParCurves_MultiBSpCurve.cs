/*
 * Wraps a native B-spline multi-curve object for .NET, holding its pointer and forwarding each
 * call to the matching entry point in SWIG.OCCwrapCSharpPINVOKE. Constructors upcast the pointer
 * for the base class and keep the original for this class's own calls. After each native call that
 * can fail, an exception recorded on the native side is rethrown as a .NET exception. Dispose
 * frees the native object only when this wrapper owns it, then lets the base class release its
 * part.
 */
namespace AppParCurves
{
	using global::System;
	using global::System.Runtime.InteropServices;

	public class AppParCurves_MultiBSpCurve : AppParCurves_MultiCurve
	{
		/// <summary>
		/// Native pointer for this type; HandleRef keeps this wrapper reachable for the length of
		/// each P/Invoke call.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// The base class stores the upcast pointer; cMemoryOwn decides whether Dispose deletes the
		/// native object.
		/// </summary>
		internal AppParCurves_MultiBSpCurve(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Same as the two-argument constructor, except Parent is also forwarded to the base
		/// constructor.
		/// </summary>
		internal AppParCurves_MultiBSpCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SWIGUpcast(cPtr), cMemoryOwn, Parent)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AppParCurves_MultiBSpCurve obj)
		{
			// A null wrapper maps to a zero handle, so a native call receives a null pointer
			// instead of this method throwing.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~AppParCurves_MultiBSpCurve()
		{
			Dispose();
		}

		public override void Dispose()
		{
			// Locking serializes Dispose calls, so the ownership check and the delete run once for
			// each call.
			lock(this)
			{
				if(swigCPtr.Handle != IntPtr.Zero)
				{
					if(swigCMemOwn)
					{
						// Ownership is cleared before the delete, so a repeated Dispose never
						// deletes the same object twice.
						swigCMemOwn = false;
						SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiBSpCurve(swigCPtr);
					}
					// Zeroing the handle makes later Dispose calls skip this block; methods called
					// afterwards pass a null pointer.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				// Runs even when this handle was already zero, so the base class always gets to
				// release its own state.
				base.Dispose();
			}
		}

		/// <summary>
		/// Passing true makes this wrapper the owner, so Dispose deletes the native object.
		/// </summary>
		public AppParCurves_MultiBSpCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_0(), true)
		{
		}

		public AppParCurves_MultiBSpCurve(int NbPol) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_1(NbPol), true)
		{
		}

		public AppParCurves_MultiBSpCurve(AppParCurves_Array1OfMultiPoint tabMU, TColStd.TColStd_Array1OfReal Knots, TColStd.TColStd_Array1OfInteger Mults) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_2(AppParCurves_Array1OfMultiPoint.getCPtr(tabMU), TColStd.TColStd_Array1OfReal.getCPtr(Knots), TColStd.TColStd_Array1OfInteger.getCPtr(Mults)), true)
		{
			// A failure inside the native constructor is stored as pending and only surfaces
			// through this check.
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public AppParCurves_MultiBSpCurve(AppParCurves_MultiCurve SC, TColStd.TColStd_Array1OfReal Knots, TColStd.TColStd_Array1OfInteger Mults) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_3(AppParCurves_MultiCurve.getCPtr(SC), TColStd.TColStd_Array1OfReal.getCPtr(Knots), TColStd.TColStd_Array1OfInteger.getCPtr(Mults)), true)
		{
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetKnots(TColStd.TColStd_Array1OfReal theKnots)
		{
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SetKnots(swigCPtr, TColStd.TColStd_Array1OfReal.getCPtr(theKnots));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetMultiplicities(TColStd.TColStd_Array1OfInteger theMults)
		{
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SetMultiplicities(swigCPtr, TColStd.TColStd_Array1OfInteger.getCPtr(theMults));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public TColStd.TColStd_Array1OfReal Knots()
		{
			// False means the returned array does not own its native storage, so disposing it
			// frees nothing; this curve is passed as its parent.
			TColStd.TColStd_Array1OfReal ret = new TColStd.TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Knots(swigCPtr), false, this);
			return ret;
		}

		public TColStd.TColStd_Array1OfInteger Multiplicities()
		{
			TColStd.TColStd_Array1OfInteger ret = new TColStd.TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Multiplicities(swigCPtr), false, this);
			return ret;
		}

		/// <summary>
		/// Unlike most methods here, there is no pending-exception check after this call.
		/// </summary>
		public override int Degree()
		{
			int ret = SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Degree(swigCPtr);
			return ret;
		}

		public override void Value(int CuIndex, double U, ref gp.gp_Pnt Pt)
		{
			// The native call writes into the point behind Pt's handle; CuIndex selects which
			// curve of the set is evaluated at parameter U.
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Value__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void Value(int CuIndex, double U, ref gp.gp_Pnt2d Pt)
		{
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Value__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void D1(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1)
		{
			// Fills Pt with the point and V1 with the first derivative at U, both through their
			// native handles.
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D1__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void D1(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1)
		{
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D1__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void D2(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1, ref gp.gp_Vec V2)
		{
			// Also fills V2 with the second derivative, alongside Pt and V1.
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D2__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void D2(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2)
		{
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D2__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void Dump(SWIG.SWIGTYPE_p_Standard_OStream o)
		{
			// Writes a description of the curve to the native output stream wrapped by o.
			SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

	}
}
