/*
 * Mirrors the native <PrivateImplementationDetails> class through Il2CppInterop. It holds three
 * opaque struct types of 12, 4793 and 9183 bytes and three static properties that copy native
 * static fields out by value. The outer static constructor resolves the class and then the three
 * field handles by name. Each nested struct's static constructor resolves its own native type as a
 * nested type of the outer class.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

[ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
{
    /// <summary>
    /// Explicit layout with Size set and no declared fields, so the struct is an opaque 12-byte
    /// block that can only be copied as a whole.
    /// </summary>
    [ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=12")]
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public struct ValueTypeNPrivateSealed0
    {
        /// <summary>
        /// Reads the outer class's stored pointer, so the nested lookup depends on the outer class
        /// having been resolved.
        /// </summary>
        static ValueTypeNPrivateSealed0()
        {
            Il2CppClassPointerStore<ValueTypeNPrivateSealed0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=12");
        }
    }

    [ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=4793")]
    [StructLayout(LayoutKind.Explicit, Size = 4793)]
    public struct ValueTypeNPrivateSealed1
    {
        static ValueTypeNPrivateSealed1()
        {
            Il2CppClassPointerStore<ValueTypeNPrivateSealed1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=4793");
        }
    }

    [ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=9183")]
    [StructLayout(LayoutKind.Explicit, Size = 9183)]
    public struct ValueTypeNPrivateSealed2
    {
        static ValueTypeNPrivateSealed2()
        {
            Il2CppClassPointerStore<ValueTypeNPrivateSealed2>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=9183");
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_3D40808A2936024C5603DB93FD86BD6EC63F4811BE31A5DE7CA4EA4DBD4C0848;

    private static readonly IntPtr NativeFieldInfoPtr_4636993D3E1DA4E9D6B8F87B79E8F7C6D018580D52661950EABC3845C5897A4D;

    private static readonly IntPtr NativeFieldInfoPtr_E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876;

    /// <summary>
    /// Each get copies the whole 9183-byte native static field into a fresh local and returns that
    /// copy, so changing the result never alters the native field.
    /// </summary>
    public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed2 StaticArrayInit9183
    {
        get
        {
            ValueTypeNPrivateSealed2 value;
            // The native call writes the field's bytes into &value, so the local's type must be as
            // large as the native field; this is why the 9183-byte struct pairs with this handle.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_3D40808A2936024C5603DB93FD86BD6EC63F4811BE31A5DE7CA4EA4DBD4C0848, &value);
            return value;
        }
    }

    /// <summary>
    /// Same copy-out pattern as above, using the 12-byte struct for a 12-byte field.
    /// </summary>
    public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed0 StaticArrayInit12
    {
        get
        {
            ValueTypeNPrivateSealed0 value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_4636993D3E1DA4E9D6B8F87B79E8F7C6D018580D52661950EABC3845C5897A4D, &value);
            return value;
        }
    }

    /// <summary>
    /// Copies out a 4793-byte field; the property keeps the field's native name, and its struct
    /// type gives the size of the copy.
    /// </summary>
    public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed1 E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876
    {
        get
        {
            ValueTypeNPrivateSealed1 value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876, &value);
            return value;
        }
    }

    /// <summary>
    /// The class pointer is resolved first because each of the three field lookups that follow
    /// takes it as input.
    /// </summary>
    static _PrivateImplementationDetails_()
    {
        Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = IL2CPP.GetIl2CppClass("VellaNia.CriWare.Runtime.dll", "", "<PrivateImplementationDetails>");
        NativeFieldInfoPtr_3D40808A2936024C5603DB93FD86BD6EC63F4811BE31A5DE7CA4EA4DBD4C0848 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "3D40808A2936024C5603DB93FD86BD6EC63F4811BE31A5DE7CA4EA4DBD4C0848");
        NativeFieldInfoPtr_4636993D3E1DA4E9D6B8F87B79E8F7C6D018580D52661950EABC3845C5897A4D = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "4636993D3E1DA4E9D6B8F87B79E8F7C6D018580D52661950EABC3845C5897A4D");
        NativeFieldInfoPtr_E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876");
    }

    /// <summary>
    /// Wraps an existing native instance; the static data above is reached only through the static
    /// properties, not through this instance.
    /// </summary>
    public _PrivateImplementationDetails_(IntPtr pointer)
        : base(pointer)
    {
    }
}
