// Stand-in for the native IL2CPP runtime of the game process (GameAssembly), which the Il2CppInterop
// replacement calls into. It is not that runtime: the host program defines classes by image,
// namespace and name, nested types, methods by metadata token with a C# body, and static fields with
// their bytes; the functions below find them, allocate objects, run bodies and copy field bytes.
// A pointer here is the GC handle of the object it stands for.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppHost;

public sealed class NativeClass
{
    public readonly IntPtr Pointer;

    internal readonly Dictionary<string, IntPtr> NestedTypes = new();

    internal readonly Dictionary<int, IntPtr> Methods = new();

    internal readonly Dictionary<string, IntPtr> StaticFields = new();

    internal NativeClass()
    {
        Pointer = GameAssembly.Pin(this);
    }

    public NativeClass DefineNested(string name)
    {
        var nested = new NativeClass();
        NestedTypes[name] = nested.Pointer;
        return nested;
    }

    public void DefineMethod(int token, Action<IntPtr> body) => Methods[token] = GameAssembly.Pin(body);

    public void DefineStaticField(string name, byte[] value) => StaticFields[name] = GameAssembly.Pin(value);
}

public sealed class NativeObject
{
    public readonly NativeClass Class;

    internal NativeObject(NativeClass klass)
    {
        Class = klass;
    }
}

public static class GameAssembly
{
    private static readonly Dictionary<(string, string, string), NativeClass> Classes = new();

    public static NativeClass DefineClass(string image, string namespaze, string name) => Classes[(image, namespaze, name)] = new NativeClass();

    internal static IntPtr Pin(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

    public static T Resolve<T>(IntPtr pointer) => (T)GCHandle.FromIntPtr(pointer).Target;

    public static IntPtr il2cpp_class_from_name(string image, string namespaze, string name) => Classes.TryGetValue((image, namespaze, name), out var klass) ? klass.Pointer : IntPtr.Zero;

    public static IntPtr il2cpp_class_get_nested_type(IntPtr klass, string name) => Resolve<NativeClass>(klass).NestedTypes.GetValueOrDefault(name);

    public static IntPtr il2cpp_method_from_token(IntPtr klass, int token) => Resolve<NativeClass>(klass).Methods.GetValueOrDefault(token);

    public static IntPtr il2cpp_class_get_field_from_name(IntPtr klass, string name) => Resolve<NativeClass>(klass).StaticFields.GetValueOrDefault(name);

    // Classes here have no static constructor to run: initializing one only resolves its pointer.
    public static void il2cpp_runtime_class_init(IntPtr klass) => Resolve<NativeClass>(klass);

    public static IntPtr il2cpp_object_new(IntPtr klass) => Pin(new NativeObject(Resolve<NativeClass>(klass)));

    // The bodies take no arguments; a body that throws hands its exception back through exc.
    public static unsafe IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
    {
        exc = IntPtr.Zero;
        try
        {
            Resolve<Action<IntPtr>>(method)(obj);
        }
        catch (Exception e)
        {
            exc = Pin(e);
        }
        return IntPtr.Zero;
    }

    public static unsafe void il2cpp_field_static_get_value(IntPtr field, void* value)
    {
        var bytes = Resolve<byte[]>(field);
        Marshal.Copy(bytes, 0, (IntPtr)value, bytes.Length);
    }

    public static string il2cpp_exception_message(IntPtr exc) => Resolve<Exception>(exc).Message;
}
