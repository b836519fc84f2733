// Small replacement for Il2CppInterop (Runtime and Common), which the NuGet registry here does not
// serve, with only the members that the proxies call. The native runtime it calls into is the
// stand-in in GameAssembly.cs. Il2CppSystem.Object stands for the generated mscorlib proxy.
using System;
using System.Runtime.CompilerServices;
using Il2CppHost;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        public readonly int Count;

        public CallerCountAttribute(int count)
        {
            Count = count;
        }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }

    public class ObfuscatedNameAttribute : Attribute
    {
        public readonly string ObfuscatedName;

        public ObfuscatedNameAttribute(string obfuscatedName)
        {
            ObfuscatedName = obfuscatedName;
        }
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public IntPtr Pointer { get; }

        /// <summary>
        /// This stub only stores the pointer, unlike Il2CppInterop, which takes an IL2CPP GC handle
        /// on the object and reads Pointer back through that handle.
        /// </summary>
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }
    }
}

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        // The pointer is set by T's static constructor, so reading it first runs that constructor.
        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception)
            : base(GameAssembly.il2cpp_exception_message(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }

    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => GameAssembly.il2cpp_class_from_name(assemblyName, namespaze, className);

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => GameAssembly.il2cpp_class_get_nested_type(enclosingType, nestedTypeName);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => GameAssembly.il2cpp_method_from_token(clazz, token);

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => GameAssembly.il2cpp_class_get_field_from_name(clazz, fieldName);

        public static void il2cpp_runtime_class_init(IntPtr klass) => GameAssembly.il2cpp_runtime_class_init(klass);

        public static IntPtr il2cpp_object_new(IntPtr klass) => GameAssembly.il2cpp_object_new(klass);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc) => GameAssembly.il2cpp_runtime_invoke(method, obj, param, out exc);

        public static void il2cpp_field_static_get_value(IntPtr field, void* value) => GameAssembly.il2cpp_field_static_get_value(field, value);

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => (obj ?? throw new NullReferenceException()).Pointer;
    }
}
