internal unsafe partial class Module1
{
	/// <summary>
	/// Builds a node value in place at _Ptr: the leading 32-bit word is copied from _Val, and the
	/// string body 4 bytes in is set to the empty inline state before it takes over _Val's string.
	/// A null _Ptr returns without writing. The dead flag is set only once construction finishes,
	/// so the finally block calls delete(ptr, _Ptr) only when an exception escaped first; that
	/// overload has an empty body.
	/// </summary>
	internal static unsafe void ConstructStringCopy(std.AllocatorHandle* self, std.NodeValueRef* _Ptr, std.IntStringPair* _Val)
	{
		std.NodeValueRef* ptr = _Ptr;
		bool dead = false;
		try
		{
			if (_Ptr == null)
			{
				dead = true;
				return;
			}
			*((uint*) _Ptr) = *((uint*) _Val);
			std.StringBuffer* val = (std.StringBuffer*)((uint*)_Ptr + 1);
			*(int*)((byte*) val + 20) = 15;
			*(int*)((byte*) val + 16) = 0;
			*((sbyte*) val) = 0;
			// After the move, _Val's string is empty with capacity 15. Only its leading word is
			// left as it was.
			MoveStringBody(val, (std.StringBuffer*)((uint*) _Val + 1));
			dead = true;
		}
		finally
		{
			if (!dead) delete(ptr, _Ptr);
		}
	}

	/// <summary>
	/// Same null-check and dead-flag pattern as ConstructStringCopy. _Val is read as an int at
	/// offset 0 and a char pointer at offset 4, and InitCountedBufferFromString copies the text
	/// those point to.
	/// </summary>
	internal static unsafe void ConstructCountedString(std.AllocatorHandle* self, std.NodeValueRef* _Ptr, std.CountedStringSource* _Val)
	{
		std.NodeValueRef* ptr = _Ptr;
		bool dead = false;
		try
		{
			if (_Ptr == null)
			{
				dead = true;
				return;
			}
			InitCountedBufferFromString((std.CountedStringBuffer*)_Ptr, (int*)_Val, (sbyte**)((byte*) _Val + 4));
			dead = true;
		}
		finally
		{
			if (!dead) delete(ptr, _Ptr);
		}
	}

	/// <summary>
	/// _Val is read as a pointer at offset 0 and an int at offset 4. Both go unchanged to
	/// InitCountedStringList.
	/// </summary>
	internal static unsafe void ConstructListFromCountedStrings(std.ListAllocator* self, std.ListHandle* _Ptr, std.ListSource* _Val)
	{
		std.ListHandle* ptr = _Ptr;
		bool dead = false;
		try
		{
			if (_Ptr == null)
			{
				dead = true;
				return;
			}
			InitCountedStringList((std.CountedStringList*)_Ptr, (sbyte**) _Val, (int*)((byte*) _Val + 4));
			dead = true;
		}
		finally
		{
			if (!dead) delete(ptr, _Ptr);
		}
	}

	/// <summary>
	/// Identity accessors like this one and GetStringStorage return their argument unchanged.
	/// </summary>
	internal static unsafe ConstCollection* GetConstantTable(ConstCollection* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.NodeValueRef* GetStringStorage(std.NodeValueRef* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// _Pdest is treated as raw storage. The callee overwrites its string fields without freeing
	/// any buffer they held, so it must not contain a live heap string.
	/// </summary>
	internal static unsafe void AssignStringStorage(std.AllocatorHandle* _Alval, std.NodeValueRef* _Pdest, std.NodeValueRef* _Src)
	{
		CopyConstructStringStorage(_Alval, _Pdest, _Src);
	}

	internal static unsafe std.ListHandle* GetListHandle(std.ListHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignListHandle(std.ListAllocator* _Alval, std.ListHandle* _Pdest, std.ListHandle* _Src)
	{
		ConstructListCopy(_Alval, _Pdest, _Src);
	}

	/// <summary>
	/// Layout used throughout this file: bytes 0–15 hold the characters inline, or a heap pointer
	/// at offset 0 once the capacity at offset 20 reaches 16; offset 16 holds the length. For
	/// example, a capacity of 31 means heap storage, which is freed here; a capacity of 15 means
	/// inline storage, and nothing is freed.
	/// </summary>
	internal static unsafe void ResetStringBody(std.StringBuffer* _Ptr)
	{
		if (16U <= (uint) *(int*)((byte*) _Ptr + 20))
		{
			delete(*(void**) _Ptr);
		}
		*(int*)((byte*) _Ptr + 20) = 15;
		*(int*)((byte*) _Ptr + 16) = 0;
		*((sbyte*) _Ptr) = 0;
	}

	/// <summary>
	/// Clears the string like ResetStringBody. When bit 0 of flags is set it also frees the
	/// StringBuffer itself, and the returned address must then not be dereferenced.
	/// </summary>
	internal static unsafe void* DeleteStringBody(std.StringBuffer* self, uint flags)
	{
		if (16U <= (uint) *(int*)((byte*) self + 20))
		{
			delete(*(void**) self);
		}
		*(int*)((byte*) self + 20) = 15;
		*(int*)((byte*) self + 16) = 0;
		*((sbyte*) self) = 0;
		if ((flags & 1U) != 0)
		{
			delete((void*) self);
		}
		return self;
	}

	/// <summary>
	/// Despite the name, this moves the string: _Right's string body is emptied and only its
	/// leading word keeps its value.
	/// </summary>
	internal static unsafe std.NodeValueRef* CopyStringStorage(std.NodeValueRef* self, std.IntStringPair* _Right)
	{
		*((uint*) self) = *((uint*) _Right);
		std.StringBuffer* val = (std.StringBuffer*)((uint*) self + 1);
		*(int*)((byte*) val + 20) = 15;
		*(int*)((byte*) val + 16) = 0;
		*((sbyte*) val) = 0;
		MoveStringBody(val, (std.StringBuffer*)((uint*) _Right + 1));
		return self;
	}

	internal static unsafe std.NodeValueRef* AssignCountedString(std.NodeValueRef* self, std.CountedStringSource* _Right)
	{
		InitCountedBufferFromString((std.CountedStringBuffer*)self, (int*)_Right, (sbyte**)((byte*) _Right + 4));
		return self;
	}

	internal static unsafe std.ListHandle* AssignListFromSource(std.ListHandle* self, std.ListSource* _Right)
	{
		InitCountedStringList((std.CountedStringList*)self, (sbyte**) _Right, (int*)((byte*) _Right + 4));
		return self;
	}

	/// <summary>
	/// Unlike ConstructStringCopy, this calls AssignString with offset 0 and count uint.MaxValue,
	/// the largest possible count, so the whole source string is requested and this method does not
	/// empty the source.
	/// </summary>
	internal static unsafe void CopyConstructStringStorage(std.AllocatorHandle* self, std.NodeValueRef* _Ptr, std.NodeValueRef* _Val)
	{
		std.NodeValueRef* ptr = _Ptr;
		bool dead = false;
		try
		{
			if (_Ptr == null)
			{
				dead = true;
				return;
			}
			*((uint*) _Ptr) = *((uint*) _Val);
			std.StringBuffer* val = (std.StringBuffer*)((uint*)_Ptr + 1);
			*(int*)((byte*) val + 20) = 15;
			*(int*)((byte*) val + 16) = 0;
			*((sbyte*) val) = 0;
			AssignString(val, (std.StringBuffer*)((uint*) _Val + 1), 0U, uint.MaxValue);
			dead = true;
		}
		finally
		{
			if (!dead) delete(ptr, _Ptr);
		}
	}

	/// <summary>
	/// Copies the int header, then moves _Val2's string into the freshly emptied body. _Val2 ends
	/// up empty.
	/// </summary>
	internal static unsafe std.CountedStringBuffer* InitCountedBuffer(std.CountedStringBuffer* self, int* _Val1, std.StringBuffer* _Val2)
	{
		*((int*) self) = *((int*) _Val1);
		std.StringBuffer* val = (std.StringBuffer*)((int*) self + 1);
		*(int*)((byte*) val + 20) = 15;
		*(int*)((byte*) val + 16) = 0;
		*((sbyte*) val) = 0;
		MoveStringBody(val, _Val2);
		return self;
	}

	internal static unsafe sbyte** GetCharPointerRef(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// *_Val2 is dereferenced at once, so it must point to a NUL-terminated string. For "abc" the
	/// scan stops 3 bytes on and AssignString receives a count of 3. An empty string skips the loop
	/// and gives a count of 0.
	/// </summary>
	internal static unsafe std.CountedStringBuffer* InitCountedBufferFromString(std.CountedStringBuffer* self, int* _Val1, sbyte** _Val2)
	{
		*((int*) self) = *((int*) _Val1);
		sbyte* text = *_Val2;
		var val = (std.StringBuffer*)((int*) self + 1);
		*(int*)((byte*) val + 20) = 15;
		*(int*)((byte*) val + 16) = 0;
		*((sbyte*) val) = 0;
		sbyte* ptr = text;
		if (*text != 0)
		{
			do
				++ptr;
			while (*ptr != 0);
		}
		int count = (int)(ptr - text);
		AssignString(val, text, (uint) count);
		return self;
	}

	/// <summary>
	/// Same as CopyConstructStringStorage without the null check and dead flag. self must be raw
	/// storage, because its old string fields are overwritten without being freed.
	/// </summary>
	internal static unsafe std.NodeValueRef* CopyAssignStringStorage(std.NodeValueRef* self, std.NodeValueRef* _Right)
	{
		*((uint*) self) = *((uint*) _Right);
		std.StringBuffer* val = (std.StringBuffer*)((uint*) self + 1);
		*(int*)((byte*) val + 20) = 15;
		*(int*)((byte*) val + 16) = 0;
		*((sbyte*) val) = 0;
		AssignString(val, (std.StringBuffer*)((uint*) _Right + 1), 0U, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// Like InitCountedBuffer, but the header is copied as a uint and the string is copied rather
	/// than moved, so _Val2 keeps its contents here.
	/// </summary>
	internal static unsafe std.CountedStringBuffer* InitCountedBufferFromCount(std.CountedStringBuffer* self, uint* _Val1, std.StringBuffer* _Val2)
	{
		*((uint*) self) = *((uint*) _Val1);
		std.StringBuffer* val = (std.StringBuffer*)((uint*) self + 1);
		*(int*)((byte*) val + 20) = 15;
		*(int*)((byte*) val + 16) = 0;
		*((sbyte*) val) = 0;
		AssignString(val, _Val2, 0U, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// Placement-delete counterpart with an empty body. This is why the cleanup in the construct
	/// methods' finally blocks has no effect.
	/// </summary>
	internal static unsafe void delete(void* memory, void* place)
	{
	}

	/// <summary>
	/// Placement form: size is ignored and the caller's storage is returned as the object's
	/// address.
	/// </summary>
	internal static unsafe void* PlacementNew(uint size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Compares _Count bytes as unsigned values and returns -1, 0 or 1 at the first difference.
	/// Only _First2 is walked; each byte of _First1 is read at the fixed distance offset from it.
	/// Example: "abc" against "abd" with count 3 gives a, a equal, then b, b equal, then c &lt; d,
	/// so the result is -1. A count of 0 returns 0 without reading.
	/// </summary>
	internal static unsafe int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		uint num = _Count;
		sbyte* ptr = _First2;
		int num2 = 0;
		if (_Count != 0)
		{
			byte b = (byte) *_First1;
			byte b2 = (byte) *_First2;
			int offset = (int)(_First1 - _First2);
			while (true)
			{
				if (b < b2)
				{
					num2 = -1;
					break;
				}
				if (b > b2)
				{
					num2 = 1;
					break;
				}
				// The last pair has just been compared equal. Stopping here keeps the loop from
				// reading past _Count bytes.
				if (num == 1)
				{
					break;
				}
				num -= 1;
				++ptr;
				b = (byte) *(ptr + offset);
				b2 = (byte) *ptr;
			}
		}
		return num2;
	}

	/// <summary>
	/// Chooses _Right's character pointer by the same capacity test as elsewhere (heap when 16 or
	/// more, else inline). It then compares all of self's length against all of _Right's through
	/// CompareChars.
	/// </summary>
	internal static unsafe int CompareStringBodies(std.StringBuffer* self, std.StringBuffer* _Right)
	{
		uint str_size = (uint) *(int*)((byte*) _Right + 16);
		sbyte* Ptr;
		if (16U <= (uint) *(int*)((byte*) _Right + 20))
		{
			Ptr = *(sbyte**)_Right;
		}
		else
		{
			Ptr = (sbyte*)_Right;
		}
		return CompareChars(self, 0U, (uint) *(int*)((byte*) self + 16), Ptr, str_size);
	}

	internal static unsafe sbyte* GetBytePointer(sbyte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right)
	{
		sbyte b = *((sbyte*) _Left);
		*((sbyte*) _Left) = *((sbyte*) _Right);
		*((sbyte*) _Right) = (sbyte) b;
	}

	internal static unsafe void ResetIteratorBase(std._Iterator_base0* self, void* parent)
	{
	}

	internal static unsafe std.Allocator* GetEmptyAllocator(std.Allocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Every pair of allocators counts as equal, and AllocatorsNotEqual is always false.
	/// </summary>
	internal static unsafe bool AllocatorsEqual(std.Allocator* self, std.Allocator* other)
	{
		return true;
	}

	internal static unsafe bool AllocatorsNotEqual(std.Allocator* _Left, std.Allocator* _Right)
	{
		return false;
	}

	internal static unsafe std.Allocator* GetAllocatorFromBody(std.StringBuffer* self, std.Allocator* allocator)
	{
		return allocator;
	}

	internal static unsafe std.StringBuffer* AssignStringBody(std.StringBuffer* self, std.StringBuffer* _Right)
	{
		return AssignString(self, _Right, 0U, uint.MaxValue);
	}

	internal static unsafe std.StringBuffer* CopyStringBody(std.StringBuffer* self, std.StringBuffer* _Right)
	{
		return AssignString(self, _Right, 0U, uint.MaxValue);
	}

	/// <summary>
	/// Moving a string onto itself does nothing. Otherwise self's heap buffer is released and self
	/// reset first. An inline source is copied as length + 1 bytes to include the terminator; for
	/// example, length 5 with capacity 15 copies 6 bytes. A heap source has its pointer taken over
	/// instead, and the pointer is nulled in _Right.
	/// </summary>
	internal static unsafe std.StringBuffer* MoveStringBody(std.StringBuffer* self, std.StringBuffer* _Right)
	{
		if (self != _Right)
		{
			if (16U <= (uint) *(int*)((byte*) self + 20))
			{
				delete(*(void**) self);
			}
			*(int*)((byte*) self + 20) = 15;
			*(int*)((byte*) self + 16) = 0;
			*((sbyte*) self) = 0;
			if ((uint) *(int*)((byte*) _Right + 20) < 16U)
			{
				memmove((void*) self, (void*) _Right, (uint)(*(int*)((byte*) _Right + 16) + 1));
			}
			else
			{
				*(void**) self = *(void**) _Right;
				*(void**) _Right = null;
			}
			*(int*)((byte*) self + 16) = *(int*)((byte*) _Right + 16);
			*(int*)((byte*) self + 20) = *(int*)((byte*) _Right + 20);
			*(int*)((byte*) _Right + 20) = 15;
			*(int*)((byte*) _Right + 16) = 0;
			*((sbyte*) _Right) = 0;
		}
		return self;
	}

	internal static unsafe std.StringBuffer* GetStringBodyRef(std.StringBuffer* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The empty state is written first so that MoveStringBody sees a capacity under 16 and does
	/// not free whatever pointer happened to be in the raw storage.
	/// </summary>
	internal static unsafe std.StringBuffer* InitAndMoveStringBody(std.StringBuffer* self, std.StringBuffer* _Right)
	{
		*(int*)((byte*) self + 20) = 15;
		*(int*)((byte*) self + 16) = 0;
		*((sbyte*) self) = 0;
		MoveStringBody(self, _Right);
		return self;
	}

	internal static unsafe void NoOpBoolBox(std._Bool_struct* self)
	{
	}

	/// <summary>
	/// Returns true only when _Ptr lies in [start, start + length). A null pointer, or one at the
	/// terminator or past it, gives false.
	/// </summary>
	internal static unsafe bool IsPointerInsideString(std.StringBuffer* self, sbyte* _Ptr)
	{
		if (_Ptr != null)
		{
			uint capacity = (uint) *(int*)((byte*) self + 20);
			sbyte* start;
			if (16U <= capacity)
			{
				start = *(sbyte**) self;
			}
			else
			{
				start = (sbyte*) self;
			}
			if (_Ptr >= start)
			{
				sbyte* begin;
				if (16U <= capacity)
				{
					begin = *(sbyte**) self;
				}
				else
				{
					begin = (sbyte*) self;
				}
				if (begin + *(int*)((byte*) self + 16) > _Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	internal static unsafe uint GetStringBodyLength(std.StringBuffer* self)
	{
		return (uint) *(int*)((byte*) self + 16);
	}

	internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		return (sbyte*) memmove((void*) _First1, (void*) _First2, _Count);
	}

	internal static unsafe uint GetAllocatorMaxSize(std.Allocator* self)
	{
		return uint.MaxValue;
	}

	internal static unsafe uint GetStringBodyMaxSize(std.StringBuffer* self)
	{
		return 4294967294U;
	}

	/// <summary>
	/// Plain NUL scan. An empty string returns 0, and _First must not be null.
	/// </summary>
	internal static unsafe uint GetCStringLength(sbyte* _First)
	{
		sbyte* ptr = _First;
		if (*_First != 0)
		{
			do
				++ptr;
			while (*ptr != 0);
		}
		return (uint)(int)(ptr - _First);
	}

	/// <summary>
	/// Same length scan as GetCStringLength. The count excludes the terminator, and self's existing
	/// contents are replaced through AssignString.
	/// </summary>
	internal static unsafe std.StringBuffer* AssignCString2(std.StringBuffer* self, sbyte* _Ptr)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
				++ptr;
			while (*ptr != 0);
		}
		int count = (int)(ptr - _Ptr);
		return AssignString(self, _Ptr, (uint) count);
	}

	/// <summary>
	/// Sets up self as empty before assigning, so it may be raw storage. _Ptr must be a non-null,
	/// NUL-terminated string.
	/// </summary>
	internal static unsafe std.StringBuffer* InitFromCString(std.StringBuffer* self, sbyte* _Ptr)
	{
		*(int*)((byte*) self + 20) = 15;
		*(int*)((byte*) self + 16) = 0;
		*((sbyte*) self) = 0;
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
				++ptr;
			while (*ptr != 0);
		}
		int count = (int)(ptr - _Ptr);
		AssignString(self, _Ptr, (uint) count);
		return self;
	}

	internal static unsafe void ReleaseLocaleFacet(std.locale.facet* self)
	{
		ReleaseFacet(self);
	}

	/// <summary>
	/// Both locales end up holding the same implementation pointer. It is passed to
	/// IncrementLocaleReference after it is stored in self.
	/// </summary>
	internal static unsafe std.locale* AssignLocale(std.locale* self, std.locale* _Right)
	{
		void* impl = *(void**) _Right;
		*(void**) self = impl;
		IncrementLocaleReference(impl);
		return self;
	}

	internal static unsafe void DestroyIosFailure(std.ios_base.failure* self)
	{
		DisposeException((std.exception*) self);
	}

	internal static unsafe void DestroySystemError(std.system_error* self)
	{
		DisposeException((std.exception*) self);
	}

	internal static unsafe void DestroyRuntimeError(std.runtime_error* self)
	{
		DisposeException((std.exception*) self);
	}

	/// <summary>
	/// The fields at offsets 60–80 are set to defaults first: 32 at 60, _Mode at 72, and zero
	/// elsewhere. With no buffer (_Gp null), bit 4 is added to the mode and a _Count above 32
	/// replaces the 32 at offset 60.
	/// </summary>
	internal static unsafe void InitStringStreamBuffer(std.strstreambuf* self, long _Count, sbyte* _Gp, sbyte* _Pp, int _Mode)
	{
		ClearStreamBase((std.StreamBufferBase*) self);
		*(int*)((byte*) self + 60) = 32;
		*(int*)((byte*) self + 64) = 0;
		*(int*)((byte*) self + 68) = 0;
		*(int*)((byte*) self + 76) = 0;
		*(int*)((byte*) self + 80) = 0;
		*(int*)((byte*) self + 72) = _Mode;
		if (_Gp == null)
		{
			*(int*)((byte*) self + 72) = _Mode | 4;
			if (32L < _Count)
			{
				*(int*)((byte*) self + 60) = (int) _Count;
			}
		}
		else
		{
			uint length;
			// The length is chosen three ways. A negative _Count means 2147483647, zero means the
			// NUL-terminated length of _Gp, and otherwise _Count itself is used. For example, _Gp
			// holding "hello" with _Count 0 gives length 5 and end = _Gp + 5.
			if (_Count < 0L)
			{
				length = 2147483647U;
			}
			else if (_Count == 0L)
			{
				sbyte* ptr = _Gp;
				if (*_Gp != 0)
				{
					do
						++ptr;
					while (*ptr != 0);
				}
				length = (uint)(int)(ptr - _Gp);
			}
			else
			{
				length = (uint) _Count;
			}
			sbyte* end = _Gp + (int) length;
			*(sbyte**)((byte*) self + 68) = end;
			if (_Pp == null)
			{
				SetStreamPointers((std.StreamBufferBase*) self, _Gp, _Gp, end);
			}
			else
			{
				// _Pp is clamped into [_Gp, end]. For example, with end = _Gp + 5, a _Pp of _Gp +
				// 10 becomes end.
				if (_Pp < _Gp)
				{
					_Pp = _Gp;
				}
				else if (end < _Pp)
				{
					_Pp = end;
				}
				// The three-argument call sets the window from _Pp to end. The four-argument call
				// then sets _Gp, _Gp, _Pp, so that second window stops where the first begins.
				SetStreamPointers((std.StreamBufferBase*) self, _Pp, end);
				SetStreamPointers((std.StreamBufferBase*) self, _Gp, _Gp, _Pp);
			}
		}
	}

	/// <summary>
	/// Steps the cursor back one byte, but only when there is a byte before it. This happens when
	/// _Meta is -1, when it equals that previous byte, or when mode bit 2 is clear. With bit 2 set,
	/// only the same byte may be put back: for example, a previous 'a' with _Meta 'b' returns -1
	/// and leaves the cursor alone.
	/// </summary>
	internal static unsafe int UnderflowOrPutback(std.strstreambuf* self, int _Meta)
	{
		if (GetStringCursor((std.StreamBufferBase*) self) != null
			&& GetStringCursor((std.StreamBufferBase*) self) > GetStringHead((std.StreamBufferBase*) self))
		{
			if (_Meta == -1
				|| (byte) _Meta == (byte) *(GetStringCursor((std.StreamBufferBase*) self) - 1)
				|| (*(int*)((byte*) self + 72) & 2) == 0)
			{
				SetStreamOffset((std.StreamBufferBase*) self, -1);
				if (_Meta == -1)
				{
					return 0;
				}
				sbyte* current = GetStringCursor((std.StreamBufferBase*) self);
				sbyte value = (sbyte) _Meta;
				// The byte is written only when it differs, so a matching put-back never writes to
				// the buffer.
				if (*current != value)
				{
					*GetStringCursor((std.StreamBufferBase*) self) = value;
				}
				return (byte) _Meta;
			}
		}
		return -1;
	}

	/// <summary>
	/// Returns the byte at the cursor without advancing it. If the read window is used up, the
	/// window is extended to the high-water pointer at offset 68 when the write pointer or that
	/// pointer lies past the cursor. Otherwise it returns -1.
	/// </summary>
	internal static unsafe int PeekNextChar(std.strstreambuf* self)
	{
		if (GetStringCursor((std.StreamBufferBase*) self) == null)
		{
			return -1;
		}
		if (GetStringCursor((std.StreamBufferBase*) self) < GetStringTail((std.StreamBufferBase*) self))
		{
			return (byte) *GetStringCursor((std.StreamBufferBase*) self);
		}
		if (GetStreamPointer((std.StreamBufferBase*) self) != null)
		{
			if (GetStreamPointer((std.StreamBufferBase*) self) > GetStringCursor((std.StreamBufferBase*) self)
				|| !(*(sbyte**)((byte*) self + 68) <= GetStringCursor((std.StreamBufferBase*) self)))
			{
				// The mark at offset 68 only moves up, to the write pointer when it lies further
				// on. Written bytes then become readable.
				if (!(*(sbyte**)((byte*) self + 68) >= GetStreamPointer((std.StreamBufferBase*) self)))
				{
					*(sbyte**)((byte*) self + 68) = GetStreamPointer((std.StreamBufferBase*) self);
				}
				SetStreamPointers((std.StreamBufferBase*) self, GetStringHead((std.StreamBufferBase*) self), GetStringCursor((std.StreamBufferBase*) self), *(sbyte**)((byte*) self + 68));
				return (byte) *GetStringCursor((std.StreamBufferBase*) self);
			}
		}
		return -1;
	}

	internal static unsafe sbyte ToSByte(int* _Meta)
	{
		return (sbyte) *_Meta;
	}

	internal static unsafe bool IntsEqual(int* _Left, int* _Right)
	{
		return *_Left == *_Right;
	}

	internal static int GetEndOfFile()
	{
		return -1;
	}

	internal static unsafe void ClearStringBody(std.StringBuffer* self)
	{
		if (16U <= (uint) *(int*)((byte*) self + 20))
		{
			delete(*(void**) self);
		}
		*(int*)((byte*) self + 20) = 15;
		*(int*)((byte*) self + 16) = 0;
		*((sbyte*) self) = 0;
	}

	internal static unsafe std.Allocator* CopyAllocator(std.Allocator* self, std.Allocator* source)
	{
		return self;
	}

	internal static unsafe std.ListGuard* InitListGuard(std.ListGuard* self, std.Allocator* _Al)
	{
		return self;
	}

	internal static unsafe std.Allocator* GetAllocatorValue(std.Allocator* self)
	{
		return self;
	}

	internal static unsafe void DestroyListGuard(std.ListGuard* self)
	{
	}

	internal static unsafe void DeallocateBytes(std.Allocator* self, sbyte* _Ptr, uint count)
	{
		delete((void*) _Ptr);
	}

	internal static unsafe void AssignByte(sbyte* _Left, sbyte* _Right)
	{
		*((sbyte*) _Left) = *((sbyte*) _Right);
	}

	/// <summary>
	/// Writes the empty inline state without freeing, so self must be raw or already released
	/// storage.
	/// </summary>
	internal static unsafe std.StringBuffer* ResetStringBodyEmpty(std.StringBuffer* self)
	{
		*(int*)((byte*) self + 20) = 15;
		*(int*)((byte*) self + 16) = 0;
		*((sbyte*) self) = 0;
		return self;
	}

	internal static unsafe std._Exception_ptr* CopyExceptionPointer(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy((void*) self, (void*) _Rhs);
		return self;
	}

	/// <summary>
	/// _N counts 2-byte chars, so it is shifted left once to get a byte count: for example, 5 chars
	/// become 10 bytes. Counts of 2^31 or more wrap in the shift.
	/// </summary>
	internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*) memmove((void*) _S1, (void*) _S2, _N << 1);
	}

	internal static unsafe char* MoveWideCharsCount(char* _First1, char* _First2, uint _Count)
	{
		return (char*) memmove((void*) _First1, (void*) _First2, _Count << 1);
	}

	internal static unsafe void AssignWideChar(char* _Left, char* _Right)
	{
		*((ushort*) _Left) = *((ushort*) _Right);
	}

	/// <summary>
	/// Copies the parent's first word into the iterator. A null parent leaves the iterator
	/// untouched.
	/// </summary>
	internal static unsafe void InitContainerIterator(std._Iterator_base12* self, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*((int*) self) = *((int*) _Parent);
		}
	}

	internal static unsafe std.ValueWrapper* CopyValueWrapper(std.ValueWrapper* self, std.ValueWrapper* source)
	{
		return self;
	}

	internal static unsafe Mutex* CopyLockBase(Mutex* self, Mutex* source)
	{
		return self;
	}

	/// <summary>
	/// Uses a spin count of 4000 before the critical section waits in the kernel.
	/// </summary>
	internal static unsafe Mutex* InitCriticalSection(Mutex* self)
	{
		InitializeCriticalSectionAndSpinCount((_RTL_CRITICAL_SECTION*) self, 4000U);
		return self;
	}

	internal static unsafe void DeleteCriticalSectionLock(Mutex* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*) self);
	}

	internal static unsafe MutexEvent* CopyEventHandle(MutexEvent* self, MutexEvent* source)
	{
		return self;
	}

	/// <summary>
	/// CreateEventA with bManualReset and bInitialState both 1 gives a manual-reset event that
	/// starts signaled. A failed call stores a null handle.
	/// </summary>
	internal static unsafe MutexEvent* CreateAutoResetEvent(MutexEvent* self)
	{
		*((void**) self) = CreateEventA(null, 1, 1, null);
		return self;
	}

	internal static unsafe void CloseEventHandle(MutexEvent* self)
	{
		CloseHandle(*((void**) self));
	}

	internal static unsafe MutexSpinlock* CopySpinLock(MutexSpinlock* self, MutexSpinlock* source)
	{
		return self;
	}

	internal static unsafe int GetLzssBufferSize(LzssDecoder* self)
	{
		return *(int*)((byte*) self + 20);
	}

	/// <summary>
	/// Decompresses into buf through the zlib z_stream at offset 32: next_in at 32, avail_in at 36,
	/// next_out at 44, avail_out at 48, total_out at 52. The field at 28 counts bytes delivered so
	/// far, and 12 is their limit. A null buf returns 0 without writing *read. Asking for zero
	/// bytes, or reading past the limit, sets *read to 0 and returns 1.
	/// </summary>
	internal static unsafe int ReadPackedFile(C_Z_PackedFile* self, void* buf, int toRead, int* read)
	{
		int num = 0;
		if (buf == null)
		{
			return 0;
		}
		if (toRead != 0 && *(int*)((byte*) self + 28) < *(int*)((byte*) self + 12))
		{
			// The 262144-byte (256 KiB) input buffer is allocated on first use and reused by later
			// calls.
			if (*(void**)((byte*) self + 20) == null)
			{
				*(void**)((byte*) self + 20) = malloc(262144U);
			}
			*(void**)((byte*) self + 44) = buf;
			*(int*)((byte*) self + 48) = toRead;
			int num2 = *(int*)((byte*) self + 52);
			// Origin 1 is FILE_CURRENT, so this returns the current file position. num4 is then
			// the number of compressed bytes left before position field24 + field8.
			int num3 = (int) SetFilePointer(*(void**)((byte*) self + 4), 0, null, 1);
			int num4 = *(int*)((byte*) self + 24) + *(int*)((byte*) self + 8) - num3;
			if (*(int*)((byte*) self + 48) != 0)
			{
				// The loop runs while inflate returns Z_OK (0). It refills input only when
				// avail_in is exhausted, reading at most 256 KiB into the start of the buffer.
				while (num == 0)
				{
					if (*(int*)((byte*) self + 36) == 0 && num4 > 0)
					{
						void* num5 = *(void**)((byte*) self + 20);
						*(void**)((byte*) self + 32) = num5;
						int num6;
						if (num4 > 262144)
						{
							num6 = 262144;
						}
						else
						{
							num6 = num4;
						}
						FileRead(*(void**)((byte*) self + 4), num5, (uint) num6, (uint*)((byte*) self + 36));
						num4 -= *(int*)((byte*) self + 36);
					}
					int num7 = *(int*)((byte*) self + 52);
					num = inflate((z_stream_s*)((byte*) self + 32), 0);
					// Stops when a pass produced no output and no compressed bytes remain, or, in
					// the next check, when buf is full (avail_out 0). For example, toRead 1000
					// with ample data stops after buf fills, and *read is 1000.
					if (num7 == *(int*)((byte*) self + 52) && num4 <= 0)
					{
						break;
					}
					if (*(int*)((byte*) self + 48) == 0)
					{
						break;
					}
				}
			}
			// The bytes delivered are the growth of total_out during this call, not toRead.
			int num8 = *(int*)((byte*) self + 52) - num2;
			*read = num8;
			*(int*)((byte*) self + 28) = *(int*)((byte*) self + 28) + num8;
			int num10 = *(int*)((byte*) self + 28);
			// A call that yields nothing lowers the limit at offset 12 to the current count. Later
			// calls then take the early *read = 0 path.
			if (*read == 0)
			{
				*(int*)((byte*) self + 12) = num10;
			}
			int result;
			// Z_OK (0) and Z_STREAM_END (1) count as success. Any zlib error code returns 0.
			if (num == 0 || num == 1)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}
		*read = 0;
		return 1;
	}

	/// <summary>
	/// Binary search over 8-byte entries. Entry i's first int is its start, and entry i + 1's start
	/// is its exclusive end, so the entry after middle is always read. Example with starts 0, 10,
	/// 25, 40 and count 3: pos 12 matches index 1 at once; pos 30 moves low to 2 and matches index
	/// 2; pos 45 pushes low past high and returns -1. A negative pos or null blocks returns -1.
	/// </summary>
	internal static unsafe int findIndex(int pos, block* blocks, int count)
	{
		if (pos >= 0 && blocks != null)
		{
			int low = 0;
			int high = count - 1;
			int result = -1;
			int previousLow, previousHigh;
			do
			{
				int middle = (high + low) / 2;
				previousLow = low;
				previousHigh = high;
				int start = *(int*)((byte*) blocks + middle * 8);
				if (start <= pos && pos < *(int*)((byte*) blocks + middle * 8 + 8))
				{
					result = middle;
				}
				if (pos < start)
				{
					high = middle - 1;
				}
				else if (pos >= *(int*)((byte*) blocks + middle * 8 + 8))
				{
					low = middle + 1;
					if (low < previousLow)
					{
						break;
					}
				}
			}
			while (low <= previousHigh && high >= previousLow && high <= previousHigh && result == -1);
			return result;
		}
		return -1;
	}

	/// <summary>
	/// Wide-char string: capacity 7 means 8 inline chars (16 bytes), and the terminator is written
	/// as a 16-bit zero. The whole of _Right is then requested with offset 0 and count
	/// uint.MaxValue.
	/// </summary>
	internal static unsafe std.SmallString* CopySmallString(std.SmallString* self, std.SmallString* _Right)
	{
		*((uint*) self + 5) = 7;
		*((uint*) self + 4) = 0;
		*((short*) self) = 0;
		AssignSmallSubstring(self, _Right, 0U, uint.MaxValue);
		return self;
	}

	internal static unsafe void ReleaseSmallString(std.SmallString* self)
	{
		// Here heap storage starts at capacity 8, not 16, because each char takes 2 bytes.
		if (8U <= (uint) *(int*)((byte*) self + 20))
		{
			delete(*(void**) self);
		}
		*(int*)((byte*) self + 20) = 7;
		*(int*)((byte*) self + 16) = 0;
		*((short*) self) = 0;
	}

	internal static unsafe uint GetSmallStringLength(std.SmallString* self)
	{
		return (uint) *(int*)((byte*) self + 16);
	}

	internal static unsafe std.StringAllocatorTag* GetAllocatorTag(std.StringAllocatorTag* self, std.StringAllocatorBase* _Al)
	{
		return self;
	}

	internal static unsafe void NoOpAllocatorTag(std.StringAllocatorTag* self)
	{
	}

	internal static unsafe std.StringAllocatorBase* CopyAllocatorBase(std.StringAllocatorBase* self, std.StringAllocatorBase* source)
	{
		return self;
	}

	/// <summary>
	/// Sets the length and writes a 16-bit terminator at char index _Newsize; for example, _Newsize
	/// 3 writes at byte offset 6. The capacity must already be at least _Newsize.
	/// </summary>
	internal static unsafe void SetSmallStringLength(std.SmallString* self, uint _Newsize)
	{
		*(int*)((byte*) self + 16) = (int) _Newsize;
		char* c2;
		if (8U <= (uint) *(int*)((byte*) self + 20))
		{
			c2 = *(char**) self;
		}
		else
		{
			c2 = (char*) self;
		}
		*((short*)((byte*) c2 + (int)(_Newsize * 2U))) = 0;
	}

	internal static unsafe void DeallocateWideChars(std.StringAllocatorBase* self, char* _Ptr, uint count)
	{
		delete((void*) _Ptr);
	}

	internal static unsafe uint GetMaxStringLength(std.SmallString* self)
	{
		return 2147483646U;
	}

	internal static unsafe char* AllocateWideChars(std.StringAllocatorBase* self, uint _Count)
	{
		return AllocateWideCharBlock(_Count, null);
	}

	internal static unsafe uint GetMaxAllocationCount(std.StringAllocatorBase* self)
	{
		return 2147483647U;
	}

	/// <summary>
	/// A null handle is ignored, so this can be called on a file that never opened.
	/// </summary>
	internal static unsafe void FileClose(void* file)
	{
		if (file != null)
		{
			CloseHandle(file);
		}
	}

	internal static unsafe bool FileSetPointer(void* file, int offset, int origin)
	{
		int result;
		// SetFilePointer signals failure by returning uint.MaxValue, the only value mapped to
		// false here.
		if (SetFilePointer(file, offset, null, (uint) origin) == uint.MaxValue)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte) result != 0;
	}

	internal static unsafe void FileFindClose(void* descriptor)
	{
		if (descriptor != null)
		{
			FindClose(descriptor);
		}
	}

	/// <summary>
	/// Replaces each '/' (47) with '\' (92) in place and returns the original start pointer. An
	/// empty string comes back unchanged, and path must not be null.
	/// </summary>
	internal static unsafe sbyte* FixPathSlashes(sbyte* path)
	{
		sbyte* ptr = path;
		if (*path != 0)
		{
			do
			{
				if (*path == 47)
				{
					*((sbyte*) path) = 92;
				}
				++path;
			}
			while (*path != 0);
		}
		return ptr;
	}

	internal static unsafe void CopyToTextBuffer(Game.MediumBuffer* to, sbyte* from)
	{
		// 4096 is passed to StringCopy as the size of the destination buffer.
		StringCopy((sbyte*) to, 4096U, from);
	}

	internal static unsafe bool IniHasData(IniParser* self)
	{
		int result;
		if (*((int*) self) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte) result != 0;
	}

	/// <summary>
	/// Releases the loaded data and zeroes the fields at offsets 0 and 4. It also clears the first
	/// byte of the section name at offset 8 and the cached section position at 136, so
	/// TryFindIniKey cannot reuse a stale cached section.
	/// </summary>
	internal static unsafe void ResetIniFile(IniParser* self)
	{
		void* data = *((void**) self);
		if (data != null)
		{
			ReleaseBlock(data);
		}
		*((int*) self) = 0;
		*(int*)((byte*) self + 4) = 0;
		*((sbyte*)((byte*) self + 8)) = 0;
		*(int*)((byte*) self + 136) = 0;
	}

	internal static unsafe sbyte* GetIniBuffer(IniParser* self)
	{
		return *((sbyte**) self);
	}

	/// <summary>
	/// A null or empty key returns false at once. The search position starts at 0. With a section
	/// name, the cached position at offset 136 is reused only when it is nonzero and the name
	/// equals the string at offset 8; otherwise FindIniSection must find the section. Without a
	/// section name, FindIniKey searches from position 0.
	/// </summary>
	internal static unsafe bool TryFindIniKey(IniParser* self, sbyte* app_name, sbyte* key_name, uint* iter)
	{
		if (key_name == null || *key_name == 0)
		{
			return false;
		}
		*((uint*) iter) = 0;
		if (app_name != null)
		{
			if (*(uint*)((byte*) self + 136) != 0 && AreStringsEqual(app_name, (sbyte*)((byte*) self + 8)))
			{
				*((uint*) iter) = *(uint*)((byte*) self + 136);
			}
			else if (!FindIniSection(self, app_name, iter))
			{
				return false;
			}
		}
		int result;
		if (FindIniKey(self, key_name, iter))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// These short overloads pass null as the section name to the fuller overload of the same name.
	/// </summary>
	internal static unsafe int GetIniInt(IniParser* self, sbyte* key_name, int def_val)
	{
		return GetIniInt(self, null, key_name, def_val);
	}

	internal static unsafe bool GetIniString(IniParser* self, sbyte* key_name, sbyte* def_val, sbyte* ret_buf, sbyte end)
	{
		return GetIniString(self, null, key_name, def_val, ret_buf, end);
	}

	internal static unsafe void SetIniString(IniParser* self, sbyte* key_name, sbyte* val)
	{
		SetIniString(self, null, key_name, val);
	}

	/// <summary>
	/// Returns false when nothing is loaded. It passes the field at offset 136, the same one
	/// TryFindIniKey reads as a cached section position, as the search position.
	/// </summary>
	internal static unsafe bool HasIniSection(IniParser* self, sbyte* app_name)
	{
		if (*((int*) self) == 0)
		{
			return false;
		}
		return FindIniSection(self, app_name, (uint*)((byte*) self + 136));
	}

	internal static unsafe std.IniCursor* GetIniCursor(IniParser* self)
	{
		return (std.IniCursor*)((byte*) self + 156);
	}

	internal static unsafe std.MapPairRef* EmplaceMapPair(std.MapBase* self, std.MapPairRef* result, std.StringBuffer* _Keyval)
	{
		InsertMapNode(self, result, _Keyval);
		return result;
	}

	internal static unsafe void ReleaseMapList(std.MapListHolder* self)
	{
		delete(*(void**)((byte*) self + 4));
	}

	/// <summary>
	/// The iterator receives the word at offset 4 of the map, the same pointer GetMapHeadLink
	/// returns.
	/// </summary>
	internal static unsafe std.MapIterator* GetMapBegin(std.MapBase* self, std.MapIterator* result)
	{
		*((uint*) result) = *((uint*) self + 1);
		return result;
	}

	internal static unsafe void DeallocateMapNode(std.MapAllocator* self, std.MapNodeType._Node* _Ptr, uint count)
	{
		delete((void*) _Ptr);
	}

	internal static unsafe std.MapNodeType._Node** GetMapHeadLink(std.MapBase* self)
	{
		return (std.MapNodeType._Node**) *((uint*) self + 1);
	}

	/// <summary>
	/// The root link is the head node's field at offset 4, which GetNodeParentLink treats as the
	/// parent link.
	/// </summary>
	internal static unsafe std.MapNodeType._Node** GetMapRootLink(std.MapBase* self)
	{
		return (std.MapNodeType._Node**)((byte*) *((uint*) self + 1) + 4);
	}

	/// <summary>
	/// Node layout used by these accessors: left link at 0, parent at 4, right at 8, key string at
	/// 12, colour byte at 40, is-nil byte at 41.
	/// </summary>
	internal static unsafe sbyte* GetNodeColorField(std.MapNodeType._Node* _Pnode)
	{
		return (sbyte*) _Pnode + 40;
	}

	internal static unsafe sbyte* GetNodeIsNilFlag(std.MapNodeType._Node* _Pnode)
	{
		return (sbyte*) _Pnode + 41;
	}

	internal static unsafe std.StringBuffer* GetNodeKeyBody(std.MapNodeType._Node* _Pnode)
	{
		return (std.StringBuffer*)((uint*) _Pnode + 3);
	}

	internal static unsafe std.MapNodeType._Node** GetNodeLeftLink(std.MapNodeType._Node* _Pnode)
	{
		return (std.MapNodeType._Node**) _Pnode;
	}

	internal static unsafe std.MapNodeType._Node** GetNodeParentLink(std.MapNodeType._Node* _Pnode)
	{
		return (std.MapNodeType._Node**)((byte*) _Pnode + 4);
	}

	internal static unsafe std.MapNodeType._Node** GetNodeRightLink(std.MapNodeType._Node* _Pnode)
	{
		return (std.MapNodeType._Node**)((byte*) _Pnode + 8);
	}

	internal static unsafe std.MapNodeType* InitMapNodeType(std.MapNodeType* self, std.AllocTag* _Parg, std.AllocatorBase* _Al)
	{
		std.AllocTag tag = *_Parg;
		return self;
	}

	internal static unsafe std.MapNodeType._Node* AllocateMapNodes(std.MapAllocator* self, uint _Count)
	{
		return AllocateMapNodeBlock(_Count, null);
	}

	/// <summary>
	/// Stores the node pointer as the iterator's only state. _Plist is not used.
	/// </summary>
	internal static unsafe std.MapIterator* InitMapIterator(std.MapIterator* self, std.MapNodeType._Node* _Pnode, std.MapListHolder* _Plist)
	{
		*((std.MapNodeType._Node**) self) = _Pnode;
		return self;
	}

	/// <summary>
	/// Iterators are equal exactly when they hold the same node address.
	/// </summary>
	internal static unsafe bool MapIteratorsEqual(std.MapIterator* self, std.MapIterator* _Right)
	{
		byte result;
		if (*((uint*) self) == *((uint*) _Right))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal static unsafe bool MapIteratorsNotEqual(std.MapIterator* self, std.MapIterator* _Right)
	{
		return ((*((uint*) self) != *((uint*) _Right)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Reads up to size bytes of file into buf; *read receives the bytes actually read. ReadFile
	/// returns 0 on failure, and that is taken as failure here.
	/// </summary>
	internal static unsafe bool FileRead(void* file, void* buf, uint size, uint* read)
	{
		int result;
		// The null final argument means no OVERLAPPED structure, so the read is synchronous.
		if (ReadFile(file, buf, size, read, null) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte) result != 0;
	}
}
