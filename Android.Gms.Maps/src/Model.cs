/*
 * Binds the Street View value objects: a position, a camera, an orientation, a panorama location
 * and an imagery source. Constructors create the Java object through the class's member table;
 * the read-only properties read the Java object's public fields by "name.signature".
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Model
{
	/// <summary>
	/// The type is sealed, with an internal handle constructor, so only the binding wraps existing
	/// Java objects as LatLng. The camera, orientation and location types instead expose protected
	/// constructors for subclasses.
	/// </summary>
	[Register("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed class LatLng : global::Java.Lang.Object
	{
		/// <summary>
		/// All constructor and field access for this class goes through this table, which caches
		/// the class and member IDs by JNI name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/model/LatLng", typeof(LatLng));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as GetObject does when a field or call returns
		/// a LatLng.
		/// </summary>
		internal LatLng(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The base constructor runs with a zero handle. If Handle is already set, the Java object
		/// was created from the Java side and wrapped through this constructor, so no second object
		/// is made.
		/// </summary>
		[Register(".ctor", "(DD)V", "")]
		public unsafe LatLng(double latitude, double longitude) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(latitude);
			args[1] = new JniArgumentValue(longitude);
			// The signature string must match the Java constructor's parameter types exactly: two
			// doubles, latitude first. StartCreateInstance returns a local reference that
			// SetHandle takes over before FinishCreateInstance completes construction on it.
			var reference = _members.InstanceMethods.StartCreateInstance("(DD)V", GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(DD)V", this, args);
		}

		[Register("latitude")]
		public double Latitude
		{
			// Each read fetches the Java field anew and nothing is cached. For new LatLng(48.8584,
			// 2.2945), this getter reads 48.8584 from the Java object.
			get { return _members.InstanceFields.GetDoubleValue("latitude.D", this); }
		}

		[Register("longitude")]
		public double Longitude
		{
			get { return _members.InstanceFields.GetDoubleValue("longitude.D", this); }
		}
	}

	[Register("com/google/android/gms/maps/model/StreetViewPanoramaCamera", DoNotGenerateAcw = true)]
	public class StreetViewPanoramaCamera : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/model/StreetViewPanoramaCamera", typeof(StreetViewPanoramaCamera));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected StreetViewPanoramaCamera(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The arguments are in zoom, tilt, bearing order, which differs from the order of the
		/// properties below. For example, new StreetViewPanoramaCamera(1, 10, 90) gives zoom 1,
		/// tilt 10 and bearing 90.
		/// </summary>
		[Register(".ctor", "(FFF)V", "")]
		public unsafe StreetViewPanoramaCamera(float zoom, float tilt, float bearing) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(zoom);
			args[1] = new JniArgumentValue(tilt);
			args[2] = new JniArgumentValue(bearing);
			var reference = _members.InstanceMethods.StartCreateInstance("(FFF)V", GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(FFF)V", this, args);
		}

		[Register("bearing")]
		public float Bearing
		{
			// Field names carry their JNI type after the dot. Here F means float, so
			// GetSingleValue is the matching accessor.
			get { return _members.InstanceFields.GetSingleValue("bearing.F", this); }
		}

		[Register("tilt")]
		public float Tilt
		{
			get { return _members.InstanceFields.GetSingleValue("tilt.F", this); }
		}

		[Register("zoom")]
		public float Zoom
		{
			get { return _members.InstanceFields.GetSingleValue("zoom.F", this); }
		}
	}

	[Register("com/google/android/gms/maps/model/StreetViewPanoramaOrientation", DoNotGenerateAcw = true)]
	public class StreetViewPanoramaOrientation : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/model/StreetViewPanoramaOrientation", typeof(StreetViewPanoramaOrientation));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected StreetViewPanoramaOrientation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The arguments are tilt then bearing. The camera constructor, by contrast, takes zoom
		/// first.
		/// </summary>
		[Register(".ctor", "(FF)V", "")]
		public unsafe StreetViewPanoramaOrientation(float tilt, float bearing) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(tilt);
			args[1] = new JniArgumentValue(bearing);
			var reference = _members.InstanceMethods.StartCreateInstance("(FF)V", GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(FF)V", this, args);
		}

		[Register("bearing")]
		public float Bearing
		{
			get { return _members.InstanceFields.GetSingleValue("bearing.F", this); }
		}

		[Register("tilt")]
		public float Tilt
		{
			get { return _members.InstanceFields.GetSingleValue("tilt.F", this); }
		}
	}

	/// <summary>
	/// There is no public constructor, so a location comes only from Java, for example from a
	/// panorama or a change event.
	/// </summary>
	[Register("com/google/android/gms/maps/model/StreetViewPanoramaLocation", DoNotGenerateAcw = true)]
	public class StreetViewPanoramaLocation : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/model/StreetViewPanoramaLocation", typeof(StreetViewPanoramaLocation));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected StreetViewPanoramaLocation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("panoId")]
		public string PanoId
		{
			// GetObjectValue returns a new local reference, which GetString converts and then
			// releases because it takes ownership with TransferLocalRef. A null Java field gives a
			// zero handle and therefore a null string.
			get { return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("panoId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register("position")]
		public LatLng Position
		{
			// Each read wraps a fresh local reference with TransferLocalRef. A null Java field
			// gives a null LatLng, which is why callers use ?. on Position.
			get { return global::Java.Lang.Object.GetObject<LatLng>(_members.InstanceFields.GetObjectValue("position.Lcom/google/android/gms/maps/model/LatLng;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}

	[Register("com/google/android/gms/maps/model/StreetViewSource", DoNotGenerateAcw = true)]
	public sealed class StreetViewSource : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/model/StreetViewSource", typeof(StreetViewSource));

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only Java creates sources. Managed code gets them through the two static fields below.
		/// </summary>
		internal StreetViewSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>Imagery from any source.</summary>
		[Register("DEFAULT")]
		public static StreetViewSource Default
		{
			// Each access reads the Java static field again and wraps the reference it returns.
			get { return global::Java.Lang.Object.GetObject<StreetViewSource>(_members.StaticFields.GetObjectValue("DEFAULT.Lcom/google/android/gms/maps/model/StreetViewSource;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>Outdoor imagery only.</summary>
		[Register("OUTDOOR")]
		public static StreetViewSource Outdoor
		{
			get { return global::Java.Lang.Object.GetObject<StreetViewSource>(_members.StaticFields.GetObjectValue("OUTDOOR.Lcom/google/android/gms/maps/model/StreetViewSource;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}
}
