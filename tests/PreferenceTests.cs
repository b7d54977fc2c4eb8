/*
 * Checks that OnCreatePreferences crosses the managed–Java boundary correctly in both directions.
 * Managed calls on a Java-created fragment must hand the same bundle and key (or nulls) to the
 * Java side. A call started by the host must reach an app's managed subclass.
 */
using Android.OS;
using Android.Runtime;
using AndroidX.Preference;
using StandInHost;
using Xunit;

public class PreferenceTests
{
	/// <summary>
	/// Records how often the override ran and exactly what it received, so a test can check it ran
	/// once with the same objects.
	/// </summary>
	class SettingsFragment : PreferenceFragmentCompat
	{
		public int Calls;
		public Bundle? Bundle;
		public string? Key;

		public override void OnCreatePreferences(Bundle? savedInstanceState, string? rootKey)
		{
			Calls++;
			Bundle = savedInstanceState;
			Key = rootKey;
		}
	}

	/// <summary>
	/// TransferLocalRef gives the wrapper ownership of the local JNI reference returned by
	/// NewPreferenceFragment.
	/// </summary>
	static PreferenceFragmentCompat HostedFragment() =>
		Java.Lang.Object.GetObject<PreferenceFragmentCompat>(Host.NewPreferenceFragment(), JniHandleOwnership.TransferLocalRef)!;

	[Fact]
	public void InvokerCallReachesTheJavaFragmentWithTheSameBundleAndKey()
	{
		var fragment = HostedFragment();
		var bundle = new Bundle();

		fragment.OnCreatePreferences(bundle, "root_settings");

		// Same checks object identity, so the Java side must keep the very bundle passed in, not a
		// copy.
		Assert.Same(bundle, Host.GetField<Bundle>(fragment, "savedInstanceState"));
		Assert.Equal("root_settings", Host.GetStringField(fragment, "rootKey"));
	}

	[Fact]
	public void NullBundleAndKeyStayNullOnTheJavaSide()
	{
		var fragment = HostedFragment();

		fragment.OnCreatePreferences(null, null);

		Assert.Null(Host.GetField<Bundle>(fragment, "savedInstanceState"));
		Assert.Null(Host.GetStringField(fragment, "rootKey"));
	}

	[Fact]
	public void JavaSideCallReachesTheAppsSubclassThroughTheConnector()
	{
		var fragment = new SettingsFragment();
		var bundle = new Bundle();

		Host.CreateFragment(fragment, bundle, "account");

		// Exactly one call shows the host went through the override once, not zero times and not
		// twice.
		Assert.Equal(1, fragment.Calls);
		Assert.Same(bundle, fragment.Bundle);
		Assert.Equal("account", fragment.Key);
	}
}
