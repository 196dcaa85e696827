/*
 * Stand-in for the JNI bridge. A handle table maps each JNI reference to an object of the
 * in-process Java side (Device/); classes are found by JNI name, methods by name and signature.
 * Virtual calls on an object whose managed peer overrides or implements a [Register]ed member go
 * through that member's connector and n_ method, as a Java VM calls a registered native.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Android.Runtime {
	public static class JNIEnv {
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		sealed class JavaClass {
			public string Name;
			public Type Type;
		}

		sealed class JavaMethod {
			public string Name;
			public string Signature;
			public MethodBase Member;
		}

		static readonly ConcurrentDictionary<IntPtr, object> refs = new ConcurrentDictionary<IntPtr, object> ();
		static long last_ref;
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ConditionalWeakTable<object, Java.Lang.Object> ();
		static readonly List<JavaMethod> methods = new List<JavaMethod> { null };
		static readonly Dictionary<string, IntPtr> method_ids = new Dictionary<string, IntPtr> ();
		static readonly ConcurrentDictionary<string, JavaClass> classes = new ConcurrentDictionary<string, JavaClass> ();
		static readonly ConcurrentDictionary<(Type, string, string), Delegate> natives = new ConcurrentDictionary<(Type, string, string), Delegate> ();
		static Dictionary<string, Type> java_types;
		static Dictionary<string, List<Type>> bound_types;
		static int bound_assemblies;

		// Handle table

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref last_ref);
			refs [handle] = value;
			return handle;
		}

		internal static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!refs.TryGetValue (handle, out var value))
				throw new InvalidOperationException ("JNI ERROR: use of deleted or invalid reference 0x" + handle.ToString ("x"));
			return value;
		}

		public static IntPtr NewLocalRef (IntPtr handle) => NewRef (Deref (handle));
		public static IntPtr NewGlobalRef (IntPtr handle) => NewRef (Deref (handle));
		/// <summary>
		/// Local and global references share one table here, so either Delete call removes any
		/// handle, and an unknown handle is silently ignored, while JNI keeps the two kinds apart
		/// and expects each to be deleted by its own call.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) => refs.TryRemove (handle, out _);
		public static void DeleteGlobalRef (IntPtr handle) => refs.TryRemove (handle, out _);

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : NewRef (new string (text.AsSpan ()));
		public static IntPtr NewArray (int[] array) => array == null ? IntPtr.Zero : NewRef ((int[]) array.Clone ());

		/// <summary>
		/// elementType is ignored and the stored array is cloned as it is, while Android's
		/// JNIEnv.GetArray uses it to convert each element to that type.
		/// </summary>
		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var array = (Array) Deref (handle);
			var copy = (Array) array?.Clone ();
			Release (handle, transfer);
			return copy;
		}

		public static void CopyArray (int[] src, IntPtr dest) => src.CopyTo ((int[]) Deref (dest), 0);
		/// <summary>
		/// Only int[] copies exist here, while Android's JNIEnv has CopyArray overloads for the
		/// other element types too.
		/// </summary>
		public static void CopyArray (IntPtr src, int[] dest) => ((int[]) Deref (src)).CopyTo (dest, 0);

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
		}

		// Classes

		/// <summary>A new reference to the class, which stays valid; throws as NoClassDefFoundError would.</summary>
		public static IntPtr FindClass (string name) => NewRef (Class (name));

		public static IntPtr FindClass (string name, ref IntPtr cache)
		{
			if (cache == IntPtr.Zero)
				cache = FindClass (name);
			return cache;
		}

		static JavaClass Class (string name)
		{
			return classes.GetOrAdd (name, n => new JavaClass {
				Name = n,
				Type = JavaType (n) ?? throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + n),
			});
		}

		/// <summary>The C# type of the Java side that stands for a JNI class name, or null.</summary>
		static Type JavaType (string name)
		{
			if (java_types == null) {
				var types = new Dictionary<string, Type> {
					["java/lang/Object"] = typeof (object),
					["java/lang/String"] = typeof (string),
					["java/lang/CharSequence"] = typeof (string),
					["java/util/List"] = typeof (List<object>),
					["java/util/ArrayList"] = typeof (List<object>),
					["[I"] = typeof (int[]),
				};
				foreach (var t in typeof (JNIEnv).Assembly.GetTypes ())
					if (t.GetCustomAttribute<Device.JavaAttribute> () is Device.JavaAttribute java)
						types [java.Name] = t;
				java_types = types;
			}
			return java_types.TryGetValue (name, out var type) ? type : null;
		}

		/// <summary>The JNI name that a Java-side type itself stands for, or null.</summary>
		static string NameOf (Type type)
		{
			if (type.GetCustomAttribute<Device.JavaAttribute> (false) is Device.JavaAttribute java)
				return java.Name;
			return type == typeof (string) ? "java/lang/String"
				: type == typeof (List<object>) ? "java/util/ArrayList"
				: type == typeof (int[]) ? "[I"
				: type == typeof (object) ? "java/lang/Object" : null;
		}

		/// <summary>A Java-side object's class: that of its nearest named type.</summary>
		static JavaClass ClassOf (object value)
		{
			var t = value.GetType ();
			while (NameOf (t) == null)
				t = t.BaseType;
			return Class (NameOf (t));
		}

		public static IntPtr GetObjectClass (IntPtr handle) => NewRef (ClassOf (Deref (handle)));

		public static string GetClassNameFromInstance (IntPtr handle) => ClassOf (Deref (handle)).Name.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			var value = Deref (handle);
			var java = (JavaClass) Deref (klass);
			if (java.Type.IsInstanceOfType (value))
				return true;
			// A managed peer's type implements or extends a type bound to that Java name.
			return peers.TryGetValue (value, out var peer) && BoundTypes (java.Name).Any (t => t.IsInstanceOfType (peer));
		}

		// Methods

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => MethodId (klass, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string signature) => MethodId (klass, name, signature, true);

		static IntPtr MethodId (IntPtr klass, string name, string signature, bool isStatic)
		{
			var java = (JavaClass) Deref (klass);
			var key = java.Name + "." + name + signature + isStatic;
			lock (methods) {
				if (method_ids.TryGetValue (key, out var id))
					return id;
				var member = FindMember (java.Type, name, signature, isStatic)
					?? throw new MissingMethodException ("java.lang.NoSuchMethodError: " + java.Name + "." + name + signature);
				methods.Add (new JavaMethod { Name = name, Signature = signature, Member = member });
				return method_ids [key] = (IntPtr) (methods.Count - 1);
			}
		}

		static JavaMethod Method (IntPtr id)
		{
			lock (methods)
				return methods [(int) id];
		}

		/// <summary>The Java-side constructor ("&lt;init&gt;") or method whose parameters fit the
		/// signature; a reference parameter must be of the type standing for the Java class, or of
		/// a supertype of it when no exact fit exists.</summary>
		static MethodBase FindMember (Type type, string name, string signature, bool isStatic)
		{
			var args = Parameters (signature, out _);
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			var candidates = name == "<init>"
				? type.GetConstructors (flags).Cast<MethodBase> ()
				: type.GetMethods (flags).Where (m => m.Name == name);
			candidates = candidates.Where (m => m.GetParameters ().Length == args.Count).ToList ();
			foreach (var exact in new [] { true, false }) {
				var found = candidates.FirstOrDefault (m => m.GetParameters ().Select ((p, i) => Fits (p.ParameterType, args [i], exact)).All (f => f));
				if (found != null)
					return found;
			}
			return null;
		}

		static bool Fits (Type parameter, string arg, bool exact)
		{
			switch (arg) {
			case "Z": return parameter == typeof (bool);
			case "I": return parameter == typeof (int);
			case "J": return parameter == typeof (long);
			case "F": return parameter == typeof (float);
			case "D": return parameter == typeof (double);
			}
			var java = JavaType (arg.StartsWith ("L") ? arg.Substring (1, arg.Length - 2) : arg);
			// A class name with no Java-side type fits any reference parameter, and on the second,
			// non-exact pass a supertype fits as well, while JNI's GetMethodID matches the
			// descriptor exactly and fails otherwise.
			if (java == null)
				return !parameter.IsValueType;
			return exact ? parameter == java : parameter.IsAssignableFrom (java);
		}

		/// <summary>Splits "(ILjava/lang/String;[I)Z" into "I", "Ljava/lang/String;", "[I", and "Z".</summary>
		static List<string> Parameters (string signature, out string result)
		{
			var list = new List<string> ();
			int i = 1;
			while (signature [i] != ')')
				list.Add (NextType (signature, ref i));
			i++;
			result = NextType (signature, ref i);
			return list;
		}

		static string NextType (string signature, ref int i)
		{
			int start = i;
			while (signature [i] == '[')
				i++;
			i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
			return signature.Substring (start, i - start);
		}

		static bool IsReference (string type) => type [0] == 'L' || type [0] == '[';

		static object[] Arguments (JavaMethod method, JValue[] args)
		{
			var types = Parameters (method.Signature, out _);
			var values = new object [types.Count];
			for (int i = 0; i < types.Count; i++) {
				var v = args [i];
				values [i] = types [i] switch {
					"Z" => v.j != 0,
					"I" => (int) v.j,
					"J" => v.j,
					"F" => (float) v.d,
					"D" => v.d,
					_ => Deref (v.l),
				};
			}
			return values;
		}

		static object Invoke (MethodBase member, object self, object[] args)
		{
			return member.Invoke (self, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		static object Call (IntPtr self, IntPtr id, JValue[] args, bool nonvirtual)
		{
			var method = Method (id);
			var target = Deref (self) ?? throw new NullReferenceException ("java.lang.NullPointerException");
			var values = Arguments (method, args);
			return nonvirtual ? Invoke (method.Member, target, values) : CallVirtual (target, method.Name, method.Signature, values);
		}

		/// <summary>A virtual call as the Java side makes it: a managed peer's override or interface
		/// implementation is reached through its registered native, else the Java-side method runs.</summary>
		internal static object CallVirtual (object target, string name, string signature, params object[] args)
		{
			if (target == null)
				throw new NullReferenceException ("java.lang.NullPointerException: " + name);
			if (peers.TryGetValue (target, out var peer)) {
				var native = natives.GetOrAdd ((peer.GetType (), name, signature), k => FindNative (k.Item1, k.Item2, k.Item3));
				if (native != null)
					return CallNative (native, target, signature, args);
			}
			var member = FindMember (target.GetType (), name, signature, false)
				?? throw new MissingMethodException ("java.lang.AbstractMethodError: " + ClassOf (target).Name + "." + name + signature);
			return Invoke (member, target, args);
		}

		static object CallNative (Delegate native, object target, string signature, object[] args)
		{
			var types = Parameters (signature, out var result);
			var locals = new List<IntPtr> { NewRef (target) };
			var values = new object [args.Length + 2];
			values [0] = (IntPtr) 1;
			values [1] = locals [0];
			for (int i = 0; i < args.Length; i++) {
				if (IsReference (types [i]))
					locals.Add ((IntPtr) (values [i + 2] = NewRef (args [i])));
				else
					values [i + 2] = args [i];
			}
			try {
				var value = native.Method.Invoke (native.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
				if (!IsReference (result))
					return value;
				var returned = (IntPtr) value;
				var obj = Deref (returned);
				DeleteLocalRef (returned);
				return obj;
			} finally {
				foreach (var local in locals)
					DeleteLocalRef (local);
			}
		}

		/// <summary>The handler of a [Register]ed member that the managed type overrides, or of an
		/// interface member it implements; null when only bound (generated) types implement it.</summary>
		static Delegate FindNative (Type type, string name, string signature)
		{
			for (var b = type; b != null; b = b.BaseType) {
				foreach (var m in b.GetMethods (All | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || m.IsStatic || r.Name != name || r.Signature != signature)
						continue;
					var impl = type.GetMethod (m.Name, All, null, m.GetParameters ().Select (p => p.ParameterType).ToArray (), null);
					return IsBound (impl.DeclaringType) ? null : Handler (b, r.Connector);
				}
			}
			foreach (var i in type.GetInterfaces ()) {
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> ();
					if (r == null || r.Name != name || r.Signature != signature)
						continue;
					var map = type.GetInterfaceMap (i);
					var impl = map.TargetMethods [Array.IndexOf (map.InterfaceMethods, m)];
					if (IsBound (impl.DeclaringType))
						return null;
					var connector = r.Connector.Split (':');
					return Handler (ManagedType (connector [1]), connector [0]);
				}
			}
			return null;
		}

		static bool IsBound (Type type) => type.IsDefined (typeof (RegisterAttribute), false);

		static Delegate Handler (Type type, string getter) => (Delegate) type.GetMethod (getter, All).Invoke (null, null);

		/// <summary>Resolves "Namespace.Outer/Nested, Assembly" by type name in the loaded
		/// assemblies; the assembly part is ignored.</summary>
		static Type ManagedType (string name)
		{
			name = name.Split (',') [0].Trim ().Replace ('/', '+');
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null)
				?? throw new TypeLoadException (name);
		}

		/// <summary>The managed types whose [Register] names the Java class or interface.</summary>
		static List<Type> BoundTypes (string name)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (classes) {
				if (bound_types == null || bound_assemblies != assemblies.Length) {
					var stubs = typeof (JNIEnv).Assembly;
					var map = new Dictionary<string, List<Type>> ();
					foreach (var a in assemblies.Where (a => a == stubs || a.GetReferencedAssemblies ().Any (r => r.Name == stubs.GetName ().Name))) {
						foreach (var t in a.GetTypes ()) {
							var r = t.GetCustomAttribute<RegisterAttribute> (false);
							if (r == null)
								continue;
							if (!map.TryGetValue (r.Name, out var list))
								map [r.Name] = list = new List<Type> ();
							list.Add (t);
						}
					}
					bound_types = map;
					bound_assemblies = assemblies.Length;
				}
				return bound_types.TryGetValue (name, out var types) ? types : new List<Type> ();
			}
		}

		// Calls

		public static void CallVoidMethod (IntPtr self, IntPtr id, params JValue[] args) => Call (self, id, args, false);
		/// <summary>
		/// Only void, boolean, int and object results are offered here, while Android's JNIEnv also
		/// has call variants for the other primitive return types.
		/// </summary>
		public static bool CallBooleanMethod (IntPtr self, IntPtr id, params JValue[] args) => (bool) Call (self, id, args, false);
		public static int CallIntMethod (IntPtr self, IntPtr id, params JValue[] args) => (int) Call (self, id, args, false);
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr id, params JValue[] args) => NewRef (Call (self, id, args, false));

		/// <summary>
		/// klass is ignored and the member found for the method id runs directly, while JNI takes
		/// the implementation from the given class.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue[] args) => Call (self, id, args, true);
		public static bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue[] args) => (bool) Call (self, id, args, true);
		public static int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue[] args) => (int) Call (self, id, args, true);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue[] args) => NewRef (Call (self, id, args, true));

		/// <summary>
		/// klass is ignored here too, since the method id alone names the static member, and only
		/// the void variant exists, unlike Android's JNIEnv.
		/// </summary>
		public static void CallStaticVoidMethod (IntPtr klass, IntPtr id, params JValue[] args)
		{
			var method = Method (id);
			Invoke (method.Member, null, Arguments (method, args));
		}

		// Instances

		/// <summary>Allocates a Java-side object of the class; FinishCreateInstance runs its constructor.</summary>
		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor, params JValue[] args)
		{
			return NewRef (RuntimeHelpers.GetUninitializedObject (((JavaClass) Deref (klass)).Type));
		}

		/// <summary>For a managed type: the Java class is that of its nearest [Register]ed type.</summary>
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] args)
		{
			// A managed subclass without [Register] gets an instance of its nearest registered
			// base's Java class, while Android's runtime creates an instance of the Java callable
			// wrapper generated for that managed type.
			while (!IsBound (type))
				type = type.BaseType;
			return NewRef (RuntimeHelpers.GetUninitializedObject (Class (type.GetCustomAttribute<RegisterAttribute> (false).Name).Type));
		}

		/// <summary>
		/// klass is ignored and the constructor comes only from the method id, while the library
		/// passes the class on to the JNI call that runs it.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor, params JValue[] args)
		{
			var method = Method (ctor);
			Invoke (method.Member, Deref (handle), Arguments (method, args));
		}

		public static void FinishCreateInstance (IntPtr handle, string signature, params JValue[] args)
		{
			var self = Deref (handle);
			var ctor = FindMember (self.GetType (), "<init>", signature, false)
				?? throw new MissingMethodException ("java.lang.NoSuchMethodError: " + ClassOf (self).Name + ".<init>" + signature);
			Invoke (ctor, self, Arguments (new JavaMethod { Signature = signature }, args));
		}

		// Managed peers

		internal static IntPtr Own (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero || transfer == JniHandleOwnership.TransferGlobalRef)
				return handle;
			var global = NewGlobalRef (handle);
			Release (handle, transfer);
			return global;
		}

		internal static void AddPeer (Java.Lang.Object peer)
		{
			var value = Deref (peer.Handle);
			if (value != null && !peers.TryGetValue (value, out _))
				peers.Add (value, peer);
		}

		internal static void RemovePeer (Java.Lang.Object peer)
		{
			var value = Deref (peer.Handle);
			if (value != null && peers.TryGetValue (value, out var p) && p == peer)
				peers.Remove (value);
		}

		/// <summary>The existing managed peer if it fits, else a new wrapper: the bound type of the
		/// object's class (or nearest bound superclass) that fits, or the interface's Invoker.</summary>
		internal static object GetPeer (IntPtr handle, JniHandleOwnership transfer, Type wanted)
		{
			var value = Deref (handle);
			if (value == null)
				return null;
			if (peers.TryGetValue (value, out var peer) && wanted.IsInstanceOfType (peer)) {
				Release (handle, transfer);
				return peer;
			}
			Type type = null;
			for (var t = value.GetType (); t != null && type == null; t = t.BaseType)
				type = NameOf (t) == null ? null : BoundTypes (NameOf (t))
					.FirstOrDefault (b => !b.IsInterface && !b.IsAbstract && wanted.IsAssignableFrom (b));
			if (type == null && wanted.IsInterface && wanted.GetCustomAttribute<RegisterAttribute> (false)?.Connector is string invoker)
				type = ManagedType (invoker);
			if (type == null)
				throw new InvalidCastException ("Unable to convert instance of type '" + GetClassNameFromInstance (handle) + "' to type '" + wanted + "'.");
			try {
				return Activator.CreateInstance (type, All, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}
	}
}
