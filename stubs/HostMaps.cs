/*
 * Stand-in for the maps service: the Java classes behind the Street View bindings (fragment,
 * options, panorama, model values) on the stand-in Java side. There is no imagery and no renderer:
 * a panorama keeps its state, reports the place it was asked for, and projects orientations onto a
 * fixed 900 x 600 view (90 degrees across at zoom 0, halved per zoom level).
 */
using System;
using System.Collections.Generic;

namespace StandInHost
{
	static class HostMaps
	{
		const string Maps = "com/google/android/gms/maps/";
		const string Model = Maps + "model/";
		const string Options = "L" + Maps + "StreetViewPanoramaOptions;";
		const string Camera = "L" + Model + "StreetViewPanoramaCamera;";
		const string Orientation = "L" + Model + "StreetViewPanoramaOrientation;";
		const string LatLng = "L" + Model + "LatLng;";
		const string Source = "L" + Model + "StreetViewSource;";
		public const int ViewWidth = 900, ViewHeight = 600;

		static readonly string[] Flags = { "panningGesturesEnabled", "zoomGesturesEnabled", "streetNamesEnabled", "userNavigationEnabled" };

		internal static void Define()
		{
			Vm.Define(Model + "LatLng").Methods["<init>.(DD)V"] = (s, a) => HostClasses.Set(s!, ("latitude", a[0]), ("longitude", a[1]));
			Vm.Define(Model + "StreetViewPanoramaCamera").Methods["<init>.(FFF)V"] = (s, a) => HostClasses.Set(s!, ("zoom", a[0]), ("tilt", a[1]), ("bearing", a[2]));
			Vm.Define(Model + "StreetViewPanoramaOrientation").Methods["<init>.(FF)V"] = (s, a) => HostClasses.Set(s!, ("tilt", a[0]), ("bearing", a[1]));
			Vm.Define(Model + "StreetViewPanoramaLocation");
			var source = Vm.Define(Model + "StreetViewSource");
			source.StaticFields["DEFAULT"] = HostClasses.Set(new JavaObject(source), ("type", 0));
			source.StaticFields["OUTDOOR"] = HostClasses.Set(new JavaObject(source), ("type", 1));

			Vm.Define(Maps + "OnStreetViewPanoramaReadyCallback");
			foreach (var listener in new[] { "CameraChange", "Change", "Click", "LongClick" })
				Vm.Define(Maps + "StreetViewPanorama$OnStreetViewPanorama" + listener + "Listener");

			DefineOptions();
			DefineFragment();
			DefinePanorama();
		}

		static void DefineOptions()
		{
			Vm.Define("com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable");
			var options = Vm.Define(Maps + "StreetViewPanoramaOptions", "com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable");
			var m = options.Methods;
			foreach (var flag in new[] { "panningGesturesEnabled", "zoomGesturesEnabled", "streetNamesEnabled", "userNavigationEnabled", "useViewLifecycleInFragment" }) {
				m[flag + ".(Z)" + Options] = (s, a) => HostClasses.Set(s!, (flag, Vm.NewBoolean((bool)a[0]!)));
				m["get" + char.ToUpperInvariant(flag[0]) + flag.Substring(1) + ".()Ljava/lang/Boolean;"] = (s, a) => s!.Fields.GetValueOrDefault(flag);
			}
			m["panoramaCamera.(" + Camera + ")" + Options] = (s, a) => HostClasses.Set(s!, ("camera", a[0]));
			m["getStreetViewPanoramaCamera.()" + Camera] = (s, a) => s!.Fields.GetValueOrDefault("camera");
			m["panoramaId.(Ljava/lang/String;)" + Options] = (s, a) => HostClasses.Set(s!, ("panoId", a[0]));
			m["getPanoramaId.()Ljava/lang/String;"] = (s, a) => s!.Fields.GetValueOrDefault("panoId");
			m["position.(" + LatLng + ")" + Options] = (s, a) => HostClasses.Set(s!, ("position", a[0]));
			m["position.(" + LatLng + Source + ")" + Options] = (s, a) => HostClasses.Set(s!, ("position", a[0]), ("source", a[1]));
			m["position.(" + LatLng + "Ljava/lang/Integer;)" + Options] = (s, a) => HostClasses.Set(s!, ("position", a[0]), ("radius", a[1]));
			m["position.(" + LatLng + "Ljava/lang/Integer;" + Source + ")" + Options] = (s, a) => HostClasses.Set(s!, ("position", a[0]), ("radius", a[1]), ("source", a[2]));
			m["getPosition.()" + LatLng] = (s, a) => s!.Fields.GetValueOrDefault("position");
			m["getRadius.()Ljava/lang/Integer;"] = (s, a) => s!.Fields.GetValueOrDefault("radius");
			m["getSource.()" + Source] = (s, a) => s!.Fields.GetValueOrDefault("source");
			// Parcel layout: pano id, latitude, longitude (NaN if unset), radius and source type (-1 if
			// unset), the five flags (-1 unset, 0 false, 1 true), camera zoom, tilt, bearing (NaN if unset).
			m["writeToParcel.(Landroid/os/Parcel;I)V"] = (s, a) => {
				var parcel = (JavaObject)a[0]!;
				var position = Get(s!, "position");
				var camera = Get(s!, "camera");
				HostClasses.Write(parcel, s!.Fields.GetValueOrDefault("panoId"));
				HostClasses.Write(parcel, position == null ? double.NaN : position.Fields["latitude"]);
				HostClasses.Write(parcel, position == null ? double.NaN : position.Fields["longitude"]);
				HostClasses.Write(parcel, Get(s, "radius")?.Value ?? -1);
				HostClasses.Write(parcel, Get(s, "source")?.Fields["type"] ?? -1);
				foreach (var flag in new[] { "panningGesturesEnabled", "zoomGesturesEnabled", "streetNamesEnabled", "userNavigationEnabled", "useViewLifecycleInFragment" })
					HostClasses.Write(parcel, Get(s, flag) is { } b ? ((bool)b.Value! ? 1 : 0) : -1);
				foreach (var part in new[] { "zoom", "tilt", "bearing" })
					HostClasses.Write(parcel, camera == null ? float.NaN : camera.Fields[part]);
				return null;
			};
		}

		static void DefineFragment()
		{
			var fragment = Vm.Define(Maps + "StreetViewPanoramaFragment", "android/app/Fragment");
			fragment.Methods["newInstance.()L" + Maps + "StreetViewPanoramaFragment;"] = (s, a) => new JavaObject(fragment);
			fragment.Methods["newInstance.(" + Options + ")L" + Maps + "StreetViewPanoramaFragment;"] = (s, a) => HostClasses.Set(new JavaObject(fragment), ("options", a[0]));
			// The panorama is ready at once: there is no map view to wait for.
			fragment.Methods["getStreetViewPanoramaAsync.(L" + Maps + "OnStreetViewPanoramaReadyCallback;)V"] = (s, a) => {
				if (Get(s!, "panorama") is not { } panorama)
					s!.Fields["panorama"] = panorama = NewPanorama(Get(s, "options"));
				Vm.Call((JavaObject)a[0]!, "onStreetViewPanoramaReady.(L" + Maps + "StreetViewPanorama;)V", new object?[] { panorama });
				return null;
			};
		}

		/// <summary>A panorama starts from the options: unset flags are on, an unset camera looks level and north.</summary>
		static JavaObject NewPanorama(JavaObject? options)
		{
			var panorama = new JavaObject(Vm.FindClass(Maps + "StreetViewPanorama"));
			foreach (var flag in Flags)
				panorama.Fields[flag] = options == null || Get(options, flag) is not { } b || (bool)b.Value!;
			panorama.Fields["camera"] = (options == null ? null : Get(options, "camera")) ?? New("StreetViewPanoramaCamera", ("zoom", 0f), ("tilt", 0f), ("bearing", 0f));
			var position = options == null ? null : Get(options, "position");
			var panoId = options == null ? null : Get(options, "panoId");
			panorama.Fields["location"] = position == null && panoId == null ? null : NewLocation(position, panoId);
			return panorama;
		}

		static void DefinePanorama()
		{
			var panorama = Vm.Define(Maps + "StreetViewPanorama");
			var m = panorama.Methods;
			m["getLocation.()L" + Model + "StreetViewPanoramaLocation;"] = (s, a) => s!.Fields["location"];
			m["getPanoramaCamera.()" + Camera] = (s, a) => s!.Fields["camera"];
			foreach (var flag in Flags) {
				var name = char.ToUpperInvariant(flag[0]) + flag.Substring(1);
				m["is" + name + ".()Z"] = (s, a) => s!.Fields[flag];
				m["set" + name + ".(Z)V"] = (s, a) => s!.Fields[flag] = a[0];
			}
			foreach (var listener in new[] { "CameraChange", "Change", "Click", "LongClick" })
				m["setOnStreetViewPanorama" + listener + "Listener.(L" + Maps + "StreetViewPanorama$OnStreetViewPanorama" + listener + "Listener;)V"] =
					(s, a) => s!.Fields[listener + "Listener"] = a[0];
			// The duration argument is ignored: the camera is replaced and the change reported at
			// once. The maps service instead animates the camera over the given milliseconds.
			m["animateTo.(" + Camera + "J)V"] = (s, a) => {
				s!.Fields["camera"] = a[0];
				return Notify(s, "CameraChange", Camera, a[0]);
			};
			m["setPosition.(" + LatLng + ")V"] = (s, a) => Move(s!, a[0], null);
			// These overloads drop the radius and source, and the location becomes exactly the
			// requested LatLng. The maps service instead searches within the radius for a panorama
			// of that source and reports the location of the panorama it finds.
			m["setPosition.(" + LatLng + Source + ")V"] = (s, a) => Move(s!, a[0], null);
			m["setPosition.(" + LatLng + "I)V"] = (s, a) => Move(s!, a[0], null);
			m["setPosition.(" + LatLng + "I" + Source + ")V"] = (s, a) => Move(s!, a[0], null);
			// A panorama id gives a location whose position is null here. The maps service also
			// reports the found panorama's LatLng.
			m["setPosition.(Ljava/lang/String;)V"] = (s, a) => Move(s!, null, a[0]);
			m["orientationToPoint.(" + Orientation + ")Landroid/graphics/Point;"] = (s, a) => OrientationToPoint(s!, (JavaObject)a[0]!);
			m["pointToOrientation.(Landroid/graphics/Point;)" + Orientation] = (s, a) => PointToOrientation(s!, (JavaObject)a[0]!);
		}

		/// <summary>The host's touch on the panorama view: the listener hears the orientation at that point.</summary>
		internal static void Touch(JavaObject panorama, int x, int y, string listener)
		{
			var orientation = PointToOrientation(panorama, HostClasses.Set(new JavaObject(Vm.FindClass("android/graphics/Point")), ("x", x), ("y", y)));
			if (orientation != null)
				Notify(panorama, listener, Orientation, orientation);
		}

		static object? Move(JavaObject panorama, object? position, object? panoId)
		{
			var location = NewLocation((JavaObject?)position, (JavaObject?)panoId);
			panorama.Fields["location"] = location;
			return Notify(panorama, "Change", "L" + Model + "StreetViewPanoramaLocation;", location);
		}

		static object? Notify(JavaObject panorama, string listener, string argument, object? value)
		{
			if (Get(panorama, listener + "Listener") is { } target)
				Vm.Call(target, "onStreetViewPanorama" + listener + ".(" + argument + ")V", new[] { value });
			return null;
		}

		static double PixelsPerDegree(JavaObject camera) => ViewWidth / (90 / Math.Pow(2, (float)camera.Fields["zoom"]!));

		static JavaObject? OrientationToPoint(JavaObject panorama, JavaObject orientation)
		{
			var camera = (JavaObject)panorama.Fields["camera"]!;
			var scale = PixelsPerDegree(camera);
			var bearing = Math.IEEERemainder((float)orientation.Fields["bearing"]! - (float)camera.Fields["bearing"]!, 360);
			var x = (int)Math.Round(ViewWidth / 2.0 + bearing * scale);
			var y = (int)Math.Round(ViewHeight / 2.0 - ((float)orientation.Fields["tilt"]! - (float)camera.Fields["tilt"]!) * scale);
			return OffView(x, y) ? null : HostClasses.Set(new JavaObject(Vm.FindClass("android/graphics/Point")), ("x", x), ("y", y));
		}

		static JavaObject? PointToOrientation(JavaObject panorama, JavaObject point)
		{
			int x = (int)point.Fields["x"]!, y = (int)point.Fields["y"]!;
			if (OffView(x, y))
				return null;
			var camera = (JavaObject)panorama.Fields["camera"]!;
			var scale = PixelsPerDegree(camera);
			var bearing = ((float)camera.Fields["bearing"]! + (x - ViewWidth / 2.0) / scale) % 360;
			var tilt = (float)camera.Fields["tilt"]! - (y - ViewHeight / 2.0) / scale;
			return New("StreetViewPanoramaOrientation", ("tilt", (float)tilt), ("bearing", (float)(bearing < 0 ? bearing + 360 : bearing)));
		}

		static bool OffView(int x, int y) => x < 0 || x >= ViewWidth || y < 0 || y >= ViewHeight;

		static JavaObject NewLocation(JavaObject? position, JavaObject? panoId) =>
			New("StreetViewPanoramaLocation", ("position", position), ("panoId", panoId));

		static JavaObject New(string model, params (string, object?)[] fields) =>
			HostClasses.Set(new JavaObject(Vm.FindClass(Model + model)), fields);

		static JavaObject? Get(JavaObject obj, string field) => obj.Fields.GetValueOrDefault(field) as JavaObject;
	}
}
