/*
 * Stand-in for the Android host: the managed peers of the platform's Java classes that the bindings
 * build on (java.lang, android.app, android.os, android.graphics, the safe-parcel base). Each is a
 * plain binding over the stand-in Java side in Vm.cs, with only the members this project calls.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using StandInHost;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

		/// <summary>Creates the Java object for this peer; an app's subclass gets its own Java class.</summary>
		public unsafe Object() : this(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var reference = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference(Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Keeps a global reference of its own to the Java object, releasing the given one as the transfer says.</summary>
		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			Handle = JNIEnv.NewGlobalRef(value);
			Vm.Release(value, transfer);
			Vm.Bind(Handle, this);
		}

		public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T>(handle, transfer);

		/// <summary>The peer already bound to the Java object if it is a T, else a new wrapper of the best bound type.</summary>
		public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var obj = Vm.Deref(handle)!;
			if (obj.Peer is T peer) {
				Vm.Release(handle, transfer);
				return peer;
			}
			return (T)Vm.CreatePeer(obj, typeof(T), handle, transfer);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This stub releases the handle in Dispose(bool), so an override that skips
		/// base.Dispose(disposing) leaves the Java object bound. In Xamarin.Android this method is
		/// an empty hook, and Dispose() releases the handle itself.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			Vm.Unbind(Handle, this);
			JNIEnv.DeleteGlobalRef(Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Boolean", typeof(Boolean));

		public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe bool BooleanValue() => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("booleanValue.()Z", this, null);
	}

	[Register("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Integer", typeof(Integer));

		public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public unsafe Integer(int value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(value);
			var reference = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(I)V", this, args);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe int IntValue() => _members.InstanceMethods.InvokeNonvirtualInt32Method("intValue.()I", this, null);
	}
}

namespace Android.App
{
	[Register("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/app/Fragment", typeof(Fragment));

		protected Fragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Android.OS
{
	[Register("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/os/Bundle", typeof(Bundle));

		public Bundle(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public unsafe Bundle() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	public interface IParcelable : IJavaObject
	{
		void WriteToParcel(Parcel? dest, ParcelableWriteFlags flags);
	}

	/// <summary>A parcel whose data position counts values, not bytes.</summary>
	[Register("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed unsafe class Parcel : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/os/Parcel", typeof(Parcel));

		public Parcel(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public static Parcel Obtain() =>
			GetObject<Parcel>(_members.StaticMethods.InvokeObjectMethod("obtain.()Landroid/os/Parcel;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public void SetDataPosition(int pos)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(pos);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("setDataPosition.(I)V", this, args);
		}

		public string? ReadString() =>
			JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("readString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public int ReadInt() => _members.InstanceMethods.InvokeNonvirtualInt32Method("readInt.()I", this, null);

		public float ReadFloat() => _members.InstanceMethods.InvokeNonvirtualSingleMethod("readFloat.()F", this, null);

		public double ReadDouble() => _members.InstanceMethods.InvokeNonvirtualDoubleMethod("readDouble.()D", this, null);
	}
}

namespace Android.Graphics
{
	[Register("android/graphics/Point", DoNotGenerateAcw = true)]
	public sealed class Point : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/Point", typeof(Point));

		public Point(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public unsafe Point(int x, int y) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(x);
			args[1] = new JniArgumentValue(y);
			var reference = _members.InstanceMethods.StartCreateInstance("(II)V", GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(II)V", this, args);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public int X => _members.InstanceFields.GetInt32Value("x.I", this);

		public int Y => _members.InstanceFields.GetInt32Value("y.I", this);
	}
}

namespace Android.Gms.Common.Internal.SafeParcel
{
	[Register("com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable", DoNotGenerateAcw = true)]
	public abstract class AbstractSafeParcelable : Java.Lang.Object, IParcelable
	{
		protected AbstractSafeParcelable(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public abstract void WriteToParcel(Parcel? dest, ParcelableWriteFlags flags);
	}
}

// Namespaces that the bindings import without using a type from them.
namespace Android.Content { internal static class NamespaceAnchor { } }
namespace Android.Util { internal static class NamespaceAnchor { } }
namespace Android.Views { internal static class NamespaceAnchor { } }
namespace Android.Widget { internal static class NamespaceAnchor { } }
