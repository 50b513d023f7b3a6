/*
 * Starts the Windows Forms editor window and supplies low-level helpers that work on raw 32-bit
 * memory: pointer-vector bookkeeping over three 32-bit slots (first, last, end of storage),
 * pointer-stepping iterators, memmove block copies, an in-place rotation, critical-section
 * locking, UTF-8 encoding and decoding, and in-place edits of zero-terminated byte strings.
 * Containers and iterators are read as int slots, so every address and element is handled as 4
 * bytes wide. Growth and raw allocation go through the native imports at the end: AppendDataFile
 * calls ReserveDataFileBuffer when last reaches end, and the capacity helpers cap counts at 2^30 -
 * 1. String edits shift text within the caller's buffer, so inputs must be zero-terminated and,
 * where text grows, have room for the result.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// Copies one 4-byte pointer value from _Val into the slot at _Ptr, skipping the copy when _Ptr
	/// is null; the finally block hands the slot to delete only if the copy did not complete, which
	/// can happen only if the copy throws.
	/// </summary>
	internal unsafe static void ConstructFileManager(std.FileManagerAllocator* c, FileManager** _Ptr, FileManager** _Val)
	{
		FileManager** _i;
		void* _Ptr2 = (void*)_Ptr;
		_i = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_i, _Ptr2);
			}
		}
	}

	/// <summary>
	/// Leaves the slot untouched; the other Destroy...Range and ...At helpers for pointer elements
	/// are empty in the same way.
	/// </summary>
	internal unsafe static void DestroyFileManager(std.FileManagerAllocator* c, FileManager** _Ptr)
	{
	}

	/// <summary>
	/// Same guarded 4-byte copy as ConstructFileManager, for an int.
	/// </summary>
	internal unsafe static void ConstructInt2(std.IntAllocator* c, int* _Ptr, int* _Val)
	{
		int* _i = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *(int*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_i, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static DataFile** AddressOfDataFile(DataFile** _Arg)
	{
		return _Arg;
	}

	internal unsafe static FileManager** AddressOfFileManager(FileManager** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded 4-byte copy as ConstructFileManager.
	/// </summary>
	internal unsafe static void ConstructFileManagerSlot(std.FileManagerAllocator* c, FileManager** _Ptr, FileManager** _Val)
	{
		FileManager** _i = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_i, (void*)_Ptr);
			}
		}
	}

	internal unsafe static FileManager** ReturnFileManagerPointer(FileManager** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns an empty tag; the copy and destroy helpers that take such a tag never read it.
	/// </summary>
	internal unsafe static std._Scalar_ptr_iterator_tag MakeDataFileIteratorTag(DataFile** c, DataFile** other)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Copies the pointers in [_First, _Last) to _Dest with memmove, so overlapping ranges are
	/// allowed, and returns one past the last written slot. The byte distance is rounded down to a
	/// multiple of 4: for 3 pointers, 12 bytes are moved and _Dest + 3 is returned.
	/// </summary>
	internal unsafe static DataFile** CopyDataFiles(DataFile** _First, DataFile** _Last, DataFile** _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		uint byteCount = (uint)(((int)((byte*)_Last - (byte*)_First) >> 2) * 4);
		memmove((void*)_Dest, (void*)_First, byteCount);
		return (DataFile**)((byte*)_Dest + byteCount);
	}

	internal unsafe static void DestroyDataFileRange(DataFile** _First, DataFile** _Last, std.DataFileAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Same copy as CopyDataFiles; memmove returns _Dest, so adding the byte count gives the end of
	/// the copied block.
	/// </summary>
	internal unsafe static FileManager** CopyFileManagers(FileManager** _First, FileManager** _Last, FileManager** _Dest, std.FileManagerAllocator* _Al)
	{
		uint byteCount = (uint)(((int)((byte*)_Last - (byte*)_First) >> 2) * 4);
		return (FileManager**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
	}

	internal unsafe static std._Scalar_ptr_iterator_tag MakeFileManagerIteratorTag(FileManager** c, FileManager** other)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal unsafe static void DestroyFileManagerRange(FileManager** _First, FileManager** _Last, std.FileManagerAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Same guarded 4-byte copy as ConstructFileManager, without an allocator argument.
	/// </summary>
	internal unsafe static void ConstructFileManagerAt(FileManager** _Ptr, FileManager** _Val)
	{
		FileManager** _i;
		void* _Ptr2 = (void*)_Ptr;
		_i = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_i, _Ptr2);
			}
		}
	}

	internal unsafe static void DestroyFileManagerAt(FileManager** _Ptr)
	{
	}

	/// <summary>
	/// An iterator holds one 32-bit address; advancing by _Off elements adds _Off * 4 bytes in
	/// place and returns the same iterator, so _Off 2 moves 8 bytes and a negative _Off moves
	/// backward.
	/// </summary>
	internal unsafe static std.DataFileIterator* AdvanceDataFileIterator(std.DataFileIterator* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off << 2;
		return c;
	}

	/// <summary>
	/// Subtracts 4 bytes per element, so _Off 1 moves the address back by 4.
	/// </summary>
	internal unsafe static std.DataFileIterator* RetreatDataFileIterator(std.DataFileIterator* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off * -4;
		return c;
	}

	internal unsafe static std.DataFileConstIterator* AdvanceDataFileConstIterator(std.DataFileConstIterator* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off << 2;
		return c;
	}

	/// <summary>
	/// Appends one pointer at the last slot, growing the buffer first when there is no free slot.
	/// </summary>
	internal unsafe static void AppendDataFile(std.DataFileBuffer* c, DataFile** _Val)
	{
		// Slot 1 is last and slot 2 is end of storage; equality means the buffer is full.
		if (*((int*)c + 1) == *((int*)c + 2))
		{
			ReserveDataFileBuffer(c, 1U);
		}
		// Last is read only after ReserveDataFileBuffer, since growing can move the storage.
		DataFile** ptr = (DataFile**)(*((int*)c + 1));
		DataFile** ptr2 = ptr;
		bool constructed = false;
		try
		{
			if (ptr != null)
			{
				*(int*)ptr = *(int*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)ptr2, (void*)ptr);
			}
		}
		*((int*)c + 1) += 4;
	}

	/// <summary>
	/// Returns null whatever c is.
	/// </summary>
	internal unsafe static FileManager** NullFileManagerPointer(FileManager** c)
	{
		return null;
	}

	internal unsafe static FileManager** CopyFileManagersTo(FileManager** _First, FileManager** _Last, FileManager** _Dest, std.FileManagerAllocator* allocator, FileManager** unused, std._Scalar_ptr_iterator_tag tag)
	{
		uint byteCount = (uint)(((int)((byte*)_Last - (byte*)_First) >> 2) * 4);
		return (FileManager**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
	}

	internal unsafe static void DiscardDataFileRange(std.DataFileBuffer* c, DataFile** first, DataFile** last)
	{
	}

	/// <summary>
	/// Capacity in elements: (end - first) bytes divided by 4.
	/// </summary>
	internal unsafe static uint CountDataFileBufferCapacity(std.DataFileBuffer* c)
	{
		return (uint)((*((int*)c + 2) - *(int*)c) >> 2);
	}

	/// <summary>
	/// Element count: (last - first) bytes divided by 4.
	/// </summary>
	internal unsafe static uint CountDataFilesUsed(std.DataFileBuffer* c)
	{
		return (uint)((*((int*)c + 1) - *(int*)c) >> 2);
	}

	/// <summary>
	/// 2^30 - 1, so the largest count times 4 bytes still fits in 32 bits.
	/// </summary>
	internal unsafe static uint MaxDataFileCount(std.DataFileBuffer* c)
	{
		return 1073741823U;
	}

	/// <summary>
	/// Proposes 1.5 times the current capacity, but never less than _Count: capacity 4 gives 6, a
	/// request for 10 gives 10, and capacity 0 gives 0 and therefore _Count.
	/// </summary>
	internal unsafe static uint GrowDataFileCapacity(std.DataFileBuffer* c, uint _Count)
	{
		uint capacity = (uint)((*((int*)c + 2) - *(int*)c) >> 2);
		uint growth = capacity >> 1;
		uint newCapacity;
		// If adding half would pass the maximum, the proposal becomes 0, which the _Count check
		// below then replaces.
		if (1073741823U - growth < capacity)
		{
			newCapacity = 0U;
		}
		else
		{
			newCapacity = growth + capacity;
		}
		uint result = newCapacity;
		if (newCapacity < _Count)
		{
			result = _Count;
		}
		return result;
	}

	/// <summary>
	/// Ignores the allocator object and asks the native import for _Count pointer slots.
	/// </summary>
	internal unsafe static DataFile** AllocateDataFiles(std.DataFileAllocator* c, uint _Count)
	{
		return AllocateDataFilePointerBlock(_Count, null);
	}

	internal unsafe static uint MaxDataFileAllocation(std.DataFileAllocator* c)
	{
		return 1073741823U;
	}

	internal unsafe static void ConstructDataFile(std.DataFileAllocator* _Alval, DataFile** _Pdest, DataFile** _Src)
	{
		DataFile** _U = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_U, (void*)_Pdest);
			}
		}
	}

	internal unsafe static std.random_access_iterator_tag* ToRandomAccessTag(std.random_access_iterator_tag* c, std.DataFileIterator* iterator)
	{
		return c;
	}

	/// <summary>
	/// Delegates to RotateDataFileRange; the tag is not used.
	/// </summary>
	internal unsafe static void RotateDataFiles(DataFile** _First, DataFile** _Mid, DataFile** _Last, std.random_access_iterator_tag tag)
	{
		RotateDataFileRange(_First, _Mid, _Last, null, null);
	}

	/// <summary>
	/// Moves the iterator _Off elements (4 bytes each) in place and returns nothing.
	/// </summary>
	internal unsafe static void StepDataFileIterator(std.DataFileIterator* _Where, int _Off)
	{
		*(int*)_Where = *(int*)_Where + _Off * 4;
	}

	internal unsafe static DataFile** CopyDataFilesToBuffer(std.DataFileBuffer* c, DataFile** _First, DataFile** _Last, DataFile** _Ptr)
	{
		uint byteCount = (uint)(((int)((byte*)_Last - (byte*)_First) >> 2) * 4);
		return (DataFile**)((byte*)memmove((void*)_Ptr, (void*)_First, byteCount) + (int)byteCount);
	}

	/// <summary>
	/// The iterator's stored address is the element pointer itself.
	/// </summary>
	internal unsafe static DataFile** DereferenceDataFileIterator(std.DataFileIterator* c)
	{
		return (DataFile**)(*(int*)c);
	}

	internal unsafe static void ConstructDataFileSlot(std.DataFileAllocator* c, DataFile** _Ptr, DataFile** _Val)
	{
		DataFile** _i = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_i, (void*)_Ptr);
			}
		}
	}

	internal unsafe static int* NullIntPointer(DataFile** c)
	{
		return null;
	}

	internal unsafe static DataFile** NullDataFilePointer(DataFile** c)
	{
		return null;
	}

	/// <summary>
	/// Rotates [_First, _Last) left in place so the element at _Mid becomes first, by swapping
	/// values along permutation cycles; [a,b,c] with _Mid at b becomes [b,c,a].
	/// </summary>
	internal unsafe static void RotateDataFileRange(DataFile** _First, DataFile** _Mid, DataFile** _Last, int* distanceTag, DataFile** valueTag)
	{
		int shift = (int)(_Mid - _First);
		int count = (int)(_Last - _First);
		int cycles = count;
		// Euclid's algorithm leaves gcd(count, shift) in cycles; that many disjoint cycles cover
		// the whole range.
		if (shift != 0)
		{
			int divisor = shift;
			int remainder;
			do
			{
				remainder = cycles % divisor;
				cycles = divisor;
				divisor = remainder;
			}
			while (remainder != 0);
		}
		// A shift of 0 leaves cycles equal to count, and _Mid at _Last makes the gcd equal to
		// count; both skip the work, as does an empty range.
		if (cycles < count && 0 < cycles)
		{
			// Cycle starts run from _First + cycles down to _First + 1, one per cycle.
			DataFile** start = _First + cycles;
			do
			{
				DataFile** hole = start;
				DataFile** afterShift = start + shift;
				DataFile** next = (afterShift == _Last) ? _First : afterShift;
				DataFile** following;
				// Each swap carries a value one step along the cycle. Tracing [a,b,c] with shift
				// 1: swapping slots 1 and 2 gives [a,c,b], next wraps to 0, swapping 2 and 0 gives
				// [b,c,a], and next returns to the start 1, ending the cycle.
				do
				{
					DataFile* value = *hole;
					*hole = *next;
					*next = value;
					hole = next;
					int tail = (int)(_Last - next);
					// While shift is below tail, next + shift stays inside the range; otherwise it
					// wraps to _First + (shift - tail), and shift equal to tail lands exactly on
					// _First.
					if (shift < tail)
					{
						following = next + shift;
					}
					else
					{
						following = _First + (shift - tail);
					}
					next = following;
				}
				while (following != start);
				cycles--;
				start--;
			}
			while (cycles > 0);
		}
	}

	internal unsafe static void AdvanceDataFileIteratorTagged(std.DataFileIterator* _Where, int _Off, std.random_access_iterator_tag tag)
	{
		int* ptr = (int*)_Where;
		*ptr += _Off * 4;
	}

	internal unsafe static DataFile** CopyDataFilesAllocated(DataFile** _First, DataFile** _Last, DataFile** _Dest, std.DataFileAllocator* _Al)
	{
		uint byteCount = (uint)(((int)((byte*)_Last - (byte*)_First) >> 2) * 4);
		return (DataFile**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
	}

	/// <summary>
	/// Distance in elements: the byte difference shifted right by 2, so 12 bytes apart gives 3; the
	/// shift keeps the sign, giving a negative count when c lies before _Right.
	/// </summary>
	internal unsafe static int DataFileIteratorDistance(std.DataFileIterator* c, std.DataFileConstIterator* _Right)
	{
		return (*(int*)c - *(int*)_Right) >> 2;
	}

	internal unsafe static int DataFileConstIteratorDistance(std.DataFileConstIterator* c, std.DataFileConstIterator* _Right)
	{
		return (*(int*)c - *(int*)_Right) >> 2;
	}

	/// <summary>
	/// Exchanges the two pointer values through a temporary; SwapDataFilePointers does the same.
	/// </summary>
	internal unsafe static void SwapDataFiles(DataFile** _Left, DataFile** _Right)
	{
		DataFile* ptr = (DataFile*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*_Right = ptr;
	}

	internal unsafe static DataFile** CopyDataFilesWithAllocator(DataFile** _First, DataFile** _Last, DataFile** _Dest, std.DataFileAllocator* allocator, DataFile** unused, std._Scalar_ptr_iterator_tag tag)
	{
		uint byteCount = (uint)(((int)((byte*)_Last - (byte*)_First) >> 2) * 4);
		return (DataFile**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
	}

	internal unsafe static void SwapDataFilePointers(DataFile** _Left, DataFile** _Right)
	{
		DataFile* ptr = (DataFile*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*_Right = ptr;
	}

	internal unsafe static DataFile** AddressOfDataFileRef(DataFile** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Measures _Ptr up to its terminator, then compares it against the string's own text from
	/// position 0, taking that text's length from the int in the fifth 32-bit slot of c.
	/// </summary>
	internal unsafe static int CompareWithCString(std.StringBuffer* c, sbyte* _Ptr)
	{
		sbyte* end = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				end++;
			}
			while (*end != 0);
		}
		int length = (int)(end - _Ptr);
		return CompareChars(c, 0U, (uint)(*((int*)c + 4)), _Ptr, (uint)length);
	}

	internal unsafe static void RegisterExitHandler3()
	{
		_atexit_m((delegate*<void>)(&ExitHandler3));
	}

	/// <summary>
	/// Zeroes first, last and end, giving an empty vector with no storage.
	/// </summary>
	internal unsafe static std.PointerVector* InitializePointerVector(std.PointerVector* c)
	{
		*(int*)c = 0;
		*((int*)c + 1) = 0;
		*((int*)c + 2) = 0;
		return c;
	}

	/// <summary>
	/// When storage exists, runs DestroyContainer and then delete on the first-slot address;
	/// zeroing all three slots afterwards makes a repeated call do nothing. ReleasePointerVector
	/// works the same way.
	/// </summary>
	internal unsafe static void DisposePointerVector(std.PointerVector* c)
	{
		if (*(int*)c != 0)
		{
			DestroyContainer((std._Container_base0*)c);
			delete((void*)(*(int*)c));
		}
		*(int*)c = 0;
		*((int*)c + 1) = 0;
		*((int*)c + 2) = 0;
	}

	/// <summary>
	/// Copies first (offset 0) into the out iterator; EndPointerVector copies last (offset 4).
	/// </summary>
	internal unsafe static std.IteratorOut* BeginPointerVector(std.PointerVector* c, std.IteratorOut* _Ax)
	{
		*(int*)_Ax = *(int*)c;
		return _Ax;
	}

	internal unsafe static std.IteratorOut* EndPointerVector(std.PointerVector* c, std.IteratorOut* _Ax)
	{
		*(int*)_Ax = *(int*)((byte*)c + 4);
		return _Ax;
	}

	/// <summary>
	/// Element count from (last - first) / 4; CountPointerBuffer uses end instead and so gives
	/// capacity.
	/// </summary>
	internal unsafe static uint CountPointerVector(std.PointerVector* c)
	{
		return (uint)((long)(*((int*)c + 1) - *(int*)c) >> 2);
	}

	/// <summary>
	/// Empty when first equals last, which includes the all-zero state from
	/// InitializePointerVector.
	/// </summary>
	internal unsafe static bool IsPointerVectorEmpty(std.PointerVector* c)
	{
		return *(int*)c == *((int*)c + 1);
	}

	/// <summary>
	/// Records the mutex address in the lock's first slot before entering, so ReleaseMutexLock
	/// leaves the same critical section; the memory must be an initialized critical section, and
	/// each acquire needs one release on the same thread.
	/// </summary>
	internal unsafe static CriticalSectionLock* AcquireMutexLock(CriticalSectionLock* c, Mutex* _Pm)
	{
		*(int*)c = (int)_Pm;
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)_Pm);
		return c;
	}

	internal unsafe static void ReleaseMutexLock(CriticalSectionLock* c)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*(int*)c));
	}

	/// <summary>
	/// Iterators compare by their stored address only.
	/// </summary>
	internal unsafe static bool IteratorEquals(std.IteratorComparer* c, std.IteratorComparer* _Right)
	{
		return *(int*)c == *(int*)_Right;
	}

	internal unsafe static bool IteratorNotEquals(std.IteratorComparer* c, std.IteratorComparer* _Right)
	{
		return *(int*)c != *(int*)_Right;
	}

	internal unsafe static void ReleasePointerVector(std.PointerVector* c)
	{
		if (*(int*)c != 0)
		{
			DestroyContainer((std._Container_base0*)c);
			delete((void*)(*(int*)c));
		}
		*(int*)c = 0;
		*((int*)c + 1) = 0;
		*((int*)c + 2) = 0;
	}

	/// <summary>
	/// The allocator argument is not read.
	/// </summary>
	internal unsafe static std.VectorBuffer* InitializeVectorBuffer(std.VectorBuffer* c, std.BufferAllocator* allocator)
	{
		*(int*)c = 0;
		*((int*)c + 1) = 0;
		*((int*)c + 2) = 0;
		return c;
	}

	internal unsafe static void DestroyVectorBuffer(std.VectorBuffer* c)
	{
	}

	internal unsafe static std.BufferAllocator* GetAllocatorRef(std.BufferAllocator* c)
	{
		return c;
	}

	/// <summary>
	/// Returns c without reading other.
	/// </summary>
	internal unsafe static std.BufferAllocator* AssignAllocator(std.BufferAllocator* c, std.BufferAllocator* other)
	{
		return c;
	}

	internal unsafe static void SwapIterators(std.IteratorComparer* c, std.IteratorComparer* other)
	{
	}

	internal unsafe static uint CountPointerBuffer(std.PointerVector* c)
	{
		return (uint)((long)(*((int*)c + 2) - *(int*)c) >> 2);
	}

	internal unsafe static uint MaxPointerCount(std.PointerVector* c)
	{
		return 1073741823U;
	}

	/// <summary>
	/// Same 1.5x growth rule and overflow handling as GrowDataFileCapacity.
	/// </summary>
	internal unsafe static uint GrowPointerCapacity(std.PointerVector* c, uint _Count)
	{
		uint capacity = (uint)((*((int*)c + 2) - *(int*)c) >> 2);
		uint growth = capacity >> 1;
		uint newCapacity;
		if (1073741823U - growth < capacity)
		{
			newCapacity = 0U;
		}
		else
		{
			newCapacity = growth + capacity;
		}
		uint result = newCapacity;
		if (newCapacity < _Count)
		{
			result = _Count;
		}
		return result;
	}

	internal unsafe static uint MaxBufferCount(std.BufferAllocator* allocator)
	{
		return 1073741823U;
	}

	/// <summary>
	/// Leaves the critical section directly, without a lock object, so the caller must pair it with
	/// EnterCriticalSectionLock.
	/// </summary>
	internal unsafe static void ReleaseCriticalSection(Mutex* _Pm)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)_Pm);
	}

	internal unsafe static void EnterCriticalSectionLock(Mutex* _Pm)
	{
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)_Pm);
	}

	/// <summary>
	/// Returns the same address typed as the base, with no offset applied.
	/// </summary>
	internal unsafe static std.CraftManagerBase* AsCraftManagerBase(CraftManager* cfg)
	{
		return (std.CraftManagerBase*)cfg;
	}

	/// <summary>
	/// Windows Forms requires the UI thread to be in a single-threaded apartment.
	/// </summary>
	[STAThread]
	internal static int Main(string[] args)
	{
		// Both settings must be applied before the first window is created.
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		// Run blocks until the form closes; 0 is then returned in every case.
		Application.Run(new ObjectEditor.Form1());
		return 0;
	}

	/// <summary>
	/// Each stride helper adds _Off times its step in bytes to the stored address: 4 here, 1 for
	/// the unit helpers, 2 for the double helpers.
	/// </summary>
	internal unsafe static std.UIntIterator* AdvanceIntStride(std.UIntIterator* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off * 4;
		return c;
	}

	internal unsafe static std.OvStrideIterator* AdvanceOvStride(std.OvStrideIterator* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off * 4;
		return c;
	}

	internal unsafe static std.ByteIterator* AdvanceUnitStride(std.ByteIterator* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off;
		return c;
	}

	internal unsafe static std.DoubleStrideIterator* AdvanceDoubleStride(std.DoubleStrideIterator* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off * 2;
		return c;
	}

	internal unsafe static std.IntPairDest* AdvanceBlockStride(std.IntPairDest* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off * 4;
		return c;
	}

	internal unsafe static std.IntHandle* AdvanceIntHandle(std.IntHandle* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off * 4;
		return c;
	}

	internal unsafe static std.ByteHandle* AdvanceUnitIterator(std.ByteHandle* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off;
		return c;
	}

	internal unsafe static std.UShortHandle* AdvanceDoubleUnitIterator(std.UShortHandle* c, int _Off)
	{
		int* ptr = (int*)c;
		*ptr += _Off * 2;
		return c;
	}

	/// <summary>
	/// Both substring helpers forward to FindSubstring2 unchanged.
	/// </summary>
	internal unsafe static sbyte* FindSubstring(sbyte* str, sbyte* sub_str)
	{
		return FindSubstring2(str, sub_str);
	}

	internal unsafe static sbyte* FindSubstringOrNull(sbyte* str, sbyte* sub_str)
	{
		return FindSubstring2(str, sub_str);
	}

	/// <summary>
	/// Rejects 65533, the value DecodeUtf8Char returns for bad input, and anything above 0x10FFFF
	/// (1114111).
	/// </summary>
	internal static bool IsValidCodePoint(uint ucs)
	{
		return ucs != 65533U && ucs <= 1114111U;
	}

	/// <summary>
	/// Decodes one UTF-8 sequence at str, returning its code point and writing the byte count to
	/// length when non-null; malformed input yields 65533 with length 1, so a caller advances one
	/// byte. Bytes C3 A9 give (0xC3 &amp; 31) * 64 + (0xA9 &amp; 63) = 192 + 41 = 233.
	/// </summary>
	internal unsafe static uint DecodeUtf8Char(sbyte* str, uint* length)
	{
		byte b = *(byte*)str;
		if ((uint)b < 128U)
		{
			if (length != null)
			{
				*length = 1U;
			}
			return (uint)b;
		}
		// Leads 0x80 to 0xC1, that is continuation bytes and overlong two-byte leads, fall through
		// to the error result.
		if (b >= 194)
		{
			byte b2 = *((byte*)str + 1);
			// Each continuation byte must match 10xxxxxx; a terminator fails this test, so no byte
			// beyond the string end is read.
			if ((b2 & 192) == 128)
			{
				if (b < 224)
				{
					if (length != null)
					{
						*length = 2U;
					}
					return (uint)((*str & 31) * 64 + (*((byte*)str + 1) & 63));
				}
				if (b < 240)
				{
					// Lead 0xE0 needs a second byte of at least 0xA0, which rejects overlong
					// three-byte forms.
					if ((b != 224 || b2 >= 160) && (*((byte*)str + 2) & 192) == 128)
					{
						if (length != null)
						{
							*length = 3U;
						}
						return (uint)(((*str & 15) * 64 + (*((byte*)str + 1) & 63)) * 64 + (*((byte*)str + 2) & 63));
					}
				}
				else if ((b == 240 && b2 >= 144) || (b > 240 && (b < 244 || (b == 244 && b2 <= 143))))
				{
					// The lead test above allows 0xF0 only with a second byte of at least 0x90 and
					// 0xF4 only up to 0x8F, keeping results within 0x10000 to 0x10FFFF; leads
					// above 0xF4 fail.
					if ((*((byte*)str + 2) & 192) == 128 && (*((byte*)str + 3) & 192) == 128)
					{
						if (length != null)
						{
							*length = 4U;
						}
						return (uint)((((*str & 7) * 64 + (*((byte*)str + 1) & 63)) * 64 + (*((byte*)str + 2) & 63)) * 64 + (*((byte*)str + 3) & 63));
					}
				}
			}
		}
		if (length != null)
		{
			*length = 1U;
		}
		return 65533U;
	}

	/// <summary>
	/// Writes ucs as 1 to 4 UTF-8 bytes into buf, which needs room for 4, and returns the count
	/// without adding a terminator; 233 gives C3 A9 and returns 2.
	/// </summary>
	internal unsafe static uint EncodeUtf8Char(uint ucs, sbyte* buf)
	{
		if (ucs < 128U)
		{
			*buf = (sbyte)ucs;
			return 1U;
		}
		if (ucs < 2048U)
		{
			*buf = (sbyte)(ucs >> 6 | 192U);
			*(byte*)((byte*)buf + 1) = (byte)((int)ucs & 63 | 128);
			return 2U;
		}
		if (ucs < 65536U)
		{
			*buf = (sbyte)(ucs >> 12 | 224U);
			*(byte*)((byte*)buf + 1) = (byte)((int)(ucs >> 6 & 63U) | 128);
			*(byte*)((byte*)buf + 2) = (byte)((int)ucs & 63 | 128);
			return 3U;
		}
		// Values above 0x10FFFF skip this branch and get a fixed three-byte sequence with a count
		// of 3.
		if (ucs <= 1114111U)
		{
			*buf = (sbyte)(ucs >> 18 | 240U);
			*(byte*)((byte*)buf + 1) = (byte)((int)(ucs >> 12 & 63U) | 128);
			*(byte*)((byte*)buf + 2) = (byte)((int)(ucs >> 6 & 63U) | 128);
			*(byte*)((byte*)buf + 3) = (byte)((int)ucs & 63 | 128);
			return 4U;
		}
		*(byte*)buf = 239;
		*(byte*)((byte*)buf + 1) = 191;
		*(byte*)((byte*)buf + 2) = 189;
		return 3U;
	}

	internal unsafe static uint GetStringLength(sbyte* str)
	{
		sbyte* ptr = str;
		if (*str != 0)
		{
			do
			{
				str++;
			}
			while (*str != 0);
		}
		return (uint)(str - ptr);
	}

	/// <summary>
	/// Counts bytes whose top two bits are not 10, one per encoded character in valid UTF-8, so C3
	/// A9 counts as 1.
	/// </summary>
	internal unsafe static uint CountUtf8Characters(sbyte* str)
	{
		uint count = 0U;
		sbyte b = *str;
		if (b != 0)
		{
			do
			{
				byte b2 = (byte)(b & 192);
				str++;
				int isLead;
				if (b2 != 128)
				{
					isLead = 1;
				}
				else
				{
					isLead = 0;
				}
				count = ((uint)isLead & 1U) + count;
				b = *str;
			}
			while (b != 0);
		}
		return count;
	}

	/// <summary>
	/// Byte-wise equality; true only when both strings end at the same position.
	/// </summary>
	internal unsafe static bool AreStringsEqual(sbyte* str1, sbyte* str2)
	{
		sbyte b = *str1;
		while (b != 0)
		{
			sbyte b2 = *str2;
			if (b2 == 0)
			{
				return false;
			}
			if ((int)b != (int)b2)
			{
				return false;
			}
			str1++;
			str2++;
			b = *str1;
		}
		return *str2 == 0;
	}

	internal unsafe static bool AreStringsEqualIgnoreCase(sbyte* str1, sbyte* str2)
	{
		sbyte b = *str1;
		while (b != 0)
		{
			sbyte b2 = *str2;
			if (b2 == 0)
			{
				return false;
			}
			sbyte b3 = b;
			sbyte b4 = b2;
			// (byte)(b3 + 191) <= 25 holds only for 65 to 90 ('A' to 'Z'), since 65 + 191 wraps to
			// 0; those gain 32, so only ASCII letters fold case.
			if ((byte)(b3 + 191) <= 25)
			{
				b3 = (sbyte)((byte)(b3 + 32));
			}
			if ((byte)(b4 + 191) <= 25)
			{
				b4 = (sbyte)((byte)(b4 + 32));
			}
			if ((int)b3 != (int)b4)
			{
				return false;
			}
			str1++;
			str2++;
			b = *str1;
		}
		return *str2 == 0;
	}

	/// <summary>
	/// Compares at most max_count bytes and returns true once that many have matched; if either
	/// string ends first, the result is whether max_count reached 0, so "ab" against "ab" with 2
	/// gives true and "ab" against "abc" with 3 gives false.
	/// </summary>
	internal unsafe static bool AreStringsEqualUpTo(sbyte* str1, sbyte* str2, uint max_count)
	{
		sbyte b = *str1;
		while (b != 0)
		{
			sbyte b2 = *str2;
			if (b2 == 0)
			{
				break;
			}
			if (max_count == 0U)
			{
				return true;
			}
			if ((int)b != (int)b2)
			{
				return false;
			}
			str1++;
			str2++;
			max_count -= 1U;
			b = *str1;
		}
		return max_count == 0U;
	}

	/// <summary>
	/// Same bounded comparison, with the ASCII case folding of AreStringsEqualIgnoreCase.
	/// </summary>
	internal unsafe static bool AreStringsEqualUpToIgnoreCase(sbyte* str1, sbyte* str2, uint max_count)
	{
		sbyte b = *str1;
		while (b != 0)
		{
			sbyte b2 = *str2;
			if (b2 == 0)
			{
				break;
			}
			if (max_count == 0U)
			{
				return true;
			}
			sbyte b3 = b;
			sbyte b4 = b2;
			if ((byte)(b3 + 191) <= 25)
			{
				b3 = (sbyte)((byte)(b3 + 32));
			}
			if ((byte)(b4 + 191) <= 25)
			{
				b4 = (sbyte)((byte)(b4 + 32));
			}
			if ((int)b3 != (int)b4)
			{
				return false;
			}
			str1++;
			str2++;
			max_count -= 1U;
			b = *str1;
		}
		return max_count == 0U;
	}

	/// <summary>
	/// Adds the low byte of value to every byte in place, wrapping modulo 256.
	/// </summary>
	internal unsafe static void OffsetChars(sbyte* str, int value)
	{
		if (*str != 0)
		{
			sbyte* ptr = str;
			do
			{
				*ptr += (sbyte)((byte)value);
				ptr++;
			}
			while (*ptr != 0);
		}
	}

	/// <summary>
	/// Shifts the text left by len bytes, dropping its first len characters: "abcdef" with 2
	/// becomes "cdef". len must not exceed the string length, because str[len] is read before any
	/// check; a null str or a len of 0 or less leaves the string as is.
	/// </summary>
	internal unsafe static void TruncateString(sbyte* str, int len)
	{
		if (str != null)
		{
			if (len > 0)
			{
				sbyte* ptr = str + len;
				sbyte b = *ptr;
				if (b != 0)
				{
					do
					{
						*str = b;
						str++;
						ptr++;
						b = *ptr;
					}
					while (b != 0);
				}
				*str = 0;
			}
		}
	}

	/// <summary>
	/// Inserts from in front of to, in place; to must have room for both strings plus a terminator.
	/// "cd" with "ab" becomes "abcd".
	/// </summary>
	internal unsafe static void PrependString(sbyte* to, sbyte* from)
	{
		if (to != null && from != null)
		{
			sbyte* ptr = from;
			if (*from != 0)
			{
				do
				{
					ptr++;
				}
				while (*ptr != 0);
			}
			int length = (int)(ptr - from);
			if (length != 0)
			{
				sbyte* ptr2 = to;
				if (*to != 0)
				{
					do
					{
						ptr2++;
					}
					while (*ptr2 != 0);
				}
				// Moves to's bytes right by length, starting at its terminator and working
				// backward, so no byte is overwritten before it has been moved.
				do
				{
					*(ptr2 + length) = *ptr2;
					ptr2--;
				}
				while (ptr2 >= to);
				sbyte b = *from;
				if (b != 0)
				{
					// Writes from's bytes into the freed front through the distance between the
					// two buffers; from's terminator is not copied, so the shifted text stays
					// joined.
					long offset = to - from;
					do
					{
						*(from + offset) = b;
						from++;
						b = *from;
					}
					while (b != 0);
				}
			}
		}
	}

	/// <summary>
	/// Removes, in place, each section that starts with begin and runs through the next end; a
	/// section with no end is removed through the string's end. "a(bc)d" with '(' and ')' becomes
	/// "ad".
	/// </summary>
	internal unsafe static void RemoveDelimitedSections(sbyte* str, sbyte begin, sbyte end)
	{
		if (str != null)
		{
			int position = 0;
			if (*str != 0)
			{
				sbyte* ptr = str;
				do
				{
					if (*ptr == begin)
					{
						int closing = position + 1;
						sbyte b = *(str + closing);
						if (b != 0)
						{
							while ((int)b != (int)end)
							{
								closing++;
								b = *(str + closing);
								if (b == 0)
								{
									break;
								}
							}
						}
						// removeCount spans begin up to the character before closing, plus one
						// when end was found so it is removed too; in the example position 1 and
						// closing 4 give 3 + 1 = 4 bytes.
						int removeCount = closing - position;
						if (b != 0)
						{
							removeCount++;
						}
						sbyte* ptr2 = ptr;
						if (ptr != null && removeCount > 0)
						{
							sbyte b2 = *(ptr + removeCount);
							if (b2 != 0)
							{
								do
								{
									*ptr2 = b2;
									ptr2++;
									b2 = *(ptr2 + removeCount);
								}
								while (b2 != 0);
							}
							*ptr2 = 0;
						}
						// Stepping back one makes the loop re-examine the character now at this
						// position, which may open another section.
						position--;
						ptr--;
					}
					position++;
					ptr++;
				}
				while (*ptr != 0);
			}
		}
	}

	/// <summary>
	/// Removes every occurrence of word by shifting the rest left; each search resumes at the
	/// removal point, so text before it is not searched again.
	/// </summary>
	internal unsafe static void RemoveWord(sbyte* str, sbyte* word)
	{
		if (str != null)
		{
			if (word != null)
			{
				sbyte* ptr = FindSubstring2(str, word);
				if (ptr != null)
				{
					do
					{
						int length = (int)GetStringLength(word);
						sbyte* ptr2 = ptr;
						if (ptr != null && length > 0)
						{
							sbyte b = *(ptr + length);
							if (b != 0)
							{
								do
								{
									*ptr2 = b;
									ptr2++;
									b = *(ptr2 + length);
								}
								while (b != 0);
							}
							*ptr2 = 0;
						}
						ptr = FindSubstring2(ptr, word);
					}
					while (ptr != null);
				}
			}
		}
	}

	/// <summary>
	/// Removes every ch; after a removal str stays put, so adjacent copies go too: "aab" without
	/// 'a' becomes "b".
	/// </summary>
	internal unsafe static void RemoveCharacter(sbyte* str, sbyte ch)
	{
		if (str != null)
		{
			sbyte b = *str;
			if (b != 0)
			{
				do
				{
					if ((int)b == (int)ch)
					{
						sbyte* ptr = str;
						if (*str != 0)
						{
							do
							{
								sbyte* ptr2 = ptr + 1;
								*ptr = *ptr2;
								ptr = ptr2;
							}
							while (*ptr != 0);
						}
					}
					else
					{
						str++;
					}
					b = *str;
				}
				while (b != 0);
			}
		}
	}

	/// <summary>
	/// Copies from up to, but not including, end or the terminator; with include_end, end is
	/// appended only if it was found. to is always terminated and must have room.
	/// </summary>
	internal unsafe static void CopyUntilDelimiter(sbyte* to, sbyte* from, sbyte end, [MarshalAs(UnmanagedType.U1)] bool include_end)
	{
		if (from != null)
		{
			if (to != null)
			{
				*to = 0;
				sbyte b = *from;
				if (b != 0)
				{
					while ((int)b != (int)end)
					{
						*to = b;
						to++;
						from++;
						b = *from;
						if (b == 0)
						{
							break;
						}
					}
				}
				if (include_end)
				{
					b = *from;
					if (b != 0)
					{
						*to = b;
						to++;
					}
				}
				*to = 0;
			}
		}
	}

	/// <summary>
	/// Shifts the string one byte left, terminator included, dropping its first character; an empty
	/// string is left alone.
	/// </summary>
	internal unsafe static void RemoveFirstCharacter(sbyte* str)
	{
		if (*str != 0)
		{
			do
			{
				sbyte* ptr = str + 1;
				*str = *ptr;
				str = ptr;
			}
			while (*str != 0);
		}
	}

	/// <summary>
	/// Replaces each from byte with to in place; an empty string is left alone.
	/// </summary>
	internal unsafe static void ReplaceCharacter(sbyte* str, sbyte from, sbyte to)
	{
		if (*str != 0)
		{
			do
			{
				if ((int)(*str) == (int)from)
				{
					*str = to;
				}
				str++;
			}
			while (*str != 0);
		}
	}

	/// <summary>
	/// Vector growth: makes room for p1 more elements.
	/// </summary>
	[DllImport("server_main.dll", EntryPoint = "cxn", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
	public static unsafe extern void ReserveDataFileBuffer(std.DataFileBuffer* p0, uint p1);

	/// <summary>
	/// Raw storage for p0 pointers; p1 is only a type tag.
	/// </summary>
	[DllImport("server_main.dll", EntryPoint = "cye", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static unsafe extern DataFile** AllocateDataFilePointerBlock(uint p0, DataFile** p1);

	/// <summary>
	/// The at-exit destructor of a global object, registered by RegisterExitHandler3.
	/// </summary>
	[DllImport("server_main.dll", EntryPoint = "cyv", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	public static extern void ExitHandler3();
}
