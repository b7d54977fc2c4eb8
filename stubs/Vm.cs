/*
 * Stand-in for the Android host: a small in-process "Java side". It is not a JVM. It keeps Java
 * objects in a table by handle, answers a call by "name.(signature)" from the stand-in Java class of
 * the object (HostClasses.cs, HostMaps.cs), and routes calls on a Java object that belongs to a
 * managed subclass or Implementor back through the managed member's [Register] connector, with
 * jnienv and local handles, as a device does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace StandInHost
{
	public delegate object? JavaMethod(JavaObject? self, object?[] args);

	/// <summary>A Java object: its class, its fields and, for strings and boxes, its value.</summary>
	public sealed class JavaObject
	{
		public JavaObject(JavaClass cls, object? value = null)
		{
			Class = cls;
			Value = value;
		}

		public JavaClass Class { get; }
		public object? Value { get; set; }
		public Dictionary<string, object?> Fields { get; } = new Dictionary<string, object?>();

		/// <summary>The managed peer bound to this object; the Java side keeps it alive as long as it is reachable.</summary>
		internal IJavaPeerable? Peer;
	}

	/// <summary>A Java class: stand-in methods by "name.(signature)", or a managed type whose connectors answer.</summary>
	public sealed class JavaClass
	{
		JavaObject? obj;

		public JavaClass(string name, JavaClass? super, JavaClass[] interfaces, Type? managedType = null)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
			ManagedType = managedType;
		}

		public string Name { get; }
		public JavaClass? Super { get; }
		public JavaClass[] Interfaces { get; }
		public Type? ManagedType { get; }
		public Dictionary<string, JavaMethod> Methods { get; } = new Dictionary<string, JavaMethod>();
		public Dictionary<string, object?> StaticFields { get; } = new Dictionary<string, object?>();
		public JavaObject Object => obj ??= new JavaObject(Vm.FindClass("java/lang/Class"), this);

		public bool IsAssignableTo(JavaClass other) =>
			this == other || Super?.IsAssignableTo(other) == true || Interfaces.Any(i => i.IsAssignableTo(other));
	}

	public static unsafe class Vm
	{
		static readonly object gate = new object();
		static readonly Dictionary<IntPtr, JavaObject> refs = new Dictionary<IntPtr, JavaObject>();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
		static readonly Dictionary<Type, JavaClass> callableWrappers = new Dictionary<Type, JavaClass>();
		static readonly Dictionary<(Type, string), Delegate?> connectors = new Dictionary<(Type, string), Delegate?>();
		static readonly List<string> methodIds = new List<string> { "" };
		static readonly IntPtr jniEnv = new IntPtr(0x4a4e49);
		static long next = 0x1000;

		static Vm()
		{
			HostClasses.Define();
			HostMaps.Define();
		}

		public static JavaClass Define(string name, string? super = "java/lang/Object", params string[] interfaces)
		{
			var cls = new JavaClass(name, super == null ? null : FindClass(super), interfaces.Select(FindClass).ToArray());
			lock (gate)
				classes.Add(name, cls);
			return cls;
		}

		public static JavaClass FindClass(string name)
		{
			lock (gate)
				return classes.TryGetValue(name, out var cls) ? cls : throw new TypeLoadException("java.lang.NoClassDefFoundError: " + name);
		}

		public static JavaObject NewString(string text) => new JavaObject(FindClass("java/lang/String"), text);

		public static JavaObject NewBoolean(bool value) => new JavaObject(FindClass("java/lang/Boolean"), value);

		/// <summary>A new reference (local or global alike) to the object; each one is a distinct handle.</summary>
		public static IntPtr NewRef(JavaObject? obj)
		{
			if (obj == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr(next += 8);
				refs.Add(handle, obj);
				return handle;
			}
		}

		public static JavaObject? Deref(IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue(handle, out var obj) ? obj : throw new InvalidOperationException($"JNI ERROR: invalid reference 0x{handle:x}");
		}

		public static void DeleteRef(IntPtr handle)
		{
			lock (gate)
				refs.Remove(handle);
		}

		internal static void Release(IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef(handle);
		}

		internal static JavaClass ClassOf(IntPtr classRef) => (JavaClass)Deref(classRef)!.Value!;

		internal static void Bind(IntPtr handle, IJavaPeerable peer)
		{
			var obj = Deref(handle)!;
			obj.Peer ??= peer;
		}

		internal static void Unbind(IntPtr handle, IJavaPeerable peer)
		{
			var obj = Deref(handle)!;
			if (obj.Peer == peer)
				obj.Peer = null;
		}

		/// <summary>
		/// The Java class for a managed type: a bound type names its Java class; any other type (an
		/// app's subclass, an Implementor) gets a callable wrapper class whose methods are its connectors.
		/// </summary>
		public static JavaClass ClassFor(Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute>(false);
			if (register != null && register.DoNotGenerateAcw)
				return FindClass(register.Name);
			lock (gate)
				if (callableWrappers.TryGetValue(type, out var known))
					return known;
			var interfaces = type.GetInterfaces()
				.Select(i => i.GetCustomAttribute<RegisterAttribute>(false)?.Name)
				.OfType<string>()
				.Select(FindClass)
				.ToArray();
			var name = register?.Name ?? "managed/" + type.FullName!.Replace('.', '/').Replace('+', '_');
			var cls = new JavaClass(name, ClassFor(type.BaseType!), interfaces, type);
			lock (gate)
				callableWrappers[type] = cls;
			return cls;
		}

		/// <summary>Makes a managed peer for a Java object that has none of the asked type.</summary>
		internal static object CreatePeer(JavaObject obj, Type target, IntPtr handle, JniHandleOwnership transfer)
		{
			for (var c = obj.Class; c != null; c = c.Super) {
				foreach (var name in new[] { c.Name }.Concat(c.Interfaces.Select(i => i.Name))) {
					var type = BoundTypes(name).FirstOrDefault(t => !t.IsAbstract && !t.IsInterface && target.IsAssignableFrom(t));
					if (type != null)
						return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null)!;
				}
			}
			throw new InvalidCastException($"No managed peer of type '{target.FullName}' for Java class '{obj.Class.Name}'.");
		}

		static IEnumerable<Type> BoundTypes(string javaName) =>
			AppDomain.CurrentDomain.GetAssemblies()
				.Where(a => !a.IsDynamic && (a == typeof(Vm).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == typeof(Vm).Assembly.GetName().Name)))
				.SelectMany(a => a.GetTypes())
				.Where(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name == javaName);

		static Type? FindType(string fullName) =>
			AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);

		/// <summary>Runs the nearest stand-in constructor for the signature on a new object.</summary>
		internal static void Construct(JavaObject obj, string member, object?[] args)
		{
			for (var c = obj.Class; c != null; c = c.Super)
				if (c.Methods.TryGetValue(member, out var ctor)) {
					ctor(obj, args);
					return;
				}
			throw new MissingMethodException($"java.lang.NoSuchMethodError: {obj.Class.Name}.{member}");
		}

		/// <summary>Calls an instance method: virtually from the object's class, or from <paramref name="start"/>.</summary>
		public static object? Call(JavaObject self, string member, object?[] args, JavaClass? start = null)
		{
			for (var c = start ?? self.Class; c != null; c = c.Super) {
				if (c.ManagedType != null && Connector(c.ManagedType, member) is { } connector)
					return CallManaged(connector, self, member, args);
				if (c.Methods.TryGetValue(member, out var method))
					return method(self, args);
			}
			throw new MissingMethodException($"java.lang.NoSuchMethodError: {self.Class.Name}.{member}");
		}

		public static object? CallStatic(JavaClass cls, string member, object?[] args) =>
			cls.Methods.TryGetValue(member, out var method) ? method(null, args) : throw new MissingMethodException($"java.lang.NoSuchMethodError: {cls.Name}.{member}");

		internal static IntPtr MethodId(JavaClass cls, string member)
		{
			var found = false;
			for (var c = cls; c != null && !found; c = c.Super)
				found = c.Methods.ContainsKey(member) || (c.ManagedType != null && Connector(c.ManagedType, member) != null);
			if (!found)
				throw new MissingMethodException($"java.lang.NoSuchMethodError: {cls.Name}.{member}");
			lock (gate) {
				var id = methodIds.IndexOf(member);
				if (id < 0) {
					methodIds.Add(member);
					id = methodIds.Count - 1;
				}
				return new IntPtr(id);
			}
		}

		internal static string MethodName(IntPtr methodId)
		{
			lock (gate)
				return methodIds[(int)methodId];
		}

		/// <summary>
		/// The connector delegate for a Java method that the managed type overrides or implements: the
		/// [Register(name, signature, connector)] on the bound member names a static Get…Handler, found
		/// on the type that declares it or on the type the connector names after ':'.
		/// </summary>
		static Delegate? Connector(Type type, string member)
		{
			lock (gate)
				if (connectors.TryGetValue((type, member), out var known))
					return known;
			string? connector = null;
			Type? owner = null;
			foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				var bound = method.GetBaseDefinition();
				var register = bound.GetCustomAttribute<RegisterAttribute>(false);
				if (bound != method && Matches(register, member)) {
					connector = register!.Connector;
					owner = bound.DeclaringType;
				}
			}
			foreach (var method in type.GetInterfaces().SelectMany(i => i.GetMethods())) {
				var register = method.GetCustomAttribute<RegisterAttribute>(false);
				if (Matches(register, member)) {
					connector = register!.Connector;
					owner = method.DeclaringType;
				}
			}
			Delegate? result = null;
			if (connector != null) {
				var parts = connector.Split(':', 2);
				if (parts.Length == 2)
					owner = FindType(parts[1].Split(',')[0].Trim().Replace('/', '+'));
				var handler = owner?.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
					?? throw new MissingMethodException($"Connector '{connector}' not found.");
				result = (Delegate)handler.Invoke(null, null)!;
			}
			lock (gate)
				connectors[(type, member)] = result;
			return result;
		}

		static bool Matches(RegisterAttribute? register, string member) =>
			register != null && !string.IsNullOrEmpty(register.Connector) && register.Name + "." + register.Signature == member;

		static object? CallManaged(Delegate connector, JavaObject self, string member, object?[] args)
		{
			var (parameters, returns) = Parse(member);
			var locals = new List<IntPtr>();
			IntPtr Local(JavaObject? obj)
			{
				var handle = NewRef(obj);
				locals.Add(handle);
				return handle;
			}
			var call = new object?[args.Length + 2];
			call[0] = jniEnv;
			call[1] = Local(self);
			for (var i = 0; i < args.Length; i++)
				call[i + 2] = parameters[i] is 'L' or '[' ? Local((JavaObject?)args[i]) : args[i];
			try {
				var result = connector.DynamicInvoke(call);
				if (returns is 'L' or '[') {
					var handle = (IntPtr)result!;
					var obj = Deref(handle);
					DeleteRef(handle);
					return obj;
				}
				return result;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			} finally {
				foreach (var handle in locals)
					DeleteRef(handle);
			}
		}

		/// <summary>Reads a JNI argument block by the member's signature into Java-side values.</summary>
		internal static object?[] Args(string member, JniArgumentValue* args)
		{
			var parameters = Parse(member).Parameters;
			var values = new object?[parameters.Count];
			for (var i = 0; i < values.Length; i++)
				values[i] = parameters[i] switch {
					'Z' => args[i].z,
					'I' => args[i].i,
					'J' => args[i].j,
					'F' => args[i].f,
					'D' => args[i].d,
					_ => Deref(args[i].l),
				};
			return values;
		}

		/// <summary>Splits "name.(params)return" into one type letter per parameter and the return letter.</summary>
		static (List<char> Parameters, char Return) Parse(string member)
		{
			var signature = member.Substring(member.IndexOf('(') + 1);
			var parameters = new List<char>();
			var i = 0;
			while (signature[i] != ')') {
				var start = i;
				while (signature[i] == '[')
					i++;
				if (signature[i] == 'L')
					i = signature.IndexOf(';', i);
				parameters.Add(signature[start]);
				i++;
			}
			return (parameters, signature[i + 1]);
		}
	}
}
