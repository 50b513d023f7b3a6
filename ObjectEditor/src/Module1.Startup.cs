/*
 * Tracks start-up and shutdown state for this mixed managed and native module, for each
 * application domain and for the whole process, and keeps a lock object behind a GCHandle with a
 * depth count. It also holds exit lists in unmanaged memory and a linked list of locale facets
 * that is destroyed at module exit. InvokeNativeModuleLoad adds a domain to AppDomainCount before
 * it initializes. OnAppDomainUnload or ReleaseCallbackReference take the domain back out, and only
 * the one that brings the count to zero runs RunFinalExit. Failure messages sit in a GCHandle
 * whose int value lives in the support structure. The file also has hex-grid helpers, bounded C
 * string copy and append, and a pointer vector whose holder keeps first, last and end pointers at
 * offsets 12, 16 and 20.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;
using std;

internal unsafe partial class Module1
{
	/// <summary>
	/// True once __native_dllmain_reason has moved off its initial uint.MaxValue, whatever the new
	/// value is.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasDllMainReason()
	{
		int num = ((__native_dllmain_reason == uint.MaxValue) ? 1 : 0);
		return num <= 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessAttach()
	{
		// A DllMain reason of 1 counts as attach; IsProcessDetach tests 0.
		int num = ((__native_dllmain_reason == 1) ? 1 : 0);
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessDetach()
	{
		int num = ((__native_dllmain_reason == 0) ? 1 : 0);
		return num != 0;
	}

	/// <summary>
	/// True once __native_vcclrit_reason has been set away from uint.MaxValue.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasVcclritReason()
	{
		int num = ((__native_vcclrit_reason == uint.MaxValue) ? 1 : 0);
		return num <= 0;
	}

	/// <summary>
	/// Example: a DllMain reason of 1 with the vcclrit reason still unset gives false; the same
	/// reason with a vcclrit reason of 0 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CanSkipNativeShutdown()
	{
		int num = ((__native_dllmain_reason == uint.MaxValue) ? 1 : 0);
		if (num != 0)
		{
			return true;
		}
		int num2 = ((__native_vcclrit_reason == uint.MaxValue) ? 1 : 0);
		if (num2 == 0)
		{
			return true;
		}
		// True when the DllMain reason is unset (uint.MaxValue), when the vcclrit reason is set, or
		// when the DllMain reason is neither of the values IsProcessAttach and IsProcessDetach test.
		int num3 = ((__native_dllmain_reason != 1 && __native_dllmain_reason != 0) ? 1 : 0);
		return num3 != 0;
	}

	/// <summary>
	/// Ignores the cookie and returns 0; the KeepAlive call changes no state.
	/// </summary>
	internal static int NoOpCookieCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// Start-up is needed if domain start-up is required and not yet done, or if native start-up is
	/// required, not yet done, and the native state is still __uninitialized, so a native start-up
	/// that is in progress is not run twice.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunStartup()
	{
		int num;
		if ((NeedsDomainStartup() && !IsDomainStarted) || (NeedsNativeStartup() && !IsNativeStarted && __native_startup_state == __enative_startup_state.__uninitialized))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetIsStarted()
	{
		return IsStarted;
	}

	/// <summary>
	/// Each of these setters returns a single flag or progress field to its idle value; none of
	/// them touches AppDomainCount or the lock.
	/// </summary>
	internal static void ClearExitHookArmed()
	{
		ExitHookArmed = 0;
	}

	internal static void ResetExitGuard()
	{
		ExitGuard = 0;
	}

	internal static void ClearInitialized()
	{
		IsStarted = false;
	}

	internal static void ResetWorkerState()
	{
		WorkerState = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetQueueState()
	{
		QueueState = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetTaskState()
	{
		TaskState = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetLoadState()
	{
		LoadState = CrtImplementationDetails.Progress.State.NotStarted;
	}

	/// <summary>
	/// The message is stored before InitializeDefaultAppDomain runs, so if that call throws, a
	/// handler that reads the slot with GetHandleMessage reports this stage. The slot must already
	/// hold a handle from AllocateNativeHandle.
	/// </summary>
	internal static void ReportAppDomainInitFailure(CrtImplementationDetails.LanguageSupport* support)
	{
		SetHandleMessage((NativeHandleSlot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultAppDomain();
	}

	/// <summary>
	/// Follows the same pattern: first the stage message, then OnAppDomainUnload is registered for
	/// the exit events.
	/// </summary>
	[DebuggerStepThrough]
	internal static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* support)
	{
		SetHandleMessage((NativeHandleSlot*)support, "The C++ module failed to load during registration for the unload events.\n");
		RegisterExitHandler(OnAppDomainUnload);
	}

	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// The cookie is ignored. _cexit runs only when the CRT was initialized, and the native state
	/// goes back to __uninitialized, so ShouldRunStartup can see native start-up as pending again.
	/// Always returns 0.
	/// </summary>
	internal static int RunNativeExitSequence(void* cookie)
	{
		_exit_callback();
		IsDomainStarted = false;
		if (IsCrtInitialized)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			IsCrtInitialized = false;
		}
		IsNativeStarted = false;
		return 0;
	}

	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnAppDomainUnload(object source, EventArgs arguments)
	{
		// Runs only while ExitHookArmed is set. Interlocked.Exchange lets exactly one caller pass
		// until ResetExitGuard clears ExitGuard. Example: with two domains loaded, the first
		// unload drops the count to 1 and runs only the app exit callback; the second drops it to
		// 0 and also runs RunFinalExit.
		if (ExitHookArmed != 0 && Interlocked.Exchange(ref ExitGuard, 1) == 0)
		{
			if (Interlocked.Decrement(ref AppDomainCount) == 0)
			{
				_app_exit_callback();
				RunFinalExit();
			}
			else
			{
				_app_exit_callback();
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal static void ReleaseCallbackReference(CrtImplementationDetails.LanguageSupport* support, Exception innerException)
	{
		try
		{
			// The count is decremented before the callback, so the decision about the final exit
			// is fixed even if the callback throws. Any exception from these steps is passed to
			// LogNestedError together with the original failure and does not propagate.
			int num = ((Interlocked.Decrement(ref AppDomainCount) == 0) ? 1 : 0);
			RunAppExitCallback();
			if (num != 0)
			{
				RunFinalExit();
			}
		}
		catch (Exception ex)
		{
			LogNestedError(innerException, ex);
		}
		catch
		{
			LogNestedError(innerException, null);
		}
	}

	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void InvokeNativeModuleLoad(CrtImplementationDetails.LanguageSupport* support)
	{
		// flag records whether this call added to AppDomainCount, so a failure undoes the count
		// only when it was actually added. The log then uses whatever message the slot holds last,
		// which names the stage that failed. The slot must be allocated first.
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleMessage((NativeHandleSlot*)support, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The increment and the flag are set inside a finally block so that they are not
			// separated by an asynchronous interruption.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref AppDomainCount);
				flag = true;
			}
			InitializeModule(support);
		}
		catch (Exception ex)
		{
			if (flag)
			{
				ReleaseCallbackReference(support, ex);
			}
			LogError(GetHandleMessage((NativeHandleSlot*)support), ex);
		}
		catch
		{
			if (flag)
			{
				ReleaseCallbackReference(support, null);
			}
			LogError(GetHandleMessage((NativeHandleSlot*)support), null);
		}
	}

	internal static CrtImplementationDetails.LanguageSupport* AllocateNativeHandle(CrtImplementationDetails.LanguageSupport* support)
	{
		AllocHandleSlot((NativeHandleSlot*)support);
		return support;
	}

	internal static void FreeNativeHandle(CrtImplementationDetails.LanguageSupport* support)
	{
		FreeHandleSlot((NativeHandleSlot*)support);
	}

	[DebuggerStepThrough]
	internal static NativeHandleSlot* AllocHandleSlot(NativeHandleSlot* slot)
	{
		// Allocates a handle with a null target and stores its value as an int in the first four
		// bytes of the slot. SetHandleMessage later retargets this handle.
		IntPtr intPtr = (nint)GCHandle.Alloc(null);
		*(int*)slot = intPtr.ToInt32();
		return slot;
	}

	[DebuggerStepThrough]
	internal static void FreeHandleSlot(NativeHandleSlot* slot)
	{
		// Rebuilds the handle from the stored int and frees it, then zeroes the slot so it no
		// longer refers to a handle.
		nint intPtr = new IntPtr(*(int*)slot);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)slot = 0;
	}

	[DebuggerStepThrough]
	internal static NativeHandleSlot* SetHandleMessage(NativeHandleSlot* slot, string message)
	{
		// Only the target of the existing handle changes, so each stage replaces the previous
		// message without allocating a new handle.
		nint intPtr = new IntPtr(*(int*)slot);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = message;
		return slot;
	}

	internal static string GetHandleMessage(NativeHandleSlot* slot)
	{
		nint intPtr = new IntPtr(*(int*)slot);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Returns the lock handle boxed as a GCHandle, or null when no lock object has been stored.
	/// </summary>
	[DebuggerStepThrough]
	internal static ValueType GetManagedHandleValue()
	{
		if (LockHandle != null)
		{
			nint intPtr = new IntPtr(LockHandle);
			return (ValueType)global::System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	[DebuggerStepThrough]
	internal static void SetManagedHandleValue(object value)
	{
		// LockHandle is cleared first, so StoreLockObject allocates a new handle instead of
		// retargeting the current one.
		LockHandle = null;
		StoreLockObject(value);
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasLockObject()
	{
		int num = ((GetLockObject() == null) ? 1 : 0);
		return num <= 0;
	}

	[DebuggerStepThrough]
	internal static void EnsureLockObject()
	{
		// The first caller creates the lock object and sets the depth to 0. Every call then adds
		// one. Example: two calls leave the depth at 2; two calls to ReleaseLockDepth or
		// DecrementLockDepth bring it to 0 and free the handle.
		if (!HasLockObject())
		{
			object obj = new();
			LockHandle = null;
			StoreLockObject(obj);
			LockDepth = 0;
		}
		LockDepth++;
	}

	[DebuggerStepThrough]
	internal static void ReleaseLockDepth()
	{
		// Has the same body as DecrementLockDepth. The handle is released only when the count
		// reaches exactly 0.
		LockDepth--;
		if (LockDepth == 0)
		{
			ReleaseLockObject();
		}
	}

	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		// Requires EnsureLockObject to have run first. With no lock object, Monitor.Enter receives
		// null and throws ArgumentNullException.
		Monitor.Enter(GetLockObject());
	}

	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(GetLockObject());
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		// Returns whether the monitor was entered, so the caller can match it with TryExitLock.
		bool result = false;
		if (HasLockObject())
		{
			Monitor.Enter(GetLockObject());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (HasLockObject())
		{
			Monitor.Exit(GetLockObject());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureAndCheckLock()
	{
		// Each call raises LockDepth, so every call needs a matching decrement before the lock
		// object is freed.
		EnsureLockObject();
		return HasLockObject();
	}

	[DebuggerStepThrough]
	internal static void DecrementLockDepth()
	{
		LockDepth--;
		if (LockDepth == 0)
		{
			ReleaseLockObject();
		}
	}

	[DebuggerStepThrough]
	internal static int _initatexit_m()
	{
		// 128 bytes hold 32 four-byte function pointers, the size recorded in __exit_list_size_m.
		// The end pointer takes the same encoded value as begin, so an empty list has begin equal
		// to end. Returns 1 on success and 0 when no lock object is available.
		int num = 0;
		if (EnsureAndCheckLock())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size_m = 32u;
			num = 1;
		}
		return num;
	}

	[DebuggerStepThrough]
	internal static int _initatexit_app_domain()
	{
		// Works like _initatexit_m for the domain list, but returns 1 even when the lock check
		// fails and nothing is allocated.
		if (EnsureAndCheckLock())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// Returns the left operand unchanged; nothing is read from other.
	/// </summary>
	[SpecialName]
	internal static std._Container_base_aux* AssignContainerBase(std._Container_base_aux* container, std._Container_base_aux* other)
	{
		return container;
	}

	/// <summary>
	/// Both error types keep their message buffer 12 bytes into the object, so this getter and
	/// GetRuntimeErrorMessage share one layout.
	/// </summary>
	internal static sbyte* GetLogicErrorMessage(std.logic_error* error)
	{
		return GetStreamBuffer((ItemBlock*)((nint)error + 12));
	}

	internal static sbyte* GetRuntimeErrorMessage(std.runtime_error* error)
	{
		return GetStreamBuffer((ItemBlock*)((nint)error + 12));
	}

	internal static void _AtModuleExit_m(delegate*<void> function)
	{
		// Any nonzero result from the registration ends the process with abort.
		if (_atexit_m_appdomain(function) != 0)
		{
			abort();
		}
	}

	internal static std._Fac_node* InitFacetNode(std._Fac_node* node, std._Fac_node* next, std.locale.facet* facetPtr)
	{
		*(std._Fac_node**)node = next;
		*(std.locale.facet**)((nint)node + 4) = facetPtr;
		return node;
	}

	internal static void _Fac_tidy_m()
	{
		// The Lockit is taken inside a finally block together with setting flag, so the outer
		// finally releases it only when it was taken.
		bool flag = false;
		int num = 0;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				AcquireLockit(num);
				flag = true;
			}
			// The head is moved forward before the old node is destroyed, so the list never points
			// at freed memory. Flag 1 also deletes each node's storage.
			while (FacetListHead != null)
			{
				std._Fac_node* last = FacetListHead;
				FacetListHead = *(std._Fac_node**)FacetListHead;
				DestroyFacetNode(last, 1u);
			}
		}
		finally
		{
			if (flag)
			{
				ReleaseLockit(num);
			}
		}
	}

	/// <summary>
	/// Bit 0 of flags decides whether the node's memory is deleted after its contents are
	/// destroyed. The pointer is returned in both cases.
	/// </summary>
	internal static void* DestroyFacetNode(std._Fac_node* node, uint flags)
	{
		DestroyFacetNodeContents(node);
		if ((flags & 1) != 0)
		{
			delete(node);
		}
		return (void*)node;
	}

	internal static void RegisterFacet(std.locale.facet* facetPtr)
	{
		// Only the first registration, made while the list is empty, schedules _Fac_tidy_m at
		// module exit. Later facets are pushed on the front of the list.
		if (FacetListHead == null)
		{
			_AtModuleExit_m(&_Fac_tidy_m);
		}
		std._Fac_node* node = (std._Fac_node*)@new(8u);
		FacetListHead = (node != null) ? InitFacetNode(node, FacetListHead, facetPtr) : null;
	}

	[SpecialName]
	internal static StringAllocator* AssignIterator(StringAllocator* allocator, StringAllocator* other)
	{
		return allocator;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The pointer argument carries a method token, which is cast to int, resolved in this module,
	/// and turned into a callable entry point.
	/// </summary>
	[DebuggerStepThrough]
	internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		RuntimeMethodHandle runtimeMethodHandle = GetThisModuleHandle().ResolveMethodHandle((int)(void*)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	internal static int Random(int minimum, int maximum)
	{
		// Scales rand() with divisor 32768 into minimum..maximum, using long arithmetic for the
		// product. Example: minimum 1, maximum 6, rand 16384 gives 1 + 16384*6/32768 = 4; rand
		// 32767 gives 6.
		return minimum + (int)((long)rand() * (long)(maximum - minimum + 1) / 32768L);
	}

	internal static int DistGame(int x1, int y1, int x2, int y2)
	{
		// num counts the column steps. Each column step can also cover about half a row, so only
		// the rows left over after that are added, and a negative remainder counts as 0. Example:
		// (0,0) to (2,3): num 2, rows 3 - 3/2 = 2, distance 4; (0,0) to (2,1) gives 2.
		int num = ((x1 > x2) ? (x1 - x2) : (x2 - x1));
		int num2 = ((x1 % 2 == 0) ? ((y2 > y1) ? (y2 - y1 - (num + 1) / 2) : (y1 - y2 - num / 2)) : ((y2 >= y1) ? (y2 - y1 - num / 2) : (y1 - y2 - (num + 1) / 2)));
		return (int)((long)num + (long)((int)((0 >= num2) ? 0u : ((uint)num2)) & 0xFFFFFFFFu));
	}

	internal static int NextLevel(int cur_level)
	{
		// The level threshold is NumericalNumber(cur_level) times 1000; for example, a return of 3
		// gives 3000.
		int result = (int)NumericalNumber((uint)cur_level) * 1000;
		return result;
	}

	internal static int GetDir(int x1, int y1, int x2, int y2)
	{
		// Only the signs of the column and row differences are compared, and the branch depends on
		// the parity of x1. This is the inverse of GetCoords for neighbours: from odd column 3,
		// the hex (2, y-1) gives 0. The same hex, or a combination that matches no branch, also
		// gives 0.
		int result = 0;
		if (x1 % 2 != 0)
		{
			if (x1 > x2 && y1 > y2)
			{
				result = 0;
			}
			else if (x1 > x2 && y1 == y2)
			{
				result = 1;
			}
			else if (x1 == x2 && y1 < y2)
			{
				result = 2;
			}
			else if (x1 < x2 && y1 == y2)
			{
				result = 3;
			}
			else if (x1 < x2 && y1 > y2)
			{
				result = 4;
			}
			else if (x1 == x2 && y1 > y2)
			{
				result = 5;
			}
		}
		else if (x1 > x2 && y1 == y2)
		{
			result = 0;
		}
		else if (x1 > x2 && y1 < y2)
		{
			result = 1;
		}
		else if (x1 == x2 && y1 < y2)
		{
			result = 2;
		}
		else if (x1 < x2 && y1 < y2)
		{
			result = 3;
		}
		else if (x1 < x2 && y1 == y2)
		{
			result = 4;
		}
		else if (x1 == x2 && y1 > y2)
		{
			result = 5;
		}
		return result;
	}

	internal static int GetFarDir(int x1, int y1, int x2, int y2)
	{
		float num = x1;
		float num2 = y1;
		float num3 = x2;
		float num4 = y2;
		// Converts to Cartesian units: columns are scaled by 3, rows by 2√3, and odd columns are
		// shifted by √3 for their half-row offset. The atan2 angle is converted to degrees and
		// moved by 180 into 0..360, then cut into 60° sectors.
		float num5 = (float)(((double)num3 - (double)num) * 3.0);
		float num6 = (float)(((double)num4 - (double)num2) * 3.464101552963257 - ((double)(float)(x2 % 2) - (double)(float)(x1 % 2)) * 1.7320507764816284);
		float num7 = (float)(atan2f(num6, num5) * 57.295780181884766 + 180.0);
		int result;
		// Example: a target straight down the column (larger y) gives 90° + 180 = 270, so
		// direction 2, the same as GetCoords case 2.
		if ((double)num7 >= 60.0 && (double)num7 < 120.0)
		{
			result = 5;
		}
		else if ((double)num7 >= 120.0 && (double)num7 < 180.0)
		{
			result = 4;
		}
		else if ((double)num7 >= 180.0 && (double)num7 < 240.0)
		{
			result = 3;
		}
		else if ((double)num7 >= 240.0 && (double)num7 < 300.0)
		{
			result = 2;
		}
		else if ((double)num7 >= 300.0 && (double)num7 < 360.0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetCoords(ushort x1, ushort y1, byte ori, ushort* x2, ushort* y2)
	{
		// There is no bounds check; stepping below 0 wraps the ushort to 65535. Example: from
		// (4,5) with ori 1, x becomes 3, which is odd, so y becomes 6. Values of ori above 5
		// return false and leave the outputs untouched.
		switch (ori)
		{
		case 0:
			x1 = (ushort)(x1 - 1);
			if (x1 % 2 == 0)
			{
				y1 = (ushort)(y1 - 1);
			}
			break;
		case 1:
			x1 = (ushort)(x1 - 1);
			if (x1 % 2 != 0)
			{
				y1 = (ushort)(y1 + 1);
			}
			break;
		case 2:
			y1 = (ushort)(y1 + 1);
			break;
		case 3:
			x1 = (ushort)(x1 + 1);
			if (x1 % 2 != 0)
			{
				y1 = (ushort)(y1 + 1);
			}
			break;
		case 4:
			x1 = (ushort)(x1 + 1);
			if (x1 % 2 == 0)
			{
				y1 = (ushort)(y1 - 1);
			}
			break;
		case 5:
			y1 = (ushort)(y1 - 1);
			break;
		default:
			return false;
		}
		*x2 = x1;
		*y2 = y1;
		return true;
	}

	internal static int ReverseDir(int dir)
	{
		// Adds 3 modulo 6 for directions 0..5; example: 4 gives 7, which becomes 1. Values outside
		// 0..5 are not normalized.
		int num = dir + 3;
		int result = (num <= 5) ? num : (num - 6);
		return result;
	}

	internal static void MoveHexByDir(ushort* hx, ushort* hy, byte dir, ushort maxhx, ushort maxhy)
	{
		// The step is worked out in int, so a move below 0 stays negative and fails the bounds
		// check. The hex changes only when the result lies inside [0,maxhx) × [0,maxhy); otherwise
		// it is left as it was.
		int num = *hx;
		int num2 = *hy;
		switch (dir)
		{
		case 0:
			num--;
			if ((num & 1) == 0)
			{
				num2--;
			}
			break;
		case 1:
			num--;
			if ((num & 1) != 0)
			{
				num2++;
			}
			break;
		case 2:
			num2++;
			break;
		case 3:
			num++;
			if ((num & 1) != 0)
			{
				num2++;
			}
			break;
		case 4:
			num++;
			if ((num & 1) == 0)
			{
				num2--;
			}
			break;
		case 5:
			num2--;
			break;
		default:
			return;
		}
		if (num >= 0 && num < maxhx && num2 >= 0 && num2 < maxhy)
		{
			*(short*)hx = (short)num;
			*(short*)hy = (short)num2;
		}
	}

	internal static void MoveHexByDirUnsafe(int* hx, int* hy, byte dir)
	{
		// Uses the same step table as MoveHexByDir, but with no bounds check; a direction outside
		// 0..5 changes nothing.
		switch (dir)
		{
		case 0:
			--(*hx);
			if ((*hx & 1) == 0)
			{
				--(*hy);
			}
			break;
		case 1:
			--(*hx);
			if ((*hx & 1) != 0)
			{
				++(*hy);
			}
			break;
		case 2:
			(*hy)++;
			break;
		case 3:
			++(*hx);
			if ((*hx & 1) != 0)
			{
				++(*hy);
			}
			break;
		case 4:
			++(*hx);
			if ((*hx & 1) == 0)
			{
				--(*hy);
			}
			break;
		case 5:
			--(*hy);
			break;
		}
	}

	internal static void ReleaseGameOptionsBuffer(GameOptions* options)
	{
		// The item block being destroyed starts 432 bytes into GameOptions.
		DestructItemBlock((ItemBlock*)((nint)options + 432));
	}

	internal static void StringCopy(sbyte* to, uint size, sbyte* from)
	{
		// Copies at most size-1 characters and then writes a terminator. Example: size 4 and
		// "hello" give "hel". A null source leaves an empty string, and a null destination does
		// nothing.
		if (to == null)
		{
			return;
		}
		if (from == null)
		{
			*to = 0;
			return;
		}
		uint num = strlen(from);
		if (num == 0)
		{
			*to = 0;
		}
		else if (num >= size)
		{
			memcpy(to, from, size - 1);
			*(to + (int)(size - 1)) = 0;
		}
		else
		{
			memcpy(to, from, num);
			*(to + (int)num) = 0;
		}
	}

	internal static void StringAppend(sbyte* to, uint size, sbyte* from)
	{
		if (to == null || from == null)
		{
			return;
		}
		uint num = strlen(from);
		if (num == 0)
		{
			return;
		}
		// The space left is size minus the current length, cast to int, so a destination that is
		// already full or too long returns early. Example: size 8, "abc" plus "defgh": 5 bytes are
		// free, 4 are copied, and the result is "abcdefg" with its terminator at index 7.
		uint num2 = strlen(to);
		uint num3 = size - num2;
		if ((int)num3 <= 1)
		{
			return;
		}
		sbyte* destination = to + (int)num2;
		if (num >= num3)
		{
			memcpy(destination, from, num3 - 1);
			*(to + (int)(size - 1)) = 0;
		}
		else
		{
			memcpy(destination, from, num);
			*(destination + (int)num) = 0;
		}
	}

	/// <summary>
	/// Zeroes the first 28 bytes, seven ints.
	/// </summary>
	internal static FileManager* InitFileManager(FileManager* manager)
	{
		*(int*)manager = 0;
		*(int*)((nint)manager + 4) = 0;
		*(int*)((nint)manager + 8) = 0;
		*(int*)((nint)manager + 12) = 0;
		*(int*)((nint)manager + 16) = 0;
		*(int*)((nint)manager + 20) = 0;
		*(int*)((nint)manager + 24) = 0;
		return manager;
	}

	internal static void ReserveVector(SequenceHolder* holder, uint newSize)
	{
		ReserveVector(holder, newSize, null);
	}

	internal static uint GetVectorSize(SequenceHolder* holder)
	{
		// The number of elements is (last − first) / 4. Example: first 0x1000 and last 0x100C give
		// 3.
		return (uint)(*(int*)((nint)holder + 16) - *(int*)((nint)holder + 12)) >> 2;
	}

	internal static sbyte** GetVectorElementPtr(SequenceHolder* holder, uint pos)
	{
		// Positions at or past the size go to _invalid_parameter_noinfo.
		if (pos >= GetVectorSize(holder))
		{
			_invalid_parameter_noinfo();
		}
		return (sbyte**)(*(int*)((nint)holder + 12) + (int)(pos * 4));
	}

	internal static void ReleaseFastBuffer(FastBufferVector* buffer)
	{
		ReleaseFastBufferBase((FastBufferBase*)buffer);
	}

	[SpecialName]
	internal static Allocator* AssignFastBufferRef(Allocator* allocator, Allocator* other)
	{
		return allocator;
	}

	internal static PointerVectorIterator* GetVectorBeginIterator(SequenceHolder* holder, PointerVectorIterator* value)
	{
		InitIteratorAt(value, (sbyte**)*(int*)((nint)holder + 12), (std._Container_base_aux*)holder);
		PointerVectorIterator* num = value;
		return num;
	}

	internal static PointerVectorIterator* GetVectorEndIterator(SequenceHolder* holder, PointerVectorIterator* value)
	{
		InitIteratorAt(value, (sbyte**)*(int*)((nint)holder + 16), (std._Container_base_aux*)holder);
		PointerVectorIterator* num = value;
		return num;
	}

	/// <summary>
	/// The pointers are reset first. A capacity of 0 returns false with no buffer. A capacity above
	/// 1073741823 calls ThrowLengthError. Otherwise the buffer starts empty (last equals first) and
	/// end is placed capacity × 4 bytes later.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReserveCapacity(SequenceHolder* holder, uint capacity)
	{
		*(int*)((nint)holder + 12) = 0;
		*(int*)((nint)holder + 16) = 0;
		*(int*)((nint)holder + 20) = 0;
		bool result;
		if (capacity == 0)
		{
			result = false;
		}
		else
		{
			if (GetVectorCapacity(holder) < capacity)
			{
				ThrowLengthError();
			}
			else
			{
				*(int*)((nint)holder + 12) = (int)AllocateBuffer((AllocatorBase*)((nint)holder + 8), capacity);
				*(int*)((nint)holder + 16) = *(int*)((nint)holder + 12);
				*(int*)((nint)holder + 20) = *(int*)((nint)holder + 12) + (int)capacity * 4;
			}
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Destroys the live range [first, last), then frees the whole buffer using its capacity (end −
	/// first) / 4. On an empty holder only the final zeroing runs.
	/// </summary>
	internal static void ClearVectorStorage(SequenceHolder* holder)
	{
		if (*(int*)((nint)holder + 12) != 0)
		{
			DestroyRange(holder, (sbyte**)*(int*)((nint)holder + 12), (sbyte**)*(int*)((nint)holder + 16));
			DeallocateBuffer((AllocatorBase*)((nint)holder + 8), (sbyte**)*(int*)((nint)holder + 12), (uint)(*(int*)((nint)holder + 20) - *(int*)((nint)holder + 12)) >> 2);
		}
		*(int*)((nint)holder + 12) = 0;
		*(int*)((nint)holder + 16) = 0;
		*(int*)((nint)holder + 20) = 0;
	}

	internal static AllocatorBase* GetAllocator(AllocatorBase* allocator)
	{
		return allocator;
	}

	[SpecialName]
	internal static AllocatorBase* AssignAllocator(AllocatorBase* allocator, AllocatorBase* other)
	{
		return allocator;
	}

	/// <summary>
	/// The count is ignored; the block is freed with delete, as in DeallocateBuffer.
	/// </summary>
	internal static void DeallocateAuxCont(BoundAllocator* allocator, std._Aux_cont* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Returns the allocator's maximum element count, not the size of the current buffer;
	/// ReserveCapacity uses it as the upper bound.
	/// </summary>
	internal static uint GetVectorCapacity(SequenceHolder* holder)
	{
		return GetMaxSize((AllocatorBase*)((nint)holder + 8));
	}

	internal static void DestroyRange(SequenceHolder* holder, sbyte** _First, sbyte** _Last)
	{
		FreePtrRange(_First, _Last, (VectorAllocator*)((nint)holder + 8));
	}

	internal static void DeallocateBuffer(AllocatorBase* allocator, sbyte** _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static sbyte** AllocateBuffer(AllocatorBase* allocator, uint _Count)
	{
		return AllocatePointerBlock(_Count, null);
	}

	internal static PointerVectorIterator* InitIteratorAt(PointerVectorIterator* iterator, sbyte** _Ptr, std._Container_base_aux* _Pvector)
	{
		SetIteratorPointer((PointerIterator*)iterator, _Ptr, _Pvector);
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNotEqualIterator(PointerIterator* iterator, PointerIterator* _Right)
	{
		int num = (IteratorsEqual(iterator, _Right) ? 1 : 0);
		return ((num == 0) ? 1 : 0) != 0;
	}

	internal static std._Aux_cont* AllocateAuxCont(BoundAllocator* allocator, uint _Count)
	{
		return AllocateAuxContArray(_Count, null);
	}

	/// <summary>
	/// Counts reserved slots up to end, not the elements in use; this is 0 when no buffer exists.
	/// </summary>
	internal static uint GetElementCount(SequenceHolder* holder)
	{
		int num = ((*(int*)((nint)holder + 12) == 0) ? 1 : 0);
		return (uint)(num <= 0 ? ((*(int*)((nint)holder + 20) - *(int*)((nint)holder + 12)) >> 2) : 0);
	}

	/// <summary>
	/// Returns the position just past the filled range, _Count × 4 bytes after _Ptr.
	/// </summary>
	internal static sbyte** UninitFill(SequenceHolder* holder, sbyte** _Ptr, uint _Count, sbyte** _Val)
	{
		FillUninitialized(_Ptr, _Count, _Val, (AllocatorBase*)((nint)holder + 8));
		return (sbyte**)((nint)_Ptr + (int)(_Count * 4));
	}

	internal static uint GetMaxSize(AllocatorBase* allocator)
	{
		// 1073741823 is the largest count whose size in bytes, four per pointer, fits in 32 bits;
		// the branch always chooses it.
		uint num = 1073741823u;
		uint num2 = 1u;
		if (0 < num)
		{
			num2 = num;
		}
		return num2;
	}

	internal static PointerVectorIterator* AdvanceIterator(PointerVectorIterator* iterator, int _Off)
	{
		OffsetIterator((PointerIterator*)iterator, _Off);
		return iterator;
	}

	internal static PointerIterator* SetIteratorPointer(PointerIterator* iterator, sbyte** _Ptr, std._Container_base_aux* _Pvector)
	{
		ResetForwardIterator((ForwardIterator*)iterator);
		// The pointer must lie within [first, last] of the container; last itself is allowed so
		// that an end iterator can be built. The raw pointer is kept at offset 4 of the iterator.
		if (_Pvector == null || (uint)*(int*)((nint)_Pvector + 12) > (nuint)_Ptr || (nuint)_Ptr > (uint)*(int*)((nint)_Pvector + 16))
		{
			_invalid_parameter_noinfo();
		}
		BindIteratorToContainer((std._Iterator_base_aux*)iterator, _Pvector);
		*(int*)((nint)iterator + 4) = (int)_Ptr;
		return iterator;
	}

	[DebuggerStepThrough]
	internal static object GetLockObject()
	{
		// The lock object is held by a GCHandle whose IntPtr form is kept in LockHandle.
		if (LockHandle != null)
		{
			GCHandle gCHandle = (GCHandle)GetManagedHandleValue();
			return gCHandle.Target;
		}
		return null;
	}

	[DebuggerStepThrough]
	internal static void StoreLockObject(object value)
	{
		// The first store allocates the handle; later stores only retarget it.
		if (LockHandle == null)
		{
			LockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
		}
		else
		{
			GCHandle gCHandle = (GCHandle)GetManagedHandleValue();
			gCHandle.Target = value;
		}
	}

	[DebuggerStepThrough]
	internal static void ReleaseLockObject()
	{
		// Frees the handle and clears LockHandle, so the next StoreLockObject allocates a new one;
		// a second call does nothing.
		if (LockHandle != null)
		{
			GCHandle gCHandle = (GCHandle)GetManagedHandleValue();
			gCHandle.Free();
			LockHandle = null;
		}
	}

	/// <summary>
	/// Per-domain start-up, exit and lock state; FixedAddressValueType as in Module1.cs.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitHookArmed;

	/// <summary>
	/// Stays 0 until the first unload passes, which sets it to 1 with Interlocked.Exchange.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitGuard;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State WorkerState;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State QueueState;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State TaskState;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State LoadState;

	/// <summary>
	/// A null value means no lock object exists; otherwise it holds the IntPtr of a GCHandle.
	/// </summary>
	[FixedAddressValueType]
	internal static void* LockHandle;

	/// <summary>
	/// Nesting depth counted by EnsureLockObject; the lock handle is freed when it drops back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int LockDepth;

	/// <summary>
	/// Process-wide start-up state. Both reasons start as uint.MaxValue, meaning not yet set.
	/// </summary>
	internal static int AppDomainCount;

	internal static bool IsDomainStarted;

	internal static bool IsNativeStarted;

	internal static bool IsCrtInitialized;

	/// <summary>
	/// Starts at __uninitialized, the enum's zero value; RunNativeExitSequence sets it back to that
	/// value.
	/// </summary>
	internal static __enative_startup_state __native_startup_state;

	internal static uint __native_dllmain_reason = uint.MaxValue;

	internal static uint __native_vcclrit_reason = uint.MaxValue;

	/// <summary>
	/// The process exit list: begin is stored encoded, like __onexitbegin_app_domain.
	/// </summary>
	internal static delegate*<void>* __onexitbegin_m;

	internal static delegate*<void>* __onexitend_m;

	/// <summary>
	/// Capacity of the exit list in entries, set to 32 by _initatexit_m.
	/// </summary>
	internal static uint __exit_list_size_m;

	/// <summary>
	/// Head of the list of facets that _Fac_tidy_m destroys at exit.
	/// </summary>
	internal static std._Fac_node* FacetListHead;

	/// <summary>
	/// Not among the types of NativeTypes.cs; declared here for __native_startup_state.
	/// </summary>
	internal enum __enative_startup_state
	{
		__uninitialized,
		__initializing,
		__initialized
	}
}
