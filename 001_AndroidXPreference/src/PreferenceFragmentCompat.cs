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
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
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
