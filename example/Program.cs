// Plays the app's part for both binding parts, on the stand-in Android host in stubs/.
using System;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using AndroidX.Preference;
using StandInHost;

// 1. A Java-side fragment, called through its binding.
var hosted = Java.Lang.Object.GetObject<PreferenceFragmentCompat>(Host.NewPreferenceFragment(), JniHandleOwnership.TransferLocalRef)!;
var bundle = new Bundle();
// The managed Bundle is passed through the binding to the Java fragment's onCreatePreferences.
hosted.OnCreatePreferences(bundle, "root_settings");
// GetField wraps the Java reference that the fragment stored. The check prints true when that
// gives back the same managed peer that was passed in.
Console.WriteLine($"Java fragment got: same bundle={Host.GetField<Bundle>(hosted, "savedInstanceState") == bundle}, key={Host.GetStringField(hosted, "rootKey")}");

// 2. The app's own fragment, called from Java when the host creates it.
var mine = new SettingsFragment();
// The host calls onCreatePreferences on the Java side, which dispatches to SettingsFragment's
// override through the binding.
Host.CreateFragment(mine, null, "account");
// If the override never ran, Received is null, so this prints "null" and an empty key.
Console.WriteLine($"App fragment got: bundle={mine.Received?.Bundle?.ToString() ?? "null"}, key={mine.Received?.Key}");

// 3, 4. Options, the fragment made from them, and the panorama it hands over.
var options = new StreetViewPanoramaOptions()
	.InvokePosition(new LatLng(48.8584, 2.2945), new Java.Lang.Integer(50), StreetViewSource.Outdoor)!
	.InvokePanoramaId("pano-eiffel")!
	.PanoramaCamera(new StreetViewPanoramaCamera(1, 10, 90))!
	.InvokeStreetNamesEnabled(false)!;
// Radius prints 50 and street names false. Zoom gestures were never set on the options, so that
// getter returns null and "unset" is printed.
Console.WriteLine($"Options: radius={options.Radius?.IntValue()}, street names={options.StreetNamesEnabled?.BooleanValue()}, zoom gestures={options.ZoomGesturesEnabled?.ToString() ?? "unset"}");
var parcel = Parcel.Obtain();
options.WriteToParcel(parcel, ParcelableWriteFlags.None);
parcel.SetDataPosition(0);
// The reads must follow the writer's order: pano id, latitude, longitude, then radius. Here that
// gives pano-eiffel, 48.8584, 2.2945 and 50.
Console.WriteLine($"Parcel: pano={parcel.ReadString()}, lat={parcel.ReadDouble()}, lng={parcel.ReadDouble()}, radius={parcel.ReadInt()}");

var ready = new ReadyCallback();
StreetViewPanoramaFragment.NewInstance(options).GetStreetViewPanoramaAsync(ready);
// The ! assumes the callback has already run by the time GetStreetViewPanoramaAsync returns.
// Otherwise Panorama is still null here.
var panorama = ready.Panorama!;
// The bearing is 90 and street names are false, both taken from the options' camera and flag.
Console.WriteLine($"Panorama: pano={panorama.Location.PanoId}, bearing={panorama.PanoramaCamera.Bearing}, street names={panorama.StreetNamesEnabled}");

// 5. Toggles.
panorama.ZoomGesturesEnabled = false;
Console.WriteLine($"Zoom gestures now {panorama.ZoomGesturesEnabled}");

// 6, 7. Moving and turning, with their events.
panorama.StreetViewPanoramaChange += (s, e) => Console.WriteLine($"Moved to {e.Location.Position?.Latitude}, {e.Location.Position?.Longitude} / {e.Location.PanoId}");
// Both handlers are attached before the moves below, so each SetPosition and AnimateTo call
// reports through them.
panorama.StreetViewPanoramaCameraChange += (s, e) => Console.WriteLine($"Camera: zoom {e.Camera.Zoom}, tilt {e.Camera.Tilt}, bearing {e.Camera.Bearing}");
panorama.SetPosition(new LatLng(40.6892, -74.0445), 30, StreetViewSource.Default);
panorama.SetPosition("pano-liberty");
// The camera becomes zoom 0, tilt 0, bearing 180, which sets the scale for the projections below.
// At zoom 0 the scale is 900 / 90 = 10 pixels per degree.
panorama.AnimateTo(new StreetViewPanoramaCamera(0, 0, 180), 500);

// 8. Projection both ways.
var point = panorama.OrientationToPoint(new StreetViewPanoramaOrientation(5, 190))!;
// Orientation (5, 190) differs from the camera by 10 degrees of bearing, so x = 450 + 10 × 10 =
// 550 and y = 300 − 5 × 10 = 250. Converting back, bearing = 180 + 100 / 10 = 190 and tilt = 0 −
// (−50) / 10 = 5.
var back = panorama.PointToOrientation(point);
Console.WriteLine($"Orientation (5, 190) is at ({point.X}, {point.Y}); back: ({back.Tilt}, {back.Bearing})");

// 9. Touches from the host.
EventHandler<StreetViewPanorama.StreetViewPanoramaClickEventArgs> tapped = (s, e) => Console.WriteLine($"Tap at bearing {e.Orientation.Bearing}");
panorama.StreetViewPanoramaClick += tapped;
panorama.StreetViewPanoramaLongClick += (s, e) => Console.WriteLine($"Long press at tilt {e.Orientation.Tilt}");
// The tap at (550, 300) lands at bearing 190 and tilt 0. The long press at (450, 250) lands at
// bearing 180 and tilt 5.
Host.Tap(panorama, 550, 300);
Host.LongPress(panorama, 450, 250);
// Only the named handler can be removed. The long-press lambda stays attached.
panorama.StreetViewPanoramaClick -= tapped;
Host.Tap(panorama, 550, 300);
Console.WriteLine("Second tap went to no handler.");

class SettingsFragment : PreferenceFragmentCompat
{
	/// <summary>
	/// This stays null until Java calls the override, so a null here means the call never arrived.
	/// </summary>
	public (Bundle? Bundle, string? Key)? Received;

	public override void OnCreatePreferences(Bundle? savedInstanceState, string? rootKey) => Received = (savedInstanceState, rootKey);
}

/// <summary>
/// Deriving from Java.Lang.Object gives the callback a Java peer, which the Java side can call
/// through the interface's connector.
/// </summary>
class ReadyCallback : Java.Lang.Object, IOnStreetViewPanoramaReadyCallback
{
	public StreetViewPanorama? Panorama;

	public void OnStreetViewPanoramaReady(StreetViewPanorama panorama) => Panorama = panorama;
}
