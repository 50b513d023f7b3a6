/*
 * Declares the static state and the native entry points that the managed side of this program
 * calls directly. Each field is a pinned static value, so its address stays fixed and native code
 * can keep a pointer to it. Most methods are platform-invoke bindings to exports of
 * server_main.dll, some bound by their own names and some through short EntryPoint aliases.
 * Together they cover Win32 file, synchronisation and timing calls, C runtime memory, string and
 * stdio functions, and C++ standard library container, stream, locale and exception helpers. A
 * smaller group, including the zlib and minizip functions, is marked Unmanaged and PreserveSig
 * with no DllImport, and three pointer-encoding functions come from KERNEL32 and MSVCR100. Every
 * ThisCall method takes the native object it acts on as p0, so that object must be alive for the
 * whole call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using std;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static value at one address for the life of the application
	/// domain, so a native pointer taken to it stays valid. The same holds for every field below.
	/// </summary>
	[FixedAddressValueType]
	internal static int ProgressStepCount;

	/// <summary>
	/// One of four pinned slots of the same state type (A to D). Each slot is separate storage, so
	/// writing one leaves the other three unchanged.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State ProgressStateA;

	[FixedAddressValueType]
	internal static bool IsProgressActive;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State ProgressStateB;

	[FixedAddressValueType]
	internal static int ProgressIndex;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State ProgressStateC;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State ProgressStateD;

	/// <summary>
	/// Holds a value of the std._Fac_tidy_reg_t type in pinned storage, so native code can use its
	/// address.
	/// </summary>
	[FixedAddressValueType]
	internal static std._Fac_tidy_reg_t FacetRegistration;

	/// <summary>
	/// Unsigned count. At zero it carries no entries, and it cannot go negative.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Pointer to a slot holding a pointer to a parameterless void method. Stepping it by one moves
	/// one pointer-sized slot, which is 4 bytes in a 32-bit process.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Same element type as the field above, so subtracting the two pointers gives a distance
	/// counted in slots, not bytes.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw pointer-sized slot. If it holds a value produced by EncodePointer, it must go through
	/// DecodePointer before it is dereferenced.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* EncodedPointer;

	[FixedAddressValueType]
	internal static int PointerCount;

	/// <summary>
	/// Reverses EncodePointer within the same process. The reliability contract declares that it
	/// does not corrupt state and succeeds, so it may run inside a constrained execution region.
	/// SuppressUnmanagedCodeSecurity skips the full stack walk for unmanaged-code permission on
	/// each call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DllImport("KERNEL32.dll")]
	public unsafe extern static void* DecodePointer(void* Ptr);

	/// <summary>
	/// Returns the encoded form of a null pointer, so a caller can test an encoded slot for empty
	/// without decoding it. It is declared Cdecl because C runtime exports use that convention,
	/// while the KERNEL32 pair uses the platform default.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
	public unsafe extern static void* _encoded_null();

	/// <summary>
	/// The encoding depends on a secret held by the current process, so an encoded value means
	/// nothing in another process and must not be saved.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll")]
	public unsafe extern static void* EncodePointer(void* Ptr);

	/// <summary>
	/// ThisCall passes p0 as the native this pointer. SetLastError makes the runtime save the
	/// thread's last error right after the call, which Marshal.GetLastWin32Error then returns. The
	/// Unmanaged flag marks the body as native code.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe StringAssignBase* ReadIosPosition(StringAssignBase* p0, int* p1);

	/// <summary>
	/// This overload and the one below have no EntryPoint, so both bind to the export named
	/// IosWidth. They differ only in whether the long p1 is passed after the this pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe long IosWidth(std.ios_base* p0, long p1);

	/// <summary>
	/// One-argument form. Only the this pointer is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe long IosWidth(std.ios_base* p0);

	/// <summary>
	/// Both arguments are native container objects. p0 travels as this and p1 as the ordinary
	/// argument, so the two must not be swapped at the call site.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe void SwapContainers(std._Container_base0* p0, std._Container_base0* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void DestroyContainer(std._Container_base0* p0);

	/// <summary>
	/// Takes only the stream buffer object p0 and returns an int. The count method below has the
	/// same shape.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int GetBufferState(StreamBufferBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int GetBufferCount(StreamBufferBase* p0);

	/// <summary>
	/// Returns a pointer into native memory that belongs to the Codec p0. It does not outlive that
	/// codec.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe StreamBufferBase* GetCodecBuffer(Codec* p0);

	/// <summary>
	/// MarshalAs U1 reads the return as a single byte, matching a native one-byte bool. The default
	/// four-byte BOOL marshalling could read leftover upper register bits as true.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static unsafe bool TryWriteCharacter(CharSink* p0, short p1, sbyte p2);

	/// <summary>
	/// Both the flag argument and the result use U1, so each one crosses the boundary as exactly
	/// one byte.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static unsafe bool SetBufferFlag(StringAssignBase* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// A Cdecl free function over a signed-byte pointer. The caller pops the arguments, unlike the
	/// ThisCall and StdCall bindings around it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void FreeSignedString(sbyte* p0);

	/// <summary>
	/// Copies p2 bytes from p1 to p0 and copies correctly even when the two ranges overlap. It
	/// returns p0. The uint length caps one move at 4,294,967,295 bytes.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Cdecl, like FreeSignedString above, and takes the same argument type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void FreeSignedBlock(sbyte* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Takes no arguments, so it is declared Cdecl like the other exception helpers next to it
	/// rather than ThisCall.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static int __CxxQueryExceptionSize();

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Takes two opaque pointers and returns an int status. The unregister function above takes one
	/// pointer plus an int.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Four-argument filter that takes three opaque pointers and an int flag in the middle. It
	/// returns an int that the caller branches on.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// The bool result is marshalled as one byte for the same reason as TryWriteCharacter.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static unsafe bool IsIosGood(std.ios_base* p0);

	/// <summary>
	/// Returns another Codec pointer derived from p0, which is passed as this.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe Codec* CodecNext(Codec* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe uint GetLocaleIdIndex(LocaleId* p0);

	/// <summary>
	/// p0 is a pointer to a facet pointer, so the callee can store a facet address through it. p1
	/// is the locale involved, and the unsigned result is returned by value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe uint InstallLocaleFacets(std.locale.facet** p0, std.locale* p1);

	/// <summary>
	/// ThisCall with p0 as the object to set up and p1 as a native char string.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe std.bad_cast* InitBadCast(std.bad_cast* p0, sbyte* p1);

	/// <summary>
	/// Takes the stream p0 and a locale p1, and returns a locale pointer.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe std.locale* SetIosLocale(std.ios_base* p0, std.locale* p1);

	/// <summary>
	/// This overload and the one two entries below share the export name InitException. This one
	/// takes a pointer to a text pointer.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe std.exception* InitException(std.exception* p0, sbyte** p1);

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void DisposeException(std.exception* p0);

	/// <summary>
	/// Copy form: p1 is an existing exception object whose contents seed p0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe std.exception* InitException(std.exception* p0, std.exception* p1);

	/// <summary>
	/// StdCall with the object p0 and its throw description p1. A native C++ exception raised this
	/// way reaches managed callers as an SEHException, not a typed managed exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void SetCodecState(Codec* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// p2 is a one-byte bool and p3 an int. Both follow the this pointer and the buffer p1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe StringAssignBase* ReplaceBuffer(StringAssignBase* p0, StreamBufferBase* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void ResetBuffer(StringAssignBase* p0);

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void ResetCodec(Codec* p0);

	/// <summary>
	/// The @ prefix lets C# use the keyword new as a method name. The runtime binds to the export
	/// named new, because the @ is not part of the name. p0 is a byte count.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void* @new(uint p0);

	/// <summary>
	/// Takes the facet p0 as this and returns nothing.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void ReleaseFacet(std.locale.facet* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe std.locale._Locimp* CreateLocaleImpl();

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe StreamBufferBase* GetStreamBase(StreamBufferBase* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe void ClearStreamBase(StreamBufferBase* p0);

	/// <summary>
	/// It has no DllImport, so it is not resolved through a DLL export. Unmanaged marks it as
	/// native code, and PreserveSig returns its pointer unchanged.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static unsafe void* AllocateAligned(uint p0);

	/// <summary>
	/// This overload and the three-pointer one further down share the export SetStreamPointers. The
	/// runtime picks the export by name only, so the argument count passed must match what that
	/// export expects.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe void SetStreamPointers(StreamBufferBase* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// This getter and the pointer getters that follow each take only the stream buffer p0 and
	/// return a signed-byte pointer into memory that p0 manages. Such a pointer is stale once p0
	/// changes its storage.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe sbyte* GetStringBuffer(StreamBufferBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe sbyte* GetStringEnd(StreamBufferBase* p0);

	/// <summary>
	/// Takes three char pointers after the this pointer. Pointer arguments are passed as addresses,
	/// so nothing is copied across the boundary.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void ReplaceStringRange(StreamBufferBase* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe void SetStreamCount(StreamBufferBase* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void SetStreamPointers(StreamBufferBase* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe sbyte* GetStringHead(StreamBufferBase* p0);

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe sbyte* GetStringTail(StreamBufferBase* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe sbyte* GetStringCursor(StreamBufferBase* p0);

	/// <summary>
	/// The int p1 is passed by value. Like the other setters here, it returns nothing, so a failure
	/// cannot be seen from the return value.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void SetStreamOffset(StreamBufferBase* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe sbyte* GetStreamPointer(StreamBufferBase* p0);

	/// <summary>
	/// Takes an int code. Both exit bindings here are Cdecl and differ only in their export names.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static void ExitWithCode(int p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static void ExitWithCodeCdecl(int p0);

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe std.locale.facet* GetFacetNext(std.locale.facet* p0);

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void ReleaseStreamBase(StreamBufferBase* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe sbyte* GetStreamMark(StreamBufferBase* p0);

	/// <summary>
	/// Parses leading decimal digits, so "42x" gives 42 and text with no digits gives 0. It cannot
	/// report an error or overflow, so the end-pointer parsers below are needed when that matters.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int atoi(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void FreeRawPointer(void* p0);

	/// <summary>
	/// delete is not a C# keyword, so no @ is needed. It binds to the export named delete.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe void delete(void* p0);

	/// <summary>
	/// Returns nonzero on success. On failure, the saved last error, read through
	/// Marshal.GetLastWin32Error, gives the reason.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int CloseHandle(void* p0);

	/// <summary>
	/// Must only run once no thread holds or waits on the section. It pairs with the initializer
	/// further down.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Has no DllImport, like the other zlib functions here. p1 is the flush mode. It returns Z_OK
	/// (0) while work remains and Z_STREAM_END (1) once the whole stream is decoded.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int inflate(z_stream_s* p0, int p1);

	/// <summary>
	/// p1 chooses manual reset when nonzero, and p2 is the initial signalled state. The result is a
	/// handle, or null on failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void* CreateEventA(_SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3);

	/// <summary>
	/// The spin count p1 lets a contending thread spin that many times before it blocks. Enter and
	/// Leave below must be balanced on the same section.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int InitializeCriticalSectionAndSpinCount(_RTL_CRITICAL_SECTION* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// If the buffer p1 is too small, it returns the needed size including the terminator. With a
	/// 10-char buffer and a 25-char path it returns 26, and a second call with 26 returns 25. p3
	/// receives a pointer to the final path component.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe uint GetFullPathNameW(char* p0, uint p1, char* p2, char** p3);

	/// <summary>
	/// Returns 0 on failure. An existing directory gives ERROR_ALREADY_EXISTS through the saved
	/// last error, which is often treated as success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int CreateDirectoryW(char* p0, _SECURITY_ATTRIBUTES* p1);

	/// <summary>
	/// Closes a search handle from FindFirstFileW. Such handles must be closed here and not with
	/// CloseHandle.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int FindClose(void* p0);

	/// <summary>
	/// Returns 0 when no entries remain, and the saved last error is then ERROR_NO_MORE_FILES.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int FindNextFileW(void* p0, _WIN32_FIND_DATAW* p1);

	/// <summary>
	/// Returns INVALID_HANDLE_VALUE (-1 as a pointer) on failure, not null, so a null check alone
	/// does not catch an error. On success p1 already holds the first match.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void* FindFirstFileW(char* p0, _WIN32_FIND_DATAW* p1);

	/// <summary>
	/// Fails if the destination already exists, so replacing a file needs the destination deleted
	/// first.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int MoveFileW(char* p0, char* p1);

	/// <summary>
	/// Mode p1 is 0 for existence, 2 for write, 4 for read and 6 for both. It returns 0 when access
	/// is allowed and -1 otherwise.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int _waccess(char* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int DeleteFileW(char* p0);

	/// <summary>
	/// Returns the low 32 bits and writes the high bits to *p1. A 5 GiB file gives high 1 and low
	/// 0x40000000. 0xFFFFFFFF means failure only if the saved last error is nonzero.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe uint GetFileSize(void* p0, uint* p1);

	/// <summary>
	/// p1, p2 and p3 receive the creation, last-access and last-write times. Any of them may be
	/// null when it is not needed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int GetFileTime(void* p0, _FILETIME* p1, _FILETIME* p2, _FILETIME* p3);

	/// <summary>
	/// p1 is the low part of the move and *p2 the high part, or p2 is null. p3 is 0 from the start,
	/// 1 from the current position or 2 from the end. It returns the new low position.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe uint SetFilePointer(void* p0, int p1, int* p2, uint p3);

	/// <summary>
	/// *p3 receives the bytes written. With a null p4 the call is synchronous, and a short count
	/// means not all bytes went out.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	/// <summary>
	/// For a synchronous read, success with *p3 equal to 0 means end of file, not an error.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	/// <summary>
	/// Like FindFirstFileW, it reports failure as INVALID_HANDLE_VALUE, not null. The handle must
	/// later go to CloseHandle.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe void* CreateFileW(char* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

	/// <summary>
	/// With p5 equal to 0 it only returns the needed byte count, which gives the usual two-pass
	/// sizing. If p3 is -1, the terminator is counted. For the UTF-8 code page, p6 and p7 must be
	/// null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	/// <summary>
	/// Same two-pass pattern: pass p5 as 0 to get the char count, allocate, then call again. A p3
	/// of -1 includes the terminator in the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	/// <summary>
	/// Takes a char pointer, a 64-bit length and a single signed byte after the this pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	internal extern static unsafe StringAssignBase* InitStreamBuffer(StringAssignBase* p0, sbyte* p1, long p2, sbyte p3);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static unsafe bool IsStreamOpen(std.ios_base* p0);

	/// <summary>
	/// Only the thread that owns the mutex can release it. Otherwise the call returns 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int ReleaseMutex(void* p0);

	/// <summary>
	/// p1 is the timeout in milliseconds, and 0xFFFFFFFF waits forever. It returns 0 when
	/// signalled, 0x80 when the mutex was abandoned and 0x102 on timeout.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe uint WaitForSingleObject(void* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int UnmapViewOfFile(void* p0);

	/// <summary>
	/// p2 and p3 are the high and low parts of the offset, and p4 is the byte count, where 0 maps
	/// to the end. It returns null on failure.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void* MapViewOfFile(void* p0, uint p1, uint p2, uint p3, uint p4);

	/// <summary>
	/// If a mutex with the name p2 already exists, its handle is returned and the saved last error
	/// is ERROR_ALREADY_EXISTS. That is how a caller can tell that another instance made it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void* CreateMutexA(_SECURITY_ATTRIBUTES* p0, int p1, sbyte* p2);

	/// <summary>
	/// A p0 of INVALID_HANDLE_VALUE backs the mapping with the paging file. p3 and p4 give the high
	/// and low size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void* CreateFileMappingA(void* p0, _SECURITY_ATTRIBUTES* p1, uint p2, uint p3, uint p4, sbyte* p5);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe int fclose(_iobuf* p0);

	/// <summary>
	/// Returns null when the file cannot be opened. p1 is the C mode string.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns the last sockets error for this thread. Unlike the calls above, it is not read
	/// through Marshal.GetLastWin32Error.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static int WSAGetLastError();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static uint GetDoubleClickTime();

	/// <summary>
	/// p0 is the owner window or null, p1 the text, p2 the caption and p3 the style flags. It
	/// returns the identifier of the button pressed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int MessageBoxA(WindowHandle* p0, sbyte* p1, sbyte* p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int SetCurrentDirectoryA(sbyte* p0);

	/// <summary>
	/// A null p0 returns the handle of the program's own executable module. The handle is not
	/// reference counted, so it is never freed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe HINSTANCE__* GetModuleHandleA(sbyte* p0);

	/// <summary>
	/// Returns the chars copied without the terminator. A result equal to p2 means the path was cut
	/// off to fit.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

	/// <summary>
	/// Returns seconds since 1970-01-01 UTC as 64 bits and also stores them at p0 when p0 is not
	/// null.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe long _time64(long* p0);

	/// <summary>
	/// Returns whole items read, not bytes. With item size 4, a count of 10 and 18 bytes left, it
	/// returns 4.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// Returns the position as an int, so positions beyond 2 GiB cannot be shown, and -1 means
	/// error. fseek to the end followed by ftell is a common way to get a size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int ftell(_iobuf* p0);

	/// <summary>
	/// p2 is the origin: 0 for the start, 1 for the current position, 2 for the end. It returns 0
	/// on success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int fseek(_iobuf* p0, int p1, int p2);

	/// <summary>
	/// Like fread, it counts whole items, so a result below p2 means a short write.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// *p1 must hold the capacity of p0 on entry and receives the decoded length. The caller must
	/// know an upper bound beforehand. It returns 0 on success, -5 if the output does not fit and
	/// -3 for corrupt input.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static unsafe int uncompress(byte* p0, uint* p1, byte* p2, uint p3);

	/// <summary>
	/// *p1 gives the capacity of p0 on entry and holds the compressed length on return. Too small a
	/// buffer gives -5.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int compress(byte* p0, uint* p1, byte* p2, uint p3);

	/// <summary>
	/// No DllImport. It reads p1 bytes from p0 and writes its result to p2, which the caller
	/// supplies.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void sha256(byte* p0, uint p1, byte* p2);

	/// <summary>
	/// Ends reading of the entry opened by unzOpenCurrentFile. After a full read it reports a
	/// checksum mismatch as a negative code.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int unzCloseCurrentFile(void* p0);

	/// <summary>
	/// Returns the bytes read into p1, up to p2, then 0 at the end of the entry and a negative
	/// value on error.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static unsafe int unzReadCurrentFile(void* p0, void* p1, uint p2);

	/// <summary>
	/// Must succeed before unzReadCurrentFile is used on the current entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int unzOpenCurrentFile(void* p0);

	/// <summary>
	/// Jumps back to an entry saved by unzGetFilePos without scanning the entries before it again.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int unzGoToFilePos(void* p0, unz_file_pos_s* p1);

	/// <summary>
	/// Returns -100 when the last entry has been passed, which ends the usual listing loop.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static unsafe int unzGoToNextFile(void* p0);

	/// <summary>
	/// Fills p1 and writes up to p3 name chars to p2, p5 extra bytes to p4 and p7 comment chars to
	/// p6. Null pointers with zero sizes skip those parts.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static unsafe int unzGetCurrentFileInfo(void* p0, unz_file_info_s* p1, sbyte* p2, uint p3, void* p4, uint p5, sbyte* p6, uint p7);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int unzGetFilePos(void* p0, unz_file_pos_s* p1);

	/// <summary>
	/// Fills p1 with archive-wide data such as the entry count.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static unsafe int unzGetGlobalInfo(void* p0, unz_global_info_s* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int unzClose(void* p0);

	/// <summary>
	/// Opens the archive at the path p0 and returns null on failure. Every handle it returns must
	/// reach unzClose.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static unsafe void* unzOpen(sbyte* p0);

	/// <summary>
	/// Makes a stream ready for new input without freeing its state, so it is cheaper than an End
	/// and Init pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int inflateReset(z_stream_s* p0);

	/// <summary>
	/// Frees the internal state set up by inflateInit_. The stream must be initialised again before
	/// any further inflate call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static unsafe int inflateEnd(z_stream_s* p0);

	/// <summary>
	/// p1 is the library version text and p2 the size of the stream structure, so the library can
	/// reject a mismatched layout. It must run before inflate.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int inflateInit_(z_stream_s* p0, sbyte* p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Sends the null-terminated text p0 to an attached debugger, and nothing happens when there is
	/// none.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void OutputDebugStringA(sbyte* p0);

	/// <summary>
	/// p0 is the output buffer of p1 bytes, p2 the format and p3 the prepared argument list.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe int vsnprintf(sbyte* p0, uint p1, sbyte* p2, sbyte* p3);

	/// <summary>
	/// Passing null as p1 only queries the current setting. The returned text pointer must not be
	/// freed.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe sbyte* setlocale(int p0, sbyte* p1);

	/// <summary>
	/// Milliseconds since boot, wrapping after about 49.7 days. Unsigned subtraction handles the
	/// wrap: 0x100 minus 0xFFFFFF00 gives 0x200, which is 512 ms.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static uint GetTickCount();

	/// <summary>
	/// Seeds the C runtime generator. The same seed repeats the same sequence.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void srand(uint p0);

	/// <summary>
	/// Like strtol, but the result is unsigned.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe uint strtoul(sbyte* p0, sbyte** p1, int p2);

	/// <summary>
	/// The 64-bit counterpart of atoi, so it also gives no error report.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe long _atoi64(sbyte* p0);

	/// <summary>
	/// p2 is the base and *p1 receives the end of the digits parsed. With "12ab", base 16 gives
	/// 0x12AB (4779) ending at the terminator, and base 10 gives 12 ending at 'a'.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe int strtol(sbyte* p0, sbyte** p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe sbyte* FindSubstring2(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Takes a 32-bit byte count and returns null when it cannot allocate.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void* malloc(uint p0);

	/// <summary>
	/// Fills p0 with the local date and time, which change with the time zone settings, unlike the
	/// UTC value from _time64.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void GetLocalTime(_SYSTEMTIME* p0);

	/// <summary>
	/// Milliseconds like GetTickCount, with the same 32-bit wrap. Its resolution depends on
	/// timeBeginPeriod.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static uint timeGetTime();

	/// <summary>
	/// Must be given the same value as the matching timeBeginPeriod call, once for each earlier
	/// begin.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static uint timeEndPeriod(uint p0);

	/// <summary>
	/// Asks for a timer resolution of p0 milliseconds for the whole system until the matching end
	/// call.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static uint timeBeginPeriod(uint p0);

	/// <summary>
	/// The frequency is fixed while the system runs, so one query is enough. Seconds equal counter
	/// delta divided by frequency: 25,000,000 ticks at 10,000,000 per second is 2.5 s.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	internal extern static unsafe int QueryPerformanceFrequency(_LARGE_INTEGER* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int QueryPerformanceCounter(_LARGE_INTEGER* p0);

	/// <summary>
	/// No DllImport. It returns an opaque pointer-sized value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal extern static unsafe void* _getFiberPtrId();

	/// <summary>
	/// Cdecl, taking an int code and returning nothing.
	/// </summary>
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void _amsg_exit(int p0);

	/// <summary>
	/// No DllImport. It takes nothing and returns nothing, so any effect is internal to native
	/// state.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static void __security_init_cookie();

	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void Sleep(uint p0);

	/// <summary>
	/// Runs exit-time cleanup of the C runtime without ending the process.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static void _cexit();

	/// <summary>
	/// Takes the exception record and context pointers, and returns an int that decides how the
	/// filter proceeds.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	internal extern static void terminate();

	/// <summary>
	/// Copies p2 bytes from p1 to p0. Unlike memmove above, the result is undefined when the ranges
	/// overlap.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void* memcpy(void* p0, void* p1, uint p2);

	/// <summary>
	/// std::string::compare(pos, n, ptr, count): the first n characters of p0 from p1 against p4
	/// characters at p3. Returns below, at or above 0 like memcmp.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bet", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe int CompareChars(std.StringBuffer* p0, uint p1, uint p2, sbyte* p3, uint p4);

	/// <summary>
	/// std::string::assign: p2 characters at p1, or up to p3 characters of the string p1 from
	/// position p2 (uint.MaxValue meaning to its end).
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bfb", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.StringBuffer* AssignString(std.StringBuffer* p0, sbyte* p1, uint p2);

	/// <summary>
	/// If p1 holds "abcdef", a p2 of 2 with a p3 of uint.MaxValue leaves "cdef" in p0, and a p3 of
	/// 2 leaves "cd".
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bfb", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.StringBuffer* AssignString(std.StringBuffer* p0, std.StringBuffer* p1, uint p2, uint p3);

	/// <summary>
	/// Adds p2 chars from p1 to the end of p0, so "ab" plus "xyz" with a count of 2 gives "abxy".
	/// It binds through its own alias, separate from the assign export.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bff", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.StringBuffer* AppendToString(std.StringBuffer* p0, sbyte* p1, uint p2);

	/// <summary>
	/// std::wstring::assign from p3 characters of p1 starting at p2.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "AssignSmallSubstring", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.SmallString* AssignSmallSubstring(std.SmallString* p0, std.SmallString* p1, uint p2, uint p3);

	/// <summary>
	/// Raw storage for p0 elements; the second argument is only a type tag and is passed null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "AllocateWideCharBlock", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe char* AllocateWideCharBlock(uint p0, char* p1);

	/// <summary>
	/// Same shape as the wide-char allocator above, but p0 counts nodes, not bytes, so the bytes
	/// reserved are p0 times the node size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "AllocateMapNodeBlock", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodeType._Node* AllocateMapNodeBlock(uint p0, std.MapNodeType._Node* p1);

	/// <summary>
	/// The counterpart allocator for container nodes, bound through its own alias.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bta", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodes._Node* AllocateContainerNodeBlock(uint p0, std.MapNodes._Node* p1);

	/// <summary>
	/// Copy-constructs the list p2 in place at p1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "ConstructListCopy", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void ConstructListCopy(std.ListAllocator* p0, std.ListHandle* p1, std.ListHandle* p2);

	/// <summary>
	/// Pair constructor: the string from the text *p1, then the int *p2.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "InitCountedStringList", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.CountedStringList* InitCountedStringList(std.CountedStringList* p0, sbyte** p1, int* p2);

	/// <summary>
	/// Adds one reference to the locale implementation p0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "IncrementLocaleReference", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void IncrementLocaleReference(void* p0);

	/// <summary>
	/// Map insert of the key p2; the pair of iterator and inserted flag is written to p1, which is
	/// returned.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "InsertMapNode", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapPairRef* InsertMapNode(std.MapBase* p0, std.MapPairRef* p1, std.StringBuffer* p2);

	/// <summary>
	/// p1 is caller-owned storage for the result, and the key arrives by pointer as a uint.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "brb", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapEmplaceResult* EmplaceMapKey(std.MapContainer* p0, std.MapEmplaceResult* p1, uint* p2);

	/// <summary>
	/// Tree iterator constructors.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bmd", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.TreeIteratorBase* InitTreeIterator(std.TreeIteratorBase* p0);

	/// <summary>
	/// Takes only the iterator p0 and returns an iterator pointer, like the constructor alias
	/// above.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bmr", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.TreeIteratorBase* ResetTreeIterator(std.TreeIteratorBase* p0);

	/// <summary>
	/// Acts on the handle object p0 and returns a handle pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bqd", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodeHandle* ResetMapNodeHandle(std.MapNodeHandle* p0);

	/// <summary>
	/// Links the new node p2 into the tree; the iterator and inserted flag go to p1, which is
	/// returned. p3 tells whether to insert leftmost among equal keys.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bml", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.InsertResult* LinkMapNode(std.MapBase* p0, std.InsertResult* p1, std.MapNodeType._Node* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// The container-node counterpart of LinkMapNode. p3 has the same meaning as there.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bug", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapPairIterator* LinkContainerNode(std.MapContainer* p0, std.MapPairIterator* p1, std.MapNodes._Node* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// Allocate a tree node and construct its value from p1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bms", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodeType._Node* CreateMapNodeFromString(std.MapListHolder* p0, std.StringBuffer* p1);

	/// <summary>
	/// Builds the node value from a Game.SmallBuffer, not from a std.StringBuffer as the method
	/// above does.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bmu", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodeType._Node* CreateMapNodeFromText(std.MapListHolder* p0, Game.SmallBuffer* p1);

	/// <summary>
	/// Creates a container node from a key pair source, with the header p0 passed as this.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "buo", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodes._Node* CreateContainerNodeFromSource(std.Header* p0, std.KeyPairA* p1);

	/// <summary>
	/// Same as the method above, but the value comes from a C-string argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bup", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodes._Node* CreateContainerNodeFromCString(std.Header* p0, std.CStringArg* p1);

	/// <summary>
	/// Map destructor: frees every node, then the head.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bof", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void DestroyMapContainer(std.MapContainer* p0);

	/// <summary>
	/// Lower and upper bound of the key *p1; the head node when there is none.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bpj", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodes._Node* MapLowerBound(std.MapContainer* p0, uint* p1);

	/// <summary>
	/// Used with the lower bound, this gives the range of equal keys. For keys 3, 5, 5, 7 and key
	/// 5, lower points at the first 5 and upper at 7. Key 6 gives 7 for both, and key 9 gives the
	/// head for both.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bpp", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe std.MapNodes._Node* MapUpperBound(std.MapContainer* p0, uint* p1);

	/// <summary>
	/// Vector growth: makes room for p1 more elements, reallocating if needed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bql", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void GrowCharVector(std.CharVector* p0, uint p1);

	/// <summary>
	/// Growth for the byte-source vector, following the same rule as GrowCharVector: p1 is the
	/// number of additional elements.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("server_main.dll", EntryPoint = "bqv", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static unsafe void GrowByteVector(std.ByteSource* p0, uint p1);
}
