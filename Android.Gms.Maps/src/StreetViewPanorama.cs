/*
 * Binds the Java Street View panorama object to .NET. The panorama's properties and methods put
 * their arguments into JNI argument slots and call the matching Java method through a shared
 * member table keyed by method name and signature, then wrap any returned reference as a managed
 * object. Static n_ callbacks, named by the connector strings in the Register attributes, send
 * calls made from Java back into the managed virtual members; their marshalling delegates are
 * created once and cached. Each of the four listener kinds has two classes: an Invoker wraps a
 * Java object that implements the listener so managed code can call it, and an Implementor is a
 * Java-visible object that raises a managed EventHandler when Java calls it. The four events
 * connect these pieces: the first subscription creates an Implementor and passes it to the
 * matching SetOn...Listener method, and removing the last handler passes null to that setter.
 */
using System;


using Android.App;

using Android.Content;

using Android.Runtime;

using Android.Util;

using Android.Views;

using Android.Widget;

using Java.Interop;

using System.Runtime.CompilerServices;

using Android.Graphics;

using Android.Gms.Common;

using Android.Gms.Maps.Model;



namespace Android.Gms.Maps
{
	/// <summary>
	/// Allows the display of interactive panoramic imagery from the Google Maps API.
	/// </summary>
	/// <remarks>
	/// To use this class it is easier to create a <see cref="Fragment"/> using <see cref="StreetViewPanoramaFragment"/>.
	/// </remarks>
	[Register("com/google/android/gms/maps/StreetViewPanorama", DoNotGenerateAcw = true)]
	public class StreetViewPanorama : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared JNI member table for the Java class StreetViewPanorama. The panorama's properties
		/// and methods find their Java method here by a "name.signature" id, and the table caches
		/// the resolved method ids. Each id string must match the Java declaration exactly, because
		/// looking up a method that does not exist fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/StreetViewPanorama", typeof(StreetViewPanorama));

		/// <summary>
		/// JNI handle of the Java class resolved by _members. Inside the nested Invoker classes, an
		/// instance field with the same name hides this property and holds a different class.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the shared table to the Java.Lang.Object base, so the base's own JNI calls on this
		/// peer use the same class and method-id cache.
		/// </summary>
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding layer stands for; both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members. This is StreetViewPanorama itself, not the runtime
		/// type of a subclass instance.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument tells the base how to treat
		/// the incoming reference; for example, TransferLocalRef makes the wrapper take over and
		/// release the caller's local reference. The constructor is protected, so instances come
		/// from the runtime wrapping Java objects (as the GetObject calls in this file do) or from
		/// subclasses.
		/// </summary>
		protected StreetViewPanorama(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		#region Events

		/// <summary>Event Args for the Street View Panorama Camera Change event</summary>
		public class StreetViewPanoramaCameraChangeEventArgs : EventArgs
		{
			StreetViewPanoramaCamera camera;

			/// <summary>Constructs a new instance of the StreetViewPanoramaCameraChangeEventArgs class.</summary>
			public StreetViewPanoramaCameraChangeEventArgs(StreetViewPanoramaCamera cam) { camera = cam; }

			///<summary>The new camera of the panorama</summary>
			public StreetViewPanoramaCamera Camera { get { return camera; } }
		}

		/// <summary>
		/// Event triggered when the panorama's camera changes
		/// </summary>
		public event EventHandler<StreetViewPanoramaCameraChangeEventArgs> StreetViewPanoramaCameraChange
		{
			// On the first subscription, EventHelper finds the weak reference empty or dead. It
			// builds an implementor through the factory below, registers it with
			// SetOnStreetViewPanoramaCameraChangeListener and keeps a weak reference to it. Later
			// subscriptions reuse the live implementor and only add to its Handler, so Java holds
			// a single listener no matter how many handlers are attached.
			add
			{
				EventHelper.AddEventHandler<IOnStreetViewPanoramaCameraChangeListener, IOnStreetViewPanoramaCameraChangeListenerImplementor>(
					ref weak_implementor_SetOnStreetViewPanoramaCameraChangeListener,
					__CreateIOnStreetViewPanoramaCameraChangeListenerImplementor,
					SetOnStreetViewPanoramaCameraChangeListener,
					__h => __h.Handler += value);
			}
			// Removal takes the handler off the live implementor. When __IsEmpty reports that no
			// handlers are left, it passes null to the setter. Removing a handler that was never
			// added leaves the delegate list unchanged.
			remove
			{
				EventHelper.RemoveEventHandler<IOnStreetViewPanoramaCameraChangeListener, IOnStreetViewPanoramaCameraChangeListenerImplementor>(
					ref weak_implementor_SetOnStreetViewPanoramaCameraChangeListener,
					x => IOnStreetViewPanoramaCameraChangeListenerImplementor.__IsEmpty(x),
					v => SetOnStreetViewPanoramaCameraChangeListener(null),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory given to EventHelper. Passing this makes the panorama the sender seen by every
		/// handler of the camera event.
		/// </summary>
		IOnStreetViewPanoramaCameraChangeListenerImplementor __CreateIOnStreetViewPanoramaCameraChangeListenerImplementor()
		{
			return new IOnStreetViewPanoramaCameraChangeListenerImplementor(this);
		}
		/// <summary>Event Args for the Street View Panorama Change event</summary>
		public class StreetViewPanoramaChangeEventArgs : EventArgs
		{
			StreetViewPanoramaLocation location;

			/// <summary>Constructs a new instance of the StreetViewPanoramaChangeEventArgs class.</summary>
			public StreetViewPanoramaChangeEventArgs(StreetViewPanoramaLocation loc) { location = loc; }

			///<summary>The location of the panorama</summary>
			public StreetViewPanoramaLocation Location { get { return location; } }
		}

		/// <summary>
		/// Event triggered when the panorama has changed to a new LatLng
		/// </summary>
		public event EventHandler<StreetViewPanoramaChangeEventArgs> StreetViewPanoramaChange
		{
			// Uses the same subscription scheme as the camera event, but with its own weak field
			// and SetOnStreetViewPanoramaChangeListener. As a result, the four events register and
			// clear their Java listeners independently.
			add
			{
				EventHelper.AddEventHandler<IOnStreetViewPanoramaChangeListener, IOnStreetViewPanoramaChangeListenerImplementor>(
					ref weak_implementor_SetOnStreetViewPanoramaChangeListener,
					__CreateIOnStreetViewPanoramaChangeListenerImplementor,
					SetOnStreetViewPanoramaChangeListener,
					__h => __h.Handler += value);
			}
			// After the last position-change handler is removed, only the change listener is set
			// to null; the other three listeners are left as they are.
			remove
			{
				EventHelper.RemoveEventHandler<IOnStreetViewPanoramaChangeListener, IOnStreetViewPanoramaChangeListenerImplementor>(
					ref weak_implementor_SetOnStreetViewPanoramaChangeListener,
					x => IOnStreetViewPanoramaChangeListenerImplementor.__IsEmpty(x),
					v => SetOnStreetViewPanoramaChangeListener(null),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the position-change implementor with the panorama as sender. The implementor
		/// wraps each Java location in StreetViewPanoramaChangeEventArgs, whose Location property
		/// gives it to handlers.
		/// </summary>
		IOnStreetViewPanoramaChangeListenerImplementor __CreateIOnStreetViewPanoramaChangeListenerImplementor()
		{
			return new IOnStreetViewPanoramaChangeListenerImplementor(this);
		}
		/// <summary>Event Args for the Street View Panorama Click event</summary>
		public class StreetViewPanoramaClickEventArgs : EventArgs
		{
			StreetViewPanoramaOrientation orientation;

			/// <summary>Constructs a new instance of the StreetViewPanoramaClickEventArgs class.</summary>
			public StreetViewPanoramaClickEventArgs(StreetViewPanoramaOrientation o) { orientation = o; }

			///<summary>The orientation of the point that was touched</summary>
			public StreetViewPanoramaOrientation Orientation { get { return orientation; } }
		}

		/// <summary>
		/// Event triggered when the panorama has been single-tapped.
		/// </summary>
		public event EventHandler<StreetViewPanoramaClickEventArgs> StreetViewPanoramaClick
		{
			// Tap subscription. EventHelper registers one click implementor through
			// SetOnStreetViewPanoramaClickListener and adds further handlers to that single
			// instance.
			add
			{
				EventHelper.AddEventHandler<IOnStreetViewPanoramaClickListener, IOnStreetViewPanoramaClickListenerImplementor>(
					ref weak_implementor_SetOnStreetViewPanoramaClickListener,
					__CreateIOnStreetViewPanoramaClickListenerImplementor,
					SetOnStreetViewPanoramaClickListener,
					__h => __h.Handler += value);
			}
			// Removing the final tap handler passes null to the click listener setter, replacing
			// the registered click listener.
			remove
			{
				EventHelper.RemoveEventHandler<IOnStreetViewPanoramaClickListener, IOnStreetViewPanoramaClickListenerImplementor>(
					ref weak_implementor_SetOnStreetViewPanoramaClickListener,
					x => IOnStreetViewPanoramaClickListenerImplementor.__IsEmpty(x),
					v => SetOnStreetViewPanoramaClickListener(null),
					__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Supplies the click implementor on demand. EventHelper calls it only when
		/// weak_implementor_SetOnStreetViewPanoramaClickListener holds no live implementor.
		/// </summary>
		IOnStreetViewPanoramaClickListenerImplementor __CreateIOnStreetViewPanoramaClickListenerImplementor()
		{
			return new IOnStreetViewPanoramaClickListenerImplementor(this);
		}
		/// <summary>Event Args for the Street View Panorama Long Click event</summary>
		public class StreetViewPanoramaLongClickEventArgs : EventArgs
		{
			StreetViewPanoramaOrientation orientation;

			/// <summary>Constructs a new instance of the StreetViewPanoramaLongClickEventArgs class.</summary>
			public StreetViewPanoramaLongClickEventArgs(StreetViewPanoramaOrientation o) { orientation = o; }

			///<summary>The orientation of the point that was touched</summary>
			public StreetViewPanoramaOrientation Orientation { get { return orientation; } }
		}

		/// <summary>
		/// Event triggered when the panorama has been long-pressed.
		/// </summary>
		public event EventHandler<StreetViewPanoramaLongClickEventArgs> StreetViewPanoramaLongClick
		{
			// Long-press subscription follows the tap pattern with the long-click implementor and
			// setter, so taps and long presses reach separate handler lists.
			add
			{
				EventHelper.AddEventHandler<IOnStreetViewPanoramaLongClickListener, IOnStreetViewPanoramaLongClickListenerImplementor>(
					ref weak_implementor_SetOnStreetViewPanoramaLongClickListener,
					__CreateIOnStreetViewPanoramaLongClickListenerImplementor,
					SetOnStreetViewPanoramaLongClickListener,
					__h => __h.Handler += value);
			}
			// The long-click listener is cleared only once __IsEmpty finds its Handler null, which
			// is after every added long-press handler has been removed.
			remove
			{
				EventHelper.RemoveEventHandler<IOnStreetViewPanoramaLongClickListener, IOnStreetViewPanoramaLongClickListenerImplementor>(
					ref weak_implementor_SetOnStreetViewPanoramaLongClickListener,
					x => IOnStreetViewPanoramaLongClickListenerImplementor.__IsEmpty(x),
					v => SetOnStreetViewPanoramaLongClickListener(null),
					__h => __h.Handler -= value);
			}
		}

		IOnStreetViewPanoramaLongClickListenerImplementor __CreateIOnStreetViewPanoramaLongClickListenerImplementor()
		{
			return new IOnStreetViewPanoramaLongClickListenerImplementor(this);
		}

		/// <summary>
		/// One weak reference per event, pointing to the implementor currently registered with
		/// Java. Because the reference is weak, this wrapper does not keep an implementor alive by
		/// itself. If the reference is dead at the next subscription, EventHelper creates and
		/// registers a new implementor.
		/// </summary>
		WeakReference weak_implementor_SetOnStreetViewPanoramaCameraChangeListener;
		WeakReference weak_implementor_SetOnStreetViewPanoramaChangeListener;
		WeakReference weak_implementor_SetOnStreetViewPanoramaClickListener;
		WeakReference weak_implementor_SetOnStreetViewPanoramaLongClickListener;

		#endregion

		#region Properties

		/// <summary>
		/// Cached marshalling delegate for the getLocation callback. It is built on the first
		/// request and reused after that, since nothing else assigns this private static field.
		/// </summary>
		static Delegate cb_getLocation;

		/// <summary>
		/// Connector named in the Register attribute of Location. The runtime calls it to get the
		/// delegate through which Java calls of getLocation on a managed subclass pass.
		/// JNINativeWrapper.CreateDelegate adds the runtime's exception handling around
		/// n_GetLocation before the delegate is exposed to native code.
		/// </summary>
		static Delegate GetGetLocationHandler()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLocation));
			return cb_getLocation;
		}

		/// <summary>
		/// Native entry point for getLocation. jnienv and native__this come from JNI, and the Java
		/// this is mapped to its managed peer without taking ownership. The managed Location value
		/// is returned as a new local reference, which the Java caller receives.
		/// </summary>
		static IntPtr n_GetLocation(IntPtr jnienv, IntPtr native__this)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(panorama.Location);
		}

		/// <summary>
		/// Reads the current panorama location from Java. No arguments are needed, so null is
		/// passed as the argument block. The returned local reference is handed over with
		/// TransferLocalRef, so the caller has nothing to release, and a null Java result comes
		/// back as null.
		/// </summary>
		public virtual unsafe StreetViewPanoramaLocation Location
		{
			[Register("getLocation", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;", "GetGetLocationHandler")]
			get
			{
				// The id is the method name, a dot, then the JNI signature. Here that means no
				// parameters and a return of the Java type StreetViewPanoramaLocation, written as
				// L...; in JNI notation.
				const string id = "getLocation.()Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
				return global::Java.Lang.Object.GetObject<StreetViewPanoramaLocation>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the isPanningGesturesEnabled callback. _JniMarshal_PP_Z matches the
		/// env and this pointers in and a boolean (Z) out.
		/// </summary>
		static Delegate cb_isPanningGesturesEnabled;

		static Delegate GetIsPanningGesturesEnabledHandler()
		{
			if (cb_isPanningGesturesEnabled == null)
				cb_isPanningGesturesEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsPanningGesturesEnabled));
			return cb_isPanningGesturesEnabled;
		}

		/// <summary>
		/// Callback for Java calls to isPanningGesturesEnabled. It resolves the managed peer and
		/// returns its PanningGesturesEnabled, so a managed override of the property answers the
		/// Java caller.
		/// </summary>
		static bool n_IsPanningGesturesEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return panorama.PanningGesturesEnabled;
		}

		/// <summary>
		/// Cached delegate for the setter callback. _JniMarshal_PPZ_V takes env, this and one
		/// boolean, and returns void.
		/// </summary>
		static Delegate cb_setPanningGesturesEnabled_Z;

		static Delegate GetSetPanningGesturesEnabled_ZHandler()
		{
			if (cb_setPanningGesturesEnabled_Z == null)
				cb_setPanningGesturesEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetPanningGesturesEnabled_Z));
			return cb_setPanningGesturesEnabled_Z;
		}

		/// <summary>
		/// A Java call to setPanningGesturesEnabled on a managed subclass lands here and is
		/// forwarded to the managed property setter.
		/// </summary>
		static void n_SetPanningGesturesEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enablePanning)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			panorama.PanningGesturesEnabled = enablePanning;
		}

		/// <summary>
		/// The getter and setter reach different Java methods, one with the is prefix and one with
		/// set. Each accessor has its own Register attribute, id and connector.
		/// </summary>
		public virtual unsafe bool PanningGesturesEnabled
		{
			[Register("isPanningGesturesEnabled", "()Z", "GetIsPanningGesturesEnabledHandler")]
			get
			{
				// Signature ()Z means no parameters and a Java boolean result, which
				// InvokeVirtualBooleanMethod returns as a C# bool.
				const string id = "isPanningGesturesEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
			}
			[Register("setPanningGesturesEnabled", "(Z)V", "GetSetPanningGesturesEnabled_ZHandler")]
			set
			{
				const string id = "setPanningGesturesEnabled.(Z)V";
				// One-slot argument block on the stack. It lives only until the setter returns,
				// which is enough because the JNI call reads it synchronously. Signature (Z)V
				// means one boolean in and nothing out.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
		}

		/// <summary>
		/// Cached delegate for the getPanoramaCamera callback, created on first use like the other
		/// cb_ fields.
		/// </summary>
		static Delegate cb_getPanoramaCamera;

		static Delegate GetGetPanoramaCameraHandler()
		{
			if (cb_getPanoramaCamera == null)
				cb_getPanoramaCamera = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPanoramaCamera));
			return cb_getPanoramaCamera;
		}

		/// <summary>
		/// Returns the managed PanoramaCamera to a Java caller as a new local reference.
		/// </summary>
		static IntPtr n_GetPanoramaCamera(IntPtr jnienv, IntPtr native__this)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(panorama.PanoramaCamera);
		}

		/// <summary>
		/// Reads the camera from Java and wraps it. With TransferLocalRef, ownership of the call's
		/// local reference passes to GetObject, which disposes of it once the wrapper holds its own
		/// reference.
		/// </summary>
		public virtual unsafe StreetViewPanoramaCamera PanoramaCamera
		{
			[Register("getPanoramaCamera", "()Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;", "GetGetPanoramaCameraHandler")]
			get
			{
				const string id = "getPanoramaCamera.()Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
				return global::Java.Lang.Object.GetObject<StreetViewPanoramaCamera>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the isStreetNamesEnabled callback. The null check delays creation
		/// until the first request, and later requests get the same delegate.
		/// </summary>
		static Delegate cb_isStreetNamesEnabled;

		static Delegate GetIsStreetNamesEnabledHandler()
		{
			if (cb_isStreetNamesEnabled == null)
				cb_isStreetNamesEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsStreetNamesEnabled));
			return cb_isStreetNamesEnabled;
		}

		/// <summary>
		/// Forwards a Java read of the street-name flag to the managed getter, which may be
		/// overridden.
		/// </summary>
		static bool n_IsStreetNamesEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return panorama.StreetNamesEnabled;
		}

		static Delegate cb_setStreetNamesEnabled_Z;

		static Delegate GetSetStreetNamesEnabled_ZHandler()
		{
			if (cb_setStreetNamesEnabled_Z == null)
				cb_setStreetNamesEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetStreetNamesEnabled_Z));
			return cb_setStreetNamesEnabled_Z;
		}

		/// <summary>
		/// Forwards a Java write of the street-name flag to the managed setter, with
		/// enableStreetNames as the new value.
		/// </summary>
		static void n_SetStreetNamesEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enableStreetNames)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			panorama.StreetNamesEnabled = enableStreetNames;
		}

		/// <summary>
		/// Street-name toggle. The getter calls isStreetNamesEnabled and the setter calls
		/// setStreetNamesEnabled. Both are virtual JNI calls on this object's handle, so the method
		/// of the Java object's actual class is the one that runs.
		/// </summary>
		public virtual unsafe bool StreetNamesEnabled
		{
			[Register("isStreetNamesEnabled", "()Z", "GetIsStreetNamesEnabledHandler")]
			get
			{
				const string id = "isStreetNamesEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
			}
			[Register("setStreetNamesEnabled", "(Z)V", "GetSetStreetNamesEnabled_ZHandler")]
			set
			{
				const string id = "setStreetNamesEnabled.(Z)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
		}

		static Delegate cb_isUserNavigationEnabled;

		static Delegate GetIsUserNavigationEnabledHandler()
		{
			if (cb_isUserNavigationEnabled == null)
				cb_isUserNavigationEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsUserNavigationEnabled));
			return cb_isUserNavigationEnabled;
		}

		static bool n_IsUserNavigationEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return panorama.UserNavigationEnabled;
		}

		static Delegate cb_setUserNavigationEnabled_Z;

		static Delegate GetSetUserNavigationEnabled_ZHandler()
		{
			if (cb_setUserNavigationEnabled_Z == null)
				cb_setUserNavigationEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetUserNavigationEnabled_Z));
			return cb_setUserNavigationEnabled_Z;
		}

		/// <summary>
		/// Java calls to setUserNavigationEnabled on a managed subclass are routed through here to
		/// the managed setter.
		/// </summary>
		static void n_SetUserNavigationEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enableUserNavigation)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			panorama.UserNavigationEnabled = enableUserNavigation;
		}

		/// <summary>
		/// User-navigation flag. It is read through isUserNavigationEnabled and written through
		/// setUserNavigationEnabled, using the same argument handling as the other boolean flags.
		/// </summary>
		public virtual unsafe bool UserNavigationEnabled
		{
			[Register("isUserNavigationEnabled", "()Z", "GetIsUserNavigationEnabledHandler")]
			get
			{
				const string id = "isUserNavigationEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
			}
			[Register("setUserNavigationEnabled", "(Z)V", "GetSetUserNavigationEnabled_ZHandler")]
			set
			{
				const string id = "setUserNavigationEnabled.(Z)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
		}

		/// <summary>
		/// Cached delegate for the zoom-gesture getter callback.
		/// </summary>
		static Delegate cb_isZoomGesturesEnabled;

		static Delegate GetIsZoomGesturesEnabledHandler()
		{
			if (cb_isZoomGesturesEnabled == null)
				cb_isZoomGesturesEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsZoomGesturesEnabled));
			return cb_isZoomGesturesEnabled;
		}

		static bool n_IsZoomGesturesEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return panorama.ZoomGesturesEnabled;
		}

		static Delegate cb_setZoomGesturesEnabled_Z;

		static Delegate GetSetZoomGesturesEnabled_ZHandler()
		{
			if (cb_setZoomGesturesEnabled_Z == null)
				cb_setZoomGesturesEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetZoomGesturesEnabled_Z));
			return cb_setZoomGesturesEnabled_Z;
		}

		static void n_SetZoomGesturesEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enableZoom)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			panorama.ZoomGesturesEnabled = enableZoom;
		}

		/// <summary>
		/// Zoom-gesture flag. Like the other three flags, it has no managed backing field: every
		/// read asks Java, so a value set from Java or through another wrapper of the same object
		/// is visible immediately.
		/// </summary>
		public virtual unsafe bool ZoomGesturesEnabled
		{
			[Register("isZoomGesturesEnabled", "()Z", "GetIsZoomGesturesEnabledHandler")]
			get
			{
				const string id = "isZoomGesturesEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
			}
			[Register("setZoomGesturesEnabled", "(Z)V", "GetSetZoomGesturesEnabled_ZHandler")]
			set
			{
				// Signature (Z)V, so the single argument slot below carries the new flag.
				const string id = "setZoomGesturesEnabled.(Z)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Cached delegate for the animateTo callback. _JniMarshal_PPLJ_V covers env, this, one
		/// object reference and one long, and returns void.
		/// </summary>
		static Delegate cb_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J;

		static Delegate GetAnimateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_JHandler()
		{
			if (cb_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J == null)
				cb_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJ_V(n_AnimateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J));
			return cb_animateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J;
		}

		/// <summary>
		/// A Java call to animateTo on a managed subclass arrives here. The camera reference is
		/// wrapped without ownership because the JNI caller still owns it, and duration is passed
		/// through as a long.
		/// </summary>
		static void n_AnimateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_J(IntPtr jnienv, IntPtr native__this, IntPtr native_camera, long duration)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var camera = global::Java.Lang.Object.GetObject<StreetViewPanoramaCamera>(native_camera, JniHandleOwnership.DoNotTransfer);
			panorama.AnimateTo(camera, duration);
		}

		/// <summary>
		/// Starts the Java animateTo call, sending p0 as the target camera and p1 as the long
		/// argument (J in the signature) that the callback above names duration.
		/// </summary>
		[Register("animateTo", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;J)V", "GetAnimateTo_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_JHandler")]
		public virtual unsafe void AnimateTo(StreetViewPanoramaCamera p0, long p1)
		{
			const string id = "animateTo.(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;J)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null camera is sent as a null reference rather than reading p0.Handle.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				// Keeps p0 reachable until the JNI call has returned. Without this, the wrapper
				// could be collected right after its handle was copied into args, leaving that
				// handle without a live owner during the call.
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Cached delegate for orientationToPoint. _JniMarshal_PPL_L takes one object reference and
		/// returns one.
		/// </summary>
		static Delegate cb_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;

		static Delegate GetOrientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler()
		{
			if (cb_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == null)
				cb_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_OrientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_));
			return cb_orientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
		}

		/// <summary>
		/// Java-to-managed path for orientationToPoint. The orientation is wrapped without
		/// ownership, and the Point produced by the managed method goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_OrientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_(IntPtr jnienv, IntPtr native__this, IntPtr native_orientation)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var orientation = global::Java.Lang.Object.GetObject<StreetViewPanoramaOrientation>(native_orientation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(panorama.OrientationToPoint(orientation));
		}

		/// <summary>
		/// Converts a view direction to a screen point by calling the Java method
		/// orientationToPoint with p0 and wrapping the Point it returns. A null Java result becomes
		/// a null Point.
		/// </summary>
		[Register("orientationToPoint", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)Landroid/graphics/Point;", "GetOrientationToPoint_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler")]
		public virtual unsafe Point OrientationToPoint(StreetViewPanoramaOrientation p0)
		{
			const string id = "orientationToPoint.(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)Landroid/graphics/Point;";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
				// With TransferLocalRef, the wrapper takes over the local reference produced by
				// the call, so none is left in the current JNI frame.
				return global::Java.Lang.Object.GetObject<Point>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Cached delegate for the reverse callback, which takes a screen point and returns an
		/// orientation.
		/// </summary>
		static Delegate cb_pointToOrientation_Landroid_graphics_Point_;

		static Delegate GetPointToOrientation_Landroid_graphics_Point_Handler()
		{
			if (cb_pointToOrientation_Landroid_graphics_Point_ == null)
				cb_pointToOrientation_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_PointToOrientation_Landroid_graphics_Point_));
			return cb_pointToOrientation_Landroid_graphics_Point_;
		}

		/// <summary>
		/// Wraps the incoming Point without ownership, asks the managed PointToOrientation and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_PointToOrientation_Landroid_graphics_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var point = global::Java.Lang.Object.GetObject<Point>(native_point, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(panorama.PointToOrientation(point));
		}

		/// <summary>
		/// Inverse of OrientationToPoint: sends the android.graphics.Point p0 to pointToOrientation
		/// and wraps the orientation Java returns. Both values cross as object references, matching
		/// the L...; parts of the signature.
		/// </summary>
		[Register("pointToOrientation", "(Landroid/graphics/Point;)Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;", "GetPointToOrientation_Landroid_graphics_Point_Handler")]
		public virtual unsafe StreetViewPanoramaOrientation PointToOrientation(Point p0)
		{
			const string id = "pointToOrientation.(Landroid/graphics/Point;)Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
				return global::Java.Lang.Object.GetObject<StreetViewPanoramaOrientation>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Registers the camera-change listener with a non-virtual JNI call, which runs the
		/// StreetViewPanorama version of the Java method even when the object is of a Java
		/// subclass. The empty connector in Register means no Java call is routed back into managed
		/// code for this method.
		/// </summary>
		[Register("setOnStreetViewPanoramaCameraChangeListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener;)V", "")]
		public unsafe void SetOnStreetViewPanoramaCameraChangeListener(IOnStreetViewPanoramaCameraChangeListener listener)
		{
			const string id = "setOnStreetViewPanoramaCameraChangeListener.(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// The cast to Java.Lang.Object reads the Java handle. A listener implementation
				// that is not a Java.Lang.Object throws InvalidCastException here, and null is
				// passed on as a null reference.
				args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
			}
			finally
			{
				// Keeps the listener wrapper alive across the call, since only its raw handle went
				// into args.
				GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Position-change listener setter, with the same non-virtual call and marshalling as the
		/// camera setter. The StreetViewPanoramaChange event passes null here when it drops its
		/// listener.
		/// </summary>
		[Register("setOnStreetViewPanoramaChangeListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener;)V", "")]
		public unsafe void SetOnStreetViewPanoramaChangeListener(IOnStreetViewPanoramaChangeListener listener)
		{
			const string id = "setOnStreetViewPanoramaChangeListener.(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
			}
			finally
			{
				GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Tap listener setter; the StreetViewPanoramaClick event's add and remove also call it.
		/// </summary>
		[Register("setOnStreetViewPanoramaClickListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener;)V", "")]
		public unsafe void SetOnStreetViewPanoramaClickListener(IOnStreetViewPanoramaClickListener listener)
		{
			const string id = "setOnStreetViewPanoramaClickListener.(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
			}
			finally
			{
				GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Long-press listener setter. The listener must derive from Java.Lang.Object, as the cast
		/// below requires.
		/// </summary>
		[Register("setOnStreetViewPanoramaLongClickListener", "(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaLongClickListener;)V", "")]
		public unsafe void SetOnStreetViewPanoramaLongClickListener(IOnStreetViewPanoramaLongClickListener listener)
		{
			const string id = "setOnStreetViewPanoramaLongClickListener.(Lcom/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaLongClickListener;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
			}
			finally
			{
				GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Cached delegate for the setPosition overload that takes only a LatLng. Each setPosition
		/// overload has its own cb_ field and connector because Java tells the overloads apart by
		/// signature.
		/// </summary>
		static Delegate cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_;

		static Delegate GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_Handler()
		{
			if (cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_ == null)
				cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_));
			return cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_;
		}

		/// <summary>
		/// A Java call to setPosition(LatLng) on a managed subclass reaches the managed
		/// SetPosition(LatLng) through here.
		/// </summary>
		static void n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_(IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = global::Java.Lang.Object.GetObject<LatLng>(native_position, JniHandleOwnership.DoNotTransfer);
			panorama.SetPosition(position);
		}

		/// <summary>
		/// Moves the street view imagery to the given position.
		/// </summary>
		/// <remarks>
		/// <para>Sets the Street View camera to look at the given position. A nearby location will be chosen based on its proximity to known Street View imagery. This function should only be used for navigation (flying to a new location based on user gesture), and not for drawing a marker at a given position.</para>
		/// <para>To receive a callback to confirm that the Street View camera has been set at the expected location use <see cref="SetOnStreetViewPanoramaChangeListener(IOnStreetViewPanoramaChangeListener)"/></para>
		/// <para>There are some instances where <see cref="SetPosition(LatLng, int)"/> will return nothing because of a lack of imagery at that location. To determine ahead of time whether Street View imagery is available for a location, use the Google Maps Embed API.
		/// https://developers.google.com/maps/documentation/embed/</para>
		/// </remarks>
		[Register("setPosition", "(Lcom/google/android/gms/maps/model/LatLng;)V", "GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_Handler")]
		public virtual unsafe void SetPosition(global::Android.Gms.Maps.Model.LatLng p0)
		{
			// The id carries the full signature because setPosition is overloaded, so the lookup
			// selects the Java method that takes only a LatLng.
			const string id = "setPosition.(Lcom/google/android/gms/maps/model/LatLng;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setPosition(LatLng, StreetViewSource) callback.
		/// _JniMarshal_PPLL_V takes two object references.
		/// </summary>
		static Delegate cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_StreetViewSource_;

		static Delegate GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_StreetViewSource_Handler()
		{
			if (cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_StreetViewSource_ == null)
				cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_StreetViewSource_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_StreetViewSource_));
			return cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_StreetViewSource_;
		}

		/// <summary>
		/// Both incoming references are wrapped without ownership before the two-argument managed
		/// overload is called.
		/// </summary>
		static void n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_StreetViewSource_(IntPtr jnienv, IntPtr native__this, IntPtr native_position, IntPtr native_source)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = global::Java.Lang.Object.GetObject<LatLng>(native_position, JniHandleOwnership.DoNotTransfer);
			var source = global::Java.Lang.Object.GetObject<StreetViewSource>(native_source, JniHandleOwnership.DoNotTransfer);
			panorama.SetPosition(position, source);
		}

		/// <summary>
		/// Sets the Street View camera to look at the given location. The given <see cref="StreetViewSource"/> indicates the type of Street View imagery that can be displayed at that location.
		/// </summary>
		/// <remarks>
		/// <para>Sets the Street View camera to look at the given position. To receive a callback to confirm that the Street View camera has been set at the expected location use <see cref="SetOnStreetViewPanoramaChangeListener(IOnStreetViewPanoramaChangeListener)"/></para>
		/// <para>There are some instances where <see cref="SetPosition(LatLng, StreetViewSource)"/> will return nothing because of a lack of imagery at that location. To determine ahead of time whether Street View imagery is available for a location, use the Google Maps Embed API.
		/// https://developers.google.com/maps/documentation/embed/</para>
		/// </remarks>
		[Register("setPosition", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/StreetViewSource;)V", "GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_StreetViewSource_Handler")]
		public virtual unsafe void SetPosition(global::Android.Gms.Maps.Model.LatLng p0, global::Android.Gms.Maps.Model.StreetViewSource p1)
		{
			const string id = "setPosition.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/StreetViewSource;)V";
			try
			{
				// Two reference slots in signature order, position first and then source. Either
				// may be null and is then sent as a null reference.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				// Both reference arguments are kept alive because both handles were copied into
				// args.
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// Cached delegate for the radius overload. _JniMarshal_PPLI_V takes one reference and one
		/// int.
		/// </summary>
		static Delegate cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_I;

		static Delegate GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_IHandler()
		{
			if (cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_I == null)
				cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_I));
			return cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_I;
		}

		/// <summary>
		/// Routes Java setPosition(LatLng, int) to the managed overload; radius is the name this
		/// callback gives the int.
		/// </summary>
		static void n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_I(IntPtr jnienv, IntPtr native__this, IntPtr native_position, int radius)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = global::Java.Lang.Object.GetObject<LatLng>(native_position, JniHandleOwnership.DoNotTransfer);
			panorama.SetPosition(position, radius);
		}

		/// <summary>
		/// Moves the street view imagery to the given position.
		/// </summary>
		/// <remarks>
		/// <para>Sets the Street View camera to look at the given position. The source is chosen by Google to display the highest quality imagery; the source is not specified, and can be one of <see cref="StreetViewSource"/> types</para>
		/// <para>To receive a callback to confirm that the Street View camera has been set at the expected location use <see cref="SetOnStreetViewPanoramaChangeListener(IOnStreetViewPanoramaChangeListener)"/></para>
		/// <para>There are some instances where <see cref="SetPosition(LatLng, int)"/> will return nothing because of a lack of imagery at that location. To determine ahead of time whether Street View imagery is available for a location, use the Google Maps Embed API.
		/// https://developers.google.com/maps/documentation/embed/</para>
		/// </remarks>
		[Register("setPosition", "(Lcom/google/android/gms/maps/model/LatLng;I)V", "GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_IHandler")]
		public virtual unsafe void SetPosition(global::Android.Gms.Maps.Model.LatLng p0, int p1)
		{
			const string id = "setPosition.(Lcom/google/android/gms/maps/model/LatLng;I)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				// Only p0 is kept alive, because p1 is a plain int copied into the argument block.
				GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// Cached delegate for setPosition(LatLng, int, StreetViewSource). _JniMarshal_PPLIL_V
		/// reads a reference, an int and a reference.
		/// </summary>
		static Delegate cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_ILcom_google_android_gms_maps_model_StreetViewSource_;

		static Delegate GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_ILcom_google_android_gms_maps_model_StreetViewSource_Handler()
		{
			if (cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_ILcom_google_android_gms_maps_model_StreetViewSource_ == null)
				cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_ILcom_google_android_gms_maps_model_StreetViewSource_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIL_V(n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_ILcom_google_android_gms_maps_model_StreetViewSource_));
			return cb_setPosition_Lcom_google_android_gms_maps_model_LatLng_ILcom_google_android_gms_maps_model_StreetViewSource_;
		}

		/// <summary>
		/// Wraps position and source, passes radius through and calls the three-argument managed
		/// overload.
		/// </summary>
		static void n_SetPosition_Lcom_google_android_gms_maps_model_LatLng_ILcom_google_android_gms_maps_model_StreetViewSource_(IntPtr jnienv, IntPtr native__this, IntPtr native_position, int radius, IntPtr native_source)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = global::Java.Lang.Object.GetObject<LatLng>(native_position, JniHandleOwnership.DoNotTransfer);
			var source = global::Java.Lang.Object.GetObject<StreetViewSource>(native_source, JniHandleOwnership.DoNotTransfer);
			panorama.SetPosition(position, radius, source);
		}

		/// <summary>
		/// Sets the Street View camera to look at the given location. The given <see cref="StreetViewSource"/> indicates the type of Street View imagery that can be displayed at that location.
		/// </summary>
		/// <remarks>
		/// <para>Sets the Street View camera to look at the given position. To receive a callback to confirm that the Street View camera has been set at the expected location use <see cref="SetOnStreetViewPanoramaChangeListener(IOnStreetViewPanoramaChangeListener)"/></para>
		/// <para>There are some instances where <see cref="SetPosition(LatLng, int, StreetViewSource)"/> will return nothing because of a lack of imagery at that location. To determine ahead of time whether Street View imagery is available for a location, use the Google Maps Embed API.
		/// https://developers.google.com/maps/documentation/embed/</para>
		/// </remarks>
		[Register("setPosition", "(Lcom/google/android/gms/maps/model/LatLng;ILcom/google/android/gms/maps/model/StreetViewSource;)V", "GetSetPosition_Lcom_google_android_gms_maps_model_LatLng_ILcom_google_android_gms_maps_model_StreetViewSource_Handler")]
		public virtual unsafe void SetPosition(global::Android.Gms.Maps.Model.LatLng p0, int p1, global::Android.Gms.Maps.Model.StreetViewSource p2)
		{
			const string id = "setPosition.(Lcom/google/android/gms/maps/model/LatLng;ILcom/google/android/gms/maps/model/StreetViewSource;)V";
			try
			{
				// Three slots whose order must match the signature (L, I, L), because JNI reads
				// argument slots by position.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1);
				args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				// p0 and p2 are the reference arguments, so they are the two kept alive; p1 is an
				// int.
				GC.KeepAlive(p0);
				GC.KeepAlive(p2);
			}
		}

		/// <summary>
		/// Cached delegate for setPosition(String), the overload that takes a panorama id.
		/// </summary>
		static Delegate cb_setPosition_Ljava_lang_String_;

		static Delegate GetSetPosition_Ljava_lang_String_Handler()
		{
			if (cb_setPosition_Ljava_lang_String_ == null)
				cb_setPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPosition_Ljava_lang_String_));
			return cb_setPosition_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java call to setPosition(String) lands here. The Java string is copied into a managed
		/// string without taking its reference, and then the managed overload runs.
		/// </summary>
		static void n_SetPosition_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_panoId)
		{
			var panorama = global::Java.Lang.Object.GetObject<StreetViewPanorama>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string panoId = JNIEnv.GetString(native_panoId, JniHandleOwnership.DoNotTransfer);
			panorama.SetPosition(panoId);
		}

		/// <summary>
		/// Moves the street view imagery to the given panorama.
		/// </summary>
		/// <remarks>
		/// <para>Attempts to set the Street View camera to be centered at the given panoramaId. There are some instances when <see cref="SetPosition(string)"/> will return nothing because of a lack of imagery at that location.</para>
		/// <para>
		/// To receive a callback to confirm that the Street View camera has been set at the expected location use <see cref="SetOnStreetViewPanoramaChangeListener(IOnStreetViewPanoramaChangeListener)"/>.
		/// </para>
		/// </remarks>
		[Register("setPosition", "(Ljava/lang/String;)V", "GetSetPosition_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPosition(string p0)
		{
			// Unlike the other setPosition forms, the argument here is a .NET string, so a Java
			// string has to be created for the call.
			const string id = "setPosition.(Ljava/lang/String;)V";
			// NewString creates a Java string as a local reference; a null p0 gives a null handle
			// instead of a string.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			}
			finally
			{
				// The local reference is deleted in finally, even when the Java call throws.
				// Otherwise each call would add one more local reference until the frame ends.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		#endregion

		#region Listeners

		/// <summary>
		/// Managed view of the Java camera-change listener interface. The third Register argument
		/// names the Invoker type the runtime uses to wrap a Java object that implements it.
		/// </summary>
		[Register("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener", "", "Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaCameraChangeListenerInvoker")]
		public interface IOnStreetViewPanoramaCameraChangeListener : IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// The connector string names the static handler method and the type and assembly that
			/// hold it. This lets Java calls of onStreetViewPanoramaCameraChange on a managed
			/// implementation find the Invoker's callback.
			/// </summary>
			[Register("onStreetViewPanoramaCameraChange", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;)V", "GetOnStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_Handler:Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaCameraChangeListenerInvoker, Xamarin.GooglePlayServices.Maps")]
			void OnStreetViewPanoramaCameraChange(StreetViewPanoramaCamera p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the camera-change listener so managed code can call
		/// it. DoNotGenerateAcw marks that the Java type already exists, so no Java class is
		/// emitted for this managed type.
		/// </summary>
		[Register("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener", DoNotGenerateAcw = true)]
		internal class IOnStreetViewPanoramaCameraChangeListenerInvoker : global::Java.Lang.Object, IOnStreetViewPanoramaCameraChangeListener
		{
			/// <summary>
			/// Member table for the Java interface itself; Validate tests handles against its
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaCameraChangeListener", typeof(IOnStreetViewPanoramaCameraChangeListenerInvoker));

			/// <summary>
			/// Interface class handle from _members. It differs from the class_ref field, which
			/// holds the wrapped object's concrete class.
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
			/// Returns the concrete class captured in the constructor, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, set in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed listener for a Java handle through the general runtime lookup;
			/// transfer says who owns the handle afterwards.
			/// </summary>
			public static IOnStreetViewPanoramaCameraChangeListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaCameraChangeListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is called in the constructor
			/// initializer. A handle whose object does not implement the Java listener interface is
			/// therefore rejected with an InvalidCastException naming its actual class, before any
			/// wrapper state is set up.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaCameraChangeListener'.");
				return handle;
			}

			/// <summary>
			/// Frees the class global reference before the base releases the object handle. Zeroing
			/// the field makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// GetObjectClass gives a local reference that is valid only until the current native
			/// frame returns. It is therefore promoted to a global reference for the wrapper's
			/// lifetime, and the local reference is deleted immediately.
			/// </summary>
			public IOnStreetViewPanoramaCameraChangeListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localRef);
				JNIEnv.DeleteLocalRef(localRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to onStreetViewPanoramaCameraChange on a managed
			/// listener, named by the connector on the interface method.
			/// </summary>
			static Delegate cb_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_;

			static Delegate GetOnStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_Handler()
			{
				if (cb_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ == null)
					cb_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_));
				return cb_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_;
			}

			/// <summary>
			/// Resolves the managed listener behind the Java this and passes it the wrapped camera.
			/// Neither reference is taken over, because the JNI caller owns both.
			/// </summary>
			static void n_OnStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_(IntPtr jnienv, IntPtr native__this, IntPtr native_camera)
			{
				var listener = global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaCameraChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var camera = global::Java.Lang.Object.GetObject<StreetViewPanoramaCamera>(native_camera, JniHandleOwnership.DoNotTransfer);
				listener.OnStreetViewPanoramaCameraChange(camera);
			}

			/// <summary>
			/// Method id for the Java listener method, looked up once per Invoker and reused on
			/// later calls.
			/// </summary>
			IntPtr id_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_;

			public unsafe void OnStreetViewPanoramaCameraChange(StreetViewPanoramaCamera p0)
			{
				// Zero means the id has not been looked up yet. The id is resolved against
				// class_ref, this object's own class, so it is kept per instance rather than in a
				// static field.
				if (id_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ == IntPtr.Zero)
					id_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_ = JNIEnv.GetMethodID(class_ref, "onStreetViewPanoramaCameraChange", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaCamera;)V");
				// JValue slot on the stack for the raw JNIEnv call; it only has to live until the
				// synchronous CallVoidMethod returns.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// Calls through the object's handle, so the Java implementation of the listener
				// runs; a null p0 arrives as a null camera.
				JNIEnv.CallVoidMethod(Handle, id_onStreetViewPanoramaCameraChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaCamera_, args);
			}
		}

		/// <summary>
		/// Managed half of a Java listener object. The Java class registered here forwards
		/// onStreetViewPanoramaCameraChange to this instance, which turns it into the
		/// StreetViewPanoramaCameraChange event.
		/// </summary>
		[Register("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaCameraChangeListenerImplementor")]
		internal sealed class IOnStreetViewPanoramaCameraChangeListenerImplementor : global::Java.Lang.Object, IOnStreetViewPanoramaCameraChangeListener
		{
			/// <summary>
			/// Object reported as sender to handlers; the panorama passes itself through its
			/// factory method.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate holding the handlers added through the event; EventHelper's add
			/// and remove lambdas combine handlers into it and remove them from it.
			/// </summary>
			public EventHandler<StreetViewPanoramaCameraChangeEventArgs> Handler;

			/// <summary>
			/// Starts with no Java peer. If none was attached during base construction, it creates
			/// the Java object through its no-argument constructor and binds this instance to it.
			/// </summary>
			public unsafe IOnStreetViewPanoramaCameraChangeListenerImplementor(object sender)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer already exists for this instance, so no
				// second Java object is created and the constructor returns here.
				if (Handle != IntPtr.Zero)
					return;
				// StartCreateInstance returns a local reference to the new Java object, and
				// SetHandle takes that reference over with TransferLocalRef. FinishCreateInstance
				// then runs the Java constructor once the managed peer is bound.
				var reference = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Called when Java reports a camera change; raises the event with the panorama as
			/// sender.
			/// </summary>
			public void OnStreetViewPanoramaCameraChange(StreetViewPanoramaCamera p0)
			{
				// Copies the field first, so a handler removed on another thread between the check
				// and the call cannot leave a null delegate to invoke.
				var handler = Handler;
				if (handler != null)
					handler(sender, new StreetViewPanoramaCameraChangeEventArgs(p0));
			}

			/// <summary>
			/// Returns true once the last handler is gone; EventHelper uses this to decide when to
			/// clear the Java listener. Example: adding two handlers and removing one leaves
			/// Handler non-null, so the listener stays registered.
			/// </summary>
			internal static bool __IsEmpty(IOnStreetViewPanoramaCameraChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Java listener interface for position changes, mapped to the Invoker named in the
		/// Register attribute.
		/// </summary>
		[Register("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener", "", "Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaChangeListenerInvoker")]
		public interface IOnStreetViewPanoramaChangeListener : IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// The connector points at the Invoker's static handler for onStreetViewPanoramaChange
			/// in the binding assembly.
			/// </summary>
			[Register("onStreetViewPanoramaChange", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;)V", "GetOnStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_Handler:Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaChangeListenerInvoker, Xamarin.GooglePlayServices.Maps")]
			void OnStreetViewPanoramaChange(StreetViewPanoramaLocation p0);
		}

		/// <summary>
		/// Invoker for a Java position-change listener, letting managed code call
		/// onStreetViewPanoramaChange on a Java object. It manages its class reference the same way
		/// as the camera Invoker.
		/// </summary>
		[Register("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener", DoNotGenerateAcw = true)]
		internal class IOnStreetViewPanoramaChangeListenerInvoker : global::Java.Lang.Object, IOnStreetViewPanoramaChangeListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaChangeListener", typeof(IOnStreetViewPanoramaChangeListenerInvoker));

			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IOnStreetViewPanoramaChangeListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaChangeListener>(handle, transfer);
			}

			/// <summary>
			/// Rejects handles of objects that do not implement the position-change listener
			/// interface.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaChangeListener'.");
				return handle;
			}

			/// <summary>
			/// Releases the class reference taken in the constructor; a second run finds the field
			/// zero and skips the delete.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Captures the wrapped object's class as a global reference and deletes the temporary
			/// local reference right away.
			/// </summary>
			public IOnStreetViewPanoramaChangeListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localRef);
				JNIEnv.DeleteLocalRef(localRef);
			}

			static Delegate cb_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_;

			static Delegate GetOnStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_Handler()
			{
				if (cb_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ == null)
					cb_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_));
				return cb_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_;
			}

			/// <summary>
			/// Java-to-managed path: the location reference is wrapped without ownership and passed
			/// to the managed listener.
			/// </summary>
			static void n_OnStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_(IntPtr jnienv, IntPtr native__this, IntPtr native_location)
			{
				var listener = global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var location = global::Java.Lang.Object.GetObject<StreetViewPanoramaLocation>(native_location, JniHandleOwnership.DoNotTransfer);
				listener.OnStreetViewPanoramaChange(location);
			}

			IntPtr id_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_;

			public unsafe void OnStreetViewPanoramaChange(StreetViewPanoramaLocation p0)
			{
				// Resolves the method id for onStreetViewPanoramaChange on this object's class the
				// first time it is needed.
				if (id_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ == IntPtr.Zero)
					id_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_ = JNIEnv.GetMethodID(class_ref, "onStreetViewPanoramaChange", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaLocation;)V");
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JNIEnv.CallVoidMethod(Handle, id_onStreetViewPanoramaChange_Lcom_google_android_gms_maps_model_StreetViewPanoramaLocation_, args);
			}
		}

		/// <summary>
		/// Java-visible position-change listener whose callbacks become StreetViewPanoramaChange
		/// events.
		/// </summary>
		[Register("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaChangeListenerImplementor")]
		internal sealed class IOnStreetViewPanoramaChangeListenerImplementor : global::Java.Lang.Object, IOnStreetViewPanoramaChangeListener
		{
			object sender;

			public EventHandler<StreetViewPanoramaChangeEventArgs> Handler;

			/// <summary>
			/// Follows the same creation sequence as the camera implementor: return early if a peer
			/// exists, otherwise allocate, bind, then construct the Java object.
			/// </summary>
			public unsafe IOnStreetViewPanoramaChangeListenerImplementor(object sender)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				var reference = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Wraps the location in StreetViewPanoramaChangeEventArgs, whose Location property
			/// gives handlers the new location.
			/// </summary>
			public void OnStreetViewPanoramaChange(StreetViewPanoramaLocation p0)
			{
				var handler = Handler;
				if (handler != null)
					handler(sender, new StreetViewPanoramaChangeEventArgs(p0));
			}

			/// <summary>
			/// No handlers left means the event's remove can clear the position-change listener.
			/// </summary>
			internal static bool __IsEmpty(IOnStreetViewPanoramaChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Java listener interface for single taps; its callback receives a
		/// StreetViewPanoramaOrientation.
		/// </summary>
		[Register("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener", "", "Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaClickListenerInvoker")]
		public interface IOnStreetViewPanoramaClickListener : IJavaObject, IDisposable, IJavaPeerable
		{
			[Register("onStreetViewPanoramaClick", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)V", "GetOnStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler:Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaClickListenerInvoker, Xamarin.GooglePlayServices.Maps")]
			void OnStreetViewPanoramaClick(StreetViewPanoramaOrientation p0);
		}

		/// <summary>
		/// Invoker for Java tap listeners, built like the camera and position Invokers.
		/// </summary>
		[Register("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener", DoNotGenerateAcw = true)]
		internal class IOnStreetViewPanoramaClickListenerInvoker : global::Java.Lang.Object, IOnStreetViewPanoramaClickListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaClickListener", typeof(IOnStreetViewPanoramaClickListenerInvoker));

			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IOnStreetViewPanoramaClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaClickListener>(handle, transfer);
			}

			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaClickListener'.");
				return handle;
			}

			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IOnStreetViewPanoramaClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localRef);
				JNIEnv.DeleteLocalRef(localRef);
			}

			static Delegate cb_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;

			static Delegate GetOnStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler()
			{
				if (cb_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == null)
					cb_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_));
				return cb_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
			}

			/// <summary>
			/// Tap callback from Java: wraps the orientation without taking its reference and calls
			/// the managed listener.
			/// </summary>
			static void n_OnStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_(IntPtr jnienv, IntPtr native__this, IntPtr native_orientation)
			{
				var listener = global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var orientation = global::Java.Lang.Object.GetObject<StreetViewPanoramaOrientation>(native_orientation, JniHandleOwnership.DoNotTransfer);
				listener.OnStreetViewPanoramaClick(orientation);
			}

			IntPtr id_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;

			public unsafe void OnStreetViewPanoramaClick(StreetViewPanoramaOrientation p0)
			{
				// The method id is resolved on the first call and then reused for the lifetime of
				// this Invoker.
				if (id_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == IntPtr.Zero)
					id_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNIEnv.GetMethodID(class_ref, "onStreetViewPanoramaClick", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)V");
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JNIEnv.CallVoidMethod(Handle, id_onStreetViewPanoramaClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_, args);
			}
		}

		/// <summary>
		/// Java-visible tap listener that turns onStreetViewPanoramaClick into
		/// StreetViewPanoramaClick events.
		/// </summary>
		[Register("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaClickListenerImplementor")]
		internal sealed class IOnStreetViewPanoramaClickListenerImplementor : global::Java.Lang.Object, IOnStreetViewPanoramaClickListener
		{
			object sender;

			public EventHandler<StreetViewPanoramaClickEventArgs> Handler;

			public unsafe IOnStreetViewPanoramaClickListenerImplementor(object sender)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				var reference = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Builds StreetViewPanoramaClickEventArgs from the orientation and raises the event if
			/// any handler is attached; with none attached, nothing happens here.
			/// </summary>
			public void OnStreetViewPanoramaClick(StreetViewPanoramaOrientation p0)
			{
				var handler = Handler;
				if (handler != null)
					handler(sender, new StreetViewPanoramaClickEventArgs(p0));
			}

			/// <summary>
			/// Checked by the click event's remove before it clears the Java listener.
			/// </summary>
			internal static bool __IsEmpty(IOnStreetViewPanoramaClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Java listener interface for long presses; it receives the same orientation argument as
		/// the tap listener.
		/// </summary>
		[Register("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaLongClickListener", "", "Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaLongClickListenerInvoker")]
		public interface IOnStreetViewPanoramaLongClickListener : IJavaObject, IDisposable, IJavaPeerable
		{
			[Register("onStreetViewPanoramaLongClick", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)V", "GetOnStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler:Android.Gms.Maps.StreetViewPanorama/IOnStreetViewPanoramaLongClickListenerInvoker, Xamarin.GooglePlayServices.Maps")]
			void OnStreetViewPanoramaLongClick(StreetViewPanoramaOrientation p0);
		}

		/// <summary>
		/// Invoker for Java long-press listeners.
		/// </summary>
		[Register("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaLongClickListener", DoNotGenerateAcw = true)]
		internal class IOnStreetViewPanoramaLongClickListenerInvoker : global::Java.Lang.Object, IOnStreetViewPanoramaLongClickListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/maps/StreetViewPanorama$OnStreetViewPanoramaLongClickListener", typeof(IOnStreetViewPanoramaLongClickListenerInvoker));

			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IOnStreetViewPanoramaLongClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaLongClickListener>(handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException for a handle whose object is not a long-press listener.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.google.android.gms.maps.StreetViewPanorama.OnStreetViewPanoramaLongClickListener'.");
				return handle;
			}

			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IOnStreetViewPanoramaLongClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localRef);
				JNIEnv.DeleteLocalRef(localRef);
			}

			static Delegate cb_onStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;

			static Delegate GetOnStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_Handler()
			{
				if (cb_onStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == null)
					cb_onStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_));
				return cb_onStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;
			}

			/// <summary>
			/// Long-press callback from Java, forwarded to the managed listener with a wrapped
			/// orientation.
			/// </summary>
			static void n_OnStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_(IntPtr jnienv, IntPtr native__this, IntPtr native_orientation)
			{
				var listener = global::Java.Lang.Object.GetObject<IOnStreetViewPanoramaLongClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var orientation = global::Java.Lang.Object.GetObject<StreetViewPanoramaOrientation>(native_orientation, JniHandleOwnership.DoNotTransfer);
				listener.OnStreetViewPanoramaLongClick(orientation);
			}

			IntPtr id_onStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_;

			public unsafe void OnStreetViewPanoramaLongClick(StreetViewPanoramaOrientation p0)
			{
				if (id_onStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ == IntPtr.Zero)
					id_onStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_ = JNIEnv.GetMethodID(class_ref, "onStreetViewPanoramaLongClick", "(Lcom/google/android/gms/maps/model/StreetViewPanoramaOrientation;)V");
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// Dispatches through the Java object's handle with the cached method id and one
				// JValue argument.
				JNIEnv.CallVoidMethod(Handle, id_onStreetViewPanoramaLongClick_Lcom_google_android_gms_maps_model_StreetViewPanoramaOrientation_, args);
			}
		}

		/// <summary>
		/// Java-visible long-press listener that raises StreetViewPanoramaLongClick.
		/// </summary>
		[Register("mono/com/google/android/gms/maps/StreetViewPanorama_OnStreetViewPanoramaLongClickListenerImplementor")]
		internal sealed class IOnStreetViewPanoramaLongClickListenerImplementor : global::Java.Lang.Object, IOnStreetViewPanoramaLongClickListener
		{
			object sender;

			public EventHandler<StreetViewPanoramaLongClickEventArgs> Handler;

			/// <summary>
			/// Built by the long-click factory with the panorama as sender; the Java peer is
			/// created the same way as for the other implementors.
			/// </summary>
			public unsafe IOnStreetViewPanoramaLongClickListenerImplementor(object sender)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				var reference = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Raises the long-press event through a local copy of Handler and does nothing when no
			/// handler is attached.
			/// </summary>
			public void OnStreetViewPanoramaLongClick(StreetViewPanoramaOrientation p0)
			{
				var handler = Handler;
				if (handler != null)
					handler(sender, new StreetViewPanoramaLongClickEventArgs(p0));
			}

			/// <summary>
			/// Decides when the long-click event's remove clears the Java listener.
			/// </summary>
			internal static bool __IsEmpty(IOnStreetViewPanoramaLongClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		#endregion
	}
}
