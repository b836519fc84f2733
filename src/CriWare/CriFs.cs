/*
 * Provides Il2CppInterop proxies for the native CriWare CriFs class and its nested NativeMethods
 * class. Each class's static constructor first resolves the native class pointer and runs the
 * runtime class initializer. It then stores method-info handles, looked up by metadata token, in
 * static readonly fields. Each parameterless constructor allocates a native object and runs the
 * native constructor through its stored handle, while each IntPtr constructor wraps an object that
 * already exists. NativeMethods is looked up through the pointer CriFs stored, so its setup
 * depends on CriFs's class pointer being resolved.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime;

namespace CriWare;

public unsafe class CriFs : Il2CppSystem.Object
{
    /// <summary>
    /// This and the four handles below are set once by the static constructor and are read-only
    /// afterwards; each pairs with one token lookup there, in declaration order.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetNumUsedBinders_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetNumUsedLoaders_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetNumUsedInstallers_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetNumBinds_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetNumOpenedFiles_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0;

    /// <summary>
    /// Handle of the native parameterless constructor, which the managed parameterless constructor
    /// invokes after allocation.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Builds a new native instance in two steps: il2cpp_object_new allocates the object and the
    /// IntPtr constructor binds this wrapper to it, then the native constructor body runs on that
    /// object, since allocation alone does not run it.
    /// </summary>
    [CallerCount(2702)]
    [CachedScanResults(RefRangeStart = 15104, RefRangeEnd = 17806, XrefRangeStart = 15104, XrefRangeEnd = 17806, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public CriFs()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CriFs>.NativeClassPtr))
    {
        // The argument array is null because the native constructor takes no parameters; any
        // exception raised natively comes back through exc instead of being thrown.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        // Turns a native exception into a managed throw; without this check a failing native
        // constructor would go unnoticed by the caller.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Order matters: the class pointer is resolved first because the class initializer and every
    /// method lookup below take it as input.
    /// </summary>
    static CriFs()
    {
        Il2CppClassPointerStore<CriFs>.NativeClassPtr = IL2CPP.GetIl2CppClass("VellaNia.CriWare.Runtime.dll", "CriWare", "CriFs");
        // Runs the native class's static initialization before any of its methods can be invoked
        // through the handles resolved next.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CriFs>.NativeClassPtr);
        NativeMethodInfoPtr_GetNumUsedBinders_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriFs>.NativeClassPtr, 100664764);
        NativeMethodInfoPtr_GetNumUsedLoaders_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriFs>.NativeClassPtr, 100664765);
        NativeMethodInfoPtr_GetNumUsedInstallers_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriFs>.NativeClassPtr, 100664766);
        NativeMethodInfoPtr_GetNumBinds_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriFs>.NativeClassPtr, 100664767);
        NativeMethodInfoPtr_GetNumOpenedFiles_Public_Static_Boolean_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriFs>.NativeClassPtr, 100664768);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CriFs>.NativeClassPtr, 100664769);
    }

    /// <summary>
    /// Wraps an existing native object without allocating or running the native constructor; the
    /// parameterless constructor chains here after allocating.
    /// </summary>
    public CriFs(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Mirrors the nested native NativeMethods type with the same setup pattern as the outer class:
    /// seven query-method handles plus a constructor handle, all resolved in its static
    /// constructor.
    /// </summary>
    public class NativeMethods : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_criFs_GetNumUsedBinders_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_criFs_GetNumUsedLoaders_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_criFs_GetNumUsedGroupLoaders_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_criFs_GetNumUsedStdioHandles_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_criFs_GetNumUsedInstallers_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_criFs_GetNumBinds_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_criFs_GetNumOpenedFiles_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(2702)]
        [CachedScanResults(RefRangeStart = 15104, RefRangeEnd = 17806, XrefRangeStart = 15104, XrefRangeEnd = 17806, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public NativeMethods()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr))
        {
            // Same invocation as the outer constructor, but through this class's own constructor
            // handle, so it runs the nested type's native constructor.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static NativeMethods()
        {
            // Resolved as a nested type of CriFs, so this reads the outer class's stored pointer
            // rather than searching the assembly by name.
            Il2CppClassPointerStore<NativeMethods>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<CriFs>.NativeClassPtr, "NativeMethods");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr);
            NativeMethodInfoPtr_criFs_GetNumUsedBinders_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr, 100664770);
            NativeMethodInfoPtr_criFs_GetNumUsedLoaders_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr, 100664771);
            NativeMethodInfoPtr_criFs_GetNumUsedGroupLoaders_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr, 100664772);
            NativeMethodInfoPtr_criFs_GetNumUsedStdioHandles_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr, 100664773);
            NativeMethodInfoPtr_criFs_GetNumUsedInstallers_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr, 100664774);
            NativeMethodInfoPtr_criFs_GetNumBinds_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr, 100664775);
            NativeMethodInfoPtr_criFs_GetNumOpenedFiles_Internal_Static_Int32_byref_Int32_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr, 100664776);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeMethods>.NativeClassPtr, 100664777);
        }

        /// <summary>
        /// Binds the wrapper to an existing native object; nothing is allocated and no native
        /// constructor runs.
        /// </summary>
        public NativeMethods(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
