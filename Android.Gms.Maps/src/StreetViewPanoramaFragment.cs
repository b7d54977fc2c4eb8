/*
 * Binds two Java classes to managed peers: a fragment that hosts a panorama and an options object
 * that configures it. Their constructors, properties and methods reach Java through JNI. Each
 * class keeps one static member table keyed by its Java class name, and calls look up Java members
 * in it by a "name.signature" string. Callers build an options object, set values through setters
 * that each return a wrapped options instance, and can pass the result to the fragment's factory
 * method. The fragment's async method then hands a ready callback to the Java side. Object
 * arguments stay reachable until the native call returns, and the returned local references pass
 * to the wrappers that own them.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Android.Gms.Maps
{
    /// <summary>
    /// Shows a Street View panorama in a Fragment.
    /// </summary>
    [Register("com/google/android/gms/maps/StreetViewPanoramaFragment", DoNotGenerateAcw = true)]
    public class StreetViewPanoramaFragment : Android.App.Fragment
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared _members table; it is the same
        /// handle that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's own member table, so JNI lookups resolve against the Java
        /// fragment class rather than the base Fragment binding.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The two threshold members report this class's own Java class and managed type, which the
        /// runtime uses as the reference point when it checks for subclassed instances.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object handle under the given ownership rule. The runtime uses it when
        /// it creates a managed peer for a Java instance, for example through GetObject.
        /// </summary>
        protected StreetViewPanoramaFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe StreetViewPanoramaFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this peer, return early so that a second Java
            // instance is not created for it.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than this class lets a managed subclass get an instance of
            // its own Java type instead of the plain fragment class.
            Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be set before FinishCreateInstance runs, because that step works on
            // this peer. TransferLocalRef hands the local reference over to the peer.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes the two-step creation. It must use the same "()V" signature as
            // StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// This is the connector named in the Register attribute on GetStreetViewPanoramaAsync. It
        /// builds the native-callable delegate on first request, caches it in the static field, and
        /// returns the cached one after that.
        /// </summary>
        private static Delegate GetGetStreetViewPanoramaAsync_Lcom_google_android_gms_maps_OnStreetViewPanoramaReadyCallback_Handler()
        {
            if (cb_getStreetViewPanoramaAsync_Lcom_google_android_gms_maps_OnStreetViewPanoramaReadyCallback_ == null)
                cb_getStreetViewPanoramaAsync_Lcom_google_android_gms_maps_OnStreetViewPanoramaReadyCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_GetStreetViewPanoramaAsync_Lcom_google_android_gms_maps_OnStreetViewPanoramaReadyCallback_);
            return cb_getStreetViewPanoramaAsync_Lcom_google_android_gms_maps_OnStreetViewPanoramaReadyCallback_;
        }

        /// <summary>
        /// Entry point for calls that arrive from Java. It wraps the raw this and callback handles
        /// with DoNotTransfer, because the JNI call frame still owns those references. It then
        /// calls the virtual managed method, so a managed override runs.
        /// </summary>
        private static void n_GetStreetViewPanoramaAsync_Lcom_google_android_gms_maps_OnStreetViewPanoramaReadyCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
        {
            StreetViewPanoramaFragment __this = Java.Lang.Object.GetObject<StreetViewPanoramaFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IOnStreetViewPanoramaReadyCallback callback = Java.Lang.Object.GetObject<IOnStreetViewPanoramaReadyCallback>(native_callback, JniHandleOwnership.DoNotTransfer);
            __this.GetStreetViewPanoramaAsync(callback);
        }

        /// <summary>
        /// Cached connector delegate. It stays null until the handler method first builds it.
        /// </summary>
        static Delegate? cb_getStreetViewPanoramaAsync_Lcom_google_android_gms_maps_OnStreetViewPanoramaReadyCallback_;

        [Register("getStreetViewPanoramaAsync", "(Lcom/google/android/gms/maps/OnStreetViewPanoramaReadyCallback;)V", "GetGetStreetViewPanoramaAsync_Lcom_google_android_gms_maps_OnStreetViewPanoramaReadyCallback_Handler")]
        public virtual unsafe void GetStreetViewPanoramaAsync(IOnStreetViewPanoramaReadyCallback callback)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                // A null callback goes to Java as a null reference. A non-null callback must be a
                // Java.Lang.Object, or the cast throws InvalidCastException before any JNI call.
                args[0] = new Java.Interop.JniArgumentValue((callback == null) ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
                // Virtual dispatch on the Java side, so an override of getStreetViewPanoramaAsync
                // in a Java subclass is the one that runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("getStreetViewPanoramaAsync.(Lcom/google/android/gms/maps/OnStreetViewPanoramaReadyCallback;)V", this, args);
            }
            finally
            {
                // Keeps the callback reachable until the Java call returns. Only its raw handle was passed,
                // so collecting it earlier could release the Java object during the call.
                GC.KeepAlive(callback);
            }
        }

        [Register("newInstance", "()Lcom/google/android/gms/maps/StreetViewPanoramaFragment;", "")]
        public static unsafe StreetViewPanoramaFragment NewInstance()
        {
            // The static Java factory returns a local reference, and TransferLocalRef gives it to
            // the wrapper. If a peer already exists for that Java object, GetObject returns that
            // peer.
            return Java.Lang.Object.GetObject<StreetViewPanoramaFragment>(_members.StaticMethods.InvokeObjectMethod("newInstance.()Lcom/google/android/gms/maps/StreetViewPanoramaFragment;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("newInstance", "(Lcom/google/android/gms/maps/StreetViewPanoramaOptions;)Lcom/google/android/gms/maps/StreetViewPanoramaFragment;", "")]
        public static unsafe StreetViewPanoramaFragment NewInstance(StreetViewPanoramaOptions options)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                // Null options become a null Java argument. Non-null options are passed by their handle.
                args[0] = new Java.Interop.JniArgumentValue((options == null) ? IntPtr.Zero : options.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("newInstance.(Lcom/google/android/gms/maps/StreetViewPanoramaOptions;)Lcom/google/android/gms/maps/StreetViewPanoramaFragment;", args);
                return Java.Lang.Object.GetObject<StreetViewPanoramaFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the options object alive until newInstance returns, because only its
                // handle crossed into Java.
                GC.KeepAlive(options);
            }
        }

        /// <summary>
        /// Shared member table for the fragment, created once with the type. Every lookup above
        /// uses it, and it caches resolved methods by their "name.signature" key.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/StreetViewPanoramaFragment", typeof(StreetViewPanoramaFragment));
    }

    /// <summary>
    /// Defines configuration settings for a StreetViewPanorama.
    /// </summary>
    [Register("com/google/android/gms/maps/StreetViewPanoramaOptions", DoNotGenerateAcw = true)]
    public sealed class StreetViewPanoramaOptions : Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable, IParcelable, IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Activation constructor for wrapping an existing Java options handle under the given
        /// ownership rule. Being internal, it can only be called from this assembly or through the
        /// runtime's activation path.
        /// </summary>
        internal StreetViewPanoramaOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table for the options class, holding the Java class reference and the cached
        /// method IDs used by every getter and setter.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/StreetViewPanoramaOptions", typeof(StreetViewPanoramaOptions));

        [Register(".ctor", "()V", "")]
        public unsafe StreetViewPanoramaOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the fragment: an already bound Java object means no new Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java options object for the runtime type. The ()V constructor leaves
            // every option at whatever default the Java class applies.
            Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The Java getter returns a Boolean object rather than a primitive. A null reference
        /// therefore gives null here, so callers can tell null apart from false.
        /// </summary>
        public unsafe Java.Lang.Boolean? PanningGesturesEnabled
        {
            [Register("getPanningGesturesEnabled", "()Ljava/lang/Boolean;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeAbstractObjectMethod("getPanningGesturesEnabled.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string? PanoramaId
        {
            [Register("getPanoramaId", "()Ljava/lang/String;", "")]
            get
            {
                // GetString converts the Java string to a .NET string and, with TransferLocalRef,
                // releases the local reference; a zero handle yields null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getPanoramaId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Android.Gms.Maps.Model.LatLng? Position
        {
            [Register("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "")]
            get
            {
                // Returns a wrapper over the position object that the Java getter returns, or null
                // for a null reference.
                return Java.Lang.Object.GetObject<Android.Gms.Maps.Model.LatLng>(_members.InstanceMethods.InvokeAbstractObjectMethod("getPosition.()Lcom/google/android/gms/maps/model/LatLng;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Java.Lang.Integer? Radius
        {
            [Register("getRadius", "()Ljava/lang/Integer;", "")]
            get
            {
                // The radius comes back boxed as a Java Integer. Read it with IntValue() after a
                // null check.
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRadius.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Android.Gms.Maps.Model.StreetViewSource? Source
        {
            [Register("getSource", "()Lcom/google/android/gms/maps/model/StreetViewSource;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Android.Gms.Maps.Model.StreetViewSource>(_members.InstanceMethods.InvokeAbstractObjectMethod("getSource.()Lcom/google/android/gms/maps/model/StreetViewSource;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Java.Lang.Boolean? StreetNamesEnabled
        {
            [Register("getStreetNamesEnabled", "()Ljava/lang/Boolean;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeAbstractObjectMethod("getStreetNamesEnabled.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Android.Gms.Maps.Model.StreetViewPanoramaCamera? StreetViewPanoramaCamera
        {
            [Register("getStreetViewPanoramaCamera", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;", "")]
            get
            {
                // Returns the camera object held by the options, wrapped as a managed peer, or
                // null.
                return Java.Lang.Object.GetObject<Android.Gms.Maps.Model.StreetViewPanoramaCamera>(_members.InstanceMethods.InvokeAbstractObjectMethod("getStreetViewPanoramaCamera.()Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Java.Lang.Boolean? UseViewLifecycleInFragment
        {
            [Register("getUseViewLifecycleInFragment", "()Ljava/lang/Boolean;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeAbstractObjectMethod("getUseViewLifecycleInFragment.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Java.Lang.Boolean? UserNavigationEnabled
        {
            [Register("getUserNavigationEnabled", "()Ljava/lang/Boolean;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeAbstractObjectMethod("getUserNavigationEnabled.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Java.Lang.Boolean? ZoomGesturesEnabled
        {
            [Register("getZoomGesturesEnabled", "()Ljava/lang/Boolean;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeAbstractObjectMethod("getZoomGesturesEnabled.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The bool goes to Java as a JNI boolean, and the options object Java returns is wrapped.
        /// If Java returns this same object, GetObject hands back this peer, which allows chained
        /// setter calls.
        /// </summary>
        [Register("panningGesturesEnabled", "(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokePanningGesturesEnabled(bool enabled)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(enabled);
            return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(_members.InstanceMethods.InvokeAbstractObjectMethod("panningGesturesEnabled.(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("panoramaCamera", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? PanoramaCamera(Android.Gms.Maps.Model.StreetViewPanoramaCamera? camera)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                // A null camera goes to Java as a null reference. The finally block keeps the camera alive
                // until the call ends.
                args[0] = new Java.Interop.JniArgumentValue((camera == null) ? IntPtr.Zero : camera.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("panoramaCamera.(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args);
                return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(camera);
            }
        }

        [Register("panoramaId", "(Ljava/lang/String;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokePanoramaId(string panoramaId)
        {
            // The Java string is created before the try block, so the finally block releases
            // exactly the local reference that was made. This keeps repeated calls from filling
            // the local reference table.
            IntPtr native_panoramaId = JNIEnv.NewString(panoramaId);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(native_panoramaId);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("panoramaId.(Ljava/lang/String;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args);
                return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_panoramaId);
            }
        }

        [Register("position", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokePosition(Android.Gms.Maps.Model.LatLng position)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                // The position is passed by handle. A null position becomes a null Java argument
                // instead of throwing here.
                args[0] = new Java.Interop.JniArgumentValue((position == null) ? IntPtr.Zero : position.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("position.(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args);
                return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(position);
            }
        }

        /// <summary>
        /// Passing a null literal for source is ambiguous between this overload and the Integer
        /// overload, so a call like InvokePosition(p, null) fails to compile unless null is cast to
        /// one of the two types.
        /// </summary>
        [Register("position", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/StreetViewSource;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokePosition(Android.Gms.Maps.Model.LatLng position, Android.Gms.Maps.Model.StreetViewSource? source)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue((position == null) ? IntPtr.Zero : position.Handle);
                args[1] = new Java.Interop.JniArgumentValue((source == null) ? IntPtr.Zero : source.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("position.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/StreetViewSource;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args);
                return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(position);
                GC.KeepAlive(source);
            }
        }

        /// <summary>
        /// The radius is a boxed Java Integer, for example new Java.Lang.Integer(50). A null radius
        /// sends a null reference.
        /// </summary>
        [Register("position", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/lang/Integer;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokePosition(Android.Gms.Maps.Model.LatLng position, Java.Lang.Integer? radius)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue((position == null) ? IntPtr.Zero : position.Handle);
                args[1] = new Java.Interop.JniArgumentValue((radius == null) ? IntPtr.Zero : radius.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("position.(Lcom/google/android/gms/maps/model/LatLng;Ljava/lang/Integer;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args);
                return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(position);
                GC.KeepAlive(radius);
            }
        }

        [Register("position", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/lang/Integer;Lcom/google/android/gms/maps/model/StreetViewSource;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokePosition(Android.Gms.Maps.Model.LatLng position, Java.Lang.Integer? radius, Android.Gms.Maps.Model.StreetViewSource? source)
        {
            try
            {
                // Three slots are filled in signature order: position, radius, source. Swapping
                // any of them would pass objects of the wrong Java type for the declared
                // signature.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[3];
                args[0] = new Java.Interop.JniArgumentValue((position == null) ? IntPtr.Zero : position.Handle);
                args[1] = new Java.Interop.JniArgumentValue((radius == null) ? IntPtr.Zero : radius.Handle);
                args[2] = new Java.Interop.JniArgumentValue((source == null) ? IntPtr.Zero : source.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("position.(Lcom/google/android/gms/maps/model/LatLng;Ljava/lang/Integer;Lcom/google/android/gms/maps/model/StreetViewSource;)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args);
                return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three arguments stay reachable until the Java call returns, because only
                // their raw handles were passed.
                GC.KeepAlive(position);
                GC.KeepAlive(radius);
                GC.KeepAlive(source);
            }
        }

        [Register("streetNamesEnabled", "(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokeStreetNamesEnabled(bool enabled)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(enabled);
            // Sets the street names flag and wraps the options object that Java returns, in the
            // same way as the other boolean setters.
            return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(_members.InstanceMethods.InvokeAbstractObjectMethod("streetNamesEnabled.(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("useViewLifecycleInFragment", "(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokeUseViewLifecycleInFragment(bool useViewLifecycleInFragment)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(useViewLifecycleInFragment);
            // Sets the view lifecycle flag that the UseViewLifecycleInFragment getter reads back.
            return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(_members.InstanceMethods.InvokeAbstractObjectMethod("useViewLifecycleInFragment.(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("userNavigationEnabled", "(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokeUserNavigationEnabled(bool enabled)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(enabled);
            // Sets the user navigation flag and returns the wrapped options object, so it can be
            // chained with the other setters.
            return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(_members.InstanceMethods.InvokeAbstractObjectMethod("userNavigationEnabled.(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public override unsafe void WriteToParcel(Android.OS.Parcel? parcel, Android.OS.ParcelableWriteFlags flags)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue((parcel == null) ? IntPtr.Zero : parcel.Handle);
                args[1] = new Java.Interop.JniArgumentValue((int)flags);
                // Writes this options object into the parcel on the Java side. A null parcel is passed
                // through as a null reference.
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps the parcel wrapper alive until writeToParcel returns, because Java
                // received only its handle.
                GC.KeepAlive(parcel);
            }
        }

        [Register("zoomGesturesEnabled", "(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", "")]
        public unsafe StreetViewPanoramaOptions? InvokeZoomGesturesEnabled(bool enabled)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(enabled);
            // Sets the zoom gesture flag. Like the other setters, it returns null if Java returns
            // a null reference.
            return Java.Lang.Object.GetObject<Android.Gms.Maps.StreetViewPanoramaOptions>(_members.InstanceMethods.InvokeAbstractObjectMethod("zoomGesturesEnabled.(Z)Lcom/google/android/gms/maps/StreetViewPanoramaOptions;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
