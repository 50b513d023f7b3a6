/*
 * Provides raw-memory helpers for ordered, tree-linked maps and for small growable char and byte
 * vectors. Every structure is read and written through fixed byte offsets, and pointers are copied
 * as 32-bit ints, so the layouts assume 4-byte pointers. A map container keeps its head node
 * pointer at offset 4 and its element count at offset 8. Iterators and cursors are a single node
 * pointer. Vectors are three pointers (first, last, end): appends grow through GrowCharVector or
 * GrowByteVector when last reaches end, store one element at last, then advance last. Strings keep
 * size at offset 16 and capacity at offset 20, and a capacity of 16 or more means offset 0 holds a
 * heap buffer that must be deleted.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Frees a whole subtree of string-valued nodes. The right child is handled by recursion and
	/// the left chain by the loop, so recursion happens only on right links. A node whose flag byte
	/// at offset 41 is nonzero marks the end, so the sentinel is never freed.
	/// </summary>
	internal static unsafe void EraseTree(std.MapBase* self, std.MapNodeType._Node* _Rootnode)
	{
		std.MapNodeType._Node* ptr = _Rootnode;
		if (*((sbyte*)_Rootnode + 41) == 0)
		{
			do
			{
				// The right child (offset 8) is cleared first. Passing the sentinel returns at
				// once because its flag byte is set.
				Module1.EraseTree(self, *(std.MapNodeType._Node**)((byte*)ptr + 8));
				// The left link at offset 0 is read before the node is deleted, because reading it
				// afterwards would touch freed memory.
				ptr = *(std.MapNodeType._Node**)ptr;
				// The node's string starts at offset 12, so +20 is its capacity. Only a capacity
				// of 16 or more owns a heap buffer to delete; the string is then reset to an empty
				// inline state.
				if (16u <= *(uint*)((byte*)_Rootnode + 12 + 20))
				{
					Module1.delete(*(void**)((byte*)_Rootnode + 12));
				}
				*(int*)((byte*)_Rootnode + 12 + 20) = 15;
				*(int*)((byte*)_Rootnode + 12 + 16) = 0;
				*((sbyte*)_Rootnode + 12) = 0;
				// The node itself is freed only after its string has been released. The saved left
				// child then becomes the next node to erase.
				Module1.delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*((sbyte*)ptr + 41) == 0);
		}
	}

	/// <summary>
	/// Reads the head node from map offset 4 and returns the address of its slot at offset 8, the
	/// same slot MapRootPointer returns for the other map layout.
	/// </summary>
	internal static unsafe std.MapNodeType._Node** TreeHeadPointer(std.MapBase* self)
	{
		return (std.MapNodeType._Node**)(*(byte**)((byte*)self + 4) + 8);
	}

	/// <summary>
	/// The node value string sits at offset 12, the same offset EraseTree releases.
	/// </summary>
	internal static unsafe std.StringBuffer* NodeStringValue(std.MapNodeType._Node* _Pnode)
	{
		return (std.StringBuffer*)((byte*)_Pnode + 12);
	}

	/// <summary>
	/// Returns self unchanged; the tag argument is ignored.
	/// </summary>
	internal static unsafe std.AllocatorRef2* AllocatorCopy(std.AllocatorRef2* self, std.AllocTag _Parg)
	{
		return self;
	}

	internal static unsafe std.StringBuffer* IdentityString(std.StringBuffer* _Val)
	{
		return _Val;
	}

	internal static unsafe std.MapIterator* InitIterator(std.MapIterator* self)
	{
		// The iterator is treated as a tree iterator base and initialised in place.
		Module1.InitTreeIterator((std.TreeIteratorBase*)self);
		return self;
	}

	/// <summary>
	/// Only the node pointer is stored; the list holder argument is not used.
	/// </summary>
	internal static unsafe std.TreeIteratorBase* SetIteratorNode(std.TreeIteratorBase* self, std.MapNodeType._Node* _Pnode, std.MapListHolder* _Plist)
	{
		*(std.MapNodeType._Node**)self = _Pnode;
		return self;
	}

	internal static unsafe std.MapNodeType._Node* IteratorNode(std.TreeIteratorBase* self)
	{
		return *(std.MapNodeType._Node**)self;
	}

	/// <summary>
	/// StringCopy is given 128 as the destination size, so the fixed name buffer must be at least
	/// that large.
	/// </summary>
	internal static unsafe void CopyFixedName(Game.FixedNameBuffer* to, sbyte* from)
	{
		Module1.StringCopy((sbyte*)to, 128u, from);
	}

	internal static unsafe std.InsertResult* InsertStringValue(std.MapBase* self, std.InsertResult* result, std.StringBuffer* _Val)
	{
		// The node is created from the string and linked into the tree. LinkMapNode fills result,
		// which is returned for chaining.
		Module1.LinkMapNode(self, result, Module1.CreateMapNodeFromString((std.MapListHolder*)self, _Val), false);
		return result;
	}

	internal static unsafe std.InsertResult* InsertTextValue(std.MapBase* self, std.InsertResult* result, Game.SmallBuffer* _Val)
	{
		// Same as InsertStringValue, but the node is built from a text buffer instead of a string.
		Module1.LinkMapNode(self, result, Module1.CreateMapNodeFromText((std.MapListHolder*)self, _Val), false);
		return result;
	}

	internal static unsafe std.MapAllocator* HintFromAllocator(std.MapAllocator* self, std.AllocatorBase* allocator)
	{
		return self;
	}

	internal static unsafe std.MapIterator* ResetIteratorPosition(std.MapIterator* self)
	{
		Module1.ResetTreeIterator((std.TreeIteratorBase*)self);
		return self;
	}

	internal static unsafe uint MaxNodeCount(std.MapBase* self)
	{
		// The limit is a fixed constant that does not depend on the map's state.
		return 153391689U;
	}

	internal static unsafe Game.SmallBuffer* IdentityTextPointer(Game.SmallBuffer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bidirectional_iterator_tag* IteratorCategoryTag(std.bidirectional_iterator_tag* self, std.MapIterator* iterator)
	{
		return self;
	}

	internal static unsafe std.MapIterator* IdentityIterator(std.MapIterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.MapIterator* IdentityIteratorRef(std.MapIterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructStringFromText(std.AllocatorBase* _Alval, std.StringBuffer* _Pdest, Game.SmallBuffer* _Src)
	{
		// Delegates to AssignStringFromText; the allocator argument is passed through as the
		// receiver.
		Module1.AssignStringFromText(_Alval, _Pdest, _Src);
	}

	/// <summary>
	/// Builds a string in place from nul-terminated text. The destination is first reset to the
	/// empty inline state (capacity 15, size 0, leading nul) so that AssignString sees a valid
	/// string. A null destination is skipped, but it still counts as constructed.
	/// </summary>
	internal static unsafe void AssignStringFromText(std.AllocatorBase* self, std.StringBuffer* _Ptr, Game.SmallBuffer* _Val)
	{
		std.StringBuffer* target = _Ptr;
		bool constructed = false;
		try
		{
			// With a null destination nothing is written and no length is measured.
			if (_Ptr != null)
			{
				*(int*)((byte*)_Ptr + 20) = 15;
				*(int*)((byte*)_Ptr + 16) = 0;
				*(sbyte*)_Ptr = 0;
				// Scans to the terminating nul. For "abc" the loop stops three bytes in, so
				// AssignString receives length 3.
				sbyte* end = (sbyte*)_Val;
				while (*end != 0)
				{
					end++;
				}
				Module1.AssignString(_Ptr, (sbyte*)_Val, (uint)(end - (sbyte*)_Val));
			}
			constructed = true;
		}
		finally
		{
			// Runs only if an exception escaped before constructed was set, so on normal paths
			// nothing is deleted.
			if (!constructed)
			{
				Module1.delete((void*)target, (void*)_Ptr);
			}
		}
	}

	internal static unsafe void DestroyMapBase(std.FOMsgBase* self)
	{
		// The message base is reinterpreted as a map container and torn down by
		// DestroyMapContainer.
		Module1.DestroyMapContainer((std.MapContainer*)self);
	}

	internal static unsafe uint FileManagerSize(FileManager* self)
	{
		// Returns the first 32-bit field of the manager.
		return *(uint*)self;
	}

	internal static unsafe uint FOMsgLastIndex(FOMsg* self)
	{
		// Subtracts one from the count at offset 12. A count of 0 wraps to 4294967295 through the
		// unsigned cast, so callers must check for emptiness first.
		return (uint)(*(int*)((byte*)self + 12) - 1);
	}

	internal static unsafe uint FOMsgCount(FOMsg* self)
	{
		// Returns the first 32-bit field of the message object.
		return *(uint*)self;
	}

	internal static unsafe std.FOMsgBase* FOMsgBase(FOMsg* self)
	{
		// The base part starts 4 bytes into the message object.
		return (std.FOMsgBase*)((byte*)self + 4);
	}

	/// <summary>
	/// Measures the nul-terminated text and passes it to AppendToString with that length. The
	/// result is whatever AppendToString returns.
	/// </summary>
	internal static unsafe std.StringBuffer* StringAssignNulTerminated(std.StringBuffer* self, sbyte* _Ptr)
	{
		sbyte* end = _Ptr;
		while (*end != 0)
		{
			end++;
		}
		int length = (int)(end - _Ptr);
		return Module1.AppendToString(self, _Ptr, (uint)length);
	}

	internal static unsafe std.MapIterator2* MapBeginIterator(std.MapContainer* self, std.MapIterator2* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal static unsafe std.Cursor* MapBeginKeyIterator(std.MapContainer* self, std.Cursor* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal static unsafe uint MapCount(std.MapContainer* self)
	{
		// The element count is stored at container offset 8.
		return *(uint*)((byte*)self + 8);
	}

	internal static unsafe std.MapIterator2* MapFindIterator(std.MapContainer* self, std.MapIterator2* result, uint* _Keyval)
	{
		*(std.MapNodes._Node**)result = Module1.MapLowerBound(self, _Keyval);
		return result;
	}

	internal static unsafe std.MapIterator2* MapUpperBoundIterator(std.MapContainer* self, std.MapIterator2* result, uint* _Keyval)
	{
		*(std.MapNodes._Node**)result = Module1.MapUpperBound(self, _Keyval);
		return result;
	}

	internal static unsafe std.NodeValueRef* SetValueRef(std.Cursor* self)
	{
		// Dereferences the cursor to get its node, then returns the value that starts 12 bytes
		// into it.
		return (std.NodeValueRef*)(*(byte**)self + 12);
	}

	internal static unsafe std.Cursor* ResetSetIterator(std.Cursor* self)
	{
		// The cursor is reset through the shared node-handle reset, because both hold just a node
		// pointer.
		Module1.ResetMapNodeHandle((std.MapNodeHandle*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SetIteratorEquals(std.Cursor* self, std.Cursor* _Right)
	{
		// Two cursors are equal when they hold the same node address.
		return *(int*)self == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SetIteratorNotEquals(std.Cursor* self, std.Cursor* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	internal static unsafe std.NodeValueRef* MapValueRef(std.MapIterator2* self)
	{
		// Same as SetValueRef: the value starts 12 bytes into the referenced node.
		return (std.NodeValueRef*)(*(byte**)self + 12);
	}

	internal static unsafe std.MapIterator2* MapIteratorReset(std.MapIterator2* self)
	{
		Module1.ResetMapNodeHandle((std.MapNodeHandle*)self);
		return self;
	}

	/// <summary>
	/// An empty vector is all three pointers zero. Size and capacity then both compute to 0.
	/// </summary>
	internal static unsafe std.CharVector* CharVectorInit(std.CharVector* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Appends one byte. If _Val points into the vector's own live range, its offset is saved
	/// first, because GrowCharVector may move the storage. The source is then rebuilt from the new
	/// first pointer. Example: with first=1000 and _Val=1003, the offset is 3, and after a move to
	/// 2000 the byte is read from 2003.
	/// </summary>
	internal static unsafe void CharVectorAppend(std.CharVector* self, sbyte* _Val)
	{
		sbyte* last = *(sbyte**)((byte*)self + 4);
		// This is the half-open test [first, last), the same one CharVectorContainsPointer uses.
		if (_Val < last && *(sbyte**)self <= _Val)
		{
			uint offset = (uint)(_Val - *(sbyte**)self);
			// Growth is needed only when last has reached end, meaning the buffer is full.
			if (last == *(sbyte**)((byte*)self + 8))
			{
				Module1.GrowCharVector(self, 1U);
			}
			// The source is recomputed after any growth, so it points into the current buffer.
			sbyte* source = *(sbyte**)self + offset;
			sbyte* dest = *(sbyte**)((byte*)self + 4);
			bool copied = false;
			try
			{
				if (dest != null)
				{
					*dest = *source;
				}
				copied = true;
			}
			finally
			{
				// This branch runs only if the store threw; on success the flag prevents any
				// delete.
				if (!copied)
				{
					Module1.delete((void*)dest, (void*)dest);
				}
			}
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
			return;
		}
		// When the value lies outside the vector, it cannot move during growth, so it is read
		// directly.
		if (last == *(sbyte**)((byte*)self + 8))
		{
			Module1.GrowCharVector(self, 1U);
		}
		// The write goes to the current last slot after growth; last then advances by one element.
		sbyte* target = *(sbyte**)((byte*)self + 4);
		bool stored = false;
		try
		{
			if (target != null)
			{
				*target = *_Val;
			}
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				Module1.delete((void*)target, (void*)target);
			}
		}
		*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
	}

	/// <summary>
	/// Frees the buffer only when first is non-null, then zeroes all three pointers. A second
	/// release therefore frees nothing.
	/// </summary>
	internal static unsafe void CharVectorRelease(std.CharVector* self)
	{
		if (*(int*)self != 0)
		{
			Module1.DestroyContainerBase((std._Container_base0*)self);
			Module1.delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// _Pos is not checked, so callers must keep it below CharVectorLength.
	/// </summary>
	internal static unsafe sbyte* CharVectorAt(std.CharVector* self, uint _Pos)
	{
		return *(sbyte**)self + _Pos;
	}

	/// <summary>
	/// Same steps as CharVectorAppend, including saving the offset for values inside the vector
	/// before growing.
	/// </summary>
	internal static unsafe void CharVectorPushCopy(std.CharVector* self, sbyte* _Val)
	{
		sbyte* last = *(sbyte**)((byte*)self + 4);
		if (_Val < last && *(sbyte**)self <= _Val)
		{
			uint offset = (uint)(_Val - *(sbyte**)self);
			if (last == *(sbyte**)((byte*)self + 8))
			{
				Module1.GrowCharVector(self, 1U);
			}
			sbyte* source = *(sbyte**)self + offset;
			sbyte* dest = *(sbyte**)((byte*)self + 4);
			bool copied = false;
			try
			{
				if (dest != null)
				{
					*dest = *source;
				}
				copied = true;
			}
			finally
			{
				if (!copied)
				{
					Module1.delete((void*)dest, (void*)dest);
				}
			}
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
			return;
		}
		if (last == *(sbyte**)((byte*)self + 8))
		{
			Module1.GrowCharVector(self, 1U);
		}
		void* target = *(void**)((byte*)self + 4);
		bool stored = false;
		try
		{
			if (target != null)
			{
				*(sbyte*)target = *_Val;
			}
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				Module1.delete(target, target);
			}
		}
		*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
	}

	/// <summary>
	/// Byte counterpart of CharVectorInit: all three pointers are zeroed.
	/// </summary>
	internal static unsafe std.ByteSource* ByteVectorInit(std.ByteSource* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Byte counterpart of CharVectorAppend. A value inside [first, last) is re-addressed by offset
	/// after GrowByteVector in case the storage moved.
	/// </summary>
	internal static unsafe void ByteVectorAppend(std.ByteSource* self, byte* _Val)
	{
		byte* last = *(byte**)((byte*)self + 4);
		if (_Val < last && *(byte**)self <= _Val)
		{
			uint offset = (uint)(_Val - *(byte**)self);
			if (last == *(byte**)((byte*)self + 8))
			{
				Module1.GrowByteVector(self, 1U);
			}
			byte* source = *(byte**)self + offset;
			byte* dest = *(byte**)((byte*)self + 4);
			bool copied = false;
			try
			{
				if (dest != null)
				{
					*dest = *source;
				}
				copied = true;
			}
			finally
			{
				if (!copied)
				{
					Module1.delete((void*)dest, (void*)dest);
				}
			}
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
			return;
		}
		if (last == *(byte**)((byte*)self + 8))
		{
			Module1.GrowByteVector(self, 1U);
		}
		byte* target = *(byte**)((byte*)self + 4);
		bool stored = false;
		try
		{
			if (target != null)
			{
				*target = *_Val;
			}
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				Module1.delete((void*)target, (void*)target);
			}
		}
		*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
	}

	/// <summary>
	/// Each element is one byte, so the pointer distance last minus first is the element count.
	/// </summary>
	internal static unsafe uint ByteVectorSize(std.ByteSource* self)
	{
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self);
	}

	internal static unsafe byte* ByteVectorAt(std.ByteSource* self, uint _Pos)
	{
		// Unchecked; _Pos must be below ByteVectorSize.
		return *(byte**)self + _Pos;
	}

	/// <summary>
	/// Same steps as ByteVectorAppend.
	/// </summary>
	internal static unsafe void ByteVectorPushCopy(std.ByteSource* self, byte* _Val)
	{
		byte* last = *(byte**)((byte*)self + 4);
		if (_Val < last && *(byte**)self <= _Val)
		{
			uint offset = (uint)(_Val - *(byte**)self);
			if (last == *(byte**)((byte*)self + 8))
			{
				Module1.GrowByteVector(self, 1U);
			}
			byte* source = *(byte**)self + offset;
			byte* dest = *(byte**)((byte*)self + 4);
			bool copied = false;
			try
			{
				if (dest != null)
				{
					*dest = *source;
				}
				copied = true;
			}
			finally
			{
				if (!copied)
				{
					Module1.delete((void*)dest, (void*)dest);
				}
			}
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
			return;
		}
		if (last == *(byte**)((byte*)self + 8))
		{
			Module1.GrowByteVector(self, 1U);
		}
		void* target = *(void**)((byte*)self + 4);
		bool stored = false;
		try
		{
			if (target != null)
			{
				*(byte*)target = *_Val;
			}
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				Module1.delete(target, target);
			}
		}
		*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
	}

	/// <summary>
	/// Stores the int at offset 0 and builds the string at offset 4. The string is set to the empty
	/// inline state before MoveStringBody takes over _Val2's contents.
	/// </summary>
	internal static unsafe std.IntStringPair* IntStringPairInit(std.IntStringPair* self, int* _Val1, std.StringBuffer* _Val2)
	{
		*(int*)self = *_Val1;
		std.StringBuffer* ptr = (std.StringBuffer*)((byte*)self + 4);
		*(int*)((byte*)ptr + 20) = 15;
		*(int*)((byte*)ptr + 16) = 0;
		*(sbyte*)ptr = 0;
		Module1.MoveStringBody(ptr, _Val2);
		return self;
	}

	/// <summary>
	/// Same steps as StringAssignNulTerminated: measures up to the nul, then calls AppendToString.
	/// </summary>
	internal static unsafe std.StringBuffer* StringAssignCString(std.StringBuffer* self, sbyte* _Ptr)
	{
		sbyte* end = _Ptr;
		while (*end != 0)
		{
			end++;
		}
		int length = (int)(end - _Ptr);
		return Module1.AppendToString(self, _Ptr, (uint)length);
	}

	internal static unsafe std.MapEmplaceResult* MapEmplaceNode(std.MapContainer* self, std.MapEmplaceResult* result, uint* _Keyval)
	{
		// Delegates to EmplaceMapKey, which fills result.
		Module1.EmplaceMapKey(self, result, _Keyval);
		return result;
	}

	/// <summary>
	/// Frees a subtree for the key-plus-string map. It follows the same right-recursion and
	/// left-loop walk as EraseTree, but the end flag is at offset 45 and the string sits 4 bytes
	/// after the value start.
	/// </summary>
	internal static unsafe void MapEraseTree(std.MapContainer* self, std.MapNodes._Node* _Rootnode)
	{
		std.MapNodes._Node* rootnode = _Rootnode;
		if (*((sbyte*)_Rootnode + 45) == 0)
		{
			do
			{
				// Recursing into the sentinel returns immediately because its flag at 45 is set.
				Module1.MapEraseTree(self, *(std.MapNodes._Node**)((byte*)rootnode + 8));
				// The left link is captured before the node is deleted.
				rootnode = *(std.MapNodes._Node**)rootnode;
				// The value begins at node offset 12: a 4-byte key followed by the string.
				std.NodeValueRef* ptr = (std.NodeValueRef*)((byte*)_Rootnode + 12);
				std.StringBuffer* ptr2 = (std.StringBuffer*)((byte*)ptr + 4);
				// Only a capacity of 16 or more has a heap buffer to delete.
				if (16u <= *(uint*)((byte*)ptr2 + 20))
				{
					Module1.delete(*(void**)ptr2);
				}
				*(int*)((byte*)ptr2 + 20) = 15;
				*(int*)((byte*)ptr2 + 16) = 0;
				*(sbyte*)ptr2 = 0;
				// The node is deleted after its string has been emptied.
				Module1.delete((void*)_Rootnode);
				_Rootnode = rootnode;
			}
			while (*((sbyte*)rootnode + 45) == 0);
		}
	}

	internal static unsafe std.MapNodes._Node** MapHeadPointer(std.MapContainer* self)
	{
		// Returns the head node pointer itself, reinterpreted so that dereferencing it yields the
		// head's first word.
		return (std.MapNodes._Node**)(*(byte**)((byte*)self + 4));
	}

	internal static unsafe std.MapNodes._Node** MapRootPointer(std.MapContainer* self)
	{
		// Address of the slot at offset 8 of the head node.
		return (std.MapNodes._Node**)(*(byte**)((byte*)self + 4) + 8);
	}

	internal static unsafe std.MapNodes._Node** MapNilPointer(std.MapContainer* self)
	{
		// Address of the slot at offset 4 of the head node.
		return (std.MapNodes._Node**)(*(byte**)((byte*)self + 4) + 4);
	}

	internal static unsafe void MapNodeListRelease(std.Header* self)
	{
		// Deletes the node pointer stored at header offset 4.
		Module1.delete(*(void**)((byte*)self + 4));
	}

	/// <summary>
	/// Node layout used below: left link at 0, parent at 4, right at 8, value at 12, a color byte
	/// at 44, and the end flag at 45.
	/// </summary>
	internal static unsafe sbyte* MapNodeColorFlag(std.MapNodes._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 44);
	}

	/// <summary>
	/// Nonzero at this byte marks the sentinel; both erase loops stop on it.
	/// </summary>
	internal static unsafe sbyte* MapNodeIsNilFlag(std.MapNodes._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 45);
	}

	/// <summary>
	/// The key is the first 4 bytes of the value at offset 12.
	/// </summary>
	internal static unsafe uint* MapNodeKeyPointer(std.MapNodes._Node* _Pnode)
	{
		return (uint*)((byte*)_Pnode + 12);
	}

	internal static unsafe std.MapNodes._Node** MapNodeLeftLink(std.MapNodes._Node* _Pnode)
	{
		// The left link is the first word of the node.
		return (std.MapNodes._Node**)_Pnode;
	}

	internal static unsafe std.MapNodes._Node** MapNodeParentLink(std.MapNodes._Node* _Pnode)
	{
		// The parent link is at offset 4.
		return (std.MapNodes._Node**)((byte*)_Pnode + 4);
	}

	internal static unsafe std.MapNodes._Node** MapNodeRightLink(std.MapNodes._Node* _Pnode)
	{
		// The right link is at offset 8.
		return (std.MapNodes._Node**)((byte*)_Pnode + 8);
	}

	internal static unsafe std.NodeValueRef* MapNodeValuePointer(std.MapNodes._Node* _Pnode)
	{
		// Same address as the key pointer, typed as the whole value.
		return (std.NodeValueRef*)((byte*)_Pnode + 12);
	}

	internal static unsafe void NodeAllocatorDeallocate(std.NodeAllocator* self, std.MapNodes._Node* _Ptr, uint count)
	{
		// The count is ignored; one delete frees the node.
		Module1.delete((void*)_Ptr);
	}

	internal static unsafe std.Cursor* SetIteratorFromNode(std.Cursor* self, std.MapNodes._Node* _Pnode, std.Header* _Plist)
	{
		*(std.MapNodes._Node**)self = _Pnode;
		return self;
	}

	internal static unsafe std.MapNodes._Node* MapNodeHandleNode(std.MapNodeHandle* self)
	{
		// Reads the node pointer a handle holds.
		return *(std.MapNodes._Node**)self;
	}

	internal static unsafe std.MapIterator2* MapIteratorFromNode(std.MapIterator2* self, std.MapNodes._Node* _Pnode, std.Header* _Plist)
	{
		*(std.MapNodes._Node**)self = _Pnode;
		return self;
	}

	/// <summary>
	/// Capacity is end minus first, in bytes and therefore elements.
	/// </summary>
	internal static unsafe uint CharVectorCapacity(std.CharVector* self)
	{
		return (uint)(*(int*)((byte*)self + 8) - *(int*)self);
	}

	/// <summary>
	/// Length is last minus first.
	/// </summary>
	internal static unsafe uint CharVectorLength(std.CharVector* self)
	{
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self);
	}

	internal static unsafe uint CharVectorMaxSize(std.CharVector* self)
	{
		// Returns a fixed maximum and does not look at the vector.
		return uint.MaxValue;
	}

	/// <summary>
	/// No-op, because char elements need no per-element cleanup.
	/// </summary>
	internal static unsafe void CharVectorUnusedRange(std.CharVector* self, sbyte* _First, sbyte* _Last)
	{
	}

	/// <summary>
	/// The range is half-open: first itself counts as inside, and last does not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CharVectorContainsPointer(std.CharVector* self, sbyte* _Ptr)
	{
		return _Ptr < *(sbyte**)((byte*)self + 4) && *(sbyte**)self <= _Ptr;
	}

	/// <summary>
	/// Same steps as CharVectorRelease: free when first is non-null, then zero the pointers.
	/// </summary>
	internal static unsafe void CharVectorClear(std.CharVector* self)
	{
		if (*(int*)self != 0)
		{
			Module1.DestroyContainerBase((std._Container_base0*)self);
			Module1.delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// No-op for the same reason as CharVectorUnusedRange.
	/// </summary>
	internal static unsafe void CharVectorEmptyRangeHook(std.CharVector* self, sbyte* first, sbyte* last)
	{
	}

	/// <summary>
	/// Zeroes the three pointers; the allocator argument is unused.
	/// </summary>
	internal static unsafe std.CharVectorHolder* CharVectorHolderInit(std.CharVectorHolder* self, std.Allocator* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// No-op; the holder owns nothing to release.
	/// </summary>
	internal static unsafe void CharVectorHolderRelease(std.CharVectorHolder* self)
	{
	}

	internal static unsafe std.ByteIterator* ByteVectorBeginIterator(std.ByteSource* self, std.ByteIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.ByteIterator* ByteVectorEndIterator(std.ByteSource* self, std.ByteIterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ByteVectorContainsPointer(std.ByteSource* self, byte* _Ptr)
	{
		return _Ptr < *(byte**)((byte*)self + 4) && *(byte**)self <= _Ptr;
	}

	internal static unsafe void ByteVectorEmptyRangeHook(std.ByteSource* self, byte* first, byte* last)
	{
	}

	/// <summary>
	/// Zeroes the three pointers; the allocator argument is unused.
	/// </summary>
	internal static unsafe std.ByteVectorHolder* ByteVectorHolderInit(std.ByteVectorHolder* self, std.ByteAllocator* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static unsafe void ByteVectorHolderRelease(std.ByteVectorHolder* self)
	{
	}

	internal static unsafe std.ByteAllocator* ByteAllocatorIdentity(std.ByteAllocator* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe std.ByteAllocator* ByteAllocatorCopyAssign(std.ByteAllocator* self, std.ByteAllocator* other)
	{
		return self;
	}

	internal static unsafe std.IntStringEntry* IntStringEntryInit(std.IntStringEntry* self, int* _Val1, std.StringBuffer* _Val2)
	{
		*(int*)self = *_Val1;
		std.StringBuffer* ptr = (std.StringBuffer*)((byte*)self + 4);
		*(int*)((byte*)ptr + 20) = 15;
		*(int*)((byte*)ptr + 16) = 0;
		*(sbyte*)ptr = 0;
		Module1.MoveStringBody(ptr, _Val2);
		return self;
	}

	internal static unsafe std.MapNodeHandle* MapNodeHandleInit(std.MapNodeHandle* self, std.MapNodes._Node* _Pnode, std.Header* _Plist)
	{
		*(std.MapNodes._Node**)self = _Pnode;
		return self;
	}

	/// <summary>
	/// Computes a new capacity of 1.5 times the current one, but never less than _Count. Example: a
	/// capacity of 10 gives 15, so a request of 20 returns 20. An empty vector gives 0, so the
	/// request itself is returned.
	/// </summary>
	internal static unsafe uint CharVectorGrowCapacity(std.CharVector* self, uint _Count)
	{
		uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self);
		uint half = capacity >> 1;
		// If adding the half would overflow uint, grown becomes 0 and the next line falls back to
		// _Count.
		uint grown = (uint.MaxValue - half < capacity) ? 0U : (half + capacity);
		uint result = (grown >= _Count) ? grown : _Count;
		return result;
	}

	internal static unsafe uint ByteVectorCapacity(std.ByteSource* self)
	{
		return (uint)(*(int*)((byte*)self + 8) - *(int*)self);
	}

	internal static unsafe uint ByteVectorMaxSize(std.ByteSource* self)
	{
		return uint.MaxValue;
	}

	internal static unsafe void ByteVectorUnusedRange(std.ByteSource* self, byte* _First, byte* _Last)
	{
	}

	/// <summary>
	/// Byte counterpart of CharVectorGrowCapacity, with the same growth rule and overflow fallback.
	/// </summary>
	internal static unsafe uint ByteVectorGrowCapacity(std.ByteSource* self, uint _Count)
	{
		uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self);
		uint half = capacity >> 1;
		uint grown = (uint.MaxValue - half < capacity) ? 0U : (half + capacity);
		uint result = (grown >= _Count) ? grown : _Count;
		return result;
	}

	/// <summary>
	/// Stores the raw pointer; the vector argument is ignored.
	/// </summary>
	internal static unsafe std.ByteIterator* ByteIteratorInit(std.ByteIterator* self, byte* _Parg, std._Container_base0* _Pvector)
	{
		*(byte**)self = _Parg;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ByteIteratorNotEquals(std.ByteHandle* self, std.ByteHandle* _Right)
	{
		// Compares the held pointers as 32-bit words.
		return *(int*)self != *(int*)_Right;
	}

	internal static unsafe std.MapNodes* MapNodesInit(std.MapNodes* self, std.IterTag* _Parg, std.AllocatorHandle* _Al)
	{
		return self;
	}

	internal static unsafe std.MapNodes._Node* NodeAllocatorAllocate(std.NodeAllocator* self, uint _Count)
	{
		// Nodes come from AllocateContainerNodeBlock; the allocator object plays no part.
		return Module1.AllocateContainerNodeBlock(_Count, null);
	}

	internal static unsafe void ByteAllocatorDeallocate(std.ByteAllocator* self, byte* _Ptr, uint count)
	{
		// The count is ignored; one delete frees the block.
		Module1.delete((void*)_Ptr);
	}

	internal static unsafe uint ByteAllocatorMaxSize(std.ByteAllocator* self)
	{
		return uint.MaxValue;
	}

	internal static unsafe std.ByteHandle* ByteIteratorFromPointer(std.ByteHandle* self, byte* _Parg, std._Container_base0* _Pvector)
	{
		*(byte**)self = _Parg;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ByteIteratorEquals(std.ByteHandle* self, std.ByteHandle* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal static unsafe std.CopyRange* CopyRangeInit(std.CopyRange* self, std.IterTag _Parg)
	{
		return self;
	}

	internal static unsafe void ByteIteratorNoOp(std.ByteHandle* self, std.ByteHandle* other)
	{
	}

	/// <summary>
	/// Copies the key by value into offset 0 and stores the glyph pointer at offset 4. The glyph
	/// itself is not copied, so it must outlive the pair.
	/// </summary>
	internal static unsafe std.KeyPairA* KeyPairAInit(std.KeyPairA* self, uint* _Val1, Game.Glyph* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(Game.Glyph**)((byte*)self + 4) = _Val2;
		return self;
	}

	/// <summary>
	/// Copies the char pointer held in _Val2, not the characters it points to.
	/// </summary>
	internal static unsafe std.CStringArg* KeyPairBInit(std.CStringArg* self, uint* _Val1, sbyte** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((byte*)self + 4) = *(int*)_Val2;
		return self;
	}

	/// <summary>
	/// Stores the string's address, so the pair refers to the caller's string and does not copy it.
	/// </summary>
	internal static unsafe std.KeyPairC* KeyPairCInit(std.KeyPairC* self, uint* _Val1, std.StringBuffer* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(std.StringBuffer**)((byte*)self + 4) = _Val2;
		return self;
	}

	internal static unsafe sbyte* IdentitySbytePointer(sbyte* _Val)
	{
		return _Val;
	}

	internal static unsafe sbyte* IdentitySbyteArg(sbyte* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies one byte when the destination is non-null. The delete in the finally block runs only
	/// if that copy threw.
	/// </summary>
	internal static unsafe void CharAllocatorConstruct(std.Allocator* _Alval, sbyte* _Pdest, sbyte* _Src)
	{
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)_Pdest, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Copies [_First, _Last) with memmove, so overlapping ranges are handled, and returns one past
	/// the last byte written. Example: _First=100, _Last=105, _Ptr=200 copies 5 bytes and returns
	/// 205.
	/// </summary>
	internal static unsafe sbyte* CharVectorCopyRange(std.CharVector* self, sbyte* _First, sbyte* _Last, sbyte* _Ptr)
	{
		uint num = (uint)(_Last - _First);
		return (sbyte*)Module1.memmove((void*)_Ptr, (void*)_First, num) + num;
	}

	internal static unsafe sbyte* IdentitySbytePtr(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same single-byte construct as CharAllocatorConstruct.
	/// </summary>
	internal static unsafe void CharAllocatorConstructCopy(std.Allocator* _Alval, sbyte* _Pdest, sbyte* _Src)
	{
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)_Pdest, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Same construct; the saved pointer equals _Pdest, so both delete arguments match.
	/// </summary>
	internal static unsafe void CharAllocatorConstructWithDest(std.Allocator* _Alval, sbyte* _Pdest, sbyte* _Src)
	{
		void* ptr = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)_Pdest, ptr);
			}
		}
	}

	internal static unsafe byte* IdentityBytePointer(byte* _Val)
	{
		return _Val;
	}

	internal static unsafe byte* IdentityByteArg(byte* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Byte version of CharAllocatorConstruct.
	/// </summary>
	internal static unsafe void ByteAllocatorConstruct(std.ByteAllocator* _Alval, byte* _Pdest, byte* _Src)
	{
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)_Pdest, (void*)_Pdest);
			}
		}
	}

	internal static unsafe byte* IdentityBytePtr(byte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Byte version of CharAllocatorConstructCopy.
	/// </summary>
	internal static unsafe void ByteAllocatorConstructCopy(std.ByteAllocator* _Alval, byte* _Pdest, byte* _Src)
	{
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)_Pdest, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Byte version of CharAllocatorConstructWithDest.
	/// </summary>
	internal static unsafe void ByteAllocatorConstructWithDest(std.ByteAllocator* _Alval, byte* _Pdest, byte* _Src)
	{
		void* ptr = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)_Pdest, ptr);
			}
		}
	}

	internal static unsafe int* IdentityIntPointer(int* _Arg)
	{
		return _Arg;
	}

	internal static unsafe uint* NodeValueAsUintPointer(std.NodeValueRef* _Val)
	{
		// The value's leading 4-byte key, reinterpreted as uint.
		return (uint*)_Val;
	}

	/// <summary>
	/// No-op, because char elements need no destruction.
	/// </summary>
	internal static unsafe void CharAllocatorDestroyRange(sbyte* _First, sbyte* _Last, std.Allocator* _Al)
	{
	}

	/// <summary>
	/// Same result as ByteVectorCopyRange: memmove the range, then return _Dest advanced by its
	/// length.
	/// </summary>
	internal static unsafe byte* ByteRangeCopy(byte* _First, byte* _Last, byte* _Dest)
	{
		int num = (int)(_Last - _First);
		Module1.memmove((void*)_Dest, (void*)_First, (uint)num);
		return _Dest + num;
	}

	/// <summary>
	/// Byte counterpart of CharVectorCopyRange; the return value is one past the copied bytes.
	/// </summary>
	internal static unsafe byte* ByteVectorCopyRange(std.ByteSource* self, byte* _First, byte* _Last, byte* _Ptr)
	{
		uint num = (uint)(_Last - _First);
		return (byte*)Module1.memmove((void*)_Ptr, (void*)_First, num) + num;
	}

	/// <summary>
	/// No-op, because byte elements need no destruction.
	/// </summary>
	internal static unsafe void ByteAllocatorDestroyRange(byte* _First, byte* _Last, std.ByteAllocator* _Al)
	{
	}

	internal static unsafe std.NodeAllocator* NodeAllocatorIdentity(std.NodeAllocator* self, std.AllocatorHandle* allocator)
	{
		// Returns self; the allocator handle is ignored.
		return self;
	}

	/// <summary>
	/// Single-byte construct with the same exception-only cleanup as the other construct helpers.
	/// </summary>
	internal static unsafe void CharAllocatorConstructAlt(std.Allocator* self, sbyte* _Ptr, sbyte* _Val)
	{
		void* ptr = _Ptr;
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
				Module1.delete((void*)_Ptr, ptr);
			}
		}
	}

	/// <summary>
	/// Same single-byte construct as CharAllocatorConstructAlt.
	/// </summary>
	internal static unsafe void CharAllocatorConstructAlt2(std.Allocator* self, sbyte* _Ptr, sbyte* _Val)
	{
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
				Module1.delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Byte version of CharAllocatorConstructAlt.
	/// </summary>
	internal static unsafe void ByteAllocatorConstructAlt(std.ByteAllocator* self, byte* _Ptr, byte* _Val)
	{
		void* ptr = _Ptr;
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
				Module1.delete((void*)_Ptr, ptr);
			}
		}
	}

	/// <summary>
	/// Byte version of CharAllocatorConstructAlt2.
	/// </summary>
	internal static unsafe void ByteAllocatorConstructAlt2(std.ByteAllocator* self, byte* _Ptr, byte* _Val)
	{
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
				Module1.delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe Game.Glyph* ValueHandleIdentity(Game.Glyph* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same layout as KeyPairAInit: the key at 0 and the glyph pointer at 4, stored by reference.
	/// </summary>
	internal static unsafe std.KeyPairD* KeyPairDInit(std.KeyPairD* self, uint* _Val1, Game.Glyph* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(Game.Glyph**)((byte*)self + 4) = _Val2;
		return self;
	}

	internal static unsafe std.KeyPairA* KeyPairAIdentity(std.KeyPairA* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Builds a node from the pair through CreateContainerNodeFromSource and links it;
	/// LinkContainerNode writes the outcome into result.
	/// </summary>
	internal static unsafe std.MapPairIterator* MapPairIteratorInit(std.MapContainer* self, std.MapPairIterator* result, std.KeyPairA* _Val)
	{
		Module1.LinkContainerNode(self, result, Module1.CreateContainerNodeFromSource((std.Header*)self, _Val), false);
		return result;
	}

	/// <summary>
	/// Same as KeyPairBInit: copies the pointer value, not the text.
	/// </summary>
	internal static unsafe std.KeyPairE* KeyPairEInit(std.KeyPairE* self, uint* _Val1, sbyte** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((byte*)self + 4) = *(int*)_Val2;
		return self;
	}

	internal static unsafe std.CStringArg* KeyPairBIdentity(std.CStringArg* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same as MapPairIteratorInit, but the node is created from a key and C-string pair.
	/// </summary>
	internal static unsafe std.MapPairIterator* MapPairIteratorInitB(std.MapContainer* self, std.MapPairIterator* result, std.CStringArg* _Val)
	{
		Module1.LinkContainerNode(self, result, Module1.CreateContainerNodeFromCString((std.Header*)self, _Val), false);
		return result;
	}

	/// <summary>
	/// Same as KeyPairCInit: stores the string's address, not a copy.
	/// </summary>
	internal static unsafe std.KeyPairF* KeyPairFInit(std.KeyPairF* self, uint* _Val1, std.StringBuffer* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(std.StringBuffer**)((byte*)self + 4) = _Val2;
		return self;
	}

	internal static unsafe std.KeyPairC* KeyPairCIdentity(std.KeyPairC* _Arg)
	{
		return _Arg;
	}
}
