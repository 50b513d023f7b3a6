/*
 * Bounds-checked iterators, element moves and fills for contiguous arrays of 4-byte ints, 4-byte
 * file pointers and 28-byte item blocks, plus accessors for item and prototype records read at
 * fixed byte offsets. Each iterator keeps its current address at offset 4 and is bound to a
 * container whose first and end addresses sit at offsets 12 and 16. Constructors check the address
 * against those two bounds, and advance, dereference and compare calls recheck them. Out-of-range
 * input goes to _invalid_parameter_noinfo. Tag helpers return empty marker values that choose
 * between memmove copies and element-by-element loops. Item helpers read a prototype pointer at
 * item offset 4, and they stack, count, sort and select a prototype "use" slot from it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Resets the iterator, then checks that _Ptr lies in the container's range, inclusive at both
	/// ends so the end address is accepted. A null container is reported the same way. It then
	/// binds the iterator to the container and stores _Ptr at offset 4.
	/// </summary>
	internal static unsafe std.ItemIterator* ConstructItemIterator(std.ItemIterator* b, std.ItemBlock* _Ptr, std._Container_base_aux* _Pvector)
	{
		DestroyItemIteratorB((std.IteratorBaseB*)b);
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		BindIteratorToContainer((std._Iterator_base_aux*)b, _Pvector);
		*(int*)((nint)b + 4) = (int)_Ptr;
		return b;
	}

	/// <summary>
	/// Both Destroy wrappers pass down to ClearIteratorBase through a Release helper and return the
	/// same pointer.
	/// </summary>
	internal static unsafe std.IntIteratorHelper* DestroyItemIteratorA(std.IntIteratorHelper* b)
	{
		ReleaseIteratorA((std.IteratorBaseC*)b);
		return b;
	}

	internal static unsafe std.IteratorBaseB* DestroyItemIteratorB(std.IteratorBaseB* b)
	{
		ReleaseIteratorB((std.IteratorBaseD*)b);
		return b;
	}

	internal static unsafe std.IteratorBaseC* ReleaseIteratorA(std.IteratorBaseC* b)
	{
		ClearIteratorBase((std._Iterator_base_aux*)b);
		return b;
	}

	internal static unsafe std.IteratorBaseD* ReleaseIteratorB(std.IteratorBaseD* b)
	{
		ClearIteratorBase((std._Iterator_base_aux*)b);
		return b;
	}

	/// <summary>
	/// The constant is positive, so the fallback of 1 is never taken and the method always returns
	/// it. As arithmetic, 153391689 × 28 = 4294967292, which fits in 32 bits.
	/// </summary>
	internal static unsafe uint MaxItemCountA(std.HolderRef* b)
	{
		uint c = 153391689u;
		uint f;
		if (0u < c)
		{
			f = c;
		}
		else
		{
			f = 1u;
		}
		return f;
	}

	/// <summary>
	/// Always returns the constant. 1073741823 × 4 = 4294967292, which stays within 32 bits for the
	/// 4-byte int elements.
	/// </summary>
	internal static unsafe uint MaxItemCountB(std.IntAllocator* b)
	{
		uint c = 1073741823u;
		uint f;
		if (0u < c)
		{
			f = c;
		}
		else
		{
			f = 1u;
		}
		return f;
	}

	/// <summary>
	/// Moves the iterator by _Off ints (4 bytes each). The target address must stay within the
	/// container's inclusive [first, end] bounds, compared unsigned. For example, from first+8 with
	/// _Off = -3 the target is first-4, which is below first and gets reported.
	/// </summary>
	internal static unsafe std.IntIterator* AdvanceIntIterator(std.IntIterator* b, int _Off)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)b))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)b + 4) + _Off * 4) > (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 16)) || (uint)(*(int*)((nint)b + 4) + _Off * 4) < (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 12)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((nint)b + 4) = *(int*)((nint)b + 4) + _Off * 4;
		return b;
	}

	/// <summary>
	/// Same as the int version with a 28-byte stride. _Off = 2 moves the stored address forward 56
	/// bytes, and the result is checked against the container bounds before it is stored.
	/// </summary>
	internal static unsafe std.ItemIterator* AdvanceItemIterator(std.ItemIterator* b, int _Off)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)b))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)b + 4) + _Off * 28) > (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 16)) || (uint)(*(int*)((nint)b + 4) + _Off * 28) < (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 12)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((nint)b + 4) = *(int*)((nint)b + 4) + _Off * 28;
		return b;
	}

	/// <summary>
	/// The Copy and Append pairs pass the buffer to StringCopy or StringAppend with the fixed
	/// capacity that belongs to that buffer type, so each call is limited to the buffer's size.
	/// </summary>
	internal static unsafe void CopySmallBuffer(Native.LowerCaseBuffer* to, sbyte* from)
	{
		StringCopy((sbyte*)to, 1024u, from);
	}

	internal static unsafe void AppendSmallBuffer(Native.LowerCaseBuffer* to, sbyte* from)
	{
		StringAppend((sbyte*)to, 1024u, from);
	}

	internal static unsafe void CopyLargeBuffer(Native.LargeBuffer* to, sbyte* from)
	{
		StringCopy((sbyte*)to, 2028u, from);
	}

	internal static unsafe void AppendLargeBuffer(Native.LargeBuffer* to, sbyte* from)
	{
		StringAppend((sbyte*)to, 2028u, from);
	}

	/// <summary>
	/// Formats _Args into the buffer through vsprintf_s with a capacity of 2048, and returns
	/// vsprintf_s's result.
	/// </summary>
	internal static unsafe int FormatToBuffer(Native.FormatBuffer* _Dest, sbyte* _Format, sbyte* _Args)
	{
		return vsprintf_s((sbyte*)_Dest, 2048u, _Format, _Args);
	}

	internal static unsafe void CopyFormatBuffer(Native.FormatBuffer* to, sbyte* from)
	{
		StringCopy((sbyte*)to, 2048u, from);
	}

	internal static unsafe void AppendFormatBuffer(Native.FormatBuffer* to, sbyte* from)
	{
		StringAppend((sbyte*)to, 2048u, from);
	}

	/// <summary>
	/// The three range helpers take the allocator stored 8 bytes into the range object and pass it
	/// with the source range and the raw destination.
	/// </summary>
	internal static unsafe TDatFile** CopyFilesUninitialized(std.FileRangeAllocator* b, TDatFile** _First, TDatFile** _Last, TDatFile** _Ptr)
	{
		return UninitializedCopyFiles(_First, _Last, _Ptr, (std.FileAllocator*)((nint)b + 8));
	}

	internal static unsafe int* CopyIntsUninitialized(std.IntRangeAllocator* b, int* _First, int* _Last, int* _Ptr)
	{
		return UninitCopyInts(_First, _Last, _Ptr, (std.IntAllocator*)((nint)b + 8));
	}

	internal static unsafe std.ItemBlock* CopyItemsUninitialized(std.EntryVector* b, std.ItemBlock* _First, std.ItemBlock* _Last, std.ItemBlock* _Ptr)
	{
		return UninitializedCopyItems(_First, _Last, _Ptr, (std.HolderRef*)((nint)b + 8));
	}

	/// <summary>
	/// Marker helpers such as this one return their first argument or a default tag. The tag's type
	/// chooses which overload of a move or fill runs.
	/// </summary>
	internal static unsafe std.BoundAllocator* GetFileAllocator(std.BoundAllocator* b, std.FileAllocator* c)
	{
		return b;
	}

	internal static unsafe int* UnwrapIntIterator(int** _It)
	{
		int* b;
		std._Unchanged_checked_iterator_base_type_tag c = default(std._Unchanged_checked_iterator_base_type_tag);
		b = UnwrapIntIterator(_It, c);
		return b;
	}

	internal static unsafe std.random_access_iterator_tag* GetRandomAccessTag(std.random_access_iterator_tag* b, int** c, int** e)
	{
		return b;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag GetIntScalarTag(int** b, int** c)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// The element count is the byte distance shifted right by 2. One memmove_s moves the whole
	/// block, so overlapping ranges are handled. It returns the address just past the copied block.
	/// For example, 3 ints copy 12 bytes and return _Dest+12. Nothing is copied when the range is
	/// empty.
	/// </summary>
	internal static unsafe int* MoveIntsForward(int* _First, int* _Last, int* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int b = (int)((nint)_Last - (nint)_First >> 2);
		int* c;
		int* e = (int*)((nint)_Dest + b * 4);
		if (b > 0)
		{
			memmove_s((void*)_Dest, (uint)(b * 4), (void*)_First, (uint)(b * 4));
		}
		c = e;
		return c;
	}

	/// <summary>
	/// Scalar ints need no construction, so filling _Count slots forwards directly to the unchecked
	/// fill.
	/// </summary>
	internal static unsafe void FillInts(int* _First, uint _Count, int* _Val, std.IntAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		FillIntsUnchecked(_First, _Count, _Val);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag GetItemBlockNonscalarTag(std.ItemBlock** b, std.ItemBlock** c)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe TDatFile** UnwrapFileIterator(TDatFile*** _It)
	{
		TDatFile** b;
		std._Unchanged_checked_iterator_base_type_tag c = default(std._Unchanged_checked_iterator_base_type_tag);
		b = UnwrapFileIterator(_It, c);
		return b;
	}

	internal static unsafe std.random_access_iterator_tag* GetFileRandomAccessTag(std.random_access_iterator_tag* b, TDatFile*** c, TDatFile*** e)
	{
		return b;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag GetFileScalarTag(TDatFile*** b, TDatFile*** c)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Pointer-sized (4-byte) version of the forward move. It returns _Dest advanced by the number
	/// of pointers moved.
	/// </summary>
	internal static unsafe TDatFile** MoveFilesForward(TDatFile** _First, TDatFile** _Last, TDatFile** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int b = (int)((nint)_Last - (nint)_First >> 2);
		TDatFile** c;
		TDatFile** e = (TDatFile**)((nint)_Dest + b * 4);
		if (b > 0)
		{
			memmove_s((void*)_Dest, (uint)(b * 4), (void*)_First, (uint)(b * 4));
		}
		c = e;
		return c;
	}

	/// <summary>
	/// Writes the 32-bit value at _Val into every slot from _First up to _Last. If _First equals
	/// _Last, nothing is written.
	/// </summary>
	internal static unsafe void FillFiles(TDatFile** _First, TDatFile** _Last, TDatFile** _Val)
	{
		for (; (nint)_First != (nint)_Last; _First = (TDatFile**)((nint)_First + 4))
		{
			*(int*)_First = *(int*)_Val;
		}
	}

	internal static unsafe std._Undefined_move_tag GetFileMoveTag(TDatFile*** b)
	{
		return default(std._Undefined_move_tag);
	}

	/// <summary>
	/// Empty body. Destroying a range of plain ints leaves the memory untouched.
	/// </summary>
	internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.IntAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe void FillIntRange(int* _First, int* _Last, int* _Val)
	{
		for (; (nint)_First != (nint)_Last; _First = (int*)((nint)_First + 4))
		{
			*_First = *_Val;
		}
	}

	internal static unsafe std._Undefined_move_tag GetIntMoveTag(int** b)
	{
		return default(std._Undefined_move_tag);
	}

	internal static unsafe std.ItemBlock* UnwrapItemBlockIterator(std.ItemBlock** _It)
	{
		std.ItemBlock* b;
		std._Unchanged_checked_iterator_base_type_tag c = default(std._Unchanged_checked_iterator_base_type_tag);
		b = UnwrapItemBlockIterator(_It, c);
		return b;
	}

	/// <summary>
	/// Steps through 28-byte blocks and assigns _Val to each through AssignItemBlock, so the
	/// per-block assignment logic runs rather than a raw copy.
	/// </summary>
	internal static unsafe void FillItemRange(std.ItemBlock* _First, std.ItemBlock* _Last, std.ItemBlock* _Val)
	{
		for (; (nint)_First != (nint)_Last; _First = (std.ItemBlock*)((nint)_First + 28))
		{
			AssignItemBlock(_First, _Val);
		}
	}

	internal static unsafe std.random_access_iterator_tag* GetItemBlockRandomAccessTag(std.random_access_iterator_tag* b, std.ItemBlock** c, std.ItemBlock** e)
	{
		return b;
	}

	/// <summary>
	/// Returns the swap tag, so item block moves go through the swap-based overload instead of
	/// memmove.
	/// </summary>
	internal static unsafe std._Swap_move_tag GetItemBlockMoveTag(std.ItemBlock** b)
	{
		return default(std._Swap_move_tag);
	}

	/// <summary>
	/// Empty body. File pointers need no per-element teardown.
	/// </summary>
	internal static unsafe void DestroyFileRange(TDatFile** _First, TDatFile** _Last, std.FileAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe void FillFileCount(TDatFile** _First, uint _Count, TDatFile** _Val, std.FileAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		FillFilesUnchecked(_First, _Count, _Val);
	}

	/// <summary>
	/// Walks 28-byte blocks from _First to _Last and destroys each in place through the allocator
	/// helper. It frees no memory.
	/// </summary>
	internal static unsafe void DestroyItemRange(std.ItemBlock* _First, std.ItemBlock* _Last, std.HolderRef* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		for (; (nint)_First != (nint)_Last; _First = (std.ItemBlock*)((nint)_First + 28))
		{
			DestroyItemAt(_Al, _First);
		}
	}

	internal static unsafe void ConstructItemAt(std.HolderRef* b, std.ItemBlock* _Ptr, std.ItemBlock* _Val)
	{
		ConstructItemBlock(_Ptr, _Val);
	}

	/// <summary>
	/// Runs the destructor only. DestroyItem passes flag 0 to DeleteItem, so delete is never called
	/// here.
	/// </summary>
	internal static unsafe void DestroyItemAt(std.HolderRef* b, std.ItemBlock* _Ptr)
	{
		DestroyItem(_Ptr);
	}

	internal static unsafe int* UnwrapIntIterator(int** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	internal static unsafe TDatFile** UnwrapFileIterator(TDatFile*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// With the undefined-move tag, the backward move goes to the checked helper, which receives
	/// the allocator.
	/// </summary>
	internal static unsafe TDatFile** MoveFilesBackwardUndefined(TDatFile** _First, TDatFile** _Last, TDatFile** _Dest, std.FileAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		return MoveFilesBackwardChecked(_First, _Last, _Dest, _Al);
	}

	/// <summary>
	/// Moves the count elements so that they end at _Dest. It copies to _Dest - count*4 and returns
	/// that start address. For example, 2 pointers with _Dest at X copy 8 bytes to X-8 and return
	/// X-8.
	/// </summary>
	internal static unsafe TDatFile** MoveFilesBackward(TDatFile** _First, TDatFile** _Last, TDatFile** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int b = (int)((nint)_Last - (nint)_First >> 2);
		TDatFile** c = (TDatFile**)((nint)_Dest - b * 4);
		if (b > 0)
		{
			memmove_s((void*)c, (uint)(b * 4), (void*)_First, (uint)(b * 4));
		}
		return c;
	}

	/// <summary>
	/// For ints, the undefined-move tag routes to UninitCopyIntsB, which receives the allocator.
	/// </summary>
	internal static unsafe int* MoveIntsBackwardUndefined(int* _First, int* _Last, int* _Dest, std.IntAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		return UninitCopyIntsB(_First, _Last, _Dest, _Al);
	}

	internal static unsafe int* MoveIntsBackward(int* _First, int* _Last, int* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		int b = (int)((nint)_Last - (nint)_First >> 2);
		int* c = (int*)((nint)_Dest - b * 4);
		if (b > 0)
		{
			memmove_s((void*)c, (uint)(b * 4), (void*)_First, (uint)(b * 4));
		}
		return c;
	}

	internal static unsafe std.ItemBlock* UnwrapItemBlockIterator(std.ItemBlock** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Walks both ranges from their ends toward the front, one 28-byte block at a time.
	/// SwapItemContents exchanges the contents rather than copying them. Returns the destination's
	/// new first block. With two blocks, _Dest moves back 56 bytes.
	/// </summary>
	internal static unsafe std.ItemBlock* MoveItemsBackward(std.ItemBlock* _First, std.ItemBlock* _Last, std.ItemBlock* _Dest, std.forward_iterator_tag __unnamed003, std._Swap_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		while ((nint)_First != (nint)_Last)
		{
			_Last = (std.ItemBlock*)((nint)_Last - 28);
			_Dest = (std.ItemBlock*)((nint)_Dest - 28);
			SwapItemContents(_Dest, _Last);
		}
		return _Dest;
	}

	internal static unsafe void DestroyItem(std.ItemBlock* _Ptr)
	{
		DeleteItem(_Ptr, 0u);
	}

	/// <summary>
	/// Always runs the block's destructor. Bit 0 of c decides whether the memory is also released
	/// with delete. The pointer is returned either way.
	/// </summary>
	internal static unsafe void* DeleteItem(std.ItemBlock* b, uint c)
	{
		DestructItemBlock(b);
		if ((c & 1u) != 0u)
		{
			delete((void*)b);
		}
		return (void*)b;
	}

	internal static unsafe std.random_access_iterator_tag* GetIntIteratorCategory(std.random_access_iterator_tag* b, int** c)
	{
		return b;
	}

	/// <summary>
	/// Exchanges the two blocks' contents through SwapStreams.
	/// </summary>
	internal static unsafe void SwapItemContents(std.ItemBlock* _Left, std.ItemBlock* _Right)
	{
		SwapStreams(_Left, _Right);
	}

	internal static unsafe std.random_access_iterator_tag* GetFileIteratorCategory(std.random_access_iterator_tag* b, TDatFile*** c)
	{
		return b;
	}

	/// <summary>
	/// Counted fill: it writes *_Val exactly _Count times, advancing 4 bytes each time. A count of
	/// 0 writes nothing.
	/// </summary>
	internal static unsafe void FillIntCount(int* _First, uint _Count, int* _Val, std._Range_checked_iterator_tag __unnamed003)
	{
		for (; 0u < _Count; _Count = _Count - 1u, _First = (int*)((nint)_First + 4))
		{
			*_First = *_Val;
		}
	}

	/// <summary>
	/// Same memmove approach as the forward moves, with the count kept unsigned. It returns the
	/// address just past the copied pointers.
	/// </summary>
	internal static unsafe TDatFile** MoveFilesUnchecked(TDatFile** _First, TDatFile** _Last, TDatFile** _Dest, std.FileAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		uint b = (uint)(int)((nint)_Last - (nint)_First >> 2);
		TDatFile** c;
		TDatFile** e = (TDatFile**)((nint)_Dest + (int)(b * 4u));
		if (b > 0u)
		{
			memmove_s((void*)_Dest, b * 4u, (void*)_First, b * 4u);
		}
		c = e;
		return c;
	}

	internal static unsafe int* MoveIntsUnchecked(int* _First, int* _Last, int* _Dest, std.IntAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		uint b = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int* c;
		int* e = (int*)((nint)_Dest + (int)(b * 4u));
		if (b > 0u)
		{
			memmove_s((void*)_Dest, b * 4u, (void*)_First, b * 4u);
		}
		c = e;
		return c;
	}

	/// <summary>
	/// Pointer version of the counted fill. It copies each 32-bit value through int casts.
	/// </summary>
	internal static unsafe void FillFileCountRange(TDatFile** _First, uint _Count, TDatFile** _Val, std._Range_checked_iterator_tag __unnamed003)
	{
		for (; 0u < _Count; _Count = _Count - 1u, _First = (TDatFile**)((nint)_First + 4))
		{
			*(int*)_First = *(int*)_Val;
		}
	}

	/// <summary>
	/// Forwards to FindSubstring and returns its result unchanged.
	/// </summary>
	internal static unsafe sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
	{
		return FindSubstring(_Str, _SubStr);
	}

	/// <summary>
	/// Forwards to the Win32 DeleteFileA and returns its nonzero-on-success result.
	/// </summary>
	internal static unsafe int DeleteFile(sbyte* lpFileName)
	{
		return DeleteFileA(lpFileName);
	}

	/// <summary>
	/// The prototype's kind is the byte at offset 2, and the IsProtoKind checks below compare
	/// against that byte.
	/// </summary>
	internal static unsafe byte GetProtoKind(ProtoItem* b)
	{
		return *(byte*)((nint)b + 2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsProtoKindTwo(ProtoItem* b)
	{
		return *(byte*)((nint)b + 2) == 2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsProtoKindThree(ProtoItem* b)
	{
		return *(byte*)((nint)b + 2) == 3;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsProtoKindFour(ProtoItem* b)
	{
		return *(byte*)((nint)b + 2) == 4;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsProtoKindFive(ProtoItem* b)
	{
		return *(byte*)((nint)b + 2) == 5;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsProtoCombinable(ProtoItem* b)
	{
		return IsProtoKindTwo(b) || IsProtoKindFour(b) || IsProtoKindFive(b) || (IsProtoKindThree(b) && HasProtoFlagSixty(b));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasProtoFlagSixty(ProtoItem* b)
	{
		return *(byte*)((nint)b + 60) != 0;
	}

	/// <summary>
	/// Values of 3 or more are clamped to 0, so use always indexes slot 0, 1 or 2. The chosen index
	/// is saved at offset 165. Then each three-entry per-slot table is copied into the single
	/// "current" field: byte tables step 1, ushort tables step 2, and the int table at 144 steps 4
	/// and is truncated to sbyte. For example, use = 2 copies byte 85 to 172 and ushort 116 to 168.
	/// </summary>
	internal static unsafe void SelectProtoUse(ProtoItem* b, byte use)
	{
		if (use >= 3)
		{
			use = 0;
		}
		*(byte*)((nint)b + 165) = use;
		*(byte*)((nint)b + 172) = *(byte*)((nint)b + 83 + use);
		*(byte*)((nint)b + 173) = *(byte*)((nint)b + 86 + use);
		*(byte*)((nint)b + 174) = *(byte*)((nint)b + 89 + use);
		*(ushort*)((nint)b + 168) = *(ushort*)((nint)b + 112 + use * 2);
		*(ushort*)((nint)b + 170) = *(ushort*)((nint)b + 118 + use * 2);
		*(ushort*)((nint)b + 166) = *(ushort*)((nint)b + 124 + use * 2);
		*(ushort*)((nint)b + 180) = *(ushort*)((nint)b + 130 + use * 2);
		*(ushort*)((nint)b + 178) = *(ushort*)((nint)b + 136 + use * 2);
		*(sbyte*)((nint)b + 175) = (sbyte)(*(int*)((nint)b + 144 + use * 4));
		*(byte*)((nint)b + 176) = *(byte*)((nint)b + 162 + use);
		*(byte*)((nint)b + 177) = *(byte*)((nint)b + 159 + use);
		*(byte*)((nint)b + 182) = *(byte*)((nint)b + 156 + use);
	}

	/// <summary>
	/// Reads the 32-bit prototype pointer at item offset 4 and returns that prototype's kind byte.
	/// </summary>
	internal static unsafe byte GetItemKind(Item* b)
	{
		return GetProtoKind((ProtoItem*)*(int*)((nint)b + 4));
	}

	/// <summary>
	/// Returns the ushort at offset 24, which is also the key SortItemsFunc compares.
	/// </summary>
	internal static unsafe ushort GetItemValue(Item* b)
	{
		return *(ushort*)((nint)b + 24);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsItemStackable(Item* b)
	{
		return IsProtoCombinable((ProtoItem*)*(int*)((nint)b + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasItemFlagA(Item* b)
	{
		return (*(int*)((nint)b + 44) & 268435456) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasItemFlagB(Item* b)
	{
		return (*(int*)((nint)b + 44) & 16777216) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsItemKindThree(Item* b)
	{
		return GetItemKind(b) == 3;
	}

	/// <summary>
	/// Writes kind + 32 to byte 12 and sets byte 118 to 1. For kind 3, byte 12 becomes 35.
	/// </summary>
	internal static unsafe void SetItemKindDefaults(Item* b)
	{
		*(sbyte*)((nint)b + 12) = (sbyte)(GetItemKind(b) + 32);
		*(sbyte*)((nint)b + 118) = 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SortItemsFunc(Item* l, Item* r)
	{
		return *(ushort*)((nint)l + 24) < *(ushort*)((nint)r + 24);
	}

	/// <summary>
	/// Only stackable items read the stored count at offset 60. Every other item reports 1.
	/// </summary>
	internal static unsafe uint GetItemCount(Item* b)
	{
		int e;
		if (IsItemStackable(b))
		{
			e = *(int*)((nint)b + 60);
		}
		else
		{
			e = 1;
		}
		return (uint)e;
	}

	/// <summary>
	/// For items that are not stackable, the count setters below return without writing anything.
	/// </summary>
	internal static unsafe void SetItemCount(Item* b, uint val)
	{
		if (!IsItemStackable(b))
		{
			return;
		}
		*(int*)((nint)b + 60) = (int)val;
	}

	/// <summary>
	/// Adds val to the stored count as a signed int, without a range check.
	/// </summary>
	internal static unsafe void AddItemCount(Item* b, uint val)
	{
		if (!IsItemStackable(b))
		{
			return;
		}
		*(int*)((nint)b + 60) = *(int*)((nint)b + 60) + (int)val;
	}

	/// <summary>
	/// Clamps the removal to the current count, so the count bottoms out at 0. For example, count 5
	/// minus 8 becomes 0.
	/// </summary>
	internal static unsafe void RemoveItemCount(Item* b, uint val)
	{
		if (!IsItemStackable(b))
		{
			return;
		}
		if (val > (uint)(*(int*)((nint)b + 60)))
		{
			val = (uint)(*(int*)((nint)b + 60));
		}
		*(int*)((nint)b + 60) = *(int*)((nint)b + 60) - (int)val;
	}

	/// <summary>
	/// Kind 3 items only. The low nibble of byte 48 picks the use slot, and values of 3 to 15
	/// become 0. The result is applied to the prototype record the item points to.
	/// </summary>
	internal static unsafe void NormalizeItemUse(Item* b)
	{
		if (!IsItemKindThree(b))
		{
			return;
		}
		int c = *(byte*)((nint)b + 48) & 15;
		if (c >= 3)
		{
			c = 0;
		}
		SelectProtoUse((ProtoItem*)*(int*)((nint)b + 4), (byte)c);
	}

	/// <summary>
	/// The begin and end helpers bind the returned iterator to the container's first address
	/// (offset 12) or end address (offset 16).
	/// </summary>
	internal static unsafe std.PointerIterator2* BeginItemRange(std.ItemPointerVector* b, std.PointerIterator2* c)
	{
		SetPointerIterator(c, (Item**)*(int*)((nint)b + 12), (std._Container_base_aux*)b);
		return c;
	}

	internal static unsafe std.PointerIterator2* EndItemRange(std.ItemPointerVector* b, std.PointerIterator2* c)
	{
		SetPointerIterator(c, (Item**)*(int*)((nint)b + 16), (std._Container_base_aux*)b);
		return c;
	}

	internal static unsafe std.ItemIteratorBase* BeginItemIterator(std.ItemVector* b, std.ItemIteratorBase* c)
	{
		SetItemIterator(c, (Item*)*(int*)((nint)b + 12), (std._Container_base_aux*)b);
		return c;
	}

	internal static unsafe std.ItemIteratorBase* EndItemIterator(std.ItemVector* b, std.ItemIteratorBase* c)
	{
		SetItemIterator(c, (Item*)*(int*)((nint)b + 16), (std._Container_base_aux*)b);
		return c;
	}

	internal static unsafe Item** GetItemPointer(std.PointerIterator2* b)
	{
		return GetCurrentPointer((std.PointerIteratorBase*)b);
	}

	internal static unsafe std.PointerIterator2* IncrementPointerIterator(std.PointerIterator2* b)
	{
		IncrementPointer((std.PointerIteratorBase*)b);
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqual(std.PointerIteratorBase* b, std.PointerIteratorBase* _Right)
	{
		return !IsEqualPointer(b, _Right);
	}

	[SpecialName]
	internal static unsafe std.ProtoAllocator* GetProtoAllocator(std.ProtoAllocator* b, std.ProtoAllocator* c)
	{
		return b;
	}

	internal static unsafe std.PointerIterator2* SetPointerIterator(std.PointerIterator2* b, Item** _Ptr, std._Container_base_aux* _Pvector)
	{
		AssignPointerIterator((std.PointerIteratorBase*)b, _Ptr, _Pvector);
		return b;
	}

	/// <summary>
	/// Dereferencing needs a valid iterator strictly before the end address, so reading the end
	/// position is reported. It returns the stored address at offset 4.
	/// </summary>
	internal static unsafe Item** GetCurrentPointer(std.PointerIteratorBase* b)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)b))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)b + 4)) >= (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 16)))
		{
			_invalid_parameter_noinfo();
		}
		return (Item**)*(int*)((nint)b + 4);
	}

	/// <summary>
	/// Uses the same validity and before-end checks as dereference, then moves 4 bytes to the next
	/// pointer slot. Incrementing from the end address is reported.
	/// </summary>
	internal static unsafe std.PointerIteratorBase* IncrementPointer(std.PointerIteratorBase* b)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)b))
		{
			_invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((nint)b + 4)) >= (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 16)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((nint)b + 4) = *(int*)((nint)b + 4) + 4;
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualPointer(std.PointerIteratorBase* b, std.PointerIteratorBase* _Right)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)b) || !SameContainerOwner((std._Iterator_base_aux*)b, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)b + 4) == *(int*)((nint)_Right + 4);
	}

	internal static unsafe std.ItemIteratorBase* SetItemIterator(std.ItemIteratorBase* b, Item* _Ptr, std._Container_base_aux* _Pvector)
	{
		AssignItemIterator((std.ItemIteratorRange*)b, _Ptr, _Pvector);
		return b;
	}

	[SpecialName]
	internal static unsafe std.NodeAllocatorBase* GetNodeAllocatorBase(std.NodeAllocatorBase* b, std.NodeAllocatorBase* c)
	{
		return b;
	}

	/// <summary>
	/// Same pattern as ConstructItemIterator: clear the base, check inclusive bounds, bind to the
	/// container, then store the address.
	/// </summary>
	internal static unsafe std.PointerIteratorBase* AssignPointerIterator(std.PointerIteratorBase* b, Item** _Ptr, std._Container_base_aux* _Pvector)
	{
		InitPointerIteratorCore((std.PointerIteratorCore*)b);
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		BindIteratorToContainer((std._Iterator_base_aux*)b, _Pvector);
		*(int*)((nint)b + 4) = (int)_Ptr;
		return b;
	}

	internal static unsafe std.ItemIteratorRange* AssignItemIterator(std.ItemIteratorRange* b, Item* _Ptr, std._Container_base_aux* _Pvector)
	{
		InitItemIteratorCore((std.ItemIteratorCore*)b);
		if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
		{
			_invalid_parameter_noinfo();
		}
		BindIteratorToContainer((std._Iterator_base_aux*)b, _Pvector);
		*(int*)((nint)b + 4) = (int)_Ptr;
		return b;
	}

	/// <summary>
	/// The Init chain ends in ClearIteratorBase, which resets the base part before any bounds
	/// check.
	/// </summary>
	internal static unsafe std.PointerIteratorCore* InitPointerIteratorCore(std.PointerIteratorCore* b)
	{
		InitPointerIteratorRoot((std.PointerIteratorRoot*)b);
		return b;
	}

	internal static unsafe std.ItemIteratorCore* InitItemIteratorCore(std.ItemIteratorCore* b)
	{
		InitItemIteratorRoot((std.ItemIteratorRoot*)b);
		return b;
	}

	internal static unsafe std.PointerIteratorRoot* InitPointerIteratorRoot(std.PointerIteratorRoot* b)
	{
		ClearIteratorBase((std._Iterator_base_aux*)b);
		return b;
	}

	internal static unsafe std.ItemIteratorRoot* InitItemIteratorRoot(std.ItemIteratorRoot* b)
	{
		ClearIteratorBase((std._Iterator_base_aux*)b);
		return b;
	}

	internal static unsafe int GetItemDistance(std.ItemIteratorBase* b, std.ItemIteratorRange* _Right)
	{
		return CalculateItemDistance((std.ItemIteratorRange*)b, _Right);
	}

	/// <summary>
	/// Requires iterators from the same container. It divides the byte distance by the 120-byte
	/// Item stride, so a difference of 240 bytes gives 2, and a negative difference gives a
	/// negative count.
	/// </summary>
	internal static unsafe int CalculateItemDistance(std.ItemIteratorRange* b, std.ItemIteratorRange* _Right)
	{
		if (!IsIteratorValid((std._Iterator_base_aux*)b) || !SameContainerOwner((std._Iterator_base_aux*)b, (std._Iterator_base_aux*)_Right))
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((nint)b + 4) - *(int*)((nint)_Right + 4)) / 120;
	}

	internal static unsafe Item* GetItemAddress(std.ItemIteratorBase* _It)
	{
		Item* b;
		std._Different_checked_iterator_base_type_tag c = default(std._Different_checked_iterator_base_type_tag);
		b = GetItemAddressChecked(_It, c);
		return b;
	}

	/// <summary>
	/// Reads the stored address straight from offset 4, with no validity or bounds check.
	/// </summary>
	internal static unsafe Item* GetItemAddressChecked(std.ItemIteratorBase* _It, std._Different_checked_iterator_base_type_tag __unnamed001)
	{
		return ReadItemAddress(_It);
	}

	internal static unsafe Item* ReadItemAddress(std.ItemIteratorBase* b)
	{
		return (Item*)*(int*)((nint)b + 4);
	}

	/// <summary>
	/// Copies the two 32-bit pointer values into the pair's offsets 0 and 4.
	/// </summary>
	internal static unsafe std.PointerPair* SetItemPair(std.PointerPair* b, Item** _Val1, Item** _Val2)
	{
		*(int*)b = *(int*)_Val1;
		*(int*)((nint)b + 4) = *(int*)_Val2;
		return b;
	}

	internal static unsafe void SwapItems(Item* _Left, Item* _Right)
	{
		SwapItemValues(_Left, _Right);
	}

	internal static unsafe Item* ReadItemPointer(Item** _It)
	{
		Item* b;
		std._Unchanged_checked_iterator_base_type_tag c = default(std._Unchanged_checked_iterator_base_type_tag);
		b = ReadItemPointer(_It, c);
		return b;
	}

	/// <summary>
	/// Both null helpers ignore their argument and always return null.
	/// </summary>
	internal static unsafe int* NullIntPointer(Item* b)
	{
		return null;
	}

	internal static unsafe Item* NullItemPointer(Item* b)
	{
		return null;
	}

	internal static unsafe Item* ReadItemPointer(Item** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	internal static unsafe std.random_access_iterator_tag* GetItemPointerRandomAccessTag(std.random_access_iterator_tag* b, Item** c, Item** e)
	{
		return b;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag GetNonscalarTag(Item** b, Item** c)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Reads 4-bit entries packed two per byte from offset 11. Even num takes the high nibble and
	/// odd num the low nibble of byte 11 + num/2. For example, num = 3 gives the low nibble of byte
	/// 12.
	/// </summary>
	internal static unsafe byte ReadNibbleA(ProtoItem.ProtoUnion.CarUnion._CAR* b, int num)
	{
		int e;
		if (num % 2 != 0)
		{
			e = *(byte*)((nint)b + 11 + num / 2) & 15;
		}
		else
		{
			e = *(byte*)((nint)b + 11 + num / 2) >> 4;
		}
		return (byte)e;
	}

	/// <summary>
	/// Same packing as ReadNibbleA, starting at offset 17.
	/// </summary>
	internal static unsafe byte ReadNibbleB(ProtoItem.ProtoUnion.CarUnion._CAR* b, int num)
	{
		int e;
		if (num % 2 != 0)
		{
			e = *(byte*)((nint)b + 17 + num / 2) & 15;
		}
		else
		{
			e = *(byte*)((nint)b + 17 + num / 2) >> 4;
		}
		return (byte)e;
	}

	/// <summary>
	/// Same packing, starting at offset 23.
	/// </summary>
	internal static unsafe byte ReadNibbleC(ProtoItem.ProtoUnion.CarUnion._CAR* b, int num)
	{
		int e;
		if (num % 2 != 0)
		{
			e = *(byte*)((nint)b + 23 + num / 2) & 15;
		}
		else
		{
			e = *(byte*)((nint)b + 23 + num / 2) >> 4;
		}
		return (byte)e;
	}

	/// <summary>
	/// Zeroes the first 380 bytes of the record, which resets every field the accessors above read.
	/// </summary>
	internal static unsafe void ClearProtoItem(ProtoItem* b)
	{
		memset((void*)b, 0, 380u);
	}
}
