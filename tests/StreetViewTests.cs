/*
 * Exercises the Street View bindings. Options builders must read back what they set and read null
 * when unset. WriteToParcel must write the fields in a fixed order. A fragment must hand over a
 * panorama that starts from its options or from level defaults. Position and camera changes,
 * projections, host touches and adding or removing event handlers must behave as the Java side
 * does. Most tests get their panorama through Ready, and the assertions inspect Java-side state
 * through Host.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using StandInHost;
using Xunit;

public class StreetViewTests
{
	/// <summary>
	/// Derives from Java.Lang.Object so it can be handed to Java as the ready callback. It keeps
	/// the panorama it is given.
	/// </summary>
	class ReadyCallback : Java.Lang.Object, IOnStreetViewPanoramaReadyCallback
	{
		public StreetViewPanorama? Panorama;

		public void OnStreetViewPanoramaReady(StreetViewPanorama panorama) => Panorama = panorama;
	}

	/// <summary>
	/// Panorama is read as soon as GetStreetViewPanoramaAsync returns, so this helper only works if
	/// the callback has already run by then.
	/// </summary>
	static StreetViewPanorama Ready(StreetViewPanoramaFragment fragment)
	{
		var callback = new ReadyCallback();
		fragment.GetStreetViewPanoramaAsync(callback);
		return callback.Panorama!;
	}

	static StreetViewPanorama NewPanorama() => Ready(StreetViewPanoramaFragment.NewInstance());

	[Fact]
	public void FragmentFromOptionsHandsOverAPanoramaStartingFromThem()
	{
		var options = new StreetViewPanoramaOptions()
			.InvokePosition(new LatLng(48.8584, 2.2945))!
			.InvokePanoramaId("pano-eiffel")!
			.PanoramaCamera(new StreetViewPanoramaCamera(1, 10, 90))!
			.InvokeStreetNamesEnabled(false)!;

		var panorama = Ready(StreetViewPanoramaFragment.NewInstance(options));

		Assert.Equal("pano-eiffel", panorama.Location.PanoId);
		Assert.Equal(48.8584, panorama.Location.Position.Latitude);
		// The camera was built as (zoom, tilt, bearing) = (1, 10, 90), and the tuple reads the
		// same three back in that order.
		Assert.Equal((1f, 10f, 90f), (panorama.PanoramaCamera.Zoom, panorama.PanoramaCamera.Tilt, panorama.PanoramaCamera.Bearing));
		Assert.False(panorama.StreetNamesEnabled);
		// Zoom gestures were never set in the options, yet read true, so the panorama falls back
		// to defaults for unset fields.
		Assert.True(panorama.ZoomGesturesEnabled);
	}

	[Fact]
	public void FragmentWithoutOptionsHandsOverALevelPanoramaWithGesturesOn()
	{
		var panorama = NewPanorama();

		// Without options there is no location at all, not an empty one.
		Assert.Null(panorama.Location);
		Assert.Equal((0f, 0f, 0f), (panorama.PanoramaCamera.Zoom, panorama.PanoramaCamera.Tilt, panorama.PanoramaCamera.Bearing));
		Assert.True(panorama.PanningGesturesEnabled && panorama.ZoomGesturesEnabled && panorama.StreetNamesEnabled && panorama.UserNavigationEnabled);
	}

	[Fact]
	public void OptionsSettersAreReadBackByTheirGetters()
	{
		var camera = new StreetViewPanoramaCamera(2, 5, 45);
		var options = new StreetViewPanoramaOptions()
			.InvokePanningGesturesEnabled(false)!
			.InvokeZoomGesturesEnabled(true)!
			.InvokeStreetNamesEnabled(false)!
			.InvokeUserNavigationEnabled(true)!
			.InvokeUseViewLifecycleInFragment(true)!
			.PanoramaCamera(camera)!
			.InvokePanoramaId("pano-1")!;

		// The getters return Java Booleans, and ?. turns an unset one into null, hence the bool?
		// array.
		Assert.Equal(new bool?[] { false, true, false, true, true }, new[] {
			options.PanningGesturesEnabled?.BooleanValue(), options.ZoomGesturesEnabled?.BooleanValue(),
			options.StreetNamesEnabled?.BooleanValue(), options.UserNavigationEnabled?.BooleanValue(),
			options.UseViewLifecycleInFragment?.BooleanValue() });
		Assert.Same(camera, options.StreetViewPanoramaCamera);
		Assert.Equal("pano-1", options.PanoramaId);

		var here = new LatLng(1, 2);
		// Each InvokePosition overload replaces only what it takes. The last call sets position,
		// radius and source together.
		Assert.Same(here, options.InvokePosition(here)!.Position);
		Assert.Same(StreetViewSource.Outdoor, options.InvokePosition(here, StreetViewSource.Outdoor)!.Source);
		Assert.Equal(30, options.InvokePosition(here, new Java.Lang.Integer(30))!.Radius?.IntValue());
		options.InvokePosition(new LatLng(3, 4), new Java.Lang.Integer(70), StreetViewSource.Default);
		Assert.Equal((3.0, 70), (options.Position!.Latitude, options.Radius!.IntValue()));
		Assert.Same(StreetViewSource.Default, options.Source);
	}

	[Fact]
	public void UnsetOptionsReadNull()
	{
		var options = new StreetViewPanoramaOptions();

		Assert.All(new object?[] { options.PanningGesturesEnabled, options.ZoomGesturesEnabled, options.StreetNamesEnabled,
			options.UserNavigationEnabled, options.UseViewLifecycleInFragment, options.StreetViewPanoramaCamera,
			options.PanoramaId, options.Position, options.Radius, options.Source }, Assert.Null);
	}

	[Fact]
	public void WriteToParcelWritesTheOptions()
	{
		var options = new StreetViewPanoramaOptions()
			.InvokePanoramaId("pano-2")!
			.InvokePosition(new LatLng(10.5, -20.25), new Java.Lang.Integer(40), StreetViewSource.Outdoor)!
			.InvokeZoomGesturesEnabled(false)!
			.PanoramaCamera(new StreetViewPanoramaCamera(1, 2, 3))!;
		var parcel = Parcel.Obtain();

		options.WriteToParcel(parcel, ParcelableWriteFlags.None);
		parcel.SetDataPosition(0);

		// The read order pins the parcel layout: panorama id, latitude, longitude, radius 40, then
		// an int for the source.
		Assert.Equal("pano-2", parcel.ReadString());
		Assert.Equal((10.5, -20.25), (parcel.ReadDouble(), parcel.ReadDouble()));
		Assert.Equal((40, 1), (parcel.ReadInt(), parcel.ReadInt()));
		// Five toggle ints follow. -1 marks each unset toggle and 0 the zoom toggle set to false,
		// so zoom is written second.
		Assert.Equal(new[] { -1, 0, -1, -1, -1 }, new[] { parcel.ReadInt(), parcel.ReadInt(), parcel.ReadInt(), parcel.ReadInt(), parcel.ReadInt() });
		Assert.Equal((1f, 2f, 3f), (parcel.ReadFloat(), parcel.ReadFloat(), parcel.ReadFloat()));
	}

	[Fact]
	public void PanoramaTogglesReadBackWhatWasSet()
	{
		var panorama = NewPanorama();

		panorama.PanningGesturesEnabled = false;
		panorama.ZoomGesturesEnabled = false;
		panorama.StreetNamesEnabled = false;
		panorama.UserNavigationEnabled = false;
		Assert.False(panorama.PanningGesturesEnabled || panorama.ZoomGesturesEnabled || panorama.StreetNamesEnabled || panorama.UserNavigationEnabled);

		// Turning one toggle back on leaves the others off, so the toggles are stored
		// independently.
		panorama.ZoomGesturesEnabled = true;
		Assert.True(panorama.ZoomGesturesEnabled);
		Assert.False(panorama.PanningGesturesEnabled);
	}

	[Fact]
	public void SetPositionInEachFormMovesAndRaisesTheChange()
	{
		var panorama = NewPanorama();
		var heard = new List<StreetViewPanoramaLocation>();
		panorama.StreetViewPanoramaChange += (s, e) => heard.Add(e.Location);

		panorama.SetPosition(new LatLng(1, 1));
		panorama.SetPosition(new LatLng(2, 2), StreetViewSource.Outdoor);
		// A radius of 50 is passed once here alone and once together with a source.
		panorama.SetPosition(new LatLng(3, 3), 50);
		panorama.SetPosition(new LatLng(4, 4), 50, StreetViewSource.Default);
		Assert.Equal(4.0, panorama.Location.Position.Longitude);
		// The panorama-id form carries no position, so its entry's latitude reads null below.
		panorama.SetPosition("pano-3");

		Assert.Equal(new double?[] { 1, 2, 3, 4, null }, heard.ConvertAll(l => l.Position?.Latitude));
		Assert.Equal("pano-3", heard[4].PanoId);
		// The reported location is the same object the panorama exposes afterwards.
		Assert.Same(panorama.Location, heard[4]);
	}

	[Fact]
	public void AnimateToTurnsTheCameraAndRaisesTheCameraChange()
	{
		var panorama = NewPanorama();
		StreetViewPanoramaCamera? heard = null;
		panorama.StreetViewPanoramaCameraChange += (s, e) => heard = e.Camera;
		var camera = new StreetViewPanoramaCamera(1, -10, 270);

		// The camera has already changed when AnimateTo returns, even with a 500 ms duration.
		panorama.AnimateTo(camera, 500);

		Assert.Same(camera, panorama.PanoramaCamera);
		Assert.Same(camera, heard);
	}

	[Fact]
	public void ProjectionWaysAreEachOthersInverseAndOffViewIsNull()
	{
		var panorama = NewPanorama();
		// A zero-duration turn to bearing 350 at zoom 1 sets up the worked projection below.
		panorama.AnimateTo(new StreetViewPanoramaCamera(1, 0, 350), 0);

		var point = panorama.OrientationToPoint(new StreetViewPanoramaOrientation(5, 10))!;
		var back = panorama.PointToOrientation(point);

		Assert.Equal((5f, 10f), (back.Tilt, back.Bearing));
		// Bearing 10 lies 20 degrees right of the camera's 350, wrapping past 360, and tilt 5 lies
		// above centre, giving (850, 200).
		Assert.Equal((850, 200), (point.X, point.Y));
		// Bearing 180 faces away from the camera and a point at x = -1 lies off the view, so each
		// way returns null.
		Assert.Null(panorama.OrientationToPoint(new StreetViewPanoramaOrientation(0, 180)));
		Assert.Null(panorama.PointToOrientation(new Point(-1, 300)));
	}

	[Fact]
	public void HostTouchesRaiseClickAndLongClickAtTheTouchedOrientation()
	{
		var panorama = NewPanorama();
		var heard = new List<string>();
		panorama.StreetViewPanoramaClick += (s, e) => heard.Add($"click {e.Orientation.Tilt} {e.Orientation.Bearing}");
		panorama.StreetViewPanoramaLongClick += (s, e) => heard.Add($"long {e.Orientation.Tilt} {e.Orientation.Bearing}");

		Host.Tap(panorama, 550, 300);
		Host.LongPress(panorama, 450, 200);

		// At the level default camera, (550, 300) maps to tilt 0, bearing 10 and (450, 200) to
		// tilt 10, bearing 0. Moving right raises bearing and moving up raises tilt.
		Assert.Equal(new[] { "click 0 10", "long 10 0" }, heard);
	}

	[Fact]
	public void RemovingTheLastHandlerClearsTheJavaListener()
	{
		var panorama = NewPanorama();
		int first = 0, second = 0;
		EventHandler<StreetViewPanorama.StreetViewPanoramaClickEventArgs> a = (s, e) => first++, b = (s, e) => second++;
		panorama.StreetViewPanoramaClick += a;
		panorama.StreetViewPanoramaClick += b;

		panorama.StreetViewPanoramaClick -= a;
		Host.Tap(panorama, 450, 300);
		Assert.Equal((0, 1), (first, second));
		// One handler remains, so the Java click listener must stay attached.
		Assert.NotNull(Host.GetField<Java.Lang.Object>(panorama, "ClickListener"));

		panorama.StreetViewPanoramaClick -= b;
		Host.Tap(panorama, 450, 300);
		Assert.Equal((0, 1), (first, second));
		// After the last handler is removed, the field is null and the tap reaches no one.
		Assert.Null(Host.GetField<Java.Lang.Object>(panorama, "ClickListener"));

		int moves = 0;
		EventHandler<StreetViewPanorama.StreetViewPanoramaChangeEventArgs> moved = (s, e) => moves++;
		// Adding then removing the only handler also clears the change listener, so SetPosition
		// raises nothing.
		panorama.StreetViewPanoramaChange += moved;
		panorama.StreetViewPanoramaChange -= moved;
		panorama.SetPosition("pano-4");
		Assert.Equal(0, moves);
		Assert.Null(Host.GetField<Java.Lang.Object>(panorama, "ChangeListener"));
	}
}
