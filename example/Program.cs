/*
 * Registers the native classes that the proxies bind to under the CriWare image name: CriFs with a
 * constructor body keyed by token, its nested NativeMethods with another, and the private
 * implementation details class with three static byte blobs. It then drives the library as a
 * caller would, printing the Switch storage name, the PS4 constants, proxy pointers and each
 * blob's first bytes. The definitions come first because the proxies look these classes up when
 * first touched.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CriWare;
using Il2CppHost;

// The host's part: the native classes that the proxies bind to, as the game's runtime holds them.
const string image = "VellaNia.CriWare.Runtime.dll";
var criFs = GameAssembly.DefineClass(image, "CriWare", "CriFs");
criFs.DefineMethod(100664769, self => Console.WriteLine($"native CriFs..ctor on 0x{self:X}"));
criFs.DefineNested("NativeMethods").DefineMethod(100664777, self => Console.WriteLine($"native NativeMethods..ctor on 0x{self:X}"));
var details = GameAssembly.DefineClass(image, "", "<PrivateImplementationDetails>");
// The three blobs are 12, 4793 and 9183 bytes long, and the proxy fields read back below return
// them.
details.DefineStaticField("4636993D3E1DA4E9D6B8F87B79E8F7C6D018580D52661950EABC3845C5897A4D", Enumerable.Repeat((byte)0x12, 12).ToArray());
details.DefineStaticField("E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876", Enumerable.Repeat((byte)0x47, 4793).ToArray());
details.DefineStaticField("3D40808A2936024C5603DB93FD86BD6EC63F4811BE31A5DE7CA4EA4DBD4C0848", Enumerable.Repeat((byte)0x91, 9183).ToArray());

// The library, as a caller uses it.
CriWareSwitch.SetExternalTemporaryStorageName("save");
CriWareSwitch.SetupTemporaryStorage();
Console.WriteLine($"Switch temporary storage: {CriWareSwitch.TemporaryStorageName}");
Console.WriteLine($"PS4 BGM port {CriWarePS4.AudioPortType.Bgm:D}, rack {CriWarePS4.bgmRackID}, overridden: {CriWarePS4.IsBgmOverridden()}");
var nativeMethods = new CriFs.NativeMethods();
Console.WriteLine($"CriFs.NativeMethods wraps 0x{nativeMethods.Pointer:X}");
var fs = new CriFs();
// Wrapping an existing pointer keeps it and runs no native constructor, so only one native CriFs
// line prints.
Console.WriteLine($"CriFs wraps 0x{fs.Pointer:X}; rewrapped: 0x{new CriFs(fs.Pointer).Pointer:X}");
Console.WriteLine($"blobs: {First(_PrivateImplementationDetails_.StaticArrayInit12)} {First(_PrivateImplementationDetails_.E0189F2A8192E0C1D8995752EE68AEC9A97953823FEBE357E40DE5E28E045876)} {First(_PrivateImplementationDetails_.StaticArrayInit9183)}");

// Views the struct's raw bytes and hex-encodes the first four, so the 12-byte blob of 0x12 prints
// as 12121212.
static string First<T>(T blob) where T : struct => Convert.ToHexString(MemoryMarshal.AsBytes(new ReadOnlySpan<T>(in blob)).ToArray(), 0, 4);
