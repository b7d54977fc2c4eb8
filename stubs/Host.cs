/*
 * Stand-in for the Android host: what the device itself would do to the app's objects (create a
 * fragment, deliver a touch) and a way to read what the stand-in Java side kept.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace StandInHost
{
	public static class Host
	{
		/// <summary>A local reference to a new host-made preference fragment that keeps what onCreatePreferences got.</summary>
		public static IntPtr NewPreferenceFragment() =>
			Vm.NewRef(new JavaObject(Vm.FindClass("standin/RecordingPreferenceFragment")));

		/// <summary>The fragment is being created: the Java side calls its onCreatePreferences.</summary>
		public static void CreateFragment(IJavaObject fragment, Bundle? savedInstanceState, string? rootKey) =>
			Vm.Call(Vm.Deref(fragment.Handle)!, "onCreatePreferences.(Landroid/os/Bundle;Ljava/lang/String;)V",
				new object?[] { Vm.Deref(savedInstanceState?.Handle ?? IntPtr.Zero), rootKey == null ? null : Vm.NewString(rootKey) });

		/// <summary>A single tap on the panorama's view at (x, y).</summary>
		public static void Tap(IJavaObject panorama, int x, int y) => HostMaps.Touch(Vm.Deref(panorama.Handle)!, x, y, "Click");

		/// <summary>A long press on the panorama's view at (x, y).</summary>
		public static void LongPress(IJavaObject panorama, int x, int y) => HostMaps.Touch(Vm.Deref(panorama.Handle)!, x, y, "LongClick");

		/// <summary>A field the stand-in Java object holds, as a managed peer.</summary>
		public static T? GetField<T>(IJavaObject owner, string field) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T>(Vm.NewRef(Vm.Deref(owner.Handle)!.Fields[field] as JavaObject), JniHandleOwnership.TransferLocalRef);

		/// <summary>A Java string field the stand-in Java object holds.</summary>
		public static string? GetStringField(IJavaObject owner, string field) =>
			(string?)(Vm.Deref(owner.Handle)!.Fields[field] as JavaObject)?.Value;
	}
}
