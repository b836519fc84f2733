/*
 * Checks the CriWare proxies against native classes that the static constructor defines in
 * GameAssembly. The CriFs and NativeMethods constructor bodies record each object pointer in
 * Constructed, or throw while constructorFailure is set. The details class holds three patterned
 * blobs and one nested type per blob size. Cases that depend on first use run a private method in
 * a new load of this assembly and CriWare, where static state starts over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using CriWare;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Xunit;

public class CriWareTests
{
    private const string Image = "VellaNia.CriWare.Runtime.dll";
    /// <summary>
    /// Kept so tests can compare the proxies' resolved pointers with the classes defined here.
    /// </summary>
    private static readonly NativeClass CriFsClass, NativeMethodsClass, DetailsClass;
    /// <summary>
    /// Shared by every test in this load, so a test checks its own object with Last or a count
    /// difference rather than the whole list.
    /// </summary>
    private static readonly List<IntPtr> Constructed = new();
    /// <summary>
    /// While non-null, Construct throws with this message instead of recording the object.
    /// </summary>
    private static string constructorFailure;

    // Stand-in state is process-wide and static constructors run once: the native side is set up
    // here, before any proxy is touched.
    static CriWareTests()
    {
        CriFsClass = GameAssembly.DefineClass(Image, "CriWare", "CriFs");
        CriFsClass.DefineMethod(100664769, Construct);
        NativeMethodsClass = CriFsClass.DefineNested("NativeMethods");
        NativeMethodsClass.DefineMethod(100664777, Construct);
        DetailsClass = GameAssembly.DefineClass(Image, "", "<PrivateImplementationDetails>");
        DetailsClass.DefineStaticField("4636993D3E1DA4E9D6B8F87B79E8F7C6D018580D52661950EABC3845C5897A4D", Blob(12));
        DetailsClass.DefineStaticField("E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876", Blob(4793));
        DetailsClass.DefineStaticField("3D40808A2936024C5603DB93FD86BD6EC63F4811BE31A5DE7CA4EA4DBD4C0848", Blob(9183));
        // These nested names follow the generated size types; the last assert of the blob test
        // resolves the 4793 one through its proxy.
        foreach (var size in new[] { 12, 4793, 9183 })
            DetailsClass.DefineNested("__StaticArrayInitTypeSize=" + size);
    }

    private static void Construct(IntPtr self)
    {
        if (constructorFailure != null)
            throw new InvalidOperationException(constructorFailure);
        Constructed.Add(self);
    }

    /// <summary>
    /// Byte i is (i * 7 + size) truncated to a byte, so Blob(12) starts 12, 19, 26 and blobs of
    /// different sizes differ from their first byte.
    /// </summary>
    private static byte[] Blob(int size) => Enumerable.Range(0, size).Select(i => (byte)(i * 7 + size)).ToArray();

    /// <summary>
    /// Copies the struct's raw bytes, so a blob proxy can be compared with Blob byte by byte.
    /// </summary>
    private static byte[] BytesOf<T>(T value) where T : struct => MemoryMarshal.AsBytes(new ReadOnlySpan<T>(in value)).ToArray();

    // Runs a method of this class in a new load of this assembly and the library, as the first
    // code of a program would, with fresh static state.
    private static void InFreshProgram(string method)
    {
        // The new context loads this assembly again from its file, which gives CriWareTests a
        // fresh static constructor and an empty Constructed.
        var program = new FreshProgram().LoadFromAssemblyPath(typeof(CriWareTests).Assembly.Location);
        // DoNotWrapExceptions lets an assertion failure in the invoked method surface as itself
        // rather than as a TargetInvocationException.
        program.GetType(nameof(CriWareTests)).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static)
            .Invoke(null, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    private sealed class FreshProgram : AssemblyLoadContext
    {
        /// <summary>
        /// Only CriWare is loaded anew; returning null leaves every other assembly to the default
        /// context.
        /// </summary>
        protected override Assembly Load(AssemblyName name) => name.Name == "CriWare" ? LoadFromAssemblyPath(typeof(CriFs).Assembly.Location) : null;
    }

    [Fact]
    public void SwitchTemporaryStorageKeepsTheFirstName()
    {
        CriWareSwitch.SetExternalTemporaryStorageName("save");
        CriWareSwitch.SetupTemporaryStorage();
        Assert.Equal("save", CriWareSwitch.TemporaryStorageName);
        // Once storage is set up, a later name is refused with a [CRIWARE] message and the first
        // name stays.
        var late = Assert.Throws<Exception>(() => CriWareSwitch.SetExternalTemporaryStorageName("late"));
        Assert.StartsWith("[CRIWARE]", late.Message);
        Assert.Equal("save", CriWareSwitch.TemporaryStorageName);
        // This load already has storage set up, so the no-name case needs a fresh program.
        InFreshProgram(nameof(SetupWithoutNameDefaultsToTemp));
    }

    private static void SetupWithoutNameDefaultsToTemp()
    {
        CriWareSwitch.SetupTemporaryStorage();
        // With no name given before setup, the name falls back to temp.
        Assert.Equal("temp", CriWareSwitch.TemporaryStorageName);
        Assert.Throws<Exception>(() => CriWareSwitch.SetExternalTemporaryStorageName("late"));
    }

    [Fact]
    public void Ps4AudioPortsAreAsWritten()
    {
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 127 }, Enum.GetValues<CriWarePS4.AudioPortType>().Select(t => (int)t));
        Assert.Equal(new[] { 0, 0x10000, 0x20000 }, Enum.GetValues<CriWarePS4.AudioPortAttribute>().Select(a => (int)a));
        Assert.Equal(0xff, CriWarePS4.systemUserID);
        Assert.Equal(1, CriWarePS4.bgmRackID);
        Assert.False(CriWarePS4.IsBgmOverridden());
    }

    [Fact]
    public void NewCriFsRunsTheNativeConstructorOnItsOwnObject()
    {
        var fs = new CriFs();
        Assert.Equal(CriFsClass.Pointer, Il2CppClassPointerStore<CriFs>.NativeClassPtr);
        Assert.Same(CriFsClass, GameAssembly.Resolve<NativeObject>(fs.Pointer).Class);
        // The native constructor ran on the proxy's own newly allocated object.
        Assert.Equal(fs.Pointer, Constructed.Last());
        var constructions = Constructed.Count;
        // Rewrapping the pointer must not construct again, so the count stays the same.
        Assert.Equal(fs.Pointer, new CriFs(fs.Pointer).Pointer);
        Assert.Equal(constructions, Constructed.Count);
    }

    [Fact]
    public void FailingNativeConstructorSurfacesAsIl2CppException()
    {
        constructorFailure = "native CriFs failed";
        try
        {
            // The thrown native exception comes back through exc and is raised as Il2CppException
            // with the same message.
            Assert.Equal("native CriFs failed", Assert.Throws<Il2CppException>(() => new CriFs()).Message);
        }
        finally
        {
            // Reset even on failure, so later constructions in this load succeed.
            constructorFailure = null;
        }
    }

    [Fact]
    public void NativeMethodsWorksAsTheFirstUse() => InFreshProgram(nameof(NewNativeMethodsFirst));

    private static void NewNativeMethodsFirst()
    {
        var methods = new CriFs.NativeMethods();
        Assert.Same(NativeMethodsClass, GameAssembly.Resolve<NativeObject>(methods.Pointer).Class);
        // In the fresh load, NativeMethods is the first and only native construction.
        Assert.Equal(new[] { methods.Pointer }, Constructed);
    }

    [Fact]
    public void StaticBlobsAreReadWholeAsFreshCopies()
    {
        Assert.Equal(Blob(12), BytesOf(_PrivateImplementationDetails_.StaticArrayInit12));
        Assert.Equal(Blob(4793), BytesOf(_PrivateImplementationDetails_.E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876));
        // Each read of the proxy field copies the native bytes into a new struct.
        var copy = _PrivateImplementationDetails_.StaticArrayInit9183;
        Assert.Equal(Blob(9183), BytesOf(copy));
        // Flips the first byte of the local copy only.
        MemoryMarshal.AsBytes(new Span<_PrivateImplementationDetails_.ValueTypeNPrivateSealed2>(ref copy))[0] ^= 0xff;
        Assert.NotEqual(Blob(9183), BytesOf(copy));
        // A fresh read still matches Blob(9183), so the earlier change did not reach the native
        // field.
        Assert.Equal(Blob(9183), BytesOf(_PrivateImplementationDetails_.StaticArrayInit9183));
        Assert.Equal(DetailsClass.Pointer, Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr);
        Assert.Equal(GameAssembly.il2cpp_class_get_nested_type(DetailsClass.Pointer, "__StaticArrayInitTypeSize=4793"), Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>.NativeClassPtr);
    }
}
