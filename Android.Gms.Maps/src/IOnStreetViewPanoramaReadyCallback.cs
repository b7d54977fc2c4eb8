/*
 * Binds the Java callback that hands over a ready panorama. An app implements the interface on a
 * Java.Lang.Object subclass; Java calls it back through the connector named in the Register
 * attribute. The Invoker wraps a Java object that implements the callback so managed code can call
 * it, in the same way as the listener Invokers in StreetViewPanorama.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps
{
	/// <summary>
	/// The third Register argument names the Invoker type, which wraps a Java object that
	/// implements this interface but has no managed peer of its own.
	/// </summary>
	[Register("com/google/android/gms/maps/OnStreetViewPanoramaReadyCallback", "", "Android.Gms.Maps.IOnStreetViewPanoramaReadyCallbackInvoker")]
	public interface IOnStreetViewPanoramaReadyCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The connector string is the Invoker method that supplies the native delegate, followed
		/// by the Invoker type that holds it. Java reaches a managed implementation of this method
		/// through that delegate.
		/// </summary>
		[Register("onStreetViewPanoramaReady", "(Lcom/google/android/gms/maps/StreetViewPanorama;)V", "GetOnStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_Handler:Android.Gms.Maps.IOnStreetViewPanoramaReadyCallbackInvoker")]
		void OnStreetViewPanoramaReady(StreetViewPanorama p0);
	}

	/// <summary>
	/// DoNotGenerateAcw keeps the build from generating a Java wrapper class, because the Java
	/// interface already exists.
	/// </summary>
	[Register("com/google/android/gms/maps/OnStreetViewPanoramaReadyCallback", DoNotGenerateAcw = true)]
	internal class IOnStreetViewPanoramaReadyCallbackInvoker : global::Java.Lang.Object, IOnStreetViewPanoramaReadyCallback
	{
		/// <summary>
		/// The member table is keyed by the interface's JNI name and resolves that class for
		/// Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/OnStreetViewPanoramaReadyCallback", typeof(IOnStreetViewPanoramaReadyCallbackInvoker));

		/// <summary>
		/// This is the interface's own class, used only to check handles in Validate. Method
		/// lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface, so member
		/// lookups resolve against the concrete Java class.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IOnStreetViewPanoramaReadyCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaReadyCallback>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface raises InvalidCastException before any peer is built from it.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.google.android.gms.maps.OnStreetViewPanoramaReadyCallback'.");
			return handle;
		}

		/// <summary>
		/// The global class reference belongs to this instance and is deleted before base disposal.
		/// Zeroing it makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so that later calls can use it, and the local
		/// reference is then released so it does not occupy a local slot.
		/// </summary>
		public IOnStreetViewPanoramaReadyCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			IntPtr localRef = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localRef);
			JNIEnv.DeleteLocalRef(localRef);
		}

		/// <summary>
		/// The delegate is built on the first request and cached for the process. Later requests
		/// return the same instance, so there is one native entry point for every implementation.
		/// </summary>
		static Delegate cb_onStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_;

		static Delegate GetOnStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_Handler()
		{
			if (cb_onStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_ == null)
				cb_onStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_));
			return cb_onStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_;
		}

		/// <summary>
		/// Java hands the ready panorama to the app's callback: both handles are wrapped without
		/// taking them over, and the managed implementation runs.
		/// </summary>
		static void n_OnStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_(IntPtr jnienv, IntPtr native__this, IntPtr native_panorama)
		{
			// DoNotTransfer leaves both references owned by Java, which holds them only for the
			// duration of this call.
			var callback = global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaReadyCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(native_panorama, JniHandleOwnership.DoNotTransfer);
			callback.OnStreetViewPanoramaReady(panorama);
		}

		/// <summary>
		/// The method ID is looked up against this instance's class on the first call and reused
		/// after that.
		/// </summary>
		IntPtr id_onStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_;

		public unsafe void OnStreetViewPanoramaReady(StreetViewPanorama p0)
		{
			if (id_onStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_ == IntPtr.Zero)
				id_onStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_ = JNIEnv.GetMethodID(class_ref, "onStreetViewPanoramaReady", "(Lcom/google/android/gms/maps/StreetViewPanorama;)V");
			JValue* args = stackalloc JValue[1];
			// A null panorama reaches Java as a null reference.
			args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod(Handle, id_onStreetViewPanoramaReady_Lcom_google_android_gms_maps_StreetViewPanorama_, args);
		}
	}
}
