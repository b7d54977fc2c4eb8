/*
 * Stand-in for the Android host: the platform's Java classes on the stand-in Java side (java.lang,
 * android.os, android.graphics) and a host preference fragment. Plain working versions of just the
 * methods the bindings call, written from those calls.
 */
using System.Collections.Generic;

namespace StandInHost
{
	static class HostClasses
	{
		internal static void Define()
		{
			Vm.Define("java/lang/Object", null).Methods["<init>.()V"] = (self, a) => null;
			Vm.Define("java/lang/Class");
			Vm.Define("java/lang/String");
			Vm.Define("java/lang/Boolean").Methods["booleanValue.()Z"] = (self, a) => (bool)self!.Value!;
			var integer = Vm.Define("java/lang/Integer");
			integer.Methods["<init>.(I)V"] = (self, a) => self!.Value = a[0];
			integer.Methods["intValue.()I"] = (self, a) => (int)self!.Value!;

			Vm.Define("android/app/Fragment");
			Vm.Define("android/os/Bundle");
			var point = Vm.Define("android/graphics/Point");
			point.Methods["<init>.(II)V"] = (self, a) => Set(self!, ("x", a[0]), ("y", a[1]));

			// A parcel holds the values written to it in order; the data position is a value index.
			var parcel = Vm.Define("android/os/Parcel");
			parcel.Methods["obtain.()Landroid/os/Parcel;"] = (self, a) => Set(new JavaObject(parcel, new List<object?>()), ("position", 0));
			parcel.Methods["setDataPosition.(I)V"] = (self, a) => self!.Fields["position"] = a[0];
			parcel.Methods["readString.()Ljava/lang/String;"] = (self, a) => Read(self!);
			parcel.Methods["readInt.()I"] = (self, a) => (int)Read(self!)!;
			parcel.Methods["readFloat.()F"] = (self, a) => (float)Read(self!)!;
			parcel.Methods["readDouble.()D"] = (self, a) => (double)Read(self!)!;

			// The library's fragment is abstract; the host's own fragment keeps what onCreatePreferences got.
			Vm.Define("androidx/preference/PreferenceFragmentCompat");
			Vm.Define("standin/RecordingPreferenceFragment", "androidx/preference/PreferenceFragmentCompat")
				.Methods["onCreatePreferences.(Landroid/os/Bundle;Ljava/lang/String;)V"] =
					(self, a) => Set(self!, ("savedInstanceState", a[0]), ("rootKey", a[1]));
		}

		internal static JavaObject Set(JavaObject obj, params (string Name, object? Value)[] fields)
		{
			foreach (var (name, value) in fields)
				obj.Fields[name] = value;
			return obj;
		}

		internal static void Write(JavaObject parcel, object? value) => ((List<object?>)parcel.Value!).Add(value);

		static object? Read(JavaObject parcel)
		{
			var position = (int)parcel.Fields["position"]!;
			parcel.Fields["position"] = position + 1;
			return ((List<object?>)parcel.Value!)[position];
		}
	}
}
