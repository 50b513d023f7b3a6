/*
 * Declares the native entry points that managed code in Module1 calls in server_main.dll, along
 * with a set of static fields that native code can address directly. The calls cover C runtime
 * string, memory, math and file functions, and Win32 file search, profile, time, window-message
 * and synchronization calls. They also cover C++ standard-library routines that work on raw
 * ItemBlock, TDatFile, exception and stream pointers, plus the hooks for managed start-up and
 * exit. Each DllImport captures the last Win32 error, so callers can read it with
 * Marshal.GetLastWin32Error straight after the call, before any other interop call overwrites it.
 * A ThisCall declaration takes the native object it acts on as p0. The MethodImpl Unmanaged
 * declarations bind to native code in this assembly instead of a named export.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using Microsoft.CSharp;


using System;
using System.Runtime;
using std;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps a static value-type field at one address for the life of the app
    /// domain. Native code that was given the field's address can go on reading and writing it
    /// across garbage collections, which an ordinary static field does not allow. The attribute
    /// covers only the field it is placed on, so each field below carries its own copy.
    /// </summary>
    [FixedAddressValueType]
    internal static int StateIndex;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ActiveState;
    /// <summary>
    /// A managed bool takes one byte in memory, so any native code that reads or writes IsStarted
    /// through its address must treat it as a one-byte value, not a four-byte BOOL.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsStarted;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State PendingState;
    [FixedAddressValueType]
    internal static int StepCount;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State WaitState;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ThreadState;
    /// <summary>
    /// Being a void*, ScratchPointer carries no type or length. Code that dereferences it must
    /// already know what it points to, and any access to the field needs an unsafe context.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* ScratchPointer;
    [FixedAddressValueType]
    internal static int ThreadCounter;

    /// <summary>
    /// With no CharSet given, the string argument is marshalled as a null-terminated ANSI char*
    /// copy that lives only for the call, so native code must not keep that pointer after it
    /// returns.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "drp", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void LogError(string p0, Exception p1);
    [DllImport("server_main.dll", EntryPoint = "drp", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void LogMessage(string p0);
    [DllImport("server_main.dll", EntryPoint = "drq", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void FlushLog();
    [DllImport("server_main.dll", EntryPoint = "?_Xran@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@KAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void LogNestedError(Exception p0, Exception p1);
    [DllImport("server_main.dll", EntryPoint = "?putch@ctype_base@std@@SAXDPADI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void RegisterExitHandler(EventHandler p0);
    /// <summary>
    /// The pointer comes back transformed with a per-process value, and only _decode_pointer turns
    /// it back into the original, so decode(encode(p)) == p. A stored encoded pointer must be
    /// decoded before it is called or dereferenced.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_encode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encode_pointer(void* p0);
    [DllImport("server_main.dll", EntryPoint = "_decode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _decode_pointer(void* p0);
    /// <summary>
    /// Under ThisCall on x86, p0 is passed in ECX as the native this pointer and the rest go on the
    /// stack. p0 must therefore be the ItemBlock being acted on, and swapping p0 and p1 would run
    /// the operation on the wrong object without any error.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "drv", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* CopyStreamState(ItemBlock* p0, ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "??1locale@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ResetStream(ItemBlock* p0);
    [DllImport("server_main.dll", EntryPoint = "?precision@ios_base@std@@QBE_JXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* GetStreamBuffer(ItemBlock* p0);
    [DllImport("server_main.dll", EntryPoint = "dry", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ReleaseBlock(void* p0);
    [DllImport("server_main.dll", EntryPoint = "?formatn@num_get@std@@AAEPADPADQADABVlocale@2@DABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@2@1@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void SetExitCode(int p0);
    [DllImport("server_main.dll", EntryPoint = "?unshift@id@locale@std@@QAEAA_JAA_J0AAPBD1AAPA_W@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void SetErrorMode(int p0);
    [DllImport("server_main.dll", EntryPoint = "??0exception@std@@QAE@ABV01@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern exception* ChainException(exception* p0, exception* p1);
    [DllImport("server_main.dll", EntryPoint = "dsc", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ReleaseException(exception* p0);
    /// <summary>
    /// abort ends the process at once, so no managed finally blocks, exit callbacks or log flushes
    /// run after it.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void abort();
    [DllImport("server_main.dll", EntryPoint = "?pcount@strstreambuf@std@@QAEIXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetStreamCount(ItemBlock* p0);
    /// <summary>
    /// p1 is the size of the whole buffer in bytes, including the terminator. The call returns 0 on
    /// success and nonzero if p0 is null or no terminator appears within p1 bytes.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_strlwr_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _strlwr_s(sbyte* p0, uint p1);
    [DllImport("server_main.dll", EntryPoint = "??0exception@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern exception* CloneException(exception* p0);
    [DllImport("server_main.dll", EntryPoint = "drv", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* AppendText(ItemBlock* p0, sbyte* p1);
    /// <summary>
    /// p1 is the total capacity of the destination, not the space left. A 16-byte buffer holding
    /// "abc" can take at most 12 more characters (3 + 12 + 1 = 16). If there is too little room,
    /// the runtime's invalid-parameter handling runs, the destination is reset to an empty string
    /// and a nonzero code is returned.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "strcat_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int strcat_s(sbyte* p0, uint p1, sbyte* p2);
    /// <summary>
    /// p1 must count the terminator: copying "hello" needs p1 of at least 6. A smaller value gives
    /// a nonzero return and an empty destination instead of a partial copy.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "strcpy_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);
    /// <summary>
    /// p2 is a va_list passed as a raw pointer to the argument block that the format string p1
    /// describes. The return is the number of characters written, or a negative value on an output
    /// error.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "vfprintf", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int vfprintf(_iobuf* p0, sbyte* p1, sbyte* p2);
    /// <summary>
    /// On success the opened FILE* is written through p0 and 0 is returned. On failure a nonzero
    /// errno value comes back and the out pointer is left null, so callers should test the return
    /// before using *p0.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "fopen_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);
    /// <summary>
    /// p1 is the destination size and p3 the byte count to move; overlapping source and destination
    /// are handled. When p3 exceeds p1, nothing is copied and a nonzero code is returned.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "memmove_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int memmove_s(void* p0, uint p1, void* p2, uint p3);
    [DllImport("server_main.dll", EntryPoint = "??0exception@std@@QAE@PBQBD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern exception* ReadExceptionMessage(exception* p0, sbyte** p1);
    [DllImport("server_main.dll", EntryPoint = "dse", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* GetExceptionWhat(exception* p0);
    [DllImport("server_main.dll", EntryPoint = "?assign@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV12@PBD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* SeekStream(ItemBlock* p0, sbyte* p1);
    /// <summary>
    /// The angle is in radians: sin(3.14159265 / 2) is about 1.0.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "sin", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern double sin(double p0);
    [DllImport("server_main.dll", EntryPoint = "cos", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern double cos(double p0);
    /// <summary>
    /// Argument order is (y, x), and the result lies in [-π, π] with the quadrant taken from both
    /// signs. atan2(1, 1) is about 0.785 while atan2(-1, -1) is about -2.356.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "atan2", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern double atan2(double p0, double p1);
    /// <summary>
    /// A negative argument yields NaN, not an exception, so a NaN can flow on into later arithmetic
    /// without notice.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "sqrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern double sqrt(double p0);
    /// <summary>
    /// Returns a value from 0 to 32767 in the Microsoft C runtime. Unless the native side seeds the
    /// generator, each run of the process repeats the same sequence.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "rand", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern int rand();
    [DllImport("server_main.dll", EntryPoint = "??5std@@YAAAV?$basic_istream@DU?$char_traits@D@std@@@0@AAV10@AAD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* DisposeStream(ItemBlock* p0);
    /// <summary>
    /// Counts bytes up to the first zero byte: "abc" gives 3. p0 must be terminated, or the scan
    /// runs past the buffer.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "strlen", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint strlen(sbyte* p0);
    /// <summary>
    /// Marked Unmanaged with PreserveSig and no DllImport, so the body is native code inside this
    /// mixed image, and the returned pointer is handed back as is with no HRESULT translation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* AllocateMemory(uint p0);
    /// <summary>
    /// Calls the C runtime's invalid-parameter handler. By default that handler ends the process
    /// rather than returning.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_invalid_parameter_noinfo", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();
    /// <summary>
    /// Compares byte by byte; only the sign of the result is meaningful, with 0 meaning equal.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "strcmp", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int strcmp(sbyte* p0, sbyte* p1);
    [DllImport("server_main.dll", EntryPoint = "?insert@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV12@IABV12@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* MoveStream(ItemBlock* p0, [In] ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "??1_Lockit@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void SwapStreams(ItemBlock* p0, ItemBlock* p1);
    /// <summary>
    /// p1 is the buffer size including the terminator, and p3 is the va_list pointer. The return is
    /// the character count without the terminator, or -1 if the output would not fit.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "vsprintf_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int vsprintf_s(sbyte* p0, uint p1, sbyte* p2, sbyte* p3);
    /// <summary>
    /// Returns nonzero while another entry was written to p1. At the end it returns 0 with last
    /// error 18 (ERROR_NO_MORE_FILES), which callers can tell apart from a real failure only
    /// through the captured error code.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FindNextFileA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);
    /// <summary>
    /// Case-insensitive: "ABC" and "abc" compare as 0. As with strcmp, only the sign of a nonzero
    /// result carries meaning.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_stricmp", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _stricmp(sbyte* p0, sbyte* p1);
    /// <summary>
    /// Returns nonzero on success and 0 when the file is missing, read-only or in use; the reason
    /// is in the captured last error.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "DeleteFileA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DeleteFileA(sbyte* p0);
    /// <summary>
    /// Lowercases p0 in place and returns p0. Unlike _strlwr_s it takes no size, so p0 must be a
    /// valid terminated string.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_strlwr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* _strlwr(sbyte* p0);
    /// <summary>
    /// Parameters are file name, desired access, share mode, security attributes, creation
    /// disposition, flags and attributes, and template handle. Failure returns INVALID_HANDLE_VALUE
    /// (all bits set), not null, so a null check misses it.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "CreateFileA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);
    /// <summary>
    /// Fills p1 with the first match and returns a search handle for FindNextFileA. Failure returns
    /// INVALID_HANDLE_VALUE. A valid handle has to be closed with FindClose, not CloseHandle.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FindFirstFileA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);
    /// <summary>
    /// The nothrow_t argument selects the non-throwing allocation overload, so a failed allocation
    /// comes back as null and callers must check for that instead of expecting an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* AllocateMemoryNoThrow(uint p0, nothrow_t* p1);
    /// <summary>
    /// The fill value p1 is narrowed to one byte, so 0x1FF fills with 0xFF. The call returns p0.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "memset", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memset(void* p0, int p1, uint p2);
    /// <summary>
    /// The nothrow deallocation counterpart. Memory from one allocation overload should be freed by
    /// its matching release.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* p0, nothrow_t* p1);
    /// <summary>
    /// The @ prefix lets the C# keyword new be used as a method name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint p0, nothrow_t* p1);
    /// <summary>
    /// U1 makes the marshaller read a one-byte native bool. With the default four-byte BOOL, stray
    /// upper bytes in the return register could turn a false into true.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "??1strstreambuf@std@@UAE@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool TryOpenStream(ItemBlock* p0, sbyte* p1);
    [DllImport("server_main.dll", EntryPoint = "?c_str@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBEPBDXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* OpenStream(ItemBlock* p0, sbyte* p1);
    [DllImport("server_main.dll", EntryPoint = "?freeze@strstreambuf@std@@QAEXXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void CloseStream(ItemBlock* p0);
    [DllImport("server_main.dll", EntryPoint = "?capacity@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBE?AII2@ZZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void SetStreamPosition(ItemBlock* p0, uint p1);
    /// <summary>
    /// Signals the event object p0 and returns nonzero on success. Any thread waiting on it can
    /// then continue.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "SetEvent", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetEvent(void* p0);
    /// <summary>
    /// Sends synchronously and returns only after the target window's procedure has handled the
    /// message. Calling it from a thread the UI thread is itself blocked on will deadlock.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "SendMessageA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);
    /// <summary>
    /// p0 must be initialized once before any enter or leave call, and must stay at the same
    /// address for as long as the section is in use. Memory the garbage collector can move does not
    /// qualify.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "InitializeCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    /// <summary>
    /// Copies with no size limit, so the destination must be known to hold strlen(p1) + 1 bytes.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "strcpy", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* strcpy(sbyte* p0, sbyte* p1);
    /// <summary>
    /// Arguments are section, key, default, output buffer, buffer size and file name. The return is
    /// the count copied without the terminator. A value longer than the buffer is truncated: with
    /// p4 = 8, "abcdefghij" becomes "abcdefg" and 7 is returned.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "GetPrivateProfileStringA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetPrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);
    /// <summary>
    /// Converts up to p2 bytes and returns the byte count written. A character that cannot be
    /// converted returns (size_t)-1, which shows up here as 0xFFFFFFFF. A null p0 returns the
    /// needed size without writing.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "wcstombs", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint wcstombs(sbyte* p0, char* p1, uint p2);
    /// <summary>
    /// Counts 2-byte code units before the terminator, so a character outside the Basic
    /// Multilingual Plane counts as 2.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "wcslen", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint wcslen(char* p0);
    [DllImport("server_main.dll", EntryPoint = "??0_Iosb@ios_base@std@@QAE@I@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* AssignStreamState(NativeHandle* p0, NativeHandle* p1);
    [DllImport("server_main.dll", EntryPoint = "dso", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern strstreambuf* InitStrStreamBuf(strstreambuf* p0, sbyte* p1, int p2);
    [DllImport("server_main.dll", EntryPoint = "??1exception@std@@UAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ReleaseStrStreamBuf(strstreambuf* p0);
    [DllImport("server_main.dll", EntryPoint = "dsq", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* CopyRange(ItemBlock* p0, ItemBlock* p1, uint p2, uint p3);
    [DllImport("server_main.dll", EntryPoint = "dsr", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ScopeGuard* ReleaseGuard(ScopeGuard* p0);
    /// <summary>
    /// The bool parameter p2 is also sent as one byte through U1, to match the native signature.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dss", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern StringBuf* InitializeStringBuf(StringBuf* p0, StringBufSource* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);
    [DllImport("server_main.dll", EntryPoint = "dsu", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern StringBuf* AssignStringBuf(StringBuf* p0, sbyte* p1, int p2, sbyte p3);
    /// <summary>
    /// Cdecl, not ThisCall, so both ItemBlock pointers go on the stack; the result is read as a
    /// one-byte bool.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "??1ios_base@std@@UAE@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool StreamsEqual(ItemBlock* p0, ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "dsw", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* ConcatStreams(ItemBlock* p0, ItemBlock* p1, ItemBlock* p2);
    [DllImport("server_main.dll", EntryPoint = "dsk", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* CopyStream(ItemBlock* p0, ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "dsx", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetStreamLength(ItemBlock* p0);
    [DllImport("server_main.dll", EntryPoint = "dsy", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetBufferSize(StringAllocator* p0);
    [DllImport("server_main.dll", EntryPoint = "?nothing@foreign_locale@std@@UAEPAU_Cvt@2@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* GetBufferData(StringAllocator* p0, uint p1);
    [DllImport("server_main.dll", EntryPoint = "dta", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* WriteStreamBytes(ItemBlock* p0, sbyte* p1, uint p2);
    /// <summary>
    /// Takes the ios_base part of a stream, not an ItemBlock, so the pointer passed must already
    /// point to that base.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "??1facet@locale@std@@MAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool IsStreamGood(ios_base* p0);
    /// <summary>
    /// Writes the current position of p0 through p1 as a 64-bit value and returns 0 on success,
    /// nonzero otherwise.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "fgetpos", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fgetpos(_iobuf* p0, long* p1);
    /// <summary>
    /// Takes no buffer size; p0 must be large enough for the full formatted output plus terminator.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "vsprintf", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int vsprintf(sbyte* p0, sbyte* p1, sbyte* p2);
    /// <summary>
    /// Uppercases p0 in place and returns p0, with the same termination requirement as _strlwr.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_strupr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* _strupr(sbyte* p0);
    [DllImport("server_main.dll", EntryPoint = "bwq", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern StringAllocator* GetBufferHandle(StringAllocator* p0);
    [DllImport("server_main.dll", EntryPoint = "??Bios_base@std@@QBE_NXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void AssignBuffer(StringAllocator* p0, sbyte* p1, uint p2);
    [DllImport("server_main.dll", EntryPoint = "?get@?$num_get@DV?$istreambuf_iterator@DU?$char_traits@D@std@@@std@@@std@@QBE?AV?$istreambuf_iterator@DU?$char_traits@D@std@@@2@V32@0AAVios_base@2@AAHPAD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DisposeStringBuf(StringBuf* p0);
    [DllImport("server_main.dll", EntryPoint = "dte", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DisposeGuard(ScopeGuard* p0);
    /// <summary>
    /// FILETIME counts 100-nanosecond ticks. The call returns 0 for input with the high bit set,
    /// leaving p1 unusable.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FileTimeToSystemTime", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int FileTimeToSystemTime(_FILETIME* p0, _SYSTEMTIME* p1);
    /// <summary>
    /// The day-of-week field of p0 is ignored. Out-of-range fields such as month 13 make it return
    /// 0.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "SystemTimeToFileTime", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SystemTimeToFileTime(_SYSTEMTIME* p0, _FILETIME* p1);
    [DllImport("server_main.dll", EntryPoint = "dtf", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint FindChar(ItemBlock* p0, sbyte p1, uint p2);
    [DllImport("server_main.dll", EntryPoint = "??0?$basic_istream@DU?$char_traits@D@std@@@std@@QAE@PAV?$basic_streambuf@DU?$char_traits@D@std@@@1@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ReadStreamBytes(ItemBlock* p0, uint p1, uint p2, sbyte* p3);
    /// <summary>
    /// Runs when a pure virtual function is called through an object whose final type did not
    /// supply it. The default handler ends the process.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_purecall", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern int _purecall();
    /// <summary>
    /// C++/CLI start-up and exit machinery of the managed CRT (default-domain set-up, module
    /// initialisation, exit callbacks, the app-domain at-exit list).
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "NeedsDomainStartup", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NeedsDomainStartup();
    [DllImport("server_main.dll", EntryPoint = "NeedsNativeStartup", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool NeedsNativeStartup();
    [DllImport("server_main.dll", EntryPoint = "InitializeDefaultAppDomain", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void InitializeDefaultAppDomain();
    /// <summary>
    /// ThisCall here means p0 is the LanguageSupport object whose module set-up runs.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "InitializeModule", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void InitializeModule(CrtImplementationDetails.LanguageSupport* p0);
    [DllImport("server_main.dll", EntryPoint = "RunFinalExit", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void RunFinalExit();
    [DllImport("server_main.dll", EntryPoint = "_app_exit_callback", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void _app_exit_callback();
    [DllImport("server_main.dll", EntryPoint = "_exit_callback", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void _exit_callback();
    /// <summary>
    /// delegate*&lt;void&gt; is a managed function pointer, so the callback must be a static method
    /// that takes no parameters and returns nothing.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_atexit_m_appdomain", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _atexit_m_appdomain(delegate*<void> p0);
    /// <summary>
    /// std::_Lockit taken and released by lock kind (0 is the locale lock).
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "AcquireLockit", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void AcquireLockit(int p0);
    /// <summary>
    /// Release must use the same kind that was acquired and run on every path, including
    /// exceptions, or other code waiting on that lock blocks for good.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ReleaseLockit", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void ReleaseLockit(int p0);
    /// <summary>
    /// ThisCall: p0 is the facet node whose contents are torn down.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "DestroyFacetNodeContents", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyFacetNodeContents(_Fac_node* p0);
    /// <summary>
    /// vector::_Xlen for the char* and TDatFile* vectors: throws length_error.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ThrowLengthError", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowLengthError();
    /// <summary>
    /// Throws on the native side and does not return normally. A C++ exception that reaches managed
    /// code surfaces as an SEHException.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cej", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowDatFileLengthError();
    /// <summary>
    /// vector internals: resize with a fill value, the destructor bodies, the raw allocation of
    /// _Count elements (the null second argument only selects the element type).
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ReserveVector", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ReserveVector(SequenceHolder* p0, uint p1, sbyte* p2);
    /// <summary>
    /// ThisCall: p0 is the buffer base being released.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ReleaseFastBufferBase", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ReleaseFastBufferBase(FastBufferBase* p0);
    /// <summary>
    /// Runs only the destructor body of p0. The storage's own memory is left for whoever allocated
    /// it to free.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cdr", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestructDatFileStorage(DatFileStorage* p0);
    /// <summary>
    /// p0 is an element count, not a byte count; the null second argument only picks the overload.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "AllocateAuxContArray", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern _Aux_cont* AllocateAuxContArray(uint p0, _Aux_cont* p1);
    [DllImport("server_main.dll", EntryPoint = "cgu", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern TDatFile** AllocateDatFileArray(uint p0, TDatFile** p1);
    [DllImport("server_main.dll", EntryPoint = "cgv", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* AllocateItemBlockArray(uint p0, ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "cgw", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int* AllocateIntArray(uint p0, int* p1);
    /// <summary>
    /// Uninitialized fill of _Count copies, range destruction, unchecked fill and uninitialized
    /// copy, one overload set per element type.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FillUninitialized", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillUninitialized(sbyte** p0, uint p1, sbyte** p2, AllocatorBase* p3);
    /// <summary>
    /// Constructs p1 copies of *p2 in raw memory starting at p0; the memory must not already hold
    /// live values.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cge", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillUninitializedInts(int* p0, uint p1, int* p2, IntAllocator* p3);
    [DllImport("server_main.dll", EntryPoint = "cgf", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillUninitializedItemBlocks(ItemBlock* p0, uint p1, ItemBlock* p2, HolderRef* p3);
    /// <summary>
    /// Same pattern for pointer slots. Only the pointer values are copied, so every slot refers to
    /// the same TDatFile as *p2.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cgs", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillUninitializedDatFiles(TDatFile** p0, uint p1, TDatFile** p2, FileAllocator* p3);
    /// <summary>
    /// Works on the half-open range [p0, p1). Ending a TDatFile* slot does not destroy the TDatFile
    /// it points to, so those objects must be released separately.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cgr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyDatFilePointers(TDatFile** p0, TDatFile** p1, FileAllocator* p2);
    /// <summary>
    /// Destructs each ItemBlock in the half-open range [p0, p1), leaving raw memory that may be
    /// filled again or freed but not read.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cgx", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyItemBlocks(ItemBlock* p0, ItemBlock* p1, HolderRef* p2);
    /// <summary>
    /// Unlike the uninitialized fill, this writes over memory that already holds values, for p1
    /// elements from p0.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FillIntsUnchecked", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillIntsUnchecked(int* p0, uint p1, int* p2);
    [DllImport("server_main.dll", EntryPoint = "FillFilesUnchecked", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillFilesUnchecked(TDatFile** p0, uint p1, TDatFile** p2);
    /// <summary>
    /// Copies [p0, p1) into raw memory at p2 and returns one past the last slot written.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "UninitializedCopyFiles", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern TDatFile** UninitializedCopyFiles(TDatFile** p0, TDatFile** p1, TDatFile** p2, FileAllocator* p3);
    /// <summary>
    /// Copies [p0, p1) backward so that it ends at p2, last element first, and returns the start of
    /// the destination. This order keeps overlapping ranges where the destination lies after the
    /// source intact.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "MoveFilesBackwardChecked", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern TDatFile** MoveFilesBackwardChecked(TDatFile** p0, TDatFile** p1, TDatFile** p2, FileAllocator* p3);
    /// <summary>
    /// Copies [p0, p1) of ItemBlocks into raw memory at p2 and returns the end of what was written.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "UninitializedCopyItems", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* UninitializedCopyItems(ItemBlock* p0, ItemBlock* p1, ItemBlock* p2, HolderRef* p3);
    /// <summary>
    /// ItemBlock (28-byte string) construction from a copy, assignment and destruction.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ConstructItemBlock", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ConstructItemBlock(ItemBlock* p0, ItemBlock* p1);
    /// <summary>
    /// ThisCall: p0 is the existing ItemBlock that receives the copy of p1.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "AssignItemBlock", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* AssignItemBlock(ItemBlock* p0, ItemBlock* p1);
    /// <summary>
    /// After this, p0 holds no valid string; destructing it a second time or reading it is
    /// undefined.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "DestructItemBlock", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestructItemBlock(ItemBlock* p0);
    /// <summary>
    /// Cdecl with two Item pointers; the values of the two Items are exchanged.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "SwapItemValues", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void SwapItemValues(Item* p0, Item* p1);
    /// <summary>
    /// The container an iterator is bound to, reached through its aux object.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "bzs", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern _Container_base_aux* GetContainer(_Iterator_base_aux* p0);
    /// <summary>
    /// Destructor body of a dat file object.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dnz", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestructDatFile(TDatFile* p0);
    /// <summary>
    /// ThisCall: p0 is the range being assigned, and p1 supplies the new contents.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dpm", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeRange* AssignNativeRange(NativeRange* p0, NativeRange* p1);
}
