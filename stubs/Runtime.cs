/*
 * Stand-in for the Android host: the runtime surface that the bindings call (Android.Runtime and
 * Java.Interop). It is not the Android runtime. Every call is answered by the in-process "Java
 * side" in Vm.cs, which keeps Java objects by handle. Written from this project's calls only.
 */
using System;
using System.Runtime.InteropServices;
using StandInHost;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name) { Name = name; }

		public RegisterAttribute(string name, string signature, string connector) : this(name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		/// <summary>
		/// This stub reads the flag at run time: a type marked with it stands for the Java class it
		/// names, and any other type gets a wrapper class made on the fly. In Xamarin.Android the
		/// flag only tells the build not to generate a callable wrapper.
		/// </summary>
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		/// <summary>
		/// This stub carries only an object reference, unlike Android's JValue, which also has
		/// fields and constructors for every primitive type.
		/// </summary>
		[FieldOffset(0)] internal IntPtr l;

		public JValue(IntPtr value) { l = value; }
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
	}

	/// <summary>
	/// CreateDelegate adds no wrapper in this stub, so a managed exception in a handler reaches the
	/// Java-side caller as it is. Xamarin.Android instead wraps the delegate and hands such
	/// exceptions to the runtime's unhandled-exception handling.
	/// </summary>
	public static class JNINativeWrapper
	{
		/// <summary>The host calls connector delegates directly, so the delegate is handed back as it is.</summary>
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr NewString(string? text) => text == null ? IntPtr.Zero : Vm.NewRef(Vm.NewString(text));

		public static string? GetString(IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var text = (string?)Vm.Deref(value)!.Value;
			Vm.Release(value, transfer);
			return text;
		}

		public static void DeleteLocalRef(IntPtr handle) => Vm.DeleteRef(handle);

		public static void DeleteGlobalRef(IntPtr handle) => Vm.DeleteRef(handle);

		public static IntPtr NewGlobalRef(IntPtr handle) => Vm.NewRef(Vm.Deref(handle));

		public static IntPtr ToLocalJniHandle(IJavaObject? value) => value == null ? IntPtr.Zero : Vm.NewRef(Vm.Deref(value.Handle));

		/// <summary>
		/// In this stub a null object reference throws NullReferenceException, whereas JNI's
		/// IsInstanceOf returns true for null.
		/// </summary>
		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => Vm.Deref(obj)!.Class.IsAssignableTo(Vm.ClassOf(clazz));

		public static IntPtr GetObjectClass(IntPtr obj) => Vm.NewRef(Vm.Deref(obj)!.Class.Object);

		/// <summary>
		/// In this stub a method unknown to the class and its superclasses throws
		/// System.MissingMethodException, where Xamarin.Android throws Java.Lang.NoSuchMethodError.
		/// </summary>
		public static IntPtr GetMethodID(IntPtr clazz, string name, string signature) => Vm.MethodId(Vm.ClassOf(clazz), name + "." + signature);

		public static string GetClassNameFromInstance(IntPtr obj) => Vm.Deref(obj)!.Class.Name.Replace('/', '.');

		public static void CallVoidMethod(IntPtr obj, IntPtr methodID, JValue* args)
		{
			var member = Vm.MethodName(methodID);
			Vm.Call(Vm.Deref(obj)!, member, Vm.Args(member, (Java.Interop.JniArgumentValue*)args));
		}
	}

	public static class EventHelper
	{
		/// <summary>Registers one implementor with Java on the first handler; later handlers join it.</summary>
		public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator();
				implementor = new WeakReference(impl, true);
				setListener(impl);
			}
			add(impl);
		}

		/// <summary>Takes a handler off; when none is left the Java listener is cleared.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove(impl);
			if (empty(impl)) {
				unsetListener(impl);
				implementor = null;
			}
		}
	}
}

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference(IntPtr handle) { Handle = handle; }

		public IntPtr Handle { get; }
	}

	[StructLayout(LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset(0)] internal bool z;
		[FieldOffset(0)] internal int i;
		[FieldOffset(0)] internal long j;
		[FieldOffset(0)] internal float f;
		[FieldOffset(0)] internal double d;
		[FieldOffset(0)] internal IntPtr l;

		public JniArgumentValue(bool value) { this = default; z = value; }
		public JniArgumentValue(int value) { this = default; i = value; }
		public JniArgumentValue(long value) { this = default; j = value; }
		public JniArgumentValue(float value) { this = default; f = value; }
		public JniArgumentValue(double value) { this = default; d = value; }
		public JniArgumentValue(IntPtr value) { this = default; l = value; }
	}

	public sealed class JniType
	{
		internal JniType(JavaClass cls)
		{
			Class = cls;
			PeerReference = new JniObjectReference(Vm.NewRef(cls.Object));
		}

		internal JavaClass Class { get; }
		public JniObjectReference PeerReference { get; }
	}

	public unsafe class JniPeerMembers
	{
		JniType? type;

		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods(this);
			StaticMethods = new JniStaticMethods(this);
			InstanceFields = new JniInstanceFields();
			StaticFields = new JniStaticFields(this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType(Vm.FindClass(JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		static JavaObject Self(IJavaPeerable self) =>
			Vm.Deref(self.PeerReference.Handle) ?? throw new ObjectDisposedException(self.GetType().FullName);

		static JniObjectReference Ref(object? value) => new JniObjectReference(Vm.NewRef((JavaObject?)value));

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

			/// <summary>Allocates the Java object of the managed type's Java class; its constructor runs in FinishCreateInstance.</summary>
			public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference(Vm.NewRef(new JavaObject(Vm.ClassFor(declaringType))));

			public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var member = "<init>." + constructorSignature;
				Vm.Construct(Self(self), member, Vm.Args(member, parameters));
			}

			// Java dispatch: virtual starts at the object's own class; nonvirtual at this member table's class.
			object? Invoke(string member, IJavaPeerable self, JniArgumentValue* args, bool isVirtual) =>
				Vm.Call(Self(self), member, Vm.Args(member, args), isVirtual ? null : members.JniPeerType.Class);

			bool IsVirtual(IJavaPeerable self) => self.GetType() == members.ManagedPeerType;

			public void InvokeAbstractVoidMethod(string member, IJavaPeerable self, JniArgumentValue* args) => Invoke(member, self, args, true);
			public JniObjectReference InvokeAbstractObjectMethod(string member, IJavaPeerable self, JniArgumentValue* args) => Ref(Invoke(member, self, args, true));
			public void InvokeVirtualVoidMethod(string member, IJavaPeerable self, JniArgumentValue* args) => Invoke(member, self, args, IsVirtual(self));
			public JniObjectReference InvokeVirtualObjectMethod(string member, IJavaPeerable self, JniArgumentValue* args) => Ref(Invoke(member, self, args, IsVirtual(self)));
			public bool InvokeVirtualBooleanMethod(string member, IJavaPeerable self, JniArgumentValue* args) => (bool)Invoke(member, self, args, IsVirtual(self))!;
			public void InvokeNonvirtualVoidMethod(string member, IJavaPeerable self, JniArgumentValue* args) => Invoke(member, self, args, false);
			public JniObjectReference InvokeNonvirtualObjectMethod(string member, IJavaPeerable self, JniArgumentValue* args) => Ref(Invoke(member, self, args, false));
			public bool InvokeNonvirtualBooleanMethod(string member, IJavaPeerable self, JniArgumentValue* args) => (bool)Invoke(member, self, args, false)!;
			public int InvokeNonvirtualInt32Method(string member, IJavaPeerable self, JniArgumentValue* args) => (int)Invoke(member, self, args, false)!;
			public float InvokeNonvirtualSingleMethod(string member, IJavaPeerable self, JniArgumentValue* args) => (float)Invoke(member, self, args, false)!;
			public double InvokeNonvirtualDoubleMethod(string member, IJavaPeerable self, JniArgumentValue* args) => (double)Invoke(member, self, args, false)!;
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

			public JniObjectReference InvokeObjectMethod(string member, JniArgumentValue* args) =>
				Ref(Vm.CallStatic(members.JniPeerType.Class, member, Vm.Args(member, args)));
		}

		public sealed class JniInstanceFields
		{
			/// <summary>
			/// Only the name before the first '.' is used, so the field's declared type is not
			/// checked as JNI's GetFieldID checks it. A missing field throws
			/// System.MissingFieldException rather than Java.Lang.NoSuchFieldError.
			/// </summary>
			static object? Get(string field, IJavaPeerable self)
			{
				var name = field.Substring(0, field.IndexOf('.'));
				var obj = Self(self);
				return obj.Fields.TryGetValue(name, out var value) ? value : throw new MissingFieldException($"java.lang.NoSuchFieldError: {obj.Class.Name}.{name}");
			}

			public double GetDoubleValue(string field, IJavaPeerable self) => (double)Get(field, self)!;
			public float GetSingleValue(string field, IJavaPeerable self) => (float)Get(field, self)!;
			public int GetInt32Value(string field, IJavaPeerable self) => (int)Get(field, self)!;
			public JniObjectReference GetObjectValue(string field, IJavaPeerable self) => Ref(Get(field, self));
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields(JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue(string field)
			{
				var cls = members.JniPeerType.Class;
				var name = field.Substring(0, field.IndexOf('.'));
				return cls.StaticFields.TryGetValue(name, out var value) ? Ref(value) : throw new MissingFieldException($"java.lang.NoSuchFieldError: {cls.Name}.{name}");
			}
		}
	}
}
