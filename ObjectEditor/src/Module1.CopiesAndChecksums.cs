/*
 * Low-level helpers over raw native memory that read and write fields of native objects at fixed
 * byte offsets, holding each pointer as a 32-bit value. Range copies turn two element pointers
 * into a byte count, move it with memmove and return the address one past the last element
 * written. Range comparisons walk one range and reach the other by a constant byte distance.
 * BuildCrcTable fills 256 words at the start of a CryptManager, and ComputeCrc and UpdateCrc then
 * index that table, so it must run first on the same object. The remaining members wrap native
 * map, string, iterator, file and owned-pointer state behind small accessors, several of which
 * forward to the imported entry points declared at the top.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;

internal partial class Module1
{

    /// <summary>
    /// Frees a native block. ReleasePointer and ResetPointer call it only with a nonzero address.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dis", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeMemory(void* p0);

    /// <summary>
    /// Constructors of the iterator bases of the two maps (ClearIteratorBaseA and
    /// ClearIteratorBaseB, called in Module1.FileManager.cs).
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cqq", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.IteratorBaseA* ClearIteratorBaseA(std.IteratorBaseA* p0);

    /// <summary>
    /// The second map's counterpart of ClearIteratorBaseA. ClearMapIteratorB and ClearMapIteratorD
    /// forward to it.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cqr", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.IteratorBaseB* ClearIteratorBaseB(std.IteratorBaseB* p0);

    /// <summary>
    /// The map destructors: every node is freed.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ClearMapA", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ClearMapA(std.MapA* p0);

    /// <summary>
    /// Called by ResetQueueB, which passes a queue as a map of this kind.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ClearMapB", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ClearMapB(std.MapB* p0);

    /// <summary>
    /// The node holding the key p1, inserted first when the map has none (as map::operator[]).
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FindOrInsertNodeA", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.MapNodeA._Node* FindOrInsertNodeA(std.MapA* p0, std.StringBuffer* p1);

    /// <summary>
    /// InsertKeyB stores the returned node pointer in its iterator as a 32-bit value.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "FindOrInsertNodeB", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.MapNodeB._Node* FindOrInsertNodeB(std.MapB* p0, std.StringBuffer* p1);

    /// <summary>
    /// The CRT's at-exit registration: p0 runs when the module shuts down. Returns 0 on success.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "_atexit_m", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int _atexit_m(delegate*<void> p0);

    /// <summary>
    /// The at-exit destructor of a global object, registered by RegisterExitHandler.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ExitHandler", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ExitHandler();

    /// <summary>
    /// Shifting the byte span right by 2 gives the element count, and multiplying by 4 gives
    /// whole-element bytes, so a trailing partial element is dropped. For example, _First 0x1000
    /// and _Last 0x100C give 12 bytes (3 ints). Equal pointers copy nothing and return _Dest.
    /// memmove keeps the copy correct when the two ranges overlap.
    /// </summary>
    internal static unsafe int* CopyInts(int* _First, int* _Last, int* _Dest)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove(_Dest, _First, byteCount);
        // The result is _Dest plus the byte count, one past the last int written, so it can serve
        // as the next _Dest when copies are chained.
        return (int*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Does nothing, because int elements have no destructor to run.
    /// </summary>
    internal static unsafe void DestroyInts(int* _First, int* _Last, std.IntAllocator* _Al)
    {
    }

    /// <summary>
    /// Same rule as CopyInts for 2-byte elements: a 6-byte span copies 3 ushorts and returns _Dest
    /// + 6.
    /// </summary>
    internal static unsafe ushort* CopyUShorts(ushort* _First, ushort* _Last, ushort* _Dest)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 1) * 2);
        memmove(_Dest, _First, byteCount);
        return (ushort*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Does nothing, because ushort elements have no destructor to run.
    /// </summary>
    internal static unsafe void DestroyUShorts(ushort* _First, ushort* _Last, std.UShortAllocator* _Al)
    {
    }

    internal static unsafe std.PairPointer* AsPairPointer(std.PairPointer* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// A pair of two 32-bit words needs no teardown, so nothing happens.
    /// </summary>
    internal static unsafe void DestroyPair(std.Allocator2* _Alval, std.PairPointer* _Pdest)
    {
    }

    /// <summary>
    /// Reinterprets the pair as its first 32-bit word, where CopyPair and ConstructPair put the
    /// first member.
    /// </summary>
    internal static unsafe uint* PairAsUIntPointer(std.PairPointer* _Val)
    {
        return (uint*)_Val;
    }

    /// <summary>
    /// The end pointer comes from memmove's return value, which is its destination, plus the byte
    /// count. The result is the same _Ptr + byteCount that CopyInts computes.
    /// </summary>
    internal static unsafe int* UninitCopyInts(std.CraftRange* range, int* _First, int* _Last, int* _Ptr)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (int*)((nint)memmove(_Ptr, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// 2-byte version of UninitCopyInts: 4 ushorts (8 bytes) return _Ptr + 8.
    /// </summary>
    internal static unsafe ushort* UninitCopyUShorts(std.CraftSlot* slot, ushort* _First, ushort* _Last, ushort* _Ptr)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 1) * 2);
        return (ushort*)((nint)memmove(_Ptr, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Returns the holder itself. The allocator argument does not change the result.
    /// </summary>
    internal static unsafe std.AllocatorHolder* SelectAllocator(std.AllocatorHolder* holder, std.Allocator2* allocator)
    {
        return holder;
    }

    /// <summary>
    /// Constructs in place: a null _Ptr is skipped, and otherwise the int at _Val is copied into
    /// it.
    /// </summary>
    internal static unsafe void ConstructInt(std.IntAllocator* allocator, int* _Ptr, int* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Same in-place construction as ConstructInt, for a ushort.
    /// </summary>
    internal static unsafe void ConstructUShort(std.UShortAllocator* allocator, ushort* _Ptr, ushort* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    internal static unsafe void DestroyPairAt(std.Allocator2* allocator, std.PairPointer* _Ptr)
    {
    }

    /// <summary>
    /// Resets the iterator base with a null second argument, then returns the same pointer so calls
    /// can be chained.
    /// </summary>
    internal static unsafe std.IteratorA* ResetIteratorA(std.IteratorA* iterator)
    {
        ResetIteratorBase((std._Iterator_base0*)iterator, null);
        return iterator;
    }

    /// <summary>
    /// Reports the fixed limit 536870911 whatever the argument.
    /// </summary>
    internal static unsafe uint MaxElements(std.CraftBase* craftBase)
    {
        return 536870911u;
    }

    /// <summary>
    /// Second-iterator counterpart of ResetIteratorA.
    /// </summary>
    internal static unsafe std.IteratorB* ResetIteratorB(std.IteratorB* iterator)
    {
        ResetIteratorBase((std._Iterator_base0*)iterator, null);
        return iterator;
    }

    /// <summary>
    /// Same fixed limit as MaxElements.
    /// </summary>
    internal static unsafe uint MaxAllocCount(std.Allocator2* allocator)
    {
        return 536870911u;
    }

    /// <summary>
    /// A string buffer keeps its length at byte 16 and its capacity at byte 20.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEquals(std.StringBuffer* _Left, std.StringBuffer* _Right)
    {
        sbyte* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        // A capacity of 16 or more means the characters live in a separate block whose address is
        // the first word. Below 16 they sit inline from byte 0. For example, capacity 15 reads
        // inline, while capacity 31 follows the pointer.
        if (16u <= (uint)(*(int*)((nint)_Right + 20)))
            rightChars = (sbyte*)*(int*)_Right;
        else
            rightChars = (sbyte*)_Right;
        // The whole of _Left, from offset 0 over its stored length, is compared with the resolved
        // right characters. The strings count as equal only when CompareChars returns 0.
        return CompareChars(_Left, 0, (uint)(*(int*)((nint)_Left + 16)), rightChars, rightLength) == 0;
    }

    internal static unsafe CraftItem** AsCraftItemHandle(CraftItem** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Fills a two-word pair: the uint from _Val1 goes at offset 0, and the CraftItem pointer from
    /// _Val2 goes at offset 4 as a 32-bit value.
    /// </summary>
    internal static unsafe std.ItemPairPtr* MakeUIntItemPair(std.ItemPairPtr* pair, uint* _Val1, CraftItem** _Val2)
    {
        *(int*)pair = *(int*)_Val1;
        *(int*)((nint)pair + 4) = *(int*)_Val2;
        return pair;
    }

    internal static unsafe std.PairSource* AsPairSource(std.PairSource* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same byte-count rule as CopyInts, for 4-byte unsigned elements.
    /// </summary>
    internal static unsafe uint* CopyUInts(uint* _First, uint* _Last, uint* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove(_Dest, _First, byteCount);
        return (uint*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Uninitialised-destination uint copy; it returns memmove's destination plus the byte count.
    /// </summary>
    internal static unsafe uint* UninitCopyUInts(uint* _First, uint* _Last, uint* _Dest, std.UIntAllocator* _Al)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (uint*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Returns a default tag whatever the two pointers are.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag MakeIteratorTag(int* first, int* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tagged form of CopyInts with the same count, copy and return.
    /// </summary>
    internal static unsafe int* CopyInts(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove(_Dest, _First, byteCount);
        return (int*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Same as UninitCopyInts with the destination passed directly.
    /// </summary>
    internal static unsafe int* UninitCopyInts(int* _First, int* _Last, int* _Dest, std.IntAllocator* _Al)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (int*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Same null-guarded in-place store as ConstructInt.
    /// </summary>
    internal static unsafe void ConstructIntGuarded(std.IntAllocator* allocator, int* _Ptr, int* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    internal static unsafe int* AsIntPointer(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Byte ranges need no element scaling, because the pointer difference is the byte count: 10
    /// bytes copied return _Dest + 10.
    /// </summary>
    internal static unsafe byte* CopyBytes2(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int byteCount = (int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, (uint)byteCount);
        return (byte*)(byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Uninitialised byte copy; it returns _Dest plus the span length.
    /// </summary>
    internal static unsafe byte* UninitCopyBytes(byte* _First, byte* _Last, byte* _Dest, std.ByteAllocator* _Al)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        return (byte*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Returns a default tag whatever the pointers are.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag MakeUShortIteratorTag(ushort* first, ushort* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tagged form of CopyUShorts.
    /// </summary>
    internal static unsafe ushort* CopyUShorts(ushort* _First, ushort* _Last, ushort* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 1) * 2);
        memmove(_Dest, _First, byteCount);
        return (ushort*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Uninitialised ushort copy with the same 2-byte scaling.
    /// </summary>
    internal static unsafe ushort* UninitCopyUShorts(ushort* _First, ushort* _Last, ushort* _Dest, std.UShortAllocator* _Al)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 1) * 2);
        return (ushort*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    internal static unsafe ushort* AsUShortPointer(ushort* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same null-guarded in-place store as ConstructUShort.
    /// </summary>
    internal static unsafe void ConstructUShortGuarded(std.UShortAllocator* allocator, ushort* _Ptr, ushort* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    internal static unsafe ushort* AsUShortHandle(ushort* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the tag pointer. The iterator does not affect the result.
    /// </summary>
    internal static unsafe std.bidirectional_iterator_tag* AsBidirectionalIterator(std.bidirectional_iterator_tag* tag, std.IteratorA* iterator)
    {
        return tag;
    }

    internal static unsafe std.bidirectional_iterator_tag* AsBidirectionalIteratorB(std.bidirectional_iterator_tag* tag, std.IteratorB* iterator)
    {
        return tag;
    }

    /// <summary>
    /// Same as CopyUInts.
    /// </summary>
    internal static unsafe uint* CopyUInts2(uint* _First, uint* _Last, uint* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove(_Dest, _First, byteCount);
        return (uint*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Same as CopyInts.
    /// </summary>
    internal static unsafe int* CopyInts2(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove(_Dest, _First, byteCount);
        return (int*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Does nothing, as ints need no destruction.
    /// </summary>
    internal static unsafe void DestroyInts(int* _First, int* _Last, std.IntAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Same as CopyUShorts.
    /// </summary>
    internal static unsafe ushort* CopyUShorts2(ushort* _First, ushort* _Last, ushort* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 1) * 2);
        memmove(_Dest, _First, byteCount);
        return (ushort*)((int)byteCount + (nint)_Dest);
    }

    /// <summary>
    /// Does nothing, as ushorts need no destruction.
    /// </summary>
    internal static unsafe void DestroyUShorts(ushort* _First, ushort* _Last, std.UShortAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Same as UninitCopyInts.
    /// </summary>
    internal static unsafe int* UninitCopyIntsB(int* _First, int* _Last, int* _Dest, std.IntAllocator* _Al)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (int*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Same as UninitCopyUShorts.
    /// </summary>
    internal static unsafe ushort* UninitCopyUShortsB(ushort* _First, ushort* _Last, ushort* _Dest, std.UShortAllocator* _Al)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 1) * 2);
        return (ushort*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    internal static unsafe std.IteratorB* AsIteratorHandleB(std.IteratorB* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.IteratorA* AsIteratorHandleA(std.IteratorA* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores *_Val through _Ptr. When _Ptr is null, nothing is read or written.
    /// </summary>
    internal static unsafe void AssignInt(int* _Ptr, int* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// ushort form of AssignInt with the same null rule.
    /// </summary>
    internal static unsafe void AssignUShort(ushort* _Ptr, ushort* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static unsafe void NoOpDestroyPair(std.PairPointer* _Ptr)
    {
    }

    internal static unsafe std.IteratorA* AsIteratorHandleC(std.IteratorA* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies only the first 32-bit word of the source into the destination; CopyHighWord takes the
    /// second word, at offset 4. GetUIntPointer later reads that destination word back as a
    /// pointer.
    /// </summary>
    internal static unsafe std.IntPairDest* CopyLowWord(std.CraftAttribute* source, std.IntPairDest* destination)
    {
        *(int*)destination = *(int*)source;
        return destination;
    }

    /// <summary>
    /// Copies the source's second 32-bit word, at offset 4.
    /// </summary>
    internal static unsafe std.IntPairDest* CopyHighWord(std.CraftAttribute* source, std.IntPairDest* destination)
    {
        *(int*)destination = *(int*)((nint)source + 4);
        return destination;
    }

    /// <summary>
    /// First-word copy into an int handle, read back by GetIntPointer.
    /// </summary>
    internal static unsafe std.IntHandle* CopyLowWordB(std.CraftRange* source, std.IntHandle* destination)
    {
        *(int*)destination = *(int*)source;
        return destination;
    }

    /// <summary>
    /// Second-word copy into an int handle.
    /// </summary>
    internal static unsafe std.IntHandle* CopyHighWordB(std.CraftRange* source, std.IntHandle* destination)
    {
        *(int*)destination = *(int*)((nint)source + 4);
        return destination;
    }

    /// <summary>
    /// First-word copy into a byte handle, read back by GetBytePointer.
    /// </summary>
    internal static unsafe std.ByteHandle* CopyLowWordC(std.ByteSource* source, std.ByteHandle* destination)
    {
        *(int*)destination = *(int*)source;
        return destination;
    }

    /// <summary>
    /// Second-word copy into a byte handle.
    /// </summary>
    internal static unsafe std.ByteHandle* CopyHighWordC(std.ByteSource* source, std.ByteHandle* destination)
    {
        *(int*)destination = *(int*)((nint)source + 4);
        return destination;
    }

    /// <summary>
    /// First-word copy into a ushort handle, read back by GetUShortPointer.
    /// </summary>
    internal static unsafe std.UShortHandle* CopyLowWordD(std.CraftSlot* source, std.UShortHandle* destination)
    {
        *(int*)destination = *(int*)source;
        return destination;
    }

    /// <summary>
    /// Second-word copy into a ushort handle.
    /// </summary>
    internal static unsafe std.UShortHandle* CopyHighWordD(std.CraftSlot* source, std.UShortHandle* destination)
    {
        *(int*)destination = *(int*)((nint)source + 4);
        return destination;
    }

    /// <summary>
    /// Copies both 32-bit words of the source pair into _Pdest. A null _Pdest is skipped, and then
    /// _Src is not read.
    /// </summary>
    internal static unsafe void ConstructPair(std.Allocator2* _Alval, std.PairPointer* _Pdest, std.PairSource* _Src)
    {
        if (_Pdest != null)
        {
            *(int*)_Pdest = *(int*)_Src;
            *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
        }
    }

    /// <summary>
    /// Same as UninitCopyUInts.
    /// </summary>
    internal static unsafe uint* UninitCopyUIntsB(uint* _First, uint* _Last, uint* _Dest, std.UIntAllocator* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (uint*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Same as UninitCopyInts.
    /// </summary>
    internal static unsafe int* UninitCopyIntsC(int* _First, int* _Last, int* _Dest, std.IntAllocator* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (int*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Same as UninitCopyBytes.
    /// </summary>
    internal static unsafe byte* UninitCopyBytesB(byte* _First, byte* _Last, byte* _Dest, std.ByteAllocator* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        return (byte*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Same as UninitCopyUShorts.
    /// </summary>
    internal static unsafe ushort* UninitCopyUShortsC(ushort* _First, ushort* _Last, ushort* _Dest, std.UShortAllocator* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 1) * 2);
        return (ushort*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Returns null whatever pointer is passed.
    /// </summary>
    internal static unsafe int* NullIntPointer(int* pointer)
    {
        return null;
    }

    /// <summary>
    /// The hint pointer does not change the copy, which follows UninitCopyInts.
    /// </summary>
    internal static unsafe int* UninitCopyIntsWithHint(int* _First, int* _Last, int* _Dest, std.IntAllocator* allocator, int* hint, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (int*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Returns null whatever pointer is passed.
    /// </summary>
    internal static unsafe ushort* NullUShortPointer(ushort* pointer)
    {
        return null;
    }

    /// <summary>
    /// The hint pointer does not change the copy, which follows UninitCopyUShorts.
    /// </summary>
    internal static unsafe ushort* UninitCopyUShortsWithHint(ushort* _First, ushort* _Last, ushort* _Dest, std.UShortAllocator* allocator, ushort* hint, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 1) * 2);
        return (ushort*)((nint)memmove(_Dest, _First, byteCount) + (int)byteCount);
    }

    /// <summary>
    /// Compares [_First1, _Last1) with the same number of elements from _First2. An empty first
    /// range returns true without reading _First2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UIntRangesEqual(uint* _First1, uint* _Last1, uint* _First2)
    {
        if ((nint)_First1 != (nint)_Last1)
        {
            // Only one pointer advances, and the second range is reached by adding this fixed byte
            // distance. With _First1 at 0x100 and _First2 at 0x200, the element at 0x104 is
            // compared with the one at 0x204.
            nint distance = (nint)_First2 - (nint)_First1;
            do
            {
                // Stops at the first mismatch, so any later elements are not read.
                if (*_First1 != *(uint*)(distance + (nint)_First1))
                    return false;
                _First1 = (uint*)((nint)_First1 + 4);
            }
            while ((nint)_First1 != (nint)_Last1);
        }
        return true;
    }

    /// <summary>
    /// Signed-int form of UIntRangesEqual with the same distance walk.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntRangesEqual(int* _First1, int* _Last1, int* _First2)
    {
        if ((nint)_First1 != (nint)_Last1)
        {
            nint distance = (nint)_First2 - (nint)_First1;
            do
            {
                if (*_First1 != *(int*)(distance + (nint)_First1))
                    return false;
                _First1 = (int*)((nint)_First1 + 4);
            }
            while ((nint)_First1 != (nint)_Last1);
        }
        return true;
    }

    /// <summary>
    /// ushort form that steps 2 bytes per element.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UShortRangesEqual(ushort* _First1, ushort* _Last1, ushort* _First2)
    {
        if ((nint)_First1 != (nint)_Last1)
        {
            nint distance = (nint)_First2 - (nint)_First1;
            do
            {
                if (*_First1 != *(ushort*)(distance + (nint)_First1))
                    return false;
                _First1 = (ushort*)((nint)_First1 + 2);
            }
            while ((nint)_First1 != (nint)_Last1);
        }
        return true;
    }

    /// <summary>
    /// Same as ConstructPair: both words are copied unless _Ptr is null.
    /// </summary>
    internal static unsafe void ConstructPairValue(std.Allocator2* allocator, std.PairPointer* _Ptr, std.PairSource* _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
            *(int*)((nint)_Ptr + 4) = *(int*)((nint)_Val + 4);
        }
    }

    /// <summary>
    /// Reads the handle's first 32-bit word and returns it as a uint pointer.
    /// </summary>
    internal static unsafe uint* GetUIntPointer(std.IntPairDest* handle)
    {
        return (uint*)*(int*)handle;
    }

    /// <summary>
    /// Returns the handle's first word as an int pointer.
    /// </summary>
    internal static unsafe int* GetIntPointer(std.IntHandle* handle)
    {
        return (int*)*(int*)handle;
    }

    /// <summary>
    /// Returns the handle's first word as a ushort pointer.
    /// </summary>
    internal static unsafe ushort* GetUShortPointer(std.UShortHandle* handle)
    {
        return (ushort*)*(int*)handle;
    }

    /// <summary>
    /// Returns the handle's first word as a byte pointer.
    /// </summary>
    internal static unsafe byte* GetBytePointer(std.ByteHandle* handle)
    {
        return (byte*)*(int*)handle;
    }

    /// <summary>
    /// Copies both words of _Right into pair and returns pair. Unlike ConstructPair, there is no
    /// null check.
    /// </summary>
    internal static unsafe std.PairPointer* CopyPair(std.PairPointer* pair, std.PairSource* _Right)
    {
        *(int*)pair = *(int*)_Right;
        *(int*)((nint)pair + 4) = *(int*)((nint)_Right + 4);
        return pair;
    }

    internal static unsafe CraftItem** AsCraftItemHandleB(CraftItem** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same two-word fill as MakeUIntItemPair, for the second pair type.
    /// </summary>
    internal static unsafe std.ItemPairPtrB* MakeUIntItemPairB(std.ItemPairPtrB* pair, uint* _Val1, CraftItem** _Val2)
    {
        *(int*)pair = *(int*)_Val1;
        *(int*)((nint)pair + 4) = *(int*)_Val2;
        return pair;
    }

    /// <summary>
    /// True when the bytes of [_First1, _Last1) match the first bytes at _First2. A zero-length
    /// range returns true at once.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BytesStartWith(byte* _First1, byte* _Last1, byte* _First2)
    {
        int remaining = (int)((nint)_Last1 - (nint)_First1);
        byte* current = _First2;
        // This walk advances over the second buffer and reaches the first through the distance,
        // the mirror of UIntRangesEqual.
        nint distance = (nint)_First1 - (nint)_First2;
        while (remaining != 0)
        {
            if (*(byte*)(distance + (nint)current) != *current)
                return false;
            remaining--;
            current = (byte*)((nint)current + 1);
        }
        return true;
    }

    /// <summary>
    /// Builds a 256-entry table of 32-bit words at the very start of manager, one entry per byte
    /// value. ComputeCrc and UpdateCrc index this table with a byte, so it must be built before
    /// they are used.
    /// </summary>
    internal static unsafe CryptManager* BuildCrcTable(CryptManager* manager)
    {
        uint tableIndex = 0;
        do
        {
            uint value = tableIndex;
            uint entry;
            // Each entry comes from eight rounds of shifting right one bit and XORing in the
            // constant when the bit shifted out was 1. For example, entry 0 stays 0, and entry 128
            // reaches 1 after seven rounds, so the eighth round gives exactly the constant.
            uint bitsLeft = 8u;
            do
            {
                if ((value & 1) != 0)
                    entry = (value >> 1) ^ 3988292384u;
                else
                    entry = value >> 1;
                value = entry;
                bitsLeft--;
            }
            while (bitsLeft != 0);
            *(uint*)((int)(tableIndex * 4u) + (nint)manager) = entry;
            tableIndex++;
        }
        while (tableIndex < 256);
        return manager;
    }

    /// <summary>
    /// Starts from 0 and consumes one byte per round. An empty buffer returns 0.
    /// </summary>
    internal static unsafe uint ComputeCrc(CryptManager* manager, byte* data, uint len)
    {
        uint crc = 0;
        if (len != 0)
        {
            do
            {
                len--;
                // The low byte of the running value, XORed with the input byte, picks a table
                // entry, which is then XORed with the running value shifted right 8 bits.
                crc = *(uint*)(((byte)crc ^ *data) * 4 + (nint)manager) ^ (crc >> 8);
                data = (byte*)((nint)data + 1);
                // After every byte the running value is XORed with a fixed constant, so one zero
                // byte yields the constant itself: table[0] is 0, and 0 XOR the constant is the
                // constant.
                crc ^= 3523407757u;
            }
            while (len != 0);
        }
        return crc;
    }

    /// <summary>
    /// Same step as ComputeCrc, but it continues from the value already in *crc and writes each
    /// step back. Feeding a buffer in pieces therefore matches one pass, and starting with *crc at
    /// 0 matches ComputeCrc. A zero length leaves *crc unchanged.
    /// </summary>
    internal static unsafe void UpdateCrc(CryptManager* manager, byte* data, uint len, uint* crc)
    {
        if (len != 0)
        {
            do
            {
                len--;
                uint previous = (uint)*(int*)crc;
                *(int*)crc = *(int*)(((byte)previous ^ *data) * 4 + (nint)manager) ^ (int)(previous >> 8);
                data = (byte*)((nint)data + 1);
                *(int*)crc ^= -771559539;
            }
            while (len != 0);
        }
    }

    /// <summary>
    /// Plain byte sum that wraps modulo 2^32: bytes 1, 2 and 255 give 258, and an empty buffer
    /// gives 0.
    /// </summary>
    internal static unsafe uint ComputeChecksum(CryptManager* manager, byte* data, uint len)
    {
        uint sum = 0;
        if (len != 0)
        {
            do
            {
                len--;
                sum = *data + sum;
                data = (byte*)((nint)data + 1);
            }
            while (len != 0);
        }
        return sum;
    }

    /// <summary>
    /// XORs each data byte in place with the key, cycling through it. With a 3-byte key, data byte
    /// 3 reuses key byte 0 and byte 4 uses key byte 1. Running it twice with the same key restores
    /// the data.
    /// </summary>
    internal static unsafe void XorBuffer(CryptManager* manager, sbyte* data, uint len, sbyte* xor_key, uint xor_len)
    {
        uint keyIndex;
        uint index = 0;
        keyIndex = 0;
        if (0u < len)
        {
            do
            {
                // The key index wraps before it is used, so for a nonzero xor_len the byte read is
                // always inside the key.
                if (keyIndex >= xor_len)
                    keyIndex = 0;
                *(sbyte*)((nint)data + (int)index) = (sbyte)(*(sbyte*)((int)keyIndex + (nint)xor_key) ^ *(sbyte*)((nint)data + (int)index));
                index++;
                keyIndex++;
            }
            while (index < len);
        }
    }

    /// <summary>
    /// Changes data in place from each byte's position and a cycling key, but keeps a result only
    /// when it falls in an accepted range. Bytes whose result is rejected stay as they were.
    /// </summary>
    internal static unsafe void TransformBuffer(CryptManager* manager, sbyte* data, uint len, sbyte* xor_key, uint xor_len)
    {
        sbyte* current;
        uint keyIndex;
        sbyte transformed;
        uint index = 0;
        keyIndex = 0;
        if (0u < len)
        {
            current = data;
            // offsetBase plus the current pointer equals 5 plus the position, so the position term
            // is available without tracking a separate pointer difference.
            sbyte* offsetBase = (sbyte*)(5 - (nint)data);
            do
            {
                if (keyIndex >= xor_len)
                    keyIndex = 0;
                // Subtracts 5*index*(index+5) from the byte, XORs with the key byte, and truncates
                // to a signed byte. Position 0 subtracts 0, position 1 subtracts 30 and position 2
                // subtracts 70.
                transformed = (sbyte)(*current - ((nint)offsetBase + (nint)current) * (int)index * 5 ^ *(sbyte*)((int)keyIndex + (nint)xor_key));
                // Accepted results are the printable range 32 to 126 and the negative values -64
                // to -1, for which adding 64 as a byte gives 0 to 63. A result such as 10 or -100
                // is dropped, and the original byte stays.
                if (transformed >= 32 && transformed <= 126 || (byte)(transformed + 64) <= 63)
                    *current = transformed;
                index++;
                current = (sbyte*)((nint)current + 1);
                keyIndex++;
            }
            while (index < len);
        }
    }

    /// <summary>
    /// Registers ExitHandler on the module's at-exit list so that it runs at shutdown.
    /// </summary>
    internal static unsafe void RegisterExitHandler()
    {
        _atexit_m(&ExitHandler);
    }

    /// <summary>
    /// A PointerHolder is one 32-bit word holding a byte pointer it owns. This stores ptr without
    /// freeing any earlier value, while ResetPointer is the form that frees the old block.
    /// </summary>
    internal static unsafe PointerHolder* InitPointerHolder(PointerHolder* holder, byte* ptr)
    {
        *(int*)holder = (int)ptr;
        return holder;
    }

    /// <summary>
    /// Frees the held block when the word is nonzero.
    /// </summary>
    internal static unsafe void ReleasePointer(PointerHolder* holder)
    {
        uint address = (uint)(*(int*)holder);
        if (address != 0)
            FreeMemory((void*)address);
    }

    internal static unsafe byte* GetHeldPointer(PointerHolder* holder)
    {
        return (byte*)(*(int*)holder);
    }

    /// <summary>
    /// Gives ownership back to the caller by returning the held pointer and zeroing the word, so a
    /// later ReleasePointer or ResetPointer will not free it.
    /// </summary>
    internal static unsafe byte* DetachPointer(PointerHolder* holder)
    {
        byte* detached = (byte*)(*(int*)holder);
        *(int*)holder = 0;
        return detached;
    }

    /// <summary>
    /// Replaces the held pointer. The old block is freed first only when it is nonzero and differs
    /// from ptr, so resetting to the same pointer keeps the block that is being stored.
    /// </summary>
    internal static unsafe void ResetPointer(PointerHolder* holder, byte* ptr)
    {
        uint current = (uint)(*(int*)holder);
        if ((uint)ptr != current && current != 0)
            FreeMemory((void*)current);
        *(int*)holder = (int)ptr;
    }

    /// <summary>
    /// True when the held word is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPointer(PointerHolder* holder)
    {
        int result;
        if (*(int*)holder == 0)
            result = 0;
        else
            result = 1;
        return result != 0;
    }

    /// <summary>
    /// Copies the C string into the name buffer through StringCopy with a size limit of 32.
    /// </summary>
    internal static unsafe void WriteNameBuffer(Game.NameBuffer* to, sbyte* from)
    {
        StringCopy((sbyte*)to, 32, from);
    }

    /// <summary>
    /// Reads the 32-bit flags word at byte 12 of the file object.
    /// </summary>
    internal static unsafe int GetFileFlags(CFile* file)
    {
        return *(int*)((nint)file + 12);
    }

    /// <summary>
    /// SetFilePointer on the handle at byte 4, with distance 0 and move method 1 (FILE_CURRENT),
    /// reports the position without moving it. Subtracting the base offset at byte 8 makes the
    /// position relative to that base: position 1100 with base 1000 yields 100.
    /// </summary>
    internal static unsafe int GetPlainFileOffset(CPlainFile* file)
    {
        return (int)SetFilePointer((void*)*(int*)((nint)file + 4), 0, null, 1) - *(int*)((nint)file + 8);
    }

    /// <summary>
    /// Returns the word at byte 28.
    /// </summary>
    internal static unsafe int GetPackedSize(CPackedFile* file)
    {
        return *(int*)((nint)file + 28);
    }

    /// <summary>
    /// Puts a compressed file back at its start by resetting its stream, seeking to the base offset
    /// and clearing the counters the stream uses.
    /// </summary>
    internal static unsafe void ResetPackedFile(C_Z_PackedFile* file)
    {
        C_Z_PackedFile* stream = (C_Z_PackedFile*)((nint)file + 32);
        // inflateReset discards the decompressor state of the zlib stream that begins at byte 32
        // of the file object.
        inflateReset((z_stream_s*)stream);
        // Seeks the handle at byte 4 back to the base offset at byte 8. The three stores after it
        // then zero the words at bytes 28, 32 and 36.
        FileSetPointer((void*)*(int*)((nint)file + 4), *(int*)((nint)file + 8), 0);
        *(int*)((nint)file + 28) = 0;
        *(int*)stream = 0;
        *(int*)((nint)file + 36) = 0;
    }

    /// <summary>
    /// The name string is embedded at byte 20 of the file object, and the result points into it
    /// rather than to a copy.
    /// </summary>
    internal static unsafe std.StringBuffer* GetDatNameString(FalloutDatFile* file)
    {
        return (std.StringBuffer*)((nint)file + 20);
    }

    /// <summary>
    /// Same embedded name string at byte 20, for the zip file object.
    /// </summary>
    internal static unsafe std.StringBuffer* GetZipNameString(ZipFile* file)
    {
        return (std.StringBuffer*)((nint)file + 20);
    }

    /// <summary>
    /// Clears a queue by passing it to ClearMapA, treating the queue's storage as a map of that
    /// kind.
    /// </summary>
    internal static unsafe void ResetQueueA(std.QueueA* queue)
    {
        ClearMapA((std.MapA*)queue);
    }

    /// <summary>
    /// Second-map counterpart of ResetQueueA.
    /// </summary>
    internal static unsafe void ResetQueueB(std.QueueB* queue)
    {
        ClearMapB((std.MapB*)queue);
    }

    /// <summary>
    /// Frees the heap block when capacity is 16 or more (the same test StringEquals uses). It then
    /// returns the string to the empty inline state: capacity 15, length 0 and a zero in the first
    /// byte.
    /// </summary>
    internal static unsafe void ResetStringA(std.StringA* str)
    {
        std.StringA* capacityField = (std.StringA*)((nint)str + 20);
        if (16u <= (uint)(*(int*)capacityField))
            delete((void*)*(int*)str);
        *(int*)capacityField = 15;
        *(int*)((nint)str + 16) = 0;
        *(sbyte*)str = 0;
    }

    /// <summary>
    /// Same reset as ResetStringA.
    /// </summary>
    internal static unsafe void ResetStringB(std.StringB* str)
    {
        std.StringB* capacityField = (std.StringB*)((nint)str + 20);
        if (16u <= (uint)(*(int*)capacityField))
            delete((void*)*(int*)str);
        *(int*)capacityField = 15;
        *(int*)((nint)str + 16) = 0;
        *(sbyte*)str = 0;
    }

    /// <summary>
    /// Each output pointer is optional and a null one is skipped, so a caller can ask for only some
    /// of the three 64-bit times stored at bytes 56, 64 and 72.
    /// </summary>
    internal static unsafe void GetDatFileTimes(FalloutDatFile* file, ulong* create, ulong* access, ulong* write)
    {
        if (create != null)
            *create = (ulong)(*(long*)((nint)file + 56));
        if (access != null)
            *access = (ulong)(*(long*)((nint)file + 64));
        if (write != null)
            *write = (ulong)(*(long*)((nint)file + 72));
    }

    /// <summary>
    /// Same reset as ResetStringA.
    /// </summary>
    internal static unsafe void ResetStringC(std.StringC* str)
    {
        std.StringC* capacityField = (std.StringC*)((nint)str + 20);
        if (16u <= (uint)(*(int*)capacityField))
            delete((void*)*(int*)str);
        *(int*)capacityField = 15;
        *(int*)((nint)str + 16) = 0;
        *(sbyte*)str = 0;
    }

    /// <summary>
    /// Same reset as ResetStringA.
    /// </summary>
    internal static unsafe void ResetStringD(std.StringD* str)
    {
        std.StringD* capacityField = (std.StringD*)((nint)str + 20);
        if (16u <= (uint)(*(int*)capacityField))
            delete((void*)*(int*)str);
        *(int*)capacityField = 15;
        *(int*)((nint)str + 16) = 0;
        *(sbyte*)str = 0;
    }

    /// <summary>
    /// Same optional three-time read as GetDatFileTimes, at the same offsets.
    /// </summary>
    internal static unsafe void GetZipFileTimes(ZipFile* file, ulong* create, ulong* access, ulong* write)
    {
        if (create != null)
            *create = (ulong)(*(long*)((nint)file + 56));
        if (access != null)
            *access = (ulong)(*(long*)((nint)file + 64));
        if (write != null)
            *write = (ulong)(*(long*)((nint)file + 72));
    }

    /// <summary>
    /// Counts _Ptr's characters up to its terminating zero, then hands str, _Off and _N0 unchanged
    /// to CompareChars with that length. For "abc" the length is 3, and an empty string gives 0
    /// without entering the loop.
    /// </summary>
    internal static unsafe int CompareCString(std.StringBuffer* str, uint _Off, uint _N0, sbyte* _Ptr)
    {
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                end = (sbyte*)((nint)end + 1);
            }
            while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return CompareChars(str, _Off, _N0, _Ptr, (uint)length);
    }

    /// <summary>
    /// Stores into result the node pointer held at byte 4 of the map.
    /// </summary>
    internal static unsafe std.MapIteratorA* ReturnMapHead(std.MapA* map, std.MapIteratorA* result)
    {
        *(int*)result = *(int*)((nint)map + 4);
        return result;
    }

    /// <summary>
    /// Second-map form of ReturnMapHead.
    /// </summary>
    internal static unsafe std.MapIteratorB* ReturnMapHeadB(std.MapB* map, std.MapIteratorB* result)
    {
        *(int*)result = *(int*)((nint)map + 4);
        return result;
    }

    /// <summary>
    /// The node's value begins at byte 12 of the node the iterator points to. GetNodeKey uses the
    /// same offset, so the key is the first part of that value.
    /// </summary>
    internal static unsafe std.NodeValueRef2* GetNodeValueRef(std.MapIteratorA* iterator)
    {
        return (std.NodeValueRef2*)(*(int*)iterator + 12);
    }

    /// <summary>
    /// Runs the imported iterator-base constructor on the iterator in place and returns it.
    /// </summary>
    internal static unsafe std.MapIteratorA* ClearMapIterator(std.MapIteratorA* iterator)
    {
        ClearIteratorBaseA((std.IteratorBaseA*)iterator);
        return iterator;
    }

    /// <summary>
    /// Iterators are equal when they hold the same node pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.MapIteratorTagA* left, std.MapIteratorTagA* _Right)
    {
        return *(int*)left == *(int*)_Right;
    }

    /// <summary>
    /// Negation of IteratorsEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsNotEqual(std.MapIteratorTagA* left, std.MapIteratorTagA* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    /// <summary>
    /// Second-map form of GetNodeValueRef, with the value at byte 12 of the node.
    /// </summary>
    internal static unsafe std.NodeValueRefB* GetNodeValueRefB(std.MapIteratorB* iterator)
    {
        return (std.NodeValueRefB*)(*(int*)iterator + 12);
    }

    /// <summary>
    /// Runs ClearIteratorBaseB in place.
    /// </summary>
    internal static unsafe std.MapIteratorB* ClearMapIteratorB(std.MapIteratorB* iterator)
    {
        ClearIteratorBaseB((std.IteratorBaseB*)iterator);
        return iterator;
    }

    /// <summary>
    /// Equal when both hold the same node pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqualB(std.MapIteratorTagB* left, std.MapIteratorTagB* _Right)
    {
        return *(int*)left == *(int*)_Right;
    }

    /// <summary>
    /// Negation of IteratorsEqualB.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsNotEqualB(std.MapIteratorTagB* left, std.MapIteratorTagB* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    /// <summary>
    /// Looks up or inserts _Keyval through FindOrInsertNodeA and stores the node pointer in result
    /// as a 32-bit value.
    /// </summary>
    internal static unsafe std.MapIteratorA* InsertKey(std.MapA* map, std.MapIteratorA* result, std.StringBuffer* _Keyval)
    {
        *(int*)result = (int)FindOrInsertNodeA(map, _Keyval);
        return result;
    }

    /// <summary>
    /// Reads the pointer stored at byte 4 of the map, the same word ReturnMapHead copies.
    /// </summary>
    internal static unsafe std.MapNodeA._Node** GetMapRoot(std.MapA* map)
    {
        return *(std.MapNodeA._Node***)((nint)map + 4);
    }

    /// <summary>
    /// Deletes the block addressed by the word at byte 4 of the list.
    /// </summary>
    internal static unsafe void FreeNodeList(std.NodeListA* list)
    {
        delete(*(void**)((nint)list + 4));
    }

    /// <summary>
    /// The key string sits inline at byte 12 of the node.
    /// </summary>
    internal static unsafe std.StringBuffer* GetNodeKey(std.MapNodeA._Node* _Pnode)
    {
        return (std.StringBuffer*)((nint)_Pnode + 12);
    }

    internal static unsafe std.ListIteratorA* AsListIteratorA(std.ListIteratorA* iterator)
    {
        return iterator;
    }

    /// <summary>
    /// Second-map form of InsertKey.
    /// </summary>
    internal static unsafe std.MapIteratorB* InsertKeyB(std.MapB* map, std.MapIteratorB* result, std.StringBuffer* _Keyval)
    {
        *(int*)result = (int)FindOrInsertNodeB(map, _Keyval);
        return result;
    }

    /// <summary>
    /// Second-map form of GetMapRoot.
    /// </summary>
    internal static unsafe std.MapNodeB._Node** GetMapRootB(std.MapB* map)
    {
        return *(std.MapNodeB._Node***)((nint)map + 4);
    }

    /// <summary>
    /// Deletes the block addressed by the word at byte 4 of the list.
    /// </summary>
    internal static unsafe void FreeNodeListB(std.NodeListB* list)
    {
        delete(*(void**)((nint)list + 4));
    }

    /// <summary>
    /// Key at byte 12 of the second map's node.
    /// </summary>
    internal static unsafe std.StringBuffer* GetNodeKeyB(std.MapNodeB._Node* _Pnode)
    {
        return (std.StringBuffer*)((nint)_Pnode + 12);
    }

    internal static unsafe std.ListIteratorB* AsListIteratorB(std.ListIteratorB* iterator)
    {
        return iterator;
    }

    /// <summary>
    /// The resulting iterator holds only the node pointer, and _Plist is not stored.
    /// </summary>
    internal static unsafe std.MapIteratorA* MakeIteratorFromNode(std.MapIteratorA* iterator, std.MapNodeA._Node* _Pnode, std.NodeListA* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Value at byte 12 of the node the tag iterator holds.
    /// </summary>
    internal static unsafe std.NodeValueRef2* GetNodeValueRefC(std.MapIteratorTagA* iterator)
    {
        return (std.NodeValueRef2*)(*(int*)iterator + 12);
    }

    /// <summary>
    /// Runs ClearIteratorBaseA on the tag iterator in place.
    /// </summary>
    internal static unsafe std.MapIteratorTagA* ClearMapIteratorC(std.MapIteratorTagA* iterator)
    {
        ClearIteratorBaseA((std.IteratorBaseA*)iterator);
        return iterator;
    }

    /// <summary>
    /// Returns the node pointer kept in the iterator's first word.
    /// </summary>
    internal static unsafe std.MapNodeA._Node* GetNodeFromIterator(std.IteratorBaseA* iterator)
    {
        return *(std.MapNodeA._Node**)iterator;
    }

    /// <summary>
    /// Second-map form of MakeIteratorFromNode.
    /// </summary>
    internal static unsafe std.MapIteratorB* MakeIteratorFromNodeB(std.MapIteratorB* iterator, std.MapNodeB._Node* _Pnode, std.NodeListB* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Value at byte 12 of the node, for the second map.
    /// </summary>
    internal static unsafe std.NodeValueRefB* GetNodeValueRefD(std.MapIteratorTagB* iterator)
    {
        return (std.NodeValueRefB*)(*(int*)iterator + 12);
    }

    /// <summary>
    /// Runs ClearIteratorBaseB on the tag iterator in place.
    /// </summary>
    internal static unsafe std.MapIteratorTagB* ClearMapIteratorD(std.MapIteratorTagB* iterator)
    {
        ClearIteratorBaseB((std.IteratorBaseB*)iterator);
        return iterator;
    }

    /// <summary>
    /// Returns the node pointer kept in the iterator's first word.
    /// </summary>
    internal static unsafe std.MapNodeB._Node* GetNodeFromIteratorB(std.IteratorBaseB* iterator)
    {
        return *(std.MapNodeB._Node**)iterator;
    }
}
