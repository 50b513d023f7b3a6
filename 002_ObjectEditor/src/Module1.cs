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
    /// FixedAddressValueType keeps this static at one address for the life of the application
    /// domain, so native code may hold a pointer to it. The same holds for every field below that
    /// carries the attribute.
    /// </summary>
    [FixedAddressValueType]
    internal static int StateIndex;
    [FixedAddressValueType]
    internal static d.Progress.State ActiveState;
    [FixedAddressValueType]
    internal static bool IsStarted;
    [FixedAddressValueType]
    internal static d.Progress.State PendingState;
    [FixedAddressValueType]
    internal static int StepCount;
    [FixedAddressValueType]
    internal static d.Progress.State WaitState;
    [FixedAddressValueType]
    internal static d.Progress.State ThreadState;
    [FixedAddressValueType]
    internal static unsafe void* ScratchPointer;
    [FixedAddressValueType]
    internal static int ThreadCounter;

    /// <summary>
    /// MethodImplOptions.Unmanaged marks a body compiled as native code inside this image, so no
    /// DLL lookup takes place. PreserveSig hands back the native result as it is instead of turning
    /// it into an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _getFiberPtrId();
    /// <summary>
    /// SetLastError saves the thread's last error right after the call, so
    /// Marshal.GetLastWin32Error sees this call's error and not one left by later runtime work.
    /// Cdecl means the caller pops the arguments; a mismatched convention unbalances the stack on
    /// x86. This routine never returns.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);
    /// <summary>
    /// This must run before any function that checks the stack cookie returns. A cookie that
    /// changes mid-frame fails the check and ends the process.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();
    /// <summary>
    /// Sleep(0) gives up the rest of the time slice. No messages are pumped while asleep, so
    /// sleeping on the UI thread freezes its windows.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);
    /// <summary>
    /// LogError and LogMessage bind to the same export and differ only in what they marshal.
    /// Strings go over as ANSI, the DllImport default.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "drp", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void LogError(string p0, Exception p1);
    [DllImport("server_main.dll", EntryPoint = "drp", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void LogMessage(string p0);
    [DllImport("server_main.dll", EntryPoint = "drq", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void FlushLog();
    [DllImport("server_main.dll", EntryPoint = "?_Xran@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@KAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void LogNestedError(Exception p0, Exception p1);
    /// <summary>
    /// The delegate is marshalled as a function pointer, and that pointer does not keep the
    /// delegate alive. The caller must hold a reference for as long as native code may invoke it,
    /// or the collector can reclaim it and the call lands on freed memory.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "?putch@ctype_base@std@@SAXDPADI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void RegisterExitHandler(EventHandler p0);
    /// <summary>
    /// Runs the registered exit routines and flushes streams, but leaves the process running.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();
    /// <summary>
    /// Never returns to the caller.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void terminate();
    /// <summary>
    /// _decode_pointer(_encode_pointer(p)) gives back p.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_encode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encode_pointer(void* p0);
    [DllImport("server_main.dll", EntryPoint = "_decode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _decode_pointer(void* p0);
    /// <summary>
    /// A stored encoded value means "none" when it equals this result, not when it is zero.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_encoded_null", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encoded_null();
    [DllImport("server_main.dll", EntryPoint = "?getline@?$basic_istream@DU?$char_traits@D@std@@@std@@QAEAAV12@PADHD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.locale.facet* ReleaseLocaleFacet(std.locale.facet* p0);
    /// <summary>
    /// ThisCall passes the first argument as the object pointer in a register, so every ThisCall
    /// declaration here needs a valid object as p0.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "drv", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* CopyStreamState(ItemBlock* p0, ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "??1locale@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ResetStream(ItemBlock* p0);
    [DllImport("server_main.dll", EntryPoint = "?precision@ios_base@std@@QBE_JXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* GetStreamBuffer(ItemBlock* p0);
    [DllImport("server_main.dll", EntryPoint = "new", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint p0);
    [DllImport("server_main.dll", EntryPoint = "delete", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* p0);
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
    [DllImport("server_main.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void abort();
    [DllImport("server_main.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    [DllImport("server_main.dll", EntryPoint = "?pcount@strstreambuf@std@@QAEIXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetStreamCount(ItemBlock* p0);
    [DllImport("server_main.dll", EntryPoint = "_strlwr_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _strlwr_s(sbyte* p0, uint p1);
    [DllImport("server_main.dll", EntryPoint = "??0exception@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern exception* CloneException(exception* p0);
    /// <summary>
    /// This shares its export with CopyStreamState. Here the second argument is marshalled as a
    /// byte pointer; there it is an ItemBlock pointer.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "drv", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* AppendText(ItemBlock* p0, sbyte* p1);
    /// <summary>
    /// The same size rule applies: p1 must cover the existing text, the appended text and one
    /// terminator.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "strcat_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int strcat_s(sbyte* p0, uint p1, sbyte* p2);
    /// <summary>
    /// p1 counts the destination bytes including the terminating zero, so a 10-character source
    /// needs at least 11. On failure the destination becomes an empty string and a nonzero code
    /// comes back.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "strcpy_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);
    /// <summary>
    /// Returns 0 both for "0" and for text with no leading digits, so 0 alone does not show a
    /// failed parse.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "atoi", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int atoi(sbyte* p0);
    [DllImport("server_main.dll", EntryPoint = "vfprintf", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int vfprintf(_iobuf* p0, sbyte* p1, sbyte* p2);
    [DllImport("server_main.dll", EntryPoint = "fclose", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fclose(_iobuf* p0);
    /// <summary>
    /// Returns 0 on success with the stream in *p0. On failure it returns an errno value and sets
    /// *p0 to null.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "fopen_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);
    /// <summary>
    /// Copies nothing and returns an error when p3 exceeds p1. Overlapping ranges are handled.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "memmove_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int memmove_s(void* p0, uint p1, void* p2, uint p3);
    [DllImport("server_main.dll", EntryPoint = "??0exception@std@@QAE@PBQBD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern exception* ReadExceptionMessage(exception* p0, sbyte** p1);
    [DllImport("server_main.dll", EntryPoint = "dse", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* GetExceptionWhat(exception* p0);
    [DllImport("server_main.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);
    [DllImport("server_main.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();
    [DllImport("server_main.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxDetectRethrow(void* p0);
    [DllImport("server_main.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);
    [DllImport("server_main.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    /// <summary>
    /// Raises a native C++ exception and never returns. p1 describes the thrown type so that catch
    /// clauses can match it.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    [DllImport("server_main.dll", EntryPoint = "?assign@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV12@PBD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* SeekStream(ItemBlock* p0, sbyte* p1);
    /// <summary>
    /// Angles are in radians.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "sin", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern double sin(double p0);
    [DllImport("server_main.dll", EntryPoint = "cos", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern double cos(double p0);
    /// <summary>
    /// Takes y before x and returns radians in [-π, π]; atan2(1, -1) is about 2.356.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "atan2", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern double atan2(double p0, double p1);
    [DllImport("server_main.dll", EntryPoint = "sqrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern double sqrt(double p0);
    /// <summary>
    /// Returns 0 to RAND_MAX, which is 32767 with this runtime. The same srand seed repeats the
    /// same sequence.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "rand", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern int rand();
    [DllImport("server_main.dll", EntryPoint = "??5std@@YAAAV?$basic_istream@DU?$char_traits@D@std@@@0@AAV10@AAD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* DisposeStream(ItemBlock* p0);
    /// <summary>
    /// The terminator is not counted, so a copy needs strlen + 1 bytes.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "strlen", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint strlen(sbyte* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* AllocateMemory(uint p0);
    /// <summary>
    /// Source and destination must not overlap.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "memcpy", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memcpy(void* p0, void* p1, uint p2);
    /// <summary>
    /// Invokes the installed invalid-parameter handler, which by default ends the process.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_invalid_parameter_noinfo", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();
    [DllImport("server_main.dll", EntryPoint = "strcmp", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int strcmp(sbyte* p0, sbyte* p1);
    /// <summary>
    /// Returns whole items, not bytes. A count below p2 means end of file or an error.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "fread", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);
    /// <summary>
    /// Returns -1 on failure. The int result cannot report positions past 2,147,483,647.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ftell", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ftell(_iobuf* p0);
    [DllImport("server_main.dll", EntryPoint = "fseek", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fseek(_iobuf* p0, int p1, int p2);
    [DllImport("server_main.dll", EntryPoint = "fwrite", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);
    /// <summary>
    /// Returns null on failure.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "fopen", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern _iobuf* fopen(sbyte* p0, sbyte* p1);
    /// <summary>
    /// p1 works both ways: on entry it holds the capacity of p0, on return the bytes written. Z_OK
    /// is 0. Z_BUF_ERROR (-5) means p0 was too small, and Z_DATA_ERROR (-3) means p2 is not valid
    /// zlib data.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int uncompress(byte* p0, uint* p1, byte* p2, uint p3);
    /// <summary>
    /// The same in/out length rule applies. A capacity of compressBound(n) always suffices; for n =
    /// 100000 that is 100000 + 24 + 6 + 0 + 13 = 100043 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int compress(byte* p0, uint* p1, byte* p2, uint p3);
    [DllImport("server_main.dll", EntryPoint = "?insert@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV12@IABV12@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* MoveStream(ItemBlock* p0, [In] ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "??1_Lockit@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void SwapStreams(ItemBlock* p0, ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "vsprintf_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int vsprintf_s(sbyte* p0, uint p1, sbyte* p2, sbyte* p3);
    /// <summary>
    /// Returns 0 at the end of the listing, with ERROR_NO_MORE_FILES (18) as the last error. Any
    /// other code is a real failure.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FindNextFileA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);
    [DllImport("server_main.dll", EntryPoint = "_stricmp", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _stricmp(sbyte* p0, sbyte* p1);
    [DllImport("server_main.dll", EntryPoint = "?_Tidy@ios_base@std@@AAEXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* FindSubstring(sbyte* p0, sbyte* p1);
    [DllImport("server_main.dll", EntryPoint = "DeleteFileA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DeleteFileA(sbyte* p0);
    /// <summary>
    /// With a null p4, p3 must not be null and receives the bytes written.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "WriteFile", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);
    [DllImport("server_main.dll", EntryPoint = "_strlwr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* _strlwr(sbyte* p0);
    [DllImport("server_main.dll", EntryPoint = "FindClose", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int FindClose(void* p0);
    /// <summary>
    /// Failure returns INVALID_HANDLE_VALUE (-1), not null. Each handle returned is closed with
    /// CloseHandle.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "CreateFileA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);
    /// <summary>
    /// Failure returns INVALID_HANDLE_VALUE. A search handle is closed with FindClose, never with
    /// CloseHandle.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FindFirstFileA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);
    [DllImport("server_main.dll", EntryPoint = "CloseHandle", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CloseHandle(void* p0);
    /// <summary>
    /// With a null p4, p3 must not be null and receives the count. Success with a count of 0 means
    /// end of file.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ReadFile", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* AllocateMemoryNoThrow(uint p0, nothrow_t* p1);
    /// <summary>
    /// Returns only the low 32 bits; the high part goes to p1 when p1 is not null. A 5 GiB file
    /// (0x140000000 bytes) gives 0x40000000 with 1 in p1. A result of 0xFFFFFFFF is a failure only
    /// when the last error is nonzero, because it can be a real low part.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "GetFileSize", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetFileSize(void* p0, uint* p1);
    /// <summary>
    /// p1 receives creation time, p2 last access and p3 last write; any of them may be null. Values
    /// count 100-nanosecond intervals in UTC.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "GetFileTime", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetFileTime(void* p0, _FILETIME* p1, _FILETIME* p2, _FILETIME* p3);
    /// <summary>
    /// Only the low byte of p1 is used, so 0x1FF fills with 0xFF.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "memset", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* memset(void* p0, int p1, uint p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* p0, nothrow_t* p1);
    /// <summary>
    /// This form returns null on failure instead of throwing, so every result must be tested before
    /// use.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint p0, nothrow_t* p1);
    /// <summary>
    /// U1 marshals a one-byte native bool. The default four-byte BOOL would also read three stray
    /// bytes and could turn false into true.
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
    [DllImport("server_main.dll", EntryPoint = "LeaveCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [DllImport("server_main.dll", EntryPoint = "SetEvent", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetEvent(void* p0);
    /// <summary>
    /// Blocks until the window's thread has handled the message. If a worker sends while that
    /// thread waits on the worker, neither proceeds.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "SendMessageA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);
    /// <summary>
    /// Re-entrant for the owning thread. Each Enter needs its own Leave on that thread before
    /// another thread can get in.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "EnterCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);
    /// <summary>
    /// Only valid when no thread owns or waits on the section; any use afterwards is undefined.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    /// <summary>
    /// A critical section must be initialised before the first Enter. It must not move while in
    /// use, so its storage cannot be movable managed memory.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "InitializeCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [DllImport("server_main.dll", EntryPoint = "strcpy", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* strcpy(sbyte* p0, sbyte* p1);
    /// <summary>
    /// p0 is the section, p1 the key, p2 the default, p3 and p4 the buffer and its size, p5 the
    /// file. Without a path, p5 is looked up in the Windows directory. The result counts characters
    /// copied without the terminator. A value longer than the buffer is cut, so 255 from a 256-byte
    /// buffer may mean truncation.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "GetPrivateProfileStringA", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetPrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);
    /// <summary>
    /// Sets the locale followed by the case-changing and case-insensitive routines here; p0 selects
    /// the category.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "setlocale", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* setlocale(int p0, sbyte* p1);
    /// <summary>
    /// The count wraps after 2^32 ms, about 49.7 days. Unsigned subtraction still gives the right
    /// span across one wrap: 0x00000100 - 0xFFFFFF00 = 0x200, or 512 ms.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "GetTickCount", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static extern uint GetTickCount();
    [DllImport("server_main.dll", EntryPoint = "srand", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void srand(uint p0);
    /// <summary>
    /// char here is UTF-16. With a null p0 it returns the needed byte count without the terminator.
    /// It returns 0xFFFFFFFF when a character has no form in the current code page.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "wcstombs", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint wcstombs(sbyte* p0, char* p1, uint p2);
    /// <summary>
    /// Counts UTF-16 units, excluding the terminator.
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
    [DllImport("server_main.dll", EntryPoint = "dss", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern StringBuf* InitializeStringBuf(StringBuf* p0, StringBufSource* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);
    [DllImport("server_main.dll", EntryPoint = "dsu", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern StringBuf* AssignStringBuf(StringBuf* p0, sbyte* p1, int p2, sbyte p3);
    [DllImport("server_main.dll", EntryPoint = "??1ios_base@std@@UAE@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool StreamsEqual(ItemBlock* p0, ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "dsw", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* ConcatStreams(ItemBlock* p0, ItemBlock* p1, ItemBlock* p2);
    [DllImport("server_main.dll", EntryPoint = "dsk", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* CopyStream(ItemBlock* p0, ItemBlock* p1);
    [DllImport("server_main.dll", EntryPoint = "_atoi64", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern long _atoi64(sbyte* p0);
    [DllImport("server_main.dll", EntryPoint = "dsx", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetStreamLength(ItemBlock* p0);
    [DllImport("server_main.dll", EntryPoint = "dsy", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetBufferSize(StringAllocator* p0);
    [DllImport("server_main.dll", EntryPoint = "?nothing@foreign_locale@std@@UAEPAU_Cvt@2@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* GetBufferData(StringAllocator* p0, uint p1);
    [DllImport("server_main.dll", EntryPoint = "dta", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ItemBlock* WriteStreamBytes(ItemBlock* p0, sbyte* p1, uint p2);
    [DllImport("server_main.dll", EntryPoint = "??1facet@locale@std@@MAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool IsStreamGood(ios_base* p0);
    [DllImport("server_main.dll", EntryPoint = "fgetpos", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int fgetpos(_iobuf* p0, long* p1);
    [DllImport("server_main.dll", EntryPoint = "vsprintf", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int vsprintf(sbyte* p0, sbyte* p1, sbyte* p2);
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
    /// Fails for values at or above 0x8000000000000000.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FileTimeToSystemTime", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int FileTimeToSystemTime(_FILETIME* p0, _SYSTEMTIME* p1);
    [DllImport("server_main.dll", EntryPoint = "SystemTimeToFileTime", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SystemTimeToFileTime(_SYSTEMTIME* p0, _FILETIME* p1);
    [DllImport("server_main.dll", EntryPoint = "timeGetTime", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static extern uint timeGetTime();
    /// <summary>
    /// Raises the system-wide timer resolution to p0 ms and returns 0 on success. Each call must be
    /// matched by timeEndPeriod with the same value.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "timeBeginPeriod", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static extern uint timeBeginPeriod(uint p0);
    [DllImport("server_main.dll", EntryPoint = "QueryPerformanceFrequency", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int QueryPerformanceFrequency(_LARGE_INTEGER* p0);
    /// <summary>
    /// Elapsed seconds are the counter difference divided by the frequency. A difference of
    /// 25,000,000 at 10,000,000 counts per second is 2.5 s. The frequency is fixed after boot, so
    /// one reading suffices.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "QueryPerformanceCounter", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int QueryPerformanceCounter(_LARGE_INTEGER* p0);
    /// <summary>
    /// Z_STREAM_END (1) marks the end of the data, while Z_OK only means progress, so callers loop
    /// until input or output space runs out. Z_BUF_ERROR (-5) means no progress was possible and is
    /// not fatal.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int inflate(z_stream_s* p0, int p1);
    /// <summary>
    /// p1 is the low 32 bits of the distance and p2, when not null, the high part on the way in and
    /// out. p3 is the origin: 0 begin, 1 current, 2 end. A return of 0xFFFFFFFF needs the same
    /// last-error check as GetFileSize.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "SetFilePointer", SetLastError = true, CallingConvention = CallingConvention.StdCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint SetFilePointer(void* p0, int p1, int* p2, uint p3);
    [DllImport("server_main.dll", EntryPoint = "dtf", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint FindChar(ItemBlock* p0, sbyte p1, uint p2);
    [DllImport("server_main.dll", EntryPoint = "??0?$basic_istream@DU?$char_traits@D@std@@@std@@QAE@PAV?$basic_streambuf@DU?$char_traits@D@std@@@1@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ReadStreamBytes(ItemBlock* p0, uint p1, uint p2, sbyte* p3);
    /// <summary>
    /// Frees the state set up by inflateInit_. It is needed on every path, errors included, once
    /// init has succeeded.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int inflateEnd(z_stream_s* p0);
    /// <summary>
    /// Reached when a pure virtual function is called; by default it ends the process.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_purecall", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern int _purecall();
    /// <summary>
    /// Keeps the allocated window, so the stream can decode new input without another init.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int inflateReset(z_stream_s* p0);
    /// <summary>
    /// p1 is the zlib version string and p2 the size of z_stream_s; zlib checks both and returns
    /// Z_VERSION_ERROR (-6) on a mismatch. zalloc, zfree and opaque must be set before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static unsafe extern int inflateInit_(z_stream_s* p0, sbyte* p1, int p2);
}
