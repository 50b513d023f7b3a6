/*
 * Low-level helpers over native memory, working through raw pointers and fixed byte offsets. They
 * cover map-node insertion wrappers, byte and pointer range copies, in-place construction of
 * values that carry a counted string, a three-word pointer vector, and copy, check and destroy
 * routines for craft items. Beside them sit small math helpers (percent, triangular sum, distance,
 * step vectors, rotation, circle-segment test) and a table-based random generator. Its draw,
 * regenerate and reseed methods share a 624-word state and a read index at byte 2496. An
 * inter-process block shares handle fields at offsets 4, 8 and 12 among open, lock, refresh,
 * unlock and close, which must run in that order: open stores the map handle, lock maps a view,
 * unlock drops it, close frees the handles. Heavier work goes to entry points imported from
 * server_main.dll.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

partial class Module1
{
    /// <summary>
    /// Builds a node from the text pair with the native CreateContainerNodeFromText, passing the
    /// container itself as the header. It then hands that node and o__retval to LinkContainerNode
    /// with false and returns the same o__retval pointer, so the caller reads the outcome through
    /// the buffer it supplied.
    /// </summary>
    internal unsafe static std.MapPairIterator* SetNodeFromText(std.MapContainer* c, std.MapPairIterator* o__retval, std.KeyPairC* _Val)
    {
        LinkContainerNode(c, o__retval, CreateContainerNodeFromText((std.Header*)c, _Val), false);
        return o__retval;
    }
    /// <summary>
    /// Same steps as SetNodeFromText for an int/string pair, with the node made by
    /// CreateContainerNodeFromPair.
    /// </summary>
    internal unsafe static std.MapPairIterator* SetNodeFromName(std.MapContainer* c, std.MapPairIterator* o__retval, std.IntStringPair* _Val)
    {
        LinkContainerNode(c, o__retval, CreateContainerNodeFromPair((std.Header*)c, _Val), false);
        return o__retval;
    }
    /// <summary>
    /// Returns c unchanged; o__retval is not read or written.
    /// </summary>
    internal unsafe static std.bidirectional_iterator_tag* ToBidirectionalTag(std.bidirectional_iterator_tag* c, std.Cursor* o__retval)
    {
        return c;
    }
    /// <summary>
    /// Copies the bytes in [_First, _Last) to _Dest with memmove and returns the address just past
    /// the last byte written, relying on memmove returning its destination. For 5 bytes the result
    /// is _Dest + 5; an empty range copies nothing and returns _Dest. _Al is not used.
    /// </summary>
    internal unsafe static sbyte* CopyChars(sbyte* _First, sbyte* _Last, sbyte* _Dest, std.Allocator* _Al)
    {
        uint size = (uint)(_Last - _First);
        return (sbyte*)memmove(_Dest, _First, size) + size;
    }
    internal unsafe static sbyte* PassThroughSByte(sbyte* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Writes *_Val into *_Ptr in place and skips a null target. The flag is set only after the
    /// write, so the finally block reaches delete only when the write throws; a normal return frees
    /// nothing.
    /// </summary>
    internal unsafe static void ConstructSByteAt(std.Allocator* c, sbyte* _Ptr, sbyte* _Val)
    {
        sbyte* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal unsafe static sbyte* PassThroughSByteConst(sbyte* _Arg)
    {
        return _Arg;
    }
    internal unsafe static byte* PassThroughBytePtr(byte* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Byte version of ConstructSByteAt, with the same null skip and delete-only-on-throw finally.
    /// </summary>
    internal unsafe static void ConstructByteAt(std.ByteAllocator* c, byte* _Ptr, byte* _Val)
    {
        byte* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    internal unsafe static byte* PassThroughByteConst(byte* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns an empty default tag; neither pointer is read.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag MakeSByteScalarTag(sbyte* c, sbyte* e)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Does nothing for any range; the allocator and tag are ignored.
    /// </summary>
    internal unsafe static void ReleaseSByteRange(sbyte* _First, sbyte* _Last, std.Allocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }
    internal unsafe static std._Scalar_ptr_iterator_tag MakeByteScalarTag(byte* c, byte* e)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Same copy as CopyChars, but the count is taken as int and the end pointer is computed from
    /// _Dest directly rather than from memmove's return value.
    /// </summary>
    internal unsafe static byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int size = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)size);
        return _Dest + size;
    }
    internal unsafe static std.Cursor* PassThroughCursor(std.Cursor* _Arg)
    {
        return _Arg;
    }
    internal unsafe static byte* CopyByteRange(byte* _First, byte* _Last, byte* _Dest, std.ByteAllocator* _Al)
    {
        uint size = (uint)(_Last - _First);
        return (byte*)memmove(_Dest, _First, size) + size;
    }
    /// <summary>
    /// Does nothing; kept with the same shape as ReleaseSByteRange.
    /// </summary>
    internal unsafe static void ReleaseByteRange(byte* _First, byte* _Last, std.ByteAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Same pattern as ConstructSByteAt without an allocator; on a throw, delete gets the target
    /// both as the typed pointer and as a void* place.
    /// </summary>
    internal unsafe static void ConstructSByteValue(sbyte* _Ptr, sbyte* _Val)
    {
        sbyte* ptr = _Ptr;
        void* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, place);
            }
        }
    }
    /// <summary>
    /// Byte version of ConstructSByteValue.
    /// </summary>
    internal unsafe static void ConstructByteValue(byte* _Ptr, byte* _Val)
    {
        byte* ptr = _Ptr;
        void* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, place);
            }
        }
    }
    /// <summary>
    /// Passes the cursor to the native bun, reinterpreted as a map node handle, and returns the
    /// same cursor; bun's return value is dropped.
    /// </summary>
    internal unsafe static std.MapIterator2* ResetNodeCursor(std.MapIterator2* c)
    {
        bun((std.MapNodeHandle*)c);
        return c;
    }
    /// <summary>
    /// Returns a fixed limit whatever the container holds.
    /// </summary>
    internal unsafe static uint MaxTreeNodeCount(std.MapContainer* c)
    {
        return 0x7ffffffu;
    }
    /// <summary>
    /// Same as ResetNodeCursor for a Cursor.
    /// </summary>
    internal unsafe static std.Cursor* ResetCursor(std.Cursor* c)
    {
        bun((std.MapNodeHandle*)c);
        return c;
    }
    /// <summary>
    /// Returns null whatever the argument.
    /// </summary>
    internal unsafe static sbyte* NullSByte(sbyte* c)
    {
        return null;
    }
    /// <summary>
    /// Same copy as CopyChars; allocator, unused and tag are ignored.
    /// </summary>
    internal unsafe static sbyte* CopySByteRangeTagged(sbyte* _First, sbyte* _Last, sbyte* _Dest, std.Allocator* allocator, sbyte* unused, std._Scalar_ptr_iterator_tag tag)
    {
        uint size = (uint)(_Last - _First);
        return (sbyte*)memmove(_Dest, _First, size) + size;
    }
    internal unsafe static byte* NullByte(byte* c)
    {
        return null;
    }
    /// <summary>
    /// Byte version of CopySByteRangeTagged.
    /// </summary>
    internal unsafe static byte* CopyByteRangeTagged(byte* _First, byte* _Last, byte* _Dest, std.ByteAllocator* allocator, byte* unused, std._Scalar_ptr_iterator_tag tag)
    {
        uint size = (uint)(_Last - _First);
        return (byte*)memmove(_Dest, _First, size) + size;
    }
    internal unsafe static std.MapIterator2* PassThroughNodeCursor(std.MapIterator2* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Builds a counted-string value in place at _Pdest from a KeyPairA. The source's first 4 bytes
    /// are copied as the leading word, and the pointer stored at byte 4 of the source gives the
    /// NUL-terminated text. A null _Pdest is skipped, and delete runs only if construction throws,
    /// as in ConstructSByteAt.
    /// </summary>
    internal unsafe static void ConstructStringFromSource(std.AllocatorHandle* _Alval, std.NodeValueRef* _Pdest, std.KeyPairA* _Src)
    {
        std.NodeValueRef* ptr = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                // Byte 4 of the source holds a pointer, not inline text. InitStringFromSource
                // reads through it at once, so it must point at a NUL-terminated text.
                Game.Glyph* _Val2 = *(Game.Glyph**)((sbyte*)_Src + 4);
                InitStringFromSource((std.CountedStringBuffer*)_Pdest, (uint*)_Src, _Val2);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Pdest);
            }
        }
    }
    /// <summary>
    /// Like ConstructStringFromSource, but passes the address of the pointer field at byte 4, and
    /// InitStringFromCString loads the text pointer itself.
    /// </summary>
    internal unsafe static void ConstructStringFromCString(std.AllocatorHandle* _Alval, std.NodeValueRef* _Pdest, std.CStringArg* _Src)
    {
        std.NodeValueRef* ptr = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                InitStringFromCString((std.CountedStringBuffer*)_Pdest, (uint*)_Src, (sbyte**)((sbyte*)_Src + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Pdest);
            }
        }
    }
    /// <summary>
    /// Delegates to AssignStringFromTextValue, whose source text is a string buffer reached through
    /// byte 4 instead of a C string.
    /// </summary>
    internal unsafe static void ConstructStringFromText(std.AllocatorHandle* _Alval, std.NodeValueRef* _Pdest, std.KeyPairC* _Src)
    {
        std.NodeValueRef* ptr = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                AssignStringFromTextValue(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Pdest);
            }
        }
    }
    internal unsafe static std.MapIterator2* PassThroughNodeCursorConst(std.MapIterator2* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same steps as ConstructStringFromSource; the allocator handle c is ignored.
    /// </summary>
    internal unsafe static void AssignStringFromSource(std.AllocatorHandle* c, std.NodeValueRef* _Ptr, std.KeyPairA* _Val)
    {
        std.NodeValueRef* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                Game.Glyph* _Val2 = *(Game.Glyph**)((sbyte*)_Val + 4);
                InitStringFromSource((std.CountedStringBuffer*)_Ptr, (uint*)_Val, _Val2);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Same steps as ConstructStringFromCString; the allocator handle c is ignored.
    /// </summary>
    internal unsafe static void AssignStringFromCString(std.AllocatorHandle* c, std.NodeValueRef* _Ptr, std.CStringArg* _Val)
    {
        std.NodeValueRef* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                InitStringFromCString((std.CountedStringBuffer*)_Ptr, (uint*)_Val, (sbyte**)((sbyte*)_Val + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Same steps as ConstructStringFromText; the allocator handle c is ignored.
    /// </summary>
    internal unsafe static void AssignStringFromText(std.AllocatorHandle* c, std.NodeValueRef* _Ptr, std.KeyPairC* _Val)
    {
        std.NodeValueRef* ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                AssignStringFromTextValue(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }
    /// <summary>
    /// Writes straight into c through InitStringFromSource with no null check and no finally, so c
    /// must point at writable storage. Returns c so assignments can chain.
    /// </summary>
    internal unsafe static std.NodeValueRef* CopyAssignStringFromSource(std.NodeValueRef* c, std.KeyPairA* _Right)
    {
        Game.Glyph* _Val2 = *(Game.Glyph**)((sbyte*)_Right + 4);
        InitStringFromSource((std.CountedStringBuffer*)c, (uint*)_Right, _Val2);
        return c;
    }
    /// <summary>
    /// C-string counterpart of CopyAssignStringFromSource; InitStringFromCString reads the pointer
    /// at byte 4 of _Right.
    /// </summary>
    internal unsafe static std.NodeValueRef* CopyAssignStringFromCString(std.NodeValueRef* c, std.CStringArg* _Right)
    {
        InitStringFromCString((std.CountedStringBuffer*)c, (uint*)_Right, (sbyte**)((sbyte*)_Right + 4));
        return c;
    }
    /// <summary>
    /// The source is a 4-byte word followed at byte 4 by a pointer to a string buffer. The word is
    /// copied, the destination buffer at byte 4 is made an empty inline string, then AssignString
    /// copies from that buffer starting at position 0 with the largest possible count.
    /// </summary>
    internal unsafe static std.NodeValueRef* AssignStringFromTextValue(std.NodeValueRef* c, std.KeyPairC* _Right)
    {
        std.StringBuffer* ptr = *(std.StringBuffer**)((sbyte*)_Right + 4);
        *(int*)c = *(int*)_Right;
        std.StringBuffer* ptr2 = (std.StringBuffer*)((sbyte*)c + 4);
        *(int*)((sbyte*)ptr2 + 20) = 15;
        *(int*)((sbyte*)ptr2 + 16) = 0;
        *(sbyte*)ptr2 = 0;
        AssignString(ptr2, ptr, 0u, uint.MaxValue);
        return c;
    }
    internal unsafe static uint* PassThroughUIntPtr(uint* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Layout is a 4-byte value followed by a string buffer. The buffer is first made an empty
    /// inline string (capacity 15, length 0, terminator) so that AssignString starts from a valid
    /// state.
    /// </summary>
    internal unsafe static std.CountedStringBuffer* InitStringFromSource(std.CountedStringBuffer* c, uint* _Val1, Game.Glyph* _Val2)
    {
        *(uint*)c = *_Val1;
        std.StringBuffer* ptr = (std.StringBuffer*)((sbyte*)c + 4);
        *(int*)((sbyte*)ptr + 20) = 15;
        *(int*)((sbyte*)ptr + 16) = 0;
        *(sbyte*)ptr = 0;
        // Measures the text by scanning for its NUL. For "abc", ptr2 stops at text + 3, so num is
        // 3. The first byte is tested before the do-loop because the loop advances before it
        // tests; an empty text skips the loop and gives 0.
        sbyte* text = (sbyte*)_Val2;
        sbyte* ptr2 = text;
        if (*text != 0)
        {
            do
            {
                ptr2++;
            }
            while (*ptr2 != 0);
        }
        int num = (int)(ptr2 - text);
        // Passes the measured length, so AssignString gets the characters without the terminator.
        AssignString(ptr, text, (uint)num);
        return c;
    }
    /// <summary>
    /// Same as InitStringFromSource, except the text pointer is loaded through _Val2, a pointer to
    /// the pointer.
    /// </summary>
    internal unsafe static std.CountedStringBuffer* InitStringFromCString(std.CountedStringBuffer* c, uint* _Val1, sbyte** _Val2)
    {
        *(uint*)c = *_Val1;
        sbyte* ptr = *_Val2;
        std.StringBuffer* ptr2 = (std.StringBuffer*)((sbyte*)c + 4);
        *(int*)((sbyte*)ptr2 + 20) = 15;
        *(int*)((sbyte*)ptr2 + 16) = 0;
        *(sbyte*)ptr2 = 0;
        sbyte* ptr3 = ptr;
        if (*ptr != 0)
        {
            do
            {
                ptr3++;
            }
            while (*ptr3 != 0);
        }
        int num = (int)(ptr3 - ptr);
        AssignString(ptr2, ptr, (uint)num);
        return c;
    }
    /// <summary>
    /// Same empty-then-assign order as InitStringFromSource, but the text comes from another string
    /// buffer, taken from position 0 with count uint.MaxValue.
    /// </summary>
    internal unsafe static std.CountedStringBuffer* InitStringFromBuffer(std.CountedStringBuffer* c, uint* _Val1, std.StringBuffer* _Val2)
    {
        *(uint*)c = *_Val1;
        std.StringBuffer* ptr = (std.StringBuffer*)((sbyte*)c + 4);
        *(int*)((sbyte*)ptr + 20) = 15;
        *(int*)((sbyte*)ptr + 16) = 0;
        *(sbyte*)ptr = 0;
        AssignString(ptr, _Val2, 0u, uint.MaxValue);
        return c;
    }
    /// <summary>
    /// Appends _Right to c from position 0 with count uint.MaxValue through the native
    /// AppendToString and returns its result.
    /// </summary>
    internal unsafe static std.StringBuffer* AppendString(std.StringBuffer* c, std.StringBuffer* _Right)
    {
        return AppendToString(c, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Identical to AppendString.
    /// </summary>
    internal unsafe static std.StringBuffer* AppendStringCopy(std.StringBuffer* c, std.StringBuffer* _Right)
    {
        return AppendToString(c, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Reads the reserved size at offset 20, where the init helpers write 15 for an empty string.
    /// The length is at offset 16.
    /// </summary>
    internal unsafe static uint StringCapacity(std.StringBuffer* c)
    {
        return *(uint*)((sbyte*)c + 20);
    }
    /// <summary>
    /// Integer percentage of peace in full, truncated toward zero and clamped to 0..100. For
    /// example, full 200 and peace 50 give 25; full 3 and peace 2 give 66; peace 300 of 200 gives
    /// 150, clamped to 100; peace -10 gives -5, clamped to 0. A full of 0 returns 0 before any
    /// division. peace * 100 is int arithmetic, so |peace| must stay below about 21 million.
    /// </summary>
    internal static int Procent(int full, int peace)
    {
        if (full == 0)
        {
            return 0;
        }
        int num = peace * 100 / full;
        return (num > 100) ? 100 : ((num < 0) ? 0 : num);
    }
    /// <summary>
    /// Returns 1 + 2 + … + num, that is num × (num + 1) / 2, ordered so that no odd product is ever
    /// halved. Odd 5 gives (2 + 1) × 5 = 15. Even 4 gives (16 &gt;&gt; 1) + (4 &gt;&gt; 1) = 8 + 2
    /// = 10. The math is uint and wraps; in the even branch num * num already wraps from 65536 up.
    /// </summary>
    internal static uint NumericalNumber(uint num)
    {
        if ((num & 1u) != 0u)
        {
            return ((num >> 1) + 1u) * num;
        }
        return (num * num >> 1) + (num >> 1);
    }
    /// <summary>
    /// Straight-line distance truncated to a whole number. (0,0) to (3,4) gives sqrt(25) = 5, and
    /// (0,0) to (1,1) gives 1.414, truncated to 1. The squared differences are summed in int before
    /// the square root, so very large differences overflow.
    /// </summary>
    internal static uint DistSqrt(int x1, int y1, int x2, int y2)
    {
        int num = x1 - x2;
        return (uint)((int)Math.Sqrt((double)((y1 - y2) * (y1 - y2) + num * num)));
    }
    /// <summary>
    /// True when DistGame between the two points is at most dist; the metric is DistGame's, not
    /// DistSqrt's.
    /// </summary>
    internal static bool CheckDist(ushort x1, ushort y1, ushort x2, ushort y2, uint dist)
    {
        return DistGame(x1, y1, x2, y2) <= dist;
    }
    /// <summary>
    /// Sets per-step increments for moving from (x1, y1) toward (x2, y2). The axis with the larger
    /// span steps by 1 and the other by the ratio of spans; signs then follow the direction. From
    /// (0,0) to (10,-4), sx is 1 and sy is 4 / 10 = 0.4, negated to -0.4. Equal spans give 1 and 1.
    /// Identical points reach the else branch as 0 / 0, so *sy becomes NaN.
    /// </summary>
    internal unsafe static void GetStepsXY(float* sx, float* sy, int x1, int y1, int x2, int y2)
    {
        float num = (int)Math.Abs(x2 - x1);
        float num2 = (int)Math.Abs(y2 - y1);
        *sx = 1f;
        *sy = 1f;
        if (num < num2)
        {
            *sx = num / num2;
        }
        else
        {
            *sy = num2 / num;
        }
        if (x2 < x1)
        {
            *sx = -*sx;
        }
        if (y2 < y1)
        {
            *sy = -*sy;
        }
    }
    /// <summary>
    /// Rotates the step vector by deq degrees, converted to radians first. Rotating (1, 0) by 90
    /// gives about (0, 1). The new x goes into num3 first, so the *sy update still reads the old
    /// *sx.
    /// </summary>
    internal unsafe static void ChangeStepsXY(float* sx, float* sy, float deq)
    {
        float _X = deq * 3.14159274f / 180f;
        float num = cosf(_X);
        float num2 = sinf(_X);
        float num3 = *sx * num - *sy * num2;
        *sy = *sy * num + *sx * num2;
        *sx = num3;
    }
    /// <summary>
    /// Tests whether the segment from (x1, y1) to (x2, y2) passes strictly inside the circle.
    /// Points are p(t) = p0 + t·d for t in 0..1; num5 = a = |d|², num6 = b = 2·(d·p0), num7 = c =
    /// |p0|² − r², both relative to the center. The nearest point sits at t = −b / 2a: before 0
    /// tests the start (c &lt; 0), past 1 tests the end (a + b + c &lt; 0), and between them a
    /// negative discriminant 4ac − b² means the line dips inside. With center (0,0), r 5 and
    /// segment (-10,3) to (10,3): a 400, b -400, c 84, giving 134400 − 160000 &lt; 0, so true.
    /// </summary>
    internal static bool IntersectCircleLine(int cx, int cy, int radius, int x1, int y1, int x2, int y2)
    {
        int num = x1 - cx;
        int num2 = y1 - cy;
        int num3 = x2 - num - cx;
        int num4 = y2 - num2 - cy;
        int num5 = num4 * num4 + num3 * num3;
        int num6 = num4 * num2 + num3 * num << 1;
        int num7 = num2 * num2 - radius * radius + num * num;
        int num8 = -num6;
        // For a zero-length segment a and b are 0, so control falls to the last test, which
        // reduces to c < 0, meaning the point is inside.
        if (num8 < 0)
        {
            return num7 < 0;
        }
        if (num8 < num5 << 1)
        {
            // c × a × 4 is an int product, so coordinates must stay small enough for it to fit.
            return (num7 * num5 << 2) - num6 * num6 < 0;
        }
        return num7 + num6 + num5 < 0;
    }
    /// <summary>
    /// Returns the Win32 GetDoubleClickTime value, in milliseconds.
    /// </summary>
    internal static uint GetDoubleClickTicks()
    {
        return GetDoubleClickTime();
    }
    /// <summary>
    /// The logger's first word holds the FILE handle as a 32-bit value. It is closed once and then
    /// zeroed, so a second call does nothing.
    /// </summary>
    internal unsafe static void CloseFileLogger(FileLogger* c)
    {
        uint num = *(uint*)c;
        if (num != 0u)
        {
            fclose((_iobuf*)num);
            *(int*)c = 0;
        }
    }
    /// <summary>
    /// Closes the handle at offset 8 first, then the one at offset 4. The fields at offsets 4, 8
    /// and 12 are zeroed afterwards, so closing twice is harmless.
    /// </summary>
    internal unsafe static void CloseInterprocessHandles(InterprocessData* c)
    {
        uint num = *(uint*)((sbyte*)c + 8);
        if (num != 0u)
        {
            CloseHandle((void*)num);
        }
        uint num2 = *(uint*)((sbyte*)c + 4);
        if (num2 != 0u)
        {
            CloseHandle((void*)num2);
        }
        *(int*)((sbyte*)c + 4) = 0;
        *(int*)((sbyte*)c + 8) = 0;
        *(int*)((sbyte*)c + 12) = 0;
    }
    /// <summary>
    /// Stores the map handle before mapping, so a later CloseInterprocessHandles still closes it
    /// when the mapping fails. The view is kept only long enough to copy the word at offset 4. A
    /// zero word fails without calling RefreshInterprocessData.
    /// </summary>
    internal unsafe static bool OpenInterprocessMap(InterprocessData* c, void* map_file)
    {
        if (map_file == null)
        {
            return false;
        }
        *(void**)((sbyte*)c + 8) = map_file;
        *(int*)((sbyte*)c + 12) = 0;
        // Zero offsets and a size of 0 map the whole file object.
        void* ptr = MapViewOfFile(map_file, 2u, 0u, 0u, 0u);
        if (ptr == null)
        {
            return false;
        }
        *(int*)((sbyte*)c + 4) = *(int*)((sbyte*)ptr + 4);
        UnmapViewOfFile(ptr);
        return *(int*)((sbyte*)c + 4) != 0 && RefreshInterprocessData(c);
    }
    /// <summary>
    /// cond 2 writes only *anim2ko: 86 when cond_ext is 2, otherwise 87. cond 3 writes only
    /// *anim2dead from the table; for example cond_ext 4 gives 110, cond_ext 11 and 12 both give
    /// 118, and any unlisted value falls back to 102, as 1 does. Every other cond writes nothing,
    /// so both outputs keep whatever the caller put there.
    /// </summary>
    internal unsafe static void Deprecated_CondExtToAnim2(byte cond, byte cond_ext, uint* anim2ko, uint* anim2dead)
    {
        if (cond == 2)
        {
            if (cond_ext == 2)
            {
                *anim2ko = 86;
            }
            else
            {
                *anim2ko = 87;
            }
            return;
        }
        if (cond != 3)
        {
            return;
        }
        switch (cond_ext)
        {
            case 1:
                *anim2dead = 102;
                break;
            case 2:
                *anim2dead = 103;
                break;
            case 3:
                *anim2dead = 112;
                break;
            case 4:
                *anim2dead = 110;
                break;
            case 5:
                *anim2dead = 111;
                break;
            case 6:
                *anim2dead = 113;
                break;
            case 7:
                *anim2dead = 114;
                break;
            case 8:
                *anim2dead = 115;
                break;
            case 9:
                *anim2dead = 117;
                break;
            case 10:
                *anim2dead = 116;
                break;
            case 11:
                *anim2dead = 118;
                break;
            case 12:
                *anim2dead = 118;
                break;
            case 13:
                *anim2dead = 119;
                break;
            default:
                *anim2dead = 102;
                break;
        }
    }
    /// <summary>
    /// Measures the NUL-terminated _Ptr the same way InitStringFromSource does, then assigns that
    /// many bytes to c and returns AssignString's result. The first byte is read before any check,
    /// so _Ptr must not be null.
    /// </summary>
    internal unsafe static std.StringBuffer* AssignCString(std.StringBuffer* c, sbyte* _Ptr)
    {
        sbyte* ptr = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                ptr++;
            }
            while (*ptr != 0);
        }
        int num = (int)(ptr - _Ptr);
        return AssignString(c, _Ptr, (uint)num);
    }
    /// <summary>
    /// The vector header is three 32-bit words: word 0 is the start of storage, word 1 the end of
    /// used elements, word 2 the end of capacity, as VectorSize and VectorCapacity read them.
    /// Zeroing all three gives an empty vector with no buffer.
    /// </summary>
    internal unsafe static std.VectorBase* InitVectorEmpty(std.VectorBase* c)
    {
        int* fields = (int*)c;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return c;
    }
    /// <summary>
    /// When word 0 holds a buffer, runs DestroyContainerBase on the header and frees the buffer
    /// with delete, then zeroes all three words, so a second call only zeroes them again. Elements
    /// are not destroyed one by one.
    /// </summary>
    internal unsafe static void DestroyVectorStorage(std.VectorBase* c)
    {
        int* fields = (int*)c;
        if (fields[0] != 0)
        {
            DestroyContainerBase((std._Container_base0*)c);
            delete(*(void**)c);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }
    /// <summary>
    /// Bytes used divided by 4 gives the element count. Words 0x1000 and 0x100C give 12 bytes, so 3
    /// elements; an empty vector gives 0.
    /// </summary>
    internal unsafe static uint VectorSize(std.VectorBase* c)
    {
        int* fields = (int*)c;
        return (uint)(fields[1] - fields[0] >> 2);
    }
    /// <summary>
    /// No bounds check: _Pos must be below VectorSize, and the vector must have a buffer.
    /// </summary>
    internal unsafe static sbyte** VectorAt(std.VectorBase* c, uint _Pos)
    {
        return *(sbyte***)c + _Pos;
    }
    /// <summary>
    /// Copies word 0, the start of storage, into the iterator.
    /// </summary>
    internal unsafe static std.VectorIterator2* VectorBeginIterator(std.VectorBase* c, std.VectorIterator2* o__param0)
    {
        *(int*)o__param0 = *(int*)c;
        return o__param0;
    }
    /// <summary>
    /// Copies word 1, one past the last element, into the iterator.
    /// </summary>
    internal unsafe static std.VectorIterator2* VectorEndIterator(std.VectorBase* c, std.VectorIterator2* o__param0)
    {
        *(int*)o__param0 = *(int*)((sbyte*)c + 4);
        return o__param0;
    }
    /// <summary>
    /// Same steps as DestroyVectorStorage; DestructCraftItem calls this one for each 16-byte
    /// member.
    /// </summary>
    internal unsafe static void ClearVectorStorage(std.VectorBase* c)
    {
        int* fields = (int*)c;
        if (fields[0] != 0)
        {
            DestroyContainerBase((std._Container_base0*)c);
            delete(*(void**)c);
        }
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
    }
    /// <summary>
    /// Zeroes the three words like InitVectorEmpty; the allocator argument is ignored.
    /// </summary>
    internal unsafe static std.VectorProxy* InitVectorProxy(std.VectorProxy* c, std.VectorAllocator* _Al)
    {
        int* fields = (int*)c;
        fields[0] = 0;
        fields[1] = 0;
        fields[2] = 0;
        return c;
    }
    internal unsafe static void NoOpVectorProxy(std.VectorProxy* c)
    {
    }
    internal unsafe static std.VectorAllocator* AllocatorSelf(std.VectorAllocator* c)
    {
        return c;
    }
    internal unsafe static std.VectorAllocator* AllocatorAssign(std.VectorAllocator* c, std.VectorAllocator* o__param0)
    {
        return c;
    }
    /// <summary>
    /// Counts 4-byte slots between the start of storage (word 0) and the end of capacity (word 2).
    /// </summary>
    internal unsafe static uint VectorCapacity(std.VectorBase* c)
    {
        int* fields = (int*)c;
        return (uint)(fields[2] - fields[0] >> 2);
    }
    /// <summary>
    /// 0x3fffffff slots of 4 bytes is 0xFFFFFFFC bytes, which still fits in a uint; GrowCapacity
    /// caps at the same figure.
    /// </summary>
    internal unsafe static uint MaxVectorSize(std.VectorBase* c)
    {
        return 0x3fffffffu;
    }
    internal unsafe static void NoOpVectorRange(std.VectorBase* c, sbyte** _First, sbyte** _Last)
    {
    }
    /// <summary>
    /// Proposes current capacity plus half, but never less than _Count. Capacity 10 gives 15, and
    /// with _Count 20 it gives 20. Capacity 0 proposes 0, so _Count decides, and when adding half
    /// would pass the limit the proposal also drops to 0 and _Count decides.
    /// </summary>
    internal unsafe static uint GrowCapacity(std.VectorBase* c, uint _Count)
    {
        int* fields = (int*)c;
        uint num = (uint)(fields[2] - fields[0] >> 2);
        uint num2 = num >> 1;
        uint num3;
        // Writing the test as max − half < current keeps it from wrapping, where current + half >
        // max could.
        if (0x3fffffffu - num2 < num)
        {
            num3 = 0u;
        }
        else
        {
            num3 = num2 + num;
        }
        uint num4 = num3;
        if (num3 < _Count)
        {
            num4 = _Count;
        }
        return num4;
    }
    /// <summary>
    /// Frees with delete; the count argument is ignored.
    /// </summary>
    internal unsafe static void FreeVectorBuffer(std.VectorAllocator* c, sbyte** _Ptr, uint o__param0)
    {
        delete(_Ptr);
    }
    internal unsafe static std.VectorIterator2* InitVectorIteratorFromPtr(std.VectorIterator2* c, sbyte** _Parg, std._Container_base0* _Pvector)
    {
        *(sbyte***)c = _Parg;
        return c;
    }
    /// <summary>
    /// Moves by _Off elements: the stored address grows by _Off × 4 bytes, so _Off 3 adds 12 and a
    /// negative _Off moves back.
    /// </summary>
    internal unsafe static std.VectorIterator2* AdvanceVectorIterator(std.VectorIterator2* c, int _Off)
    {
        *(int*)c += _Off << 2;
        return c;
    }
    internal unsafe static bool IteratorNotEqual(std.VectorIterBase* c, std.VectorIterBase* _Right)
    {
        return *(int*)c != *(int*)_Right;
    }
    /// <summary>
    /// Gets storage for _Count pointer slots from the native AllocatePointerBlock, passing null as
    /// the second argument.
    /// </summary>
    internal unsafe static sbyte** AllocateVectorBuffer(std.VectorAllocator* c, uint _Count)
    {
        return AllocatePointerBlock(_Count, null);
    }
    internal unsafe static uint MaxAllocatorSize(std.VectorAllocator* c)
    {
        return 0x3fffffffu;
    }
    internal unsafe static std.VectorIterBase* InitIteratorFromPtr(std.VectorIterBase* c, sbyte** _Parg, std._Container_base0* _Pvector)
    {
        *(sbyte***)c = _Parg;
        return c;
    }
    internal unsafe static std.VectorIterBase* AdvanceIterator(std.VectorIterBase* c, int _Off)
    {
        *(int*)c += _Off << 2;
        return c;
    }
    internal unsafe static bool IteratorEqual(std.VectorIterBase* c, std.VectorIterBase* _Right)
    {
        return *(int*)c == *(int*)_Right;
    }
    internal unsafe static void NoOpIteratorCopy(std.VectorIterBase* c, std.VectorIterBase* o__param0)
    {
    }
    /// <summary>
    /// Copies the NUL-terminated from into to with StringCopy, giving 8192 as the destination size,
    /// so to must have at least 8192 bytes.
    /// </summary>
    internal unsafe static void CopySmallBuffer(Game.SmallBuffer* to, sbyte* from)
    {
        StringCopy((sbyte*)to, 8192u, from);
    }
    /// <summary>
    /// Same as CopySmallBuffer with a destination size of 4096.
    /// </summary>
    internal unsafe static void CopyMediumBuffer(Game.MediumBuffer* to, sbyte* from)
    {
        StringCopy((sbyte*)to, 4096u, from);
    }
    /// <summary>
    /// Byte count is element count × 4 (pointers are 4 bytes here), so 3 pointers move 12 bytes and
    /// the result is _Dest advanced past them.
    /// </summary>
    internal unsafe static sbyte** CopyPtrRange(sbyte** _First, sbyte** _Last, sbyte** _Dest)
    {
        uint size = (uint)((_Last - _First) * 4);
        memmove(_Dest, _First, size);
        return (sbyte**)((sbyte*)_Dest + size);
    }
    internal unsafe static sbyte** CopyPtrRangeTo(std.VectorBase* c, sbyte** _First, sbyte** _Last, sbyte** _Ptr)
    {
        uint size = (uint)((_Last - _First) * 4);
        return (sbyte**)((sbyte*)memmove(_Ptr, _First, size) + size);
    }
    /// <summary>
    /// Does nothing; the pointer elements need no teardown here.
    /// </summary>
    internal unsafe static void FreePtrRange(sbyte** _First, sbyte** _Last, std.VectorAllocator* _Al)
    {
    }
    internal unsafe static sbyte** NullPtr(sbyte** c)
    {
        return null;
    }
    internal unsafe static std._Scalar_ptr_iterator_tag MakePtrScalarTag(sbyte** c, sbyte** e)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    internal unsafe static sbyte** CopyPtrRangeTagged(sbyte** _First, sbyte** _Last, sbyte** _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint size = (uint)((_Last - _First) * 4);
        memmove(_Dest, _First, size);
        return (sbyte**)((sbyte*)_Dest + size);
    }
    internal unsafe static sbyte** CopyPtrRangeAllocated(sbyte** _First, sbyte** _Last, sbyte** _Dest, std.VectorAllocator* _Al)
    {
        uint size = (uint)((_Last - _First) * 4);
        return (sbyte**)((sbyte*)memmove(_Dest, _First, size) + size);
    }
    internal unsafe static void FreePtrRangeTagged(sbyte** _First, sbyte** _Last, std.VectorAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Writes *_Val into _Count consecutive slots starting at _Dest; a count of 0 writes nothing.
    /// </summary>
    internal unsafe static void FillPtrRange(sbyte** _Dest, uint _Count, sbyte** _Val)
    {
        if (_Count != 0u)
        {
            do
            {
                *_Dest = *_Val;
                _Count -= 1u;
                _Dest++;
            }
            while (_Count > 0u);
        }
    }
    internal unsafe static sbyte** CopyPtrRangeAlternate(sbyte** _First, sbyte** _Last, sbyte** _Dest, std.VectorAllocator* allocator, sbyte** unused, std._Scalar_ptr_iterator_tag tag)
    {
        uint size = (uint)((_Last - _First) * 4);
        return (sbyte**)((sbyte*)memmove(_Dest, _First, size) + size);
    }
    internal unsafe static void NoOpPtrCursor(std.PtrCursor* c, std.PtrCursor* o__param0)
    {
    }
    /// <summary>
    /// Difference of the stored addresses in bytes; for sbyte cursors this equals the element
    /// distance.
    /// </summary>
    internal unsafe static int PtrCursorDifference(std.PtrCursor* c, std.PtrCursor* _Right)
    {
        return *(int*)c - *(int*)_Right;
    }
    /// <summary>
    /// Advances by _Off bytes, one per sbyte element, unlike the vector iterators, which shift _Off
    /// by 2.
    /// </summary>
    internal unsafe static std.PtrCursor* AdvancePtrCursor(std.PtrCursor* c, int _Off)
    {
        *(int*)c += _Off;
        return c;
    }
    internal unsafe static std.StringCursor2* AdvanceStringCursor(std.StringCursor2* c, int _Off)
    {
        *(int*)c += _Off;
        return c;
    }
    internal unsafe static std.PtrCursor* InitPtrCursor(std.PtrCursor* c, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(sbyte**)c = _Parg;
        return c;
    }
    internal unsafe static std.StringCursor2* InitStringCursor(std.StringCursor2* c, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(sbyte**)c = _Parg;
        return c;
    }
    /// <summary>
    /// Picks where the characters live from the capacity at offset 20. At 16 or more, the first
    /// word of the buffer points to heap text; below 16, the text sits inline at the start of the
    /// buffer. Strings set up by the init helpers above have capacity 15, so they use the inline
    /// bytes; a capacity of 31 would use the heap pointer.
    /// </summary>
    internal unsafe static std.StringCursor2* StringDataPointer(std.StringBuffer* c, std.StringCursor2* o__param0)
    {
        sbyte* ptr;
        if (16u <= *(uint*)((sbyte*)c + 20))
        {
            ptr = *(sbyte**)c;
        }
        else
        {
            ptr = (sbyte*)c;
        }
        *(sbyte**)o__param0 = ptr;
        return o__param0;
    }
    /// <summary>
    /// Forwards to the ANSI MessageBoxA, reinterpreting the window handle type.
    /// </summary>
    internal unsafe static int MessageBox(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
    {
        return MessageBoxA((WindowHandle*)hWnd, lpText, lpCaption, uType);
    }
    /// <summary>
    /// Forwards to the ANSI SetCurrentDirectoryA; a non-zero result means success.
    /// </summary>
    internal unsafe static int SetCurrentDirectory(sbyte* lpPathName)
    {
        return SetCurrentDirectoryA(lpPathName);
    }
    /// <summary>
    /// Computes in double and rounds to float, as sin does; the two names behave the same.
    /// </summary>
    internal static float sinf(float _X)
    {
        return (float)Math.Sin((double)_X);
    }
    internal static float sin(float _X)
    {
        return (float)Math.Sin((double)_X);
    }
    internal static float cosf(float _X)
    {
        return (float)Math.Cos((double)_X);
    }
    internal static float cos(float _X)
    {
        return (float)Math.Cos((double)_X);
    }
    /// <summary>
    /// The % operator on doubles keeps the sign of _X, like C fmod, so fmodf(-7, 3) is -1.
    /// </summary>
    internal static float fmodf(float _X, float _Y)
    {
        return (float)((double)_X % (double)_Y);
    }
    internal static float fmod(float _X, float _Y)
    {
        return (float)((double)_X % (double)_Y);
    }
    /// <summary>
    /// Takes y first, then x; the result is in radians, from −π to π.
    /// </summary>
    internal static float atan2(float _Y, float _X)
    {
        return (float)Math.Atan2((double)_Y, (double)_X);
    }
    internal static float atan2f(float _Y, float _X)
    {
        return (float)Math.Atan2((double)_Y, (double)_X);
    }
    /// <summary>
    /// Draws from a 624-word state table whose read index is stored right after it, at byte 2496
    /// (624 × 4). Once all 624 words are used, RegenerateRandomizer is called before the read. It
    /// must leave the index below 624, because the read below uses it without a further check.
    /// </summary>
    internal unsafe static int NextRandomInRange(Randomizer* c, int minimum, int maximum)
    {
        if (*(int*)((sbyte*)c + 2496) >= 624)
        {
            RegenerateRandomizer(c);
        }
        int num = *(int*)((sbyte*)c + 2496);
        uint num2 = *(uint*)((sbyte*)c + num * 4);
        *(int*)((sbyte*)c + 2496) = num + 1;
        // Tempers the raw word with shift-and-xor steps under fixed masks before scaling.
        uint num3 = num2 ^ num2 >> 11;
        num3 ^= (num3 & 4282013869u) << 7;
        num3 ^= (num3 & 4294958988u) << 15;
        // 2.3283064365386963E-10 is 1/2³², so the tempered word becomes a negated fraction in (−1,
        // 0]. Scaled by the range, truncated toward zero and subtracted from minimum, it lands in
        // [minimum, maximum] whenever maximum ≥ minimum. For minimum 1, maximum 6 and a fraction
        // of 0.5: −3.0 truncates to −3, and 1 − (−3) gives 4.
        return minimum - (int)((num3 >> 18 ^ num3) * -2.3283064365386963E-10 * (maximum - minimum + 1));
    }
    /// <summary>
    /// Returns the C runtime _time64 value, which is also stored in *_Time when _Time is not null.
    /// </summary>
    internal unsafe static long CurrentTime64(long* _Time)
    {
        return _time64(_Time);
    }
    /// <summary>
    /// Seeds from the current time cut to 32 bits, so two randomizers seeded within the same second
    /// produce the same sequence.
    /// </summary>
    internal unsafe static void SeedRandomizer(Randomizer* c)
    {
        ReseedRandomizer(c, (uint)_time64(null));
    }
    /// <summary>
    /// ReseedRandomizer fills both the table and the read index, so no other setup is needed before
    /// NextRandomInRange.
    /// </summary>
    internal unsafe static Randomizer* CreateRandomizer(Randomizer* c)
    {
        ReseedRandomizer(c, (uint)_time64(null));
        return c;
    }
    /// <summary>
    /// Destroys the map container that starts at byte 4 of the message; the first 4 bytes are left
    /// as they are.
    /// </summary>
    internal unsafe static void ResetFOMsgBuffer(FOMsg* c)
    {
        std.FOMsgBase* ptr = (std.FOMsgBase*)((sbyte*)c + 4);
        DestroyMapContainer((std.MapContainer*)ptr);
    }
    /// <summary>
    /// Passes the manager to the native ClearCraftBase, so the craft base must start at byte 0 of
    /// the object.
    /// </summary>
    internal unsafe static void ClearCraftManager(CraftManager* c)
    {
        ClearCraftBase((std.CraftBase*)c);
    }
    /// <summary>
    /// Same call as ClearCraftManager for the base type.
    /// </summary>
    internal unsafe static void ClearCraftManagerBase(std.CraftManagerBase* c)
    {
        ClearCraftBase((std.CraftBase*)c);
    }
    /// <summary>
    /// Copies the item member by member with each member's own routine. The layout is an int at 0,
    /// strings at 4 and 32, 14 members of 16 bytes from 60 to 268 (attribute, range, byte vector
    /// and slot copiers, by offset), a string at 284, and ints at 312 and 316. Each copier must
    /// match the type at its offset, and DestructCraftItem tears down the same offsets. Returns c
    /// so copies can chain.
    /// </summary>
    internal unsafe static CraftItem* CopyCraftItem(CraftItem* c, CraftItem* _right)
    {
        sbyte* dest = (sbyte*)c;
        sbyte* src = (sbyte*)_right;
        *(int*)dest = *(int*)src;
        AssignString((std.StringBuffer*)(dest + 4), (std.StringBuffer*)(src + 4), 0u, uint.MaxValue);
        AssignString((std.StringBuffer*)(dest + 32), (std.StringBuffer*)(src + 32), 0u, uint.MaxValue);
        CopyCraftAttribute((std.CraftAttribute*)(dest + 60), (std.CraftAttribute*)(src + 60));
        CopyCraftRange((std.CraftRange*)(dest + 76), (std.CraftRange*)(src + 76));
        CopyByteVector((std.ByteSource*)(dest + 92), (std.ByteSource*)(src + 92));
        CopyCraftAttribute((std.CraftAttribute*)(dest + 108), (std.CraftAttribute*)(src + 108));
        CopyCraftRange((std.CraftRange*)(dest + 124), (std.CraftRange*)(src + 124));
        CopyByteVector((std.ByteSource*)(dest + 140), (std.ByteSource*)(src + 140));
        CopyCraftSlot((std.CraftSlot*)(dest + 156), (std.CraftSlot*)(src + 156));
        CopyCraftAttribute((std.CraftAttribute*)(dest + 172), (std.CraftAttribute*)(src + 172));
        CopyByteVector((std.ByteSource*)(dest + 188), (std.ByteSource*)(src + 188));
        CopyCraftSlot((std.CraftSlot*)(dest + 204), (std.CraftSlot*)(src + 204));
        CopyCraftAttribute((std.CraftAttribute*)(dest + 220), (std.CraftAttribute*)(src + 220));
        CopyByteVector((std.ByteSource*)(dest + 236), (std.ByteSource*)(src + 236));
        CopyCraftSlot((std.CraftSlot*)(dest + 252), (std.CraftSlot*)(src + 252));
        CopyCraftAttribute((std.CraftAttribute*)(dest + 268), (std.CraftAttribute*)(src + 268));
        AssignString((std.StringBuffer*)(dest + 284), (std.StringBuffer*)(src + 284), 0u, uint.MaxValue);
        *(int*)(dest + 312) = *(int*)(src + 312);
        *(int*)(dest + 316) = *(int*)(src + 316);
        return c;
    }
    /// <summary>
    /// Valid only when the word at 0 is non-zero, the string at 4 is non-empty (its length sits at
    /// 4 + 16 = 20), and the vectors at 156 and 252 hold elements, meaning their start and end
    /// words at +0 and +4 differ.
    /// </summary>
    internal unsafe static bool IsCraftItemValid(CraftItem* c)
    {
        sbyte* item = (sbyte*)c;
        if (*(int*)item == 0)
        {
            return false;
        }
        if (*(int*)(item + 20) == 0)
        {
            return false;
        }
        if (*(int*)(item + 156) == *(int*)(item + 160))
        {
            return false;
        }
        return *(int*)(item + 252) != *(int*)(item + 256);
    }
    /// <summary>
    /// Runs DestructCraftItem, then frees the memory only when bit 0 of o__param0 is set. c is
    /// returned either way, so after a freeing call the returned pointer must not be dereferenced.
    /// </summary>
    internal unsafe static void* DestroyCraftItem(CraftItem* c, uint o__param0)
    {
        DestructCraftItem(c);
        if ((o__param0 & 1u) != 0u)
        {
            delete(c);
        }
        return c;
    }
    /// <summary>
    /// Refills the 624-word table with the Mersenne twister step and sets the read index at byte
    /// 2496 back to 0.
    /// </summary>
    internal unsafe static void RegenerateRandomizer(Randomizer* c)
    {
        uint* state = (uint*)c;
        uint num;
        int i = 0;
        // Words 0..226 mix with the word 397 ahead, words 227..622 with the one 227 behind (both
        // already renewed), and word 623 wraps round to words 0 and 396.
        for (; i < 227; i++)
        {
            // Joins the top bit of word i with the low 31 bits of the next word.
            num = (state[i] & 0x80000000u) | (state[i + 1] & 0x7fffffffu);
            // For i up to 226, i + 397 is at most 623, so the read stays inside the table.
            state[i] = state[i + 397] ^ num >> 1 ^ (((num & 1u) != 0u) ? 0x9908b0dfu : 0u);
        }
        for (; i < 623; i++)
        {
            num = (state[i] & 0x80000000u) | (state[i + 1] & 0x7fffffffu);
            state[i] = state[i - 227] ^ num >> 1 ^ (((num & 1u) != 0u) ? 0x9908b0dfu : 0u);
        }
        num = (state[623] & 0x80000000u) | (state[0] & 0x7fffffffu);
        state[623] = state[396] ^ num >> 1 ^ (((num & 1u) != 0u) ? 0x9908b0dfu : 0u);
        *(int*)((sbyte*)c + 2496) = 0;
    }
    /// <summary>
    /// Fills the table from the seed (word i = 1812433253 × (word i-1 ^ word i-1 >> 30) + i), then
    /// regenerates it.
    /// </summary>
    internal unsafe static void ReseedRandomizer(Randomizer* c, uint seed)
    {
        uint* state = (uint*)c;
        // The read index is not set here, because RegenerateRandomizer sets it to 0.
        state[0] = seed;
        for (int i = 1; i < 624; i++)
        {
            state[i] = 1812433253u * (state[i - 1] ^ state[i - 1] >> 30) + (uint)i;
        }
        RegenerateRandomizer(c);
    }
    /// <summary>
    /// Waits for the mutex at offset 4 and maps a view of the file at offset 8, keeping it at
    /// offset 12 until UnlockInterprocessData. Without a map file it fails at once.
    /// </summary>
    internal unsafe static bool LockInterprocessData(InterprocessData* c)
    {
        uint num = *(uint*)((sbyte*)c + 8);
        if (num == 0u)
        {
            return false;
        }
        // Waits without a timeout (uint.MaxValue); any result other than 0, including an abandoned
        // mutex, counts as failure.
        if (WaitForSingleObject((void*)*(uint*)((sbyte*)c + 4), uint.MaxValue) != 0u)
        {
            return false;
        }
        void* ptr = MapViewOfFile((void*)num, 2u, 0u, 0u, 0u);
        *(int*)((sbyte*)c + 12) = (int)ptr;
        return ptr != null;
    }
    /// <summary>
    /// Acts only when both the map handle and the view are set. It unmaps, clears offset 12, then
    /// releases the mutex, so it belongs after a successful LockInterprocessData on the same
    /// thread, which owns the mutex.
    /// </summary>
    internal unsafe static void UnlockInterprocessData(InterprocessData* c)
    {
        uint num = *(uint*)((sbyte*)c + 12);
        if (*(int*)((sbyte*)c + 8) == 0 || num == 0u)
        {
            return;
        }
        UnmapViewOfFile((void*)num);
        *(int*)((sbyte*)c + 12) = 0;
        ReleaseMutex((void*)*(uint*)((sbyte*)c + 4));
    }
    /// <summary>
    /// The shared view mirrors this object (its word at offset 4 is the mutex handle, as
    /// OpenInterprocessMap reads it), so the 4 bytes of data in front of the handles are copied
    /// from it under the lock.
    /// </summary>
    internal unsafe static bool RefreshInterprocessData(InterprocessData* c)
    {
        if (!LockInterprocessData(c))
        {
            return false;
        }
        *(int*)c = *(int*)*(uint*)((sbyte*)c + 12);
        UnlockInterprocessData(c);
        return true;
    }
    /// <summary>
    /// The item's destructor, called by DestroyCraftItem, in reverse member order: the string at
    /// 284, the fourteen 16-byte vectors from 268 down to 60, then the strings at 32 and 4. Only
    /// the buffers are freed, so the element types of the vectors do not matter.
    /// </summary>
    internal unsafe static void DestructCraftItem(CraftItem* c)
    {
        sbyte* item = (sbyte*)c;
        ResetStringA((std.StringA*)(item + 284));
        for (int offset = 268; offset >= 60; offset -= 16)
        {
            ClearVectorStorage((std.VectorBase*)(item + offset));
        }
        ResetStringA((std.StringA*)(item + 32));
        ResetStringA((std.StringA*)(item + 4));
    }
    /// <summary>
    /// Every import binds a server_main.dll export by its entry name. The ThisCall imports take the
    /// object pointer as their first parameter, and only AllocatePointerBlock uses Cdecl.
    /// SetLastError lets Marshal.GetLastWin32Error report each call's error code.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "bff", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.StringBuffer* AppendToString(std.StringBuffer* p0, std.StringBuffer* p1, uint p2, uint p3);
    [DllImport("server_main.dll", EntryPoint = "bun", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapNodeHandle* bun(std.MapNodeHandle* p0);
    [DllImport("server_main.dll", EntryPoint = "buq", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapNodes._Node* CreateContainerNodeFromText(std.Header* p0, std.KeyPairC* p1);
    [DllImport("server_main.dll", EntryPoint = "bur", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapNodes._Node* CreateContainerNodeFromPair(std.Header* p0, std.IntStringPair* p1);
    /// <summary>
    /// Cdecl: the first argument is the slot count; VectorAllocator passes null as the second.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "bxq", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte** AllocatePointerBlock(uint p0, sbyte** p1);
    [DllImport("server_main.dll", EntryPoint = "bzo", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.CraftAttribute* CopyCraftAttribute(std.CraftAttribute* p0, std.CraftAttribute* p1);
    [DllImport("server_main.dll", EntryPoint = "bzt", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.CraftRange* CopyCraftRange(std.CraftRange* p0, std.CraftRange* p1);
    [DllImport("server_main.dll", EntryPoint = "bzy", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.ByteSource* CopyByteVector(std.ByteSource* p0, std.ByteSource* p1);
    [DllImport("server_main.dll", EntryPoint = "cab", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.CraftSlot* CopyCraftSlot(std.CraftSlot* p0, std.CraftSlot* p1);
    /// <summary>
    /// Called by both ClearCraftManager and ClearCraftManagerBase with the object's start address.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cai", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ClearCraftBase(std.CraftBase* p0);
}
