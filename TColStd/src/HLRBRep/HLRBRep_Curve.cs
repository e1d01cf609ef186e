/*
 * Exposes a native projected-curve object to managed code. Each instance holds a handle to the
 * native object, and every method forwards its arguments to a matching entry point in
 * SWIG.OCCwrapCSharpPINVOKE. Wrapper arguments are passed as their native handles. Calls that can
 * fail natively are followed by a check that rethrows any exception the native side recorded.
 * Results come back in one of two forms: owned copies, freed with their own wrapper, or non-owning
 * views that keep this object as their parent. The ownership flag decides whether Dispose or the
 * finalizer deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace HLRBRep
{
	/* An HLRBRep_Curve describes the projection of a curve on a 2d space (+Z to the XY plane). */
	public class HLRBRep_Curve : IDisposable
	{
		/// <summary>
		/// Native pointer wrapped in a HandleRef, so this wrapper stays reachable for the whole of
		/// each native call; it is reset to a zero handle once disposed.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True when this wrapper must delete the native object; it is cleared before the delete,
		/// so the delete runs at most once.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Set only for non-owning wrappers; holding the owner here stops it from being collected
		/// and freeing its native object while this view is still referenced.
		/// </summary>
		protected object swigParent;

		/// <summary>
		/// Wraps an existing native pointer; cMemoryOwn decides whether Dispose later deletes it.
		/// </summary>
		internal HLRBRep_Curve(IntPtr cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal HLRBRep_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn)
		{
			// An owning wrapper needs no parent kept alive, so Parent is dropped when cMemoryOwn
			// is true.
			if (!cMemoryOwn)
			{
				swigParent = Parent;
			}
		}

		/// <summary>
		/// Lets other wrappers pass this object to native calls; a null wrapper maps to a zero
		/// handle, so the native side receives a null pointer.
		/// </summary>
		internal static HandleRef getCPtr(HLRBRep_Curve obj)
		{
			if (obj != null)
			{
				return obj.swigCPtr;
			}

			return new HandleRef(null, IntPtr.Zero);
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~HLRBRep_Curve()
		{
			Dispose();
		}

		public
		virtual void Dispose()
		{
			// The lock makes a Dispose call and the finalizer run one after the other, and
			// together with the ownership flag this keeps the native delete from happening twice.
			lock (this)
			{
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						// Ownership is cleared before the native delete, so a repeated call finds
						// nothing left to free.
						swigCMemOwn = false;
						SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_Curve(swigCPtr);
					}

					// A zero handle marks the wrapper as disposed; later Dispose calls skip
					// straight to SuppressFinalize.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}

				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Creates a fresh native object that this wrapper owns and deletes on Dispose.
		/// </summary>
		public HLRBRep_Curve() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_Curve(), true)
		{
		}

		public void Projector(IntPtr Proj)
		{
			// The raw pointer is handed to native code unchanged.
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Projector(swigCPtr, Proj);
		}

		/**
		 * Returns the 3d curve of <me>.
		 * Prefer using <GetCurve> as it is more explicit
		 */
		public BRepAdaptor.BRepAdaptor_Curve Curve()
		{
			// The adaptor is a non-owning view of storage held by this curve's native object;
			// passing this as parent keeps this wrapper alive while the adaptor is referenced.
			BRepAdaptor.BRepAdaptor_Curve temp = new BRepAdaptor.BRepAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Curve__SWIG_0(swigCPtr), false, this);
			return temp;
		}

		/**
		 * Sets the curve to the curve of the edge <E>. May raise ConstructionError.
		 */
		public void Curve(TopoDS.TopoDS_Edge E)
		{
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Curve__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
			// If the native call recorded an error, such as the ConstructionError named above, it
			// is rethrown here as a managed exception.
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/**
		 * Returns the 3d curve of <me>.
		 */
		public BRepAdaptor.BRepAdaptor_Curve GetCurve()
		{
			// Gives the same kind of non-owning view as Curve(), through a separate native entry
			// point.
			BRepAdaptor.BRepAdaptor_Curve temp = new BRepAdaptor.BRepAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_GetCurve(swigCPtr), false, this);
			return temp;
		}

		/**
		 * Returns the 2d parameter corresponding to the 3d point <P3d>.
		 */
		public double Parameter2d(double P3d)
		{
			// Converts between the 3d and 2d parameterisations in native code; Parameter3d below
			// goes the other way.
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Parameter2d(swigCPtr, P3d);
			return ret;
		}

		/**
		 * Returns the 3d parameter corresponding to the 2d point <P2d>.
		 */
		public double Parameter3d(double P2d)
		{
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Parameter3d(swigCPtr, P2d);
			return ret;
		}

		/**
		 * Sets the minimum and maximum Z of the projected part of the 3d curve.
		 */
		public double Update(IntPtr TotMin, IntPtr TotMax)
		{
			// TotMin and TotMax are raw pointers passed through unchanged, and the double result
			// is whatever the native call returns.
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Update(swigCPtr, TotMin, TotMax);
			return ret;
		}

		/**
		 * Sets the minimum and maximum Z of the projected part of the 3d curve.
		 */
		public double UpdateMinMax(IntPtr TotMin, IntPtr TotMax)
		{
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_UpdateMinMax(swigCPtr, TotMin, TotMax);
			return ret;
		}

		/**
		 * Computes the z value at parameter U.
		 */
		public double Z(double U)
		{
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Z(swigCPtr, U);
			return ret;
		}

		/**
		 * @return Returns the 3d point of U parameter.
		 */
		public gp.gp_Pnt Value3D(double U)
		{
			// Passing true makes the point an owned copy, independent of this curve's lifetime.
			gp.gp_Pnt temp = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Value3D(swigCPtr, U), true);
			return temp;
		}

		/// <summary>
		/// P must already be constructed: the native call writes into the object behind its handle,
		/// and the ref variable itself is never reassigned.
		/// </summary>
		public void D0(double U, ref gp.gp_Pnt P)
		{
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D0__SWIG_0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// P and V are both filled in place by a single native call.
		/// </summary>
		public void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V)
		{
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D1__SWIG_0(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/**
		 * Returns in <P> and <D> the 2D point and the tangent direction
		 * at the start or at the end of the curve.
		 */
		public void Tangent(bool AtStart, ref gp.gp_Pnt2d P, ref gp.gp_Dir2d D)
		{
			// AtStart selects the start or the end of the curve; P and D are filled in place, as
			// in D0.
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Tangent(swigCPtr, AtStart, gp.gp_Pnt2d.getCPtr(P), gp.gp_Dir2d.getCPtr(D));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/******* For a Curve from Geom **********/
		public double FirstParameter()
		{
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_FirstParameter(swigCPtr);
			return ret;
		}

		public double LastParameter()
		{
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_LastParameter(swigCPtr);
			return ret;
		}

		public GeomAbs.GeomAbs_Shape Continuity()
		{
			// The native result is an int cast to the enum, so the numeric values on both sides
			// must agree.
			GeomAbs.GeomAbs_Shape ret =  (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Continuity(swigCPtr);
			return ret;
		}

		public int NbIntervals(GeomAbs.GeomAbs_Shape S)
		{
			// The enum is sent to native code as its underlying int.
			int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_NbIntervals(swigCPtr, (int)S);
			return ret;
		}

		public void Intervals(ref TColStd.TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S)
		{
			// T is filled in place, so the caller must allocate it before the call.
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Intervals(swigCPtr, TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsClosed()
		{
			bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_IsClosed(swigCPtr);
			return ret;
		}

		public bool IsPeriodic()
		{
			bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_IsPeriodic(swigCPtr);
			return ret;
		}

		public double Period()
		{
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Period(swigCPtr);
			return ret;
		}

		/******* Curves 2d From Geom2d *************/
		public gp.gp_Pnt2d Value(double U)
		{
			// Evaluates the 2d projected curve, where Value3D gives the 3d point; the point is
			// returned as an owned copy.
			gp.gp_Pnt2d temp = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Value(swigCPtr, U), true);
			return temp;
		}

		public void D0(double U, ref gp.gp_Pnt2d P)
		{
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D0__SWIG_1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V)
		{
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D1__SWIG_1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// P, V1 and V2 must all exist beforehand; the single native call fills each of them in
		/// place.
		/// </summary>
		public void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2)
		{
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3)
		{
			// Same in-place pattern as D2, with one more output vector, V3.
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public gp.gp_Vec2d DN(double U, int N)
		{
			// N is passed to native code as given; the vector returned is an owned copy.
			gp.gp_Vec2d temp = new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_DN(swigCPtr, U, N), true);
			return temp;
		}

		public double Resolution(double R3d)
		{
			double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Resolution(swigCPtr, R3d);
			return ret;
		}

		public GeomAbs.GeomAbs_CurveType GetCurveType()
		{
			// The curve kind arrives as an int and is cast to GeomAbs_CurveType.
			GeomAbs.GeomAbs_CurveType ret =  (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_GetCurveType(swigCPtr);
			return ret;
		}

		public gp.gp_Lin2d Line()
		{
			// Returned as an owned copy, like the other conic accessors below.
			gp.gp_Lin2d temp = new gp.gp_Lin2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Line(swigCPtr), true);
			return temp;
		}

		public gp.gp_Circ2d Circle()
		{
			gp.gp_Circ2d temp = new gp.gp_Circ2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Circle(swigCPtr), true);
			return temp;
		}

		public gp.gp_Elips2d Ellipse()
		{
			gp.gp_Elips2d temp = new gp.gp_Elips2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Ellipse(swigCPtr), true);
			return temp;
		}

		public gp.gp_Hypr2d Hyperbola()
		{
			gp.gp_Hypr2d temp = new gp.gp_Hypr2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Hyperbola(swigCPtr), true);
			return temp;
		}

		public gp.gp_Parab2d Parabola()
		{
			gp.gp_Parab2d temp = new gp.gp_Parab2d(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Parabola(swigCPtr), true);
			return temp;
		}

		public bool IsRational()
		{
			bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_IsRational(swigCPtr);
			return ret;
		}

		public int Degree()
		{
			int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Degree(swigCPtr);
			return ret;
		}

		public int NbPoles()
		{
			int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_NbPoles(swigCPtr);
			return ret;
		}

		public void Poles(ref TColgp.TColgp_Array1OfPnt2d TP)
		{
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Poles__SWIG_0(swigCPtr, TColgp.TColgp_Array1OfPnt2d.getCPtr(TP));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Poles(Geom.Geom_BSplineCurve aCurve, ref TColgp.TColgp_Array1OfPnt2d TP)
		{
			// The B-spline is passed through the Standard_Transient handle accessor, so its
			// base-class pointer reaches native code; TP is filled in place.
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Poles__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve), TColgp.TColgp_Array1OfPnt2d.getCPtr(TP));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void PolesAndWeights(ref TColgp.TColgp_Array1OfPnt2d TP, ref TColStd.TColStd_Array1OfReal TW)
		{
			// TP and TW are filled in place by one native call, so both must be allocated first.
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_PolesAndWeights__SWIG_0(swigCPtr, TColgp.TColgp_Array1OfPnt2d.getCPtr(TP), TColStd.TColStd_Array1OfReal.getCPtr(TW));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void PolesAndWeights(Geom.Geom_BSplineCurve aCurve, ref TColgp.TColgp_Array1OfPnt2d TP, ref TColStd.TColStd_Array1OfReal TW)
		{
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_PolesAndWeights__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve), TColgp.TColgp_Array1OfPnt2d.getCPtr(TP), TColStd.TColStd_Array1OfReal.getCPtr(TW));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public int NbKnots()
		{
			int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_NbKnots(swigCPtr);
			return ret;
		}

		public void Knots(ref TColStd.TColStd_Array1OfReal kn)
		{
			// kn is filled in place by the native call and must be allocated beforehand.
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Knots(swigCPtr, TColStd.TColStd_Array1OfReal.getCPtr(kn));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Multiplicities(ref TColStd.TColStd_Array1OfInteger mu)
		{
			// mu is filled in place, the same way Knots fills its array.
			SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Curve_Multiplicities(swigCPtr, TColStd.TColStd_Array1OfInteger.getCPtr(mu));
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
