/*
 * Low-level helpers over raw 32-bit memory layouts. Checked iterators keep an owner word at offset
 * 0 and an element pointer at offset 4, and are checked against a container's first (+12) and last
 * (+16) pointers. Vector-like blocks keep an allocator at +8 and first, last and end pointers at
 * +12, +16 and +20, for 4-byte pointers, ints and 28-byte records. A FileManager reads from one
 * block and writes to a second block that can grow, a UniqueBuffer owns one freeable block, and a
 * byte filter applies a repeating key. Iterator checks call _invalid_parameter_noinfo when an
 * iterator is unbound, mixes owners or leaves its range.
 */
using std;

internal partial class Module1 {
    /// <summary>
    /// The left iterator must be bound and share the right one's owner, or
    /// _invalid_parameter_noinfo runs before the comparison. Equality is then only a match of the
    /// element pointers at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(PointerIterator* b, PointerIterator* _Right) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b) || !SameContainerOwner((std._Iterator_base_aux*)b, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)b + 4) == *(int*)((nint)_Right + 4);
    }
    /// <summary>
    /// Only the owner word is cleared, through ResetForwardState. Any pointer at offset 4 stays,
    /// but IsIteratorValid now reports the iterator as unbound.
    /// </summary>
    internal static unsafe ForwardIterator* ResetForwardIterator(ForwardIterator* b) {
        ResetForwardState((ForwardIteratorState*)b);
        return b;
    }
    internal static unsafe ForwardIteratorState* ResetForwardState(ForwardIteratorState* b) {
        ClearIteratorBase((std._Iterator_base_aux*)b);
        return b;
    }
    /// <summary>
    /// Moves the pointer by _Off elements of 4 bytes. The target may be anywhere from the
    /// container's first pointer (+12) through its last pointer (+16) inclusive, so the end
    /// position is allowed, and the comparisons are unsigned. Example: first 0x100, last 0x10C,
    /// pointer 0x104: _Off 2 gives 0x10C and passes, _Off -2 gives 0xFC and fails the lower check.
    /// </summary>
    internal static unsafe PointerIterator* OffsetIterator(PointerIterator* b, int _Off) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b)) {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)b + 4) + _Off * 4) > (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 16)) || (uint)(*(int*)((nint)b + 4) + _Off * 4) < (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 12))) {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)b + 4) = *(int*)((nint)b + 4) + _Off * 4;
        return b;
    }
    /// <summary>
    /// Lowercases in place through _strlwr_s with a fixed size of 1024, so the buffer must hold at
    /// least that many bytes. The result is the _strlwr_s error code.
    /// </summary>
    internal static unsafe int ToLowerInPlace(LowerCaseBuffer* _String) {
        return _strlwr_s((sbyte*)_String, 1024u);
    }
    /// <summary>
    /// Copies the pointer range [_First, _Last) to _Ptr through the allocator stored at offset 8 of
    /// the holder, and returns what CopyPtrRangeAllocated returns.
    /// </summary>
    internal static unsafe sbyte** LocateInsertionPoint(SequenceHolder* b, sbyte** _First, sbyte** _Last, sbyte** _Ptr) {
        return CopyPtrRangeAllocated(_First, _Last, _Ptr, (VectorAllocator*)((nint)b + 8));
    }
    internal static unsafe BoundAllocator* BindAllocator(BoundAllocator* b, AllocatorBase* c) {
        return b;
    }
    internal static unsafe sbyte** UnwrapIterator(sbyte*** _It) {
        return UnwrapIteratorTag(_It, default(std._Unchanged_checked_iterator_base_type_tag));
    }
    internal static unsafe std.random_access_iterator_tag* SelectRandomAccessTag(std.random_access_iterator_tag* b, sbyte*** c, sbyte*** e) {
        return b;
    }
    internal static unsafe std._Scalar_ptr_iterator_tag CreateScalarPtrTag(sbyte*** b, sbyte*** c) {
        return default(std._Scalar_ptr_iterator_tag);
    }
    /// <summary>
    /// The count is the byte distance divided by 4, so each element is a 4-byte pointer. memmove_s
    /// handles an overlapping source and destination. An empty or reversed range copies nothing.
    /// Example: 3 elements copy 12 bytes and return _Dest advanced by 12 bytes.
    /// </summary>
    internal static unsafe sbyte** CopyRangeForward(sbyte** _First, sbyte** _Last, sbyte** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        int b = (int)((nint)_Last - (nint)_First >> 2);
        sbyte** e = (sbyte**)((nint)_Dest + b * 4);
        if (b > 0) {
            memmove_s((void*)_Dest, (uint)(b * 4), (void*)_First, (uint)(b * 4));
        }
        return e;
    }
    internal static unsafe void NoOpDestroyRange(sbyte** _First, sbyte** _Last, AllocatorBase* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Every slot in [_First, _Last) gets the same pointer value read from *_Val. The pointed-to
    /// data is shared, not duplicated.
    /// </summary>
    internal static unsafe void FillRange(sbyte** _First, sbyte** _Last, sbyte** _Val) {
        while (_First != _Last) {
            *_First = *_Val;
            _First = _First + 1;
        }
    }
    internal static unsafe std._Undefined_move_tag CreateUndefinedMoveTag(sbyte*** b) {
        return default(std._Undefined_move_tag);
    }
    internal static unsafe void FillCount(sbyte** _First, uint _Count, sbyte** _Val, AllocatorBase* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        FillPtrRange(_First, _Count, _Val);
    }
    internal static unsafe sbyte** UnwrapIteratorTag(sbyte*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        return *_It;
    }
    internal static unsafe sbyte** CopyRangeMoved(sbyte** _First, sbyte** _Last, sbyte** _Dest, AllocatorBase* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        return CopyPtrRangeAllocated(_First, _Last, _Dest, (VectorAllocator*)_Al);
    }
    /// <summary>
    /// Here _Dest is the end of the destination: the block is written so that it finishes at _Dest,
    /// and its start is returned. Example: 3 elements with _Dest at 0x100 are written from 0xF4,
    /// and 0xF4 is returned.
    /// </summary>
    internal static unsafe sbyte** CopyRangeBackward(sbyte** _First, sbyte** _Last, sbyte** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        int b = (int)((nint)_Last - (nint)_First >> 2);
        sbyte** c = (sbyte**)((nint)_Dest - b * 4);
        if (b > 0) {
            memmove_s((void*)c, (uint)(b * 4), (void*)_First, (uint)(b * 4));
        }
        return c;
    }
    internal static unsafe std.random_access_iterator_tag* TagFromRandomAccess(std.random_access_iterator_tag* b, sbyte*** c) {
        return b;
    }
    /// <summary>
    /// Works like CopyRangeForward but with an unsigned element count, so the zero test is the only
    /// guard before memmove_s.
    /// </summary>
    internal static unsafe sbyte** CopyRangeUnsigned(sbyte** _First, sbyte** _Last, sbyte** _Dest, AllocatorBase* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        uint b = (uint)(int)((nint)_Last - (nint)_First >> 2);
        sbyte** e = (sbyte**)((nint)_Dest + (int)(b * 4u));
        if (b > 0u) {
            memmove_s((void*)_Dest, b * 4u, (void*)_First, b * 4u);
        }
        return e;
    }
    /// <summary>
    /// Writes *_Val into _Count consecutive slots starting at _First. A count of zero writes
    /// nothing.
    /// </summary>
    internal static unsafe void FillCountUnsigned(sbyte** _First, uint _Count, sbyte** _Val, std._Range_checked_iterator_tag __unnamed003) {
        while (0u < _Count) {
            *_First = *_Val;
            _Count = _Count - 1u;
            _First = _First + 1;
        }
    }
    /// <summary>
    /// The first word of the aux record is the container pointer that BindAuxToContainer stored.
    /// </summary>
    internal static unsafe std._Container_base_aux* GetContainerBase(std._Aux_cont* b) {
        return *(std._Container_base_aux**)b;
    }
    internal static unsafe std._Iterator_base_aux* ClearIteratorBase(std._Iterator_base_aux* b) {
        *(int*)b = 0;
        return b;
    }
    /// <summary>
    /// Owner identity is the first 32-bit word of each iterator, the value BindIteratorToContainer
    /// copied from the container.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SameContainerOwner(std._Iterator_base_aux* b, std._Iterator_base_aux* _Other) {
        return *(int*)b == *(int*)_Other;
    }
    /// <summary>
    /// An iterator counts as bound while its owner word is nonzero. ClearIteratorBase sets that
    /// word to zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIteratorValid(std._Iterator_base_aux* b) {
        return *(int*)b != 0;
    }
    internal static unsafe void BindIteratorToContainer(std._Iterator_base_aux* b, std._Container_base_aux* _Pcont) {
        *(int*)b = *(int*)_Pcont;
    }
    internal static unsafe std._Aux_cont* BindAuxToContainer(std._Aux_cont* b, std._Container_base_aux* _Pcont) {
        *(std._Container_base_aux**)b = _Pcont;
        return b;
    }
    /// <summary>
    /// Returns _Where unchanged and ignores the size, so construction happens in memory the caller
    /// already owns.
    /// </summary>
    internal static unsafe void* AllocatePlacement(uint __unnamed000, void* _Where) {
        return _Where;
    }
    internal static unsafe std._Container_base_aux* PassThroughContainer(std._Container_base_aux* b) {
        return b;
    }
    internal static unsafe void NoOpContainer(std._Container_base_aux* b) {
    }
    /// <summary>
    /// The argument is widened to double for sin, and the result is narrowed back to float.
    /// </summary>
    internal static float SinSingle(float _X) {
        return (float)sin((double)_X);
    }
    internal static float SinFloat(float _X) {
        return SinSingle(_X);
    }
    internal static float CosSingle(float _X) {
        return (float)cos((double)_X);
    }
    internal static float CosFloat(float _X) {
        return CosSingle(_X);
    }
    /// <summary>
    /// Walks data byte by byte while the key index f cycles through xor, wrapping to 0 at xor_len.
    /// Each byte has the position term (c+5)*(c*5) subtracted before the XOR. The result is stored
    /// only if it falls in 32..126 or -64..-1; otherwise the original byte stays. Example with
    /// made-up values: at c=1 the term is 30, so a byte of 100 becomes 70, and XOR with a key byte
    /// of 3 gives 69, which is stored.
    /// </summary>
    internal static unsafe void XorFilterPrintable(CryptManager* b, sbyte* data, uint len, sbyte* xor, uint xor_len) {
        uint f = 0u;
        for (uint c = 0u; c < len; c++, f++) {
            if (f >= xor_len) {
                f = 0u;
            }
            sbyte e = (sbyte)(data[c] - ((int)c + 5) * ((int)c * 5) ^ xor[f]);
            if (e >= 32 && e <= 126 || e >= -64 && e <= -1) {
                data[c] = e;
            }
        }
    }
    /// <summary>
    /// A UniqueBuffer is a single pointer slot. SetPointer overwrites it without freeing the old
    /// block; ReplacePointer is the call that releases it.
    /// </summary>
    internal static unsafe UniqueBuffer* SetPointer(UniqueBuffer* b, byte* ptr) {
        *(byte**)b = ptr;
        return b;
    }
    /// <summary>
    /// Frees the held block but leaves the slot unchanged, so that pointer must not be used or
    /// released again afterwards.
    /// </summary>
    internal static unsafe void ReleaseBuffer(UniqueBuffer* b) {
        if (*(byte**)b != null) {
            ReleaseBlock(*(byte**)b);
        }
    }
    internal static unsafe byte* GetPointer(UniqueBuffer* b) {
        return *(byte**)b;
    }
    /// <summary>
    /// Hands the block to the caller and nulls the slot, so a later ReleaseBuffer or ReplacePointer
    /// will not free it.
    /// </summary>
    internal static unsafe byte* ReleaseOwnership(UniqueBuffer* b) {
        byte* e = *(byte**)b;
        *(byte**)b = null;
        return e;
    }
    /// <summary>
    /// The old block is freed only when it is non-null and differs from ptr. Passing the pointer
    /// already held therefore keeps it alive.
    /// </summary>
    internal static unsafe void ReplacePointer(UniqueBuffer* b, byte* ptr) {
        byte* current = *(byte**)b;
        if (ptr != current && current != null) {
            ReleaseBlock(current);
        }
        *(byte**)b = ptr;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasPointer(UniqueBuffer* b) {
        return *(byte**)b != null;
    }
    /// <summary>
    /// Copies into a 32-byte fixed buffer, with StringCopy given 32 as its limit.
    /// </summary>
    internal static unsafe void CopyName(FixedNameBuffer* to, sbyte* from) {
        StringCopy((sbyte*)to, 32u, from);
    }
    /// <summary>
    /// The destructor always runs, and bit 0 of c decides whether the memory is also deleted. b is
    /// returned either way, so with bit 0 set the caller must not use it.
    /// </summary>
    internal static unsafe void* DisposeDatFile(TDatFile* b, uint c) {
        DestructDatFile(b);
        if ((c & 1u) != 0u) {
            delete((void*)b);
        }
        return (void*)b;
    }
    /// <summary>
    /// On the read side, offset 0 holds the data size, offset 4 the buffer pointer and offset 8 the
    /// read position. The buffer is freed and all three are zeroed, so later reads fail their
    /// bounds check.
    /// </summary>
    internal static unsafe void ResetBufferedFile(FileManager* b) {
        if (*(byte**)((nint)b + 4) != null) {
            ReleaseBlock(*(byte**)((nint)b + 4));
        }
        *(int*)((nint)b + 4) = 0;
        *(int*)b = 0;
        *(int*)((nint)b + 8) = 0;
    }
    /// <summary>
    /// Only positions strictly below the size are accepted. A pos equal to the size, the end, is
    /// ignored without notice.
    /// </summary>
    internal static unsafe void SetReadPosition(FileManager* b, uint pos) {
        if (pos < (uint)(*(int*)b)) {
            *(int*)((nint)b + 8) = (int)pos;
        }
    }
    /// <summary>
    /// offs is added as a signed int and the sum is compared unsigned. So 0xFFFFFFFE moves back by
    /// 2 when the result stays in range, and a move below 0 wraps high and is rejected. As with
    /// SetReadPosition, the end position itself is never reached.
    /// </summary>
    internal static unsafe void SeekRelative(FileManager* b, uint offs) {
        if ((uint)(*(int*)((nint)b + 8) + (int)offs) < (uint)(*(int*)b)) {
            *(int*)((nint)b + 8) = *(int*)((nint)b + 8) + (int)offs;
        }
    }
    /// <summary>
    /// Returns false without copying for a zero size or when position plus size passes the data
    /// size; on success it copies and advances. Example: size 10, position 8: reading 2 bytes
    /// succeeds and leaves position 10, while reading 3 fails and leaves position 8.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReadBytes(FileManager* b, void* ptr, uint size) {
        if (size == 0u) {
            return false;
        }
        if ((uint)(*(int*)((nint)b + 8) + (int)size) > (uint)(*(int*)b)) {
            return false;
        }
        memcpy(ptr, (void*)(*(byte**)((nint)b + 4) + *(int*)((nint)b + 8)), size);
        *(int*)((nint)b + 8) = *(int*)((nint)b + 8) + (int)size;
        return true;
    }
    /// <summary>
    /// On the write side, offset 12 holds the buffer, 16 the write position, 20 the furthest byte
    /// written and 24 the capacity. All four are zeroed after the buffer is freed.
    /// </summary>
    internal static unsafe void ResetWriteBuffer(FileManager* b) {
        if (*(byte**)((nint)b + 12) != null) {
            ReleaseBlock(*(byte**)((nint)b + 12));
        }
        *(int*)((nint)b + 12) = 0;
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 24) = 0;
        *(int*)((nint)b + 20) = 0;
    }
    internal static unsafe void SetWritePosition(FileManager* b, uint pos) {
        // Past the capacity, GrowWriteBuffer is called and the call is retried. If it returns
        // false, the
        // request is dropped without notice.
        if (pos > (uint)(*(int*)((nint)b + 24))) {
            if (GrowWriteBuffer(b)) {
                SetWritePosition(b, pos);
            }
        } else {
            *(int*)((nint)b + 16) = (int)pos;
        }
    }
    /// <summary>
    /// Zero-length writes return at once, so they never trigger GrowWriteBuffer or change the
    /// recorded length.
    /// </summary>
    internal static unsafe void WriteBytes(FileManager* b, void* data, uint len) {
        if (len == 0u) {
            return;
        }
        // When the data does not fit, GrowWriteBuffer is called and the write is retried. This
        // assumes it
        // enlarges the capacity, otherwise the retry loops again.
        if ((uint)(*(int*)((nint)b + 16) + (int)len) > (uint)(*(int*)((nint)b + 24))) {
            if (GrowWriteBuffer(b)) {
                WriteBytes(b, data, len);
            }
        } else {
            // The copy lands at the current write position. Offset 20 is raised only when the new
            // position exceeds it, so seeking back and overwriting never shrinks the length.
            // Example: length 20, position set to 4, then 6 bytes written leaves position 10 and
            // length 20.
            memcpy((void*)(*(byte**)((nint)b + 12) + *(int*)((nint)b + 16)), data, len);
            *(int*)((nint)b + 16) = *(int*)((nint)b + 16) + (int)len;
            if ((uint)(*(int*)((nint)b + 16)) > (uint)(*(int*)((nint)b + 20))) {
                *(int*)((nint)b + 20) = *(int*)((nint)b + 16);
            }
        }
    }
    /// <summary>
    /// Scans to the terminating zero, remembering the last '.', then returns the text after it.
    /// Null comes back when there is no dot or the dot is the final character. Example: "a.tar.gz"
    /// gives "gz", and "name." gives null.
    /// </summary>
    internal static unsafe sbyte* FindExtension(sbyte* fname) {
        sbyte* b = null;
        for (; *fname != 0; fname++) {
            if (*fname == 46) {
                b = fname;
            }
        }
        if (b == null) {
            return null;
        }
        b = b + 1;
        if (*b == 0) {
            return null;
        }
        return b;
    }
    /// <summary>
    /// Counts the 4-byte slots from first (+12) to last (+16), the elements in use.
    /// </summary>
    internal static unsafe uint GetIntVectorSize(IntRangeAllocator* b) {
        return (uint)(*(int*)((nint)b + 16) - *(int*)((nint)b + 12) >> 2);
    }
    /// <summary>
    /// Builds an iterator at the first element. CopyVectorFromLast does the same at the last
    /// pointer, the end position.
    /// </summary>
    internal static unsafe DatFileVectorBase* CopyVectorFromFirst(FileRangeAllocator* b, DatFileVectorBase* c) {
        CopyVectorRange(c, *(TDatFile***)((nint)b + 12), (std._Container_base_aux*)b);
        return c;
    }
    internal static unsafe DatFileVectorBase* CopyVectorFromLast(FileRangeAllocator* b, DatFileVectorBase* c) {
        CopyVectorRange(c, *(TDatFile***)((nint)b + 16), (std._Container_base_aux*)b);
        return c;
    }
    /// <summary>
    /// Returns the iterator's element address after GetCurrentDatFile checks that it can be
    /// dereferenced.
    /// </summary>
    internal static unsafe TDatFile** GetDatFileBegin(DatFileVectorBase* b) {
        return GetCurrentDatFile((DatFileIterator*)b);
    }
    internal static unsafe DatFileVectorBase* AdvanceDatFileBase(DatFileVectorBase* b) {
        AdvanceDatFileIterator((DatFileIterator*)b);
        return b;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DatFileIteratorsNotEqual(DatFileIterator* b, DatFileIterator* _Right) {
        return !IsEqualIterator(b, _Right);
    }
    internal static unsafe void ClearStorage(DatFileVectorHolder* b) {
        DestructDatFileStorage((DatFileStorage*)b);
    }
    /// <summary>
    /// Counts the slots from first (+12) to the end of storage (+20), the allocated capacity, and
    /// reports 0 when nothing is allocated.
    /// </summary>
    internal static unsafe uint GetIntCapacity(IntRangeAllocator* b) {
        int e;
        if (*(int*)((nint)b + 12) == 0) {
            e = 0;
        } else {
            e = *(int*)((nint)b + 20) - *(int*)((nint)b + 12) >> 2;
        }
        return (uint)e;
    }
    internal static unsafe IntIterator2* CopyBegin(IntRangeAllocator* b, IntIterator2* c) {
        InitIntIteratorAt(c, *(int**)((nint)b + 12), (std._Container_base_aux*)b);
        return c;
    }
    internal static unsafe IntIterator2* CopyEnd(IntRangeAllocator* b, IntIterator2* c) {
        InitIntIteratorAt(c, *(int**)((nint)b + 16), (std._Container_base_aux*)b);
        return c;
    }
    /// <summary>
    /// The helper fills _Count uninitialized ints with *_Val through the allocator at offset 8. The
    /// return is one past the last filled slot, _Ptr plus _Count*4 bytes.
    /// </summary>
    internal static unsafe int* CopyRangeInt(IntRangeAllocator* b, int* _Ptr, uint _Count, int* _Val) {
        FillUninitializedInts(_Ptr, _Count, _Val, (IntAllocator*)((nint)b + 8));
        return (int*)((nint)_Ptr + (int)(_Count * 4u));
    }
    /// <summary>
    /// Records are 28 bytes, so capacity is the byte span from first to end divided by 28; for
    /// example, 84 bytes gives 3. The result is 0 when no storage exists.
    /// </summary>
    internal static unsafe uint GetRecordCount(EntryVector* b) {
        int e;
        if (*(int*)((nint)b + 12) == 0) {
            e = 0;
        } else {
            e = (*(int*)((nint)b + 20) - *(int*)((nint)b + 12)) / 28;
        }
        return (uint)e;
    }
    internal static unsafe RecordIterator* CopyEndRecord(EntryVector* b, RecordIterator* c) {
        CopyRecordIterator(c, *(ItemBlock**)((nint)b + 16), (std._Container_base_aux*)b);
        return c;
    }
    /// <summary>
    /// Divides by 28 as GetRecordCount does, but over first to last, the records in use.
    /// </summary>
    internal static unsafe uint GetRecordEndCount(EntryVector* b) {
        return (uint)((*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 28);
    }
    /// <summary>
    /// Works like CopyRangeInt but for 28-byte records, using the holder at offset 8. It returns
    /// _Ptr advanced by _Count*28 bytes.
    /// </summary>
    internal static unsafe ItemBlock* CopyRangeRecords(EntryVector* b, ItemBlock* _Ptr, uint _Count, ItemBlock* _Val) {
        FillUninitializedItemBlocks(_Ptr, _Count, _Val, (HolderRef*)((nint)b + 8));
        return (ItemBlock*)((nint)_Ptr + (int)(_Count * 28u));
    }
    internal static unsafe uint GetPointerVectorSize(FileRangeAllocator* b) {
        return (uint)(*(int*)((nint)b + 16) - *(int*)((nint)b + 12) >> 2);
    }
    /// <summary>
    /// The three pointers are zeroed first, so a zero request leaves an empty vector and returns
    /// false. Otherwise storage for _Capacity pointers is allocated, last is set equal to first so
    /// the vector is empty, and end becomes first plus _Capacity*4. Old pointers are overwritten,
    /// not freed, so existing storage has to go through ReleaseVector first.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReserveCapacity(FileRangeAllocator* b, uint _Capacity) {
        *(int*)((nint)b + 12) = 0;
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 20) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        // Requests above GetMaxSize go to ThrowDatFileLengthError instead of allocating.
        if (GetMaxSize(b) < _Capacity) {
            ThrowDatFileLengthError();
        } else {
            *(TDatFile***)((nint)b + 12) = AllocateStorage((FileAllocator*)((nint)b + 8), _Capacity);
            *(int*)((nint)b + 16) = *(int*)((nint)b + 12);
            *(int*)((nint)b + 20) = *(int*)((nint)b + 12) + (int)_Capacity * 4;
        }
        return true;
    }
    /// <summary>
    /// Destroys the elements in [first, last), frees the block with its capacity count, then zeroes
    /// all three pointers. A second call finds first zero and only zeroes again.
    /// </summary>
    internal static unsafe void ReleaseVector(FileRangeAllocator* b) {
        if (*(int*)((nint)b + 12) != 0) {
            DestroyRange(b, *(TDatFile***)((nint)b + 12), *(TDatFile***)((nint)b + 16));
            FreeStorage((FileAllocator*)((nint)b + 8), *(TDatFile***)((nint)b + 12), (uint)(*(int*)((nint)b + 20) - *(int*)((nint)b + 12) >> 2));
        }
        *(int*)((nint)b + 12) = 0;
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 20) = 0;
    }
    internal static unsafe FileAllocator* GetAllocator(FileAllocator* b) {
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FileAllocator* AssignAllocator(FileAllocator* b, FileAllocator* c) {
        return b;
    }
    /// <summary>
    /// Builds an iterator at _Ptr bound to _Pvector. InitIteratorAt checks that the pointer lies
    /// inside the vector.
    /// </summary>
    internal static unsafe DatFileVectorBase* CopyVectorRange(DatFileVectorBase* b, TDatFile** _Ptr, std._Container_base_aux* _Pvector) {
        InitIteratorAt((DatFileIterator*)b, _Ptr, _Pvector);
        return b;
    }
    /// <summary>
    /// Rejects an unbound iterator, or one at or past the container's last pointer, since that
    /// position holds no element. The return is the element's address, not the element.
    /// </summary>
    internal static unsafe TDatFile** GetCurrentDatFile(DatFileIterator* b) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b)) {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)b + 4)) >= (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 16))) {
            _invalid_parameter_noinfo();
        }
        return *(TDatFile***)((nint)b + 4);
    }
    /// <summary>
    /// Runs the same checks as GetCurrentDatFile, so advancing from the end position is rejected;
    /// otherwise it steps one 4-byte slot.
    /// </summary>
    internal static unsafe DatFileIterator* AdvanceDatFileIterator(DatFileIterator* b) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b)) {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)b + 4)) >= (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 16))) {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)b + 4) = *(int*)((nint)b + 4) + 4;
        return b;
    }
    /// <summary>
    /// Takes the byte difference of the element pointers and shifts it right by 2 to count slots.
    /// The signed shift keeps negative distances, so -8 bytes gives -2.
    /// </summary>
    internal static unsafe int IteratorDistance(DatFileIterator* b, DatFileIterator* _Right) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b) || !SameContainerOwner((std._Iterator_base_aux*)b, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)b + 4) - *(int*)((nint)_Right + 4) >> 2;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(DatFileIterator* b, DatFileIterator* _Right) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b) || !SameContainerOwner((std._Iterator_base_aux*)b, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)b + 4) == *(int*)((nint)_Right + 4);
    }
    internal static unsafe void SortIntRange(IntRangeAllocator* b, int* _First, int* _Last) {
        DestroyInts(_First, _Last, (IntAllocator*)((nint)b + 8));
    }
    internal static unsafe RecordIterator* CopyRecordEndAt(EntryVector* b, RecordIterator* c) {
        CopyRecordIterator(c, *(ItemBlock**)((nint)b + 12), (std._Container_base_aux*)b);
        return c;
    }
    /// <summary>
    /// Measures from first to the end of storage (+20), the allocated slot count rather than the
    /// number in use. It reports 0 when no storage exists.
    /// </summary>
    internal static unsafe uint GetPointerSize(FileRangeAllocator* b) {
        int e;
        if (*(int*)((nint)b + 12) == 0) {
            e = 0;
        } else {
            e = *(int*)((nint)b + 20) - *(int*)((nint)b + 12) >> 2;
        }
        return (uint)e;
    }
    internal static unsafe uint GetMaxSize(FileRangeAllocator* b) {
        return GetMaxAllocation((FileAllocator*)((nint)b + 8));
    }
    internal static unsafe void DestroyRange(FileRangeAllocator* b, TDatFile** _First, TDatFile** _Last) {
        DestroyDatFilePointers(_First, _Last, (FileAllocator*)((nint)b + 8));
    }
    internal static unsafe TDatFile** UninitFillCopy(FileRangeAllocator* b, TDatFile** _Ptr, uint _Count, TDatFile** _Val) {
        FillUninitializedDatFiles(_Ptr, _Count, _Val, (FileAllocator*)((nint)b + 8));
        return (TDatFile**)((nint)_Ptr + (int)(_Count * 4u));
    }
    /// <summary>
    /// The count is ignored, and the whole block is released with delete.
    /// </summary>
    internal static unsafe void FreeStorage(FileAllocator* b, TDatFile** _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    internal static unsafe TDatFile** AllocateStorage(FileAllocator* b, uint _Count) {
        return AllocateDatFileArray(_Count, null);
    }
    internal static unsafe DatFileVectorBase* AdvanceVectorIterator(DatFileVectorBase* b, int _Off) {
        AdvanceByOffset((DatFileIterator*)b, _Off);
        return b;
    }
    /// <summary>
    /// The holder is cleared first. Then _Pvector must be non-null and _Ptr must lie from first
    /// (+12) through last (+16) inclusive, so an end iterator is accepted. Only after these checks
    /// are the owner word copied and the pointer stored at offset 4.
    /// </summary>
    internal static unsafe DatFileIterator* InitIteratorAt(DatFileIterator* b, TDatFile** _Ptr, std._Container_base_aux* _Pvector) {
        ResetHolder((IteratorBaseHolder*)b);
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
            _invalid_parameter_noinfo();
        }
        BindIteratorToContainer((std._Iterator_base_aux*)b, _Pvector);
        *(TDatFile***)((nint)b + 4) = _Ptr;
        return b;
    }
    internal static unsafe IntIterator2* InitIntIteratorAt(IntIterator2* b, int* _Ptr, std._Container_base_aux* _Pvector) {
        InitIntIterator((IntIterator*)b, _Ptr, _Pvector);
        return b;
    }
    internal static unsafe int IteratorDistanceInt(IntIterator* b, IntIterator* _Right) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b) || !SameContainerOwner((std._Iterator_base_aux*)b, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)b + 4) - *(int*)((nint)_Right + 4) >> 2;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IntIteratorsNotEqual(IntIterator* b, IntIterator* _Right) {
        return !IsNotEqualInt(b, _Right);
    }
    internal static unsafe RecordIterator* CopyRecordIterator(RecordIterator* b, ItemBlock* _Ptr, std._Container_base_aux* _Pvector) {
        ConstructItemIterator((ItemIterator*)b, _Ptr, _Pvector);
        return b;
    }
    /// <summary>
    /// Record iterators step in 28-byte units, so the byte difference is divided by 28; for
    /// example, 56 bytes gives 2.
    /// </summary>
    internal static unsafe int RecordIteratorDistance(ItemIterator* b, ItemIterator* _Right) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b) || !SameContainerOwner((std._Iterator_base_aux*)b, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        return (*(int*)((nint)b + 4) - *(int*)((nint)_Right + 4)) / 28;
    }
    internal static unsafe IteratorBaseHolder* ResetHolder(IteratorBaseHolder* b) {
        ClearHolderBase((HolderBase*)b);
        return b;
    }
    internal static unsafe HolderBase* ClearHolderBase(HolderBase* b) {
        ClearIteratorBase((std._Iterator_base_aux*)b);
        return b;
    }
    internal static unsafe void FreeRecords(HolderRef* b, ItemBlock* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    internal static unsafe ItemBlock* AllocateRecords(HolderRef* b, uint _Count) {
        return AllocateItemBlockArray(_Count, null);
    }
    internal static unsafe void FreeIntStorage(IntAllocator* b, int* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    internal static unsafe int* AllocateIntStorage(IntAllocator* b, uint _Count) {
        return AllocateIntArray(_Count, null);
    }
    internal static unsafe uint GetIntSize(IntRangeAllocator* b) {
        return MaxItemCountB((IntAllocator*)((nint)b + 8));
    }
    internal static unsafe uint GetRecordSize(EntryVector* b) {
        return MaxItemCountA((HolderRef*)((nint)b + 8));
    }
    internal static unsafe void FillRecordRange(EntryVector* b, ItemBlock* _First, ItemBlock* _Last) {
        DestroyItemBlocks(_First, _Last, (HolderRef*)((nint)b + 8));
    }
    /// <summary>
    /// The limit is the constant 1073741823 slots. Times 4 bytes that is 4294967292, which still
    /// fits in a uint.
    /// </summary>
    internal static unsafe uint GetMaxAllocation(FileAllocator* b) {
        uint c = 1073741823u;
        if (0u < c) {
            return c;
        }
        return 1u;
    }
    /// <summary>
    /// Follows the same bounds rule as OffsetIterator: the target may be anywhere from first
    /// through last inclusive, or _invalid_parameter_noinfo runs.
    /// </summary>
    internal static unsafe DatFileIterator* AdvanceByOffset(DatFileIterator* b, int _Off) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b)) {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)b + 4) + _Off * 4) > (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 16)) || (uint)(*(int*)((nint)b + 4) + _Off * 4) < (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)b) + 12))) {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)b + 4) = *(int*)((nint)b + 4) + _Off * 4;
        return b;
    }
    internal static unsafe IntIterator2* AdvanceIntIterator(IntIterator2* b, int _Off) {
        AdvanceIntIterator((IntIterator*)b, _Off);
        return b;
    }
    /// <summary>
    /// Runs the same range and null checks as InitIteratorAt, after DestroyItemIteratorA has
    /// prepared the iterator.
    /// </summary>
    internal static unsafe IntIterator* InitIntIterator(IntIterator* b, int* _Ptr, std._Container_base_aux* _Pvector) {
        DestroyItemIteratorA((IntIteratorHelper*)b);
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
            _invalid_parameter_noinfo();
        }
        BindIteratorToContainer((std._Iterator_base_aux*)b, _Pvector);
        *(int**)((nint)b + 4) = _Ptr;
        return b;
    }
    /// <summary>
    /// Requires a bound left iterator and a shared owner, then returns true when the pointers at
    /// offset 4 match. IntIteratorsNotEqual returns the negation of this result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualInt(IntIterator* b, IntIterator* _Right) {
        if (!IsIteratorValid((std._Iterator_base_aux*)b) || !SameContainerOwner((std._Iterator_base_aux*)b, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)b + 4) == *(int*)((nint)_Right + 4);
    }
    internal static unsafe RecordIterator* AdvanceRecordIterator(RecordIterator* b, int _Off) {
        AdvanceItemIterator((ItemIterator*)b, _Off);
        return b;
    }
}
