/*
 * Wraps an existing Java PreferenceFragmentCompat object so managed code can call it. The static
 * peer-member table, keyed by the Java class name, resolves method IDs. OnCreatePreferences packs
 * its two arguments into a stack array and dispatches through that table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Preference {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.preference']/class[@name='PreferenceFragmentCompat']"
	[global::Android.Runtime.Register ("androidx/preference/PreferenceFragmentCompat", DoNotGenerateAcw=true)]
	public abstract class PreferenceFragmentCompat : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/preference/PreferenceFragmentCompat", typeof (PreferenceFragmentCompat));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PreferenceFragmentCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java fragment; an app's subclass gets a Java class of its own whose
		/// onCreatePreferences calls back into the managed override.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PreferenceFragmentCompat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_onCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_;

		static Delegate GetOnCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_Handler ()
		{
			if (cb_onCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_ == null)
				cb_onCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_));
			return cb_onCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls onCreatePreferences on the app's fragment: the handles are wrapped without
		/// taking them over, and the managed override runs.
		/// </summary>
		static void n_OnCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState, IntPtr native_rootKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AndroidX.Preference.PreferenceFragmentCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			var rootKey = JNIEnv.GetString (native_rootKey, JniHandleOwnership.DoNotTransfer);
			__this.OnCreatePreferences (savedInstanceState, rootKey);
		}

		[global::Android.Runtime.Register ("onCreatePreferences", "(Landroid/os/Bundle;Ljava/lang/String;)V", "GetOnCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_Handler")]
		public abstract void OnCreatePreferences (global::Android.OS.Bundle? savedInstanceState, string? rootKey);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.preference']/class[@name='PreferenceFragmentCompat']"
	[global::Android.Runtime.Register ("androidx/preference/PreferenceFragmentCompat", DoNotGenerateAcw=true)]
	internal class PreferenceFragmentCompatInvoker : PreferenceFragmentCompat {

		/// <summary>
		/// Adopts an existing JNI handle; transfer decides whether the reference is copied or taken
		/// over.
		/// </summary>
		public PreferenceFragmentCompatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Shared by every instance, so method IDs are looked up once per class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/preference/PreferenceFragmentCompat", typeof (PreferenceFragmentCompatInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("onCreatePreferences", "(Landroid/os/Bundle;Ljava/lang/String;)V", "GetOnCreatePreferences_Landroid_os_Bundle_Ljava_lang_String_Handler")]
		public override unsafe void OnCreatePreferences (global::Android.OS.Bundle? savedInstanceState, string? rootKey)
		{
			const string __id = "onCreatePreferences.(Landroid/os/Bundle;Ljava/lang/String;)V";
			IntPtr native_rootKey = global::Android.Runtime.JNIEnv.NewString (rootKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bundle is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : savedInstanceState.Handle);
				__args [1] = new JniArgumentValue (native_rootKey);
				// Uses virtual dispatch, so the Java object's own override runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rootKey);
				// Keeps the bundle reachable until the call returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (savedInstanceState);
			}
		}
	}
}
