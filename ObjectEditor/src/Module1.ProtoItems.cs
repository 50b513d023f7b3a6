/*
 * Reads and maintains native memory laid out by server_main.dll: an item manager holding a fixed
 * table of 380-byte prototype records, vector-like containers of those records and of 28-byte
 * entries, a binary tree of linked nodes with a sentinel header, checked iterators over these, and
 * a small log sink. Every structure is reached through a raw pointer plus fixed byte offsets, with
 * addresses stored as 4-byte ints, so these helpers and the imported native functions must agree
 * on one layout. Vectors keep first, last and end pointers at offsets 12, 16 and 20 and an
 * allocator at 8; reserve routines set them and clear routines release and zero them. Iterators
 * hold their position at offset 4 and are bound to a container, which lets comparisons and steps
 * check ownership and range. Logging state lives in static fields that LogToFile, LogToDlg and
 * LogFinish switch on and off.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// A record's identifier is the ushort in its first two bytes; a zero identifier marks an
    /// unused slot in the manager's table.
    /// </summary>
    internal static unsafe bool HasProtoId(ProtoItem* self)
    {
        return *(ushort*)self != 0;
    }

    /// <summary>
    /// Reads the same leading ushort as HasProtoId without checking whether the slot is used, so it
    /// returns 0 for an empty record.
    /// </summary>
    internal static unsafe ushort GetProtoId(ProtoItem* self)
    {
        return *(ushort*)self;
    }

    /// <summary>
    /// Compares the record's leading identifier with the value _r points to; FindProtoId uses it as
    /// its match test.
    /// </summary>
    internal static unsafe bool ProtoIdEquals(ProtoItem* self, ushort* _r)
    {
        return *(ushort*)self == *_r;
    }

    /// <summary>
    /// Treats the manager's first byte as an active flag: any nonzero byte counts as active.
    /// </summary>
    internal static unsafe bool IsManagerActive(ItemManager* self)
    {
        return *(byte*)self != 0;
    }

    /// <summary>
    /// Forwards to the native node-list destructor by reinterpreting the wrapper, so the wrapper
    /// must begin with the NodeList itself.
    /// </summary>
    internal static unsafe void DestroyNodeList(std.NodeListWrapper* self)
    {
        DestructNodeList((std.NodeList*)self);
    }

    /// <summary>
    /// Records sit in a flat array starting 36 bytes into the manager, one 380-byte slot per
    /// identifier. For pid 5 the address is self + 36 + 5 * 380 = self + 1936. Returns null unless
    /// IsValidProtoId accepts the id, so callers never receive an empty or out-of-range slot.
    /// </summary>
    internal static unsafe ProtoItem* GetProtoItem(ItemManager* self, ushort pid)
    {
        return IsValidProtoId(self, pid) ? (ProtoItem*)((IntPtr)self + 36 + pid * 380) : null;
    }

    /// <summary>
    /// Walks 13 vectors stored back to back, 24 bytes apiece, from offset 4560036; that offset is
    /// 36 + 12000 * 380, the first byte after the record table. Every record of vector 0 is
    /// appended before any record of vector 1, and so on. The count is read again on each pass of
    /// the inner loop. Nothing in protos is cleared first, so existing contents stay ahead of the
    /// new ones.
    /// </summary>
    internal static unsafe void CollectProtoItems(ItemManager* self, std.ProtoVector* protos)
    {
        for (var i = 0; i < 13; i++)
        {
            for (var index = 0; (uint)index < GetProtoCount((std.ProtoVector*)((IntPtr)self + 4560036 + i * 24)); index++)
                AppendProtoItem(protos, GetProtoAt((std.ProtoVector*)((IntPtr)self + 4560036 + i * 24), (uint)index));
        }
    }

    /// <summary>
    /// Three conditions in order: a nonzero id, an id below 12000 (the table size), and a used
    /// slot. The bounds test runs first, so no memory beyond the table is read. For example, pid
    /// 12000 fails before any slot is touched.
    /// </summary>
    internal static unsafe bool IsValidProtoId(ItemManager* self, ushort pid)
    {
        return pid != 0 && pid < 12000 && HasProtoId((ProtoItem*)((IntPtr)self + 36 + pid * 380));
    }

    /// <summary>
    /// The name table starts at offset 4560400 and holds one 4-byte address per identifier, read as
    /// an int and turned into a character pointer. For pid 3 the entry is read from self + 4560412.
    /// Returns null for ids rejected by IsValidProtoId.
    /// </summary>
    internal static unsafe sbyte* GetProtoNamePointer(ItemManager* self, ushort pid)
    {
        return IsValidProtoId(self, pid) ? (sbyte*)*(int*)((IntPtr)self + 4560400 + pid * 4) : null;
    }

    /// <summary>
    /// Entries are 28 bytes wide and counted from the first pointer at offset 12, so position 2
    /// resolves to first + 56. A position at or beyond GetRecordEndCount is reported through
    /// _invalid_parameter_noinfo before the address is formed.
    /// </summary>
    internal static unsafe std.ItemBlock* GetEntryAt(std.EntryVector* self, uint _Pos)
    {
        if (_Pos >= GetRecordEndCount(self))
        {
            _invalid_parameter_noinfo();
        }

        return (std.ItemBlock*)(*(int*)((IntPtr)self + 12) + (int)(_Pos * 28));
    }

    /// <summary>
    /// Builds an iterator bound to this vector at its first pointer (offset 12). InitProtoIterator
    /// validates the position against the same vector.
    /// </summary>
    internal static unsafe std.ProtoIterator* GetProtoBegin(std.ProtoVector* self, std.ProtoIterator* result)
    {
        InitProtoIterator(result, (ProtoItem*)*(int*)((IntPtr)self + 12), (std._Container_base_aux*)self);
        return result;
    }

    /// <summary>
    /// Builds the end iterator from the last pointer at offset 16. InitProtoIteratorAt accepts an
    /// address equal to last, so this position passes validation.
    /// </summary>
    internal static unsafe std.ProtoIterator* GetProtoEnd(std.ProtoVector* self, std.ProtoIterator* result)
    {
        InitProtoIterator(result, (ProtoItem*)*(int*)((IntPtr)self + 16), (std._Container_base_aux*)self);
        return result;
    }

    internal static unsafe uint GetProtoCount(std.ProtoVector* self)
    {
        // The element count is the byte distance from first to last divided by the record size:
        // first 1000 and last 1760 give 760 / 380 = 2. Both pointers null give 0.
        return (uint)((*(int*)((IntPtr)self + 16) - *(int*)((IntPtr)self + 12)) / 380);
    }

    internal static unsafe bool IsProtoEmpty(std.ProtoVector* self)
    {
        return GetProtoCount(self) == 0u;
    }

    /// <summary>
    /// Same bounds rule as GetEntryAt, but with 380-byte strides: position 1 resolves to first +
    /// 380.
    /// </summary>
    internal static unsafe ProtoItem* GetProtoAt(std.ProtoVector* self, uint _Pos)
    {
        if (_Pos >= GetProtoCount(self))
        {
            _invalid_parameter_noinfo();
        }

        return (ProtoItem*)(*(int*)((IntPtr)self + 12) + (int)(_Pos * 380));
    }

    /// <summary>
    /// Inherits the checks of AreIteratorsEqual, so comparing iterators from different vectors is
    /// reported as an invalid parameter.
    /// </summary>
    internal static unsafe bool IsIteratorNotEqual(std.ProtoIteratorBase* self, std.ProtoIteratorBase* _Right)
    {
        return !AreIteratorsEqual(self, _Right);
    }

    internal static unsafe void DestroyNodeListBase(std.NodeListBase* self)
    {
        DestructContainerBase((std.ContainerBase*)self);
    }

    internal static unsafe void DestroyProtoListBase(std.ProtoListBase* self)
    {
        DestructProtoListCore((std.ProtoListCore*)self);
    }

    /// <summary>
    /// DestroyProtoListTop, DestroyProtoListMid, DestroyProtoListLow and DestroyProtoListLeaf form
    /// a chain of casts that ends in the native DestructProtoListLeaf. Each level reinterprets the
    /// same address, so every level must share its start address with the leaf.
    /// </summary>
    internal static unsafe void DestroyProtoListTop(std.ProtoListTop* self)
    {
        DestroyProtoListMid((std.ProtoListMid*)self);
    }

    internal static unsafe void DestroyProtoListMid(std.ProtoListMid* self)
    {
        DestroyProtoListLow((std.TreeNodeBase*)self);
    }

    internal static unsafe void DestroyProtoListLow(std.TreeNodeBase* self)
    {
        DestroyProtoListLeaf((std.ProtoListLow*)self);
    }

    internal static unsafe void DestroyProtoListLeaf(std.ProtoListLow* self)
    {
        DestructProtoListLeaf((std.ProtoListLeaf*)self);
    }

    internal static unsafe std.HolderRef* GetHolder(std.HolderRef* self)
    {
        return self;
    }

    internal static unsafe std.HolderRef* AssignHolder(std.HolderRef* self, std.HolderRef* other)
    {
        return self;
    }

    /// <summary>
    /// The three pointers are zeroed before anything else, so a zero capacity leaves an empty
    /// vector and returns false. A capacity above GetRecordSize goes to ThrowEntryLengthError.
    /// Otherwise storage is allocated through the holder at offset 8, last starts equal to first,
    /// and end marks the capacity: capacity 4 puts end at first + 112.
    /// </summary>
    internal static unsafe bool ReserveEntries(std.EntryVector* self, uint _Capacity)
    {
        *(int*)((IntPtr)self + 12) = 0;
        *(int*)((IntPtr)self + 16) = 0;
        *(int*)((IntPtr)self + 20) = 0;
        if (_Capacity != 0u)
        {
            if (GetRecordSize(self) < _Capacity)
            {
                ThrowEntryLengthError();
            }

            else
            {
                *(int*)((IntPtr)self + 12) = (int)AllocateRecords((std.HolderRef*)((IntPtr)self + 8), _Capacity);
                *(int*)((IntPtr)self + 16) = *(int*)((IntPtr)self + 12);
                *(int*)((IntPtr)self + 20) = *(int*)((IntPtr)self + 12) + (int)_Capacity * 28;
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Storage is released only when first is non-null. FillRecordRange runs over the used part
    /// [first, last), then FreeRecords gets the whole capacity, (end - first) / 28 records. All
    /// three pointers are zeroed afterwards in either case, so a second call does nothing.
    /// </summary>
    internal static unsafe void ClearEntries(std.EntryVector* self)
    {
        if (*(int*)((IntPtr)self + 12) != 0)
        {
            FillRecordRange(self, (std.ItemBlock*)*(int*)((IntPtr)self + 12), (std.ItemBlock*)*(int*)((IntPtr)self + 16));
            FreeRecords((std.HolderRef*)((IntPtr)self + 8), (std.ItemBlock*)*(int*)((IntPtr)self + 12), (uint)((*(int*)((IntPtr)self + 20) - *(int*)((IntPtr)self + 12)) / 28));
        }

        *(int*)((IntPtr)self + 12) = 0;
        *(int*)((IntPtr)self + 16) = 0;
        *(int*)((IntPtr)self + 20) = 0;
    }

    /// <summary>
    /// A null first pointer means no storage, which gives capacity 0; otherwise capacity is (end -
    /// first) / 380. For example, end - first = 1140 gives 3.
    /// </summary>
    internal static unsafe uint GetProtoCapacity(std.ProtoVector* self)
    {
        return (uint)(*(int*)((IntPtr)self + 12) == 0 ? 0 : (*(int*)((IntPtr)self + 20) - *(int*)((IntPtr)self + 12)) / 380);
    }

    /// <summary>
    /// The limit comes from the allocator at offset 8; ReserveProtoItems compares requested
    /// capacities against it.
    /// </summary>
    internal static unsafe uint GetProtoMaxSize(std.ProtoVector* self)
    {
        return GetMaxAllocationCount((std.ProtoAllocator*)((IntPtr)self + 8));
    }

    /// <summary>
    /// Same sequence as ReserveEntries with 380-byte records: zero the pointers, return false for
    /// zero, throw through ThrowProtoLengthError above GetProtoMaxSize, otherwise allocate.
    /// Capacity 2 sets end to first + 760, while last stays at first until records are constructed.
    /// </summary>
    internal static unsafe bool ReserveProtoItems(std.ProtoVector* self, uint _Capacity)
    {
        *(int*)((IntPtr)self + 12) = 0;
        *(int*)((IntPtr)self + 16) = 0;
        *(int*)((IntPtr)self + 20) = 0;
        if (_Capacity != 0u)
        {
            if (GetProtoMaxSize(self) < _Capacity)
            {
                ThrowProtoLengthError();
            }

            else
            {
                *(int*)((IntPtr)self + 12) = (int)AllocateProto((std.ProtoAllocator*)((IntPtr)self + 8), _Capacity);
                *(int*)((IntPtr)self + 16) = *(int*)((IntPtr)self + 12);
                *(int*)((IntPtr)self + 20) = *(int*)((IntPtr)self + 12) + (int)_Capacity * 380;
            }

            return true;
        }

        return false;
    }

    internal static unsafe void DestroyProtoRange(std.ProtoVector* self, ProtoItem* _First, ProtoItem* _Last)
    {
        DestroyProtoItems(_First, _Last, (std.ProtoAllocator*)((IntPtr)self + 8));
    }

    /// <summary>
    /// Destroys the constructed records in [first, last) before freeing all (end - first) / 380
    /// slots, then zeroes the three pointers. A vector that was never reserved skips both steps and
    /// is only zeroed.
    /// </summary>
    internal static unsafe void ClearProtoItems(std.ProtoVector* self)
    {
        if (*(int*)((IntPtr)self + 12) != 0)
        {
            DestroyProtoRange(self, (ProtoItem*)*(int*)((IntPtr)self + 12), (ProtoItem*)*(int*)((IntPtr)self + 16));
            DeallocateProto((std.ProtoAllocator*)((IntPtr)self + 8), (ProtoItem*)*(int*)((IntPtr)self + 12), (uint)((*(int*)((IntPtr)self + 20) - *(int*)((IntPtr)self + 12)) / 380));
        }

        *(int*)((IntPtr)self + 12) = 0;
        *(int*)((IntPtr)self + 16) = 0;
        *(int*)((IntPtr)self + 20) = 0;
    }

    /// <summary>
    /// Constructs _Count copies of _Val in raw storage and returns the address just past them. With
    /// _Count 3 the result is _Ptr + 1140.
    /// </summary>
    internal static unsafe ProtoItem* UninitFillProto(std.ProtoVector* self, ProtoItem* _Ptr, uint _Count, ProtoItem* _Val)
    {
        FillUninitializedProtoItems(_Ptr, _Count, _Val, (std.ProtoAllocator*)((IntPtr)self + 8));
        return (ProtoItem*)((IntPtr)_Ptr + (int)(_Count * 380));
    }

    internal static unsafe std.ProtoAllocator* GetProtoAllocator(std.ProtoAllocator* self)
    {
        return self;
    }

    internal static unsafe void DeallocateProto(std.ProtoAllocator* self, ProtoItem* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Ignores the allocator argument and asks the native array allocator for _Count records,
    /// passing null as the second argument.
    /// </summary>
    internal static unsafe ProtoItem* AllocateProto(std.ProtoAllocator* self, uint _Count)
    {
        return AllocateProtoItemArray(_Count, null);
    }

    internal static unsafe std.NodeAllocatorBase* GetNodeAllocatorBase(std.NodeAllocatorBase* self)
    {
        return self;
    }

    /// <summary>
    /// Delegates to InitProtoIteratorAt and returns the same iterator so calls can be chained.
    /// </summary>
    internal static unsafe std.ProtoIterator* InitProtoIterator(std.ProtoIterator* self, ProtoItem* _Ptr, std._Container_base_aux* _Pvector)
    {
        InitProtoIteratorAt((std.ProtoIteratorBase*)self, _Ptr, _Pvector);
        return self;
    }

    /// <summary>
    /// The left iterator must be valid and both must belong to the same container; otherwise an
    /// invalid parameter is reported. Equality then compares only the stored addresses at offset 4.
    /// </summary>
    internal static unsafe bool AreIteratorsEqual(std.ProtoIteratorBase* self, std.ProtoIteratorBase* _Right)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)self) || !SameContainerOwner((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((IntPtr)self + 4) == *(int*)((IntPtr)_Right + 4);
    }

    /// <summary>
    /// The count is above zero, so the comparison always returns it unchanged; the result can never
    /// fall below 1.
    /// </summary>
    internal static unsafe uint GetMaxAllocationCount(std.ProtoAllocator* self)
    {
        uint count = 11302545;
        return 0u < count ? count : 1u;
    }

    /// <summary>
    /// Node layout: the left link is at offset 0, the parent link at 4 and the right link at 8.
    /// GetParentLink and GetRightLink below add those offsets to the same node address.
    /// </summary>
    internal static unsafe std.TreeNodeBase._Node** GetLeftLink(std.TreeNodeBase._Node* _Pnode)
    {
        return (std.TreeNodeBase._Node**)_Pnode;
    }

    internal static unsafe std.TreeNodeBase._Node** GetParentLink(std.TreeNodeBase._Node* _Pnode)
    {
        return (std.TreeNodeBase._Node**)((IntPtr)_Pnode + 4);
    }

    internal static unsafe std.TreeNodeBase._Node** GetRightLink(std.TreeNodeBase._Node* _Pnode)
    {
        return (std.TreeNodeBase._Node**)((IntPtr)_Pnode + 8);
    }

    /// <summary>
    /// The first element is taken from the header's left link. In an empty list that link points
    /// back to the header, so begin equals end.
    /// </summary>
    internal static unsafe std.NodeList.iterator* BeginNodeIterator(std.NodeList* self, std.NodeList.iterator* result)
    {
        InitNodeIterator(result, *GetHeadLink(self), self);
        return result;
    }

    /// <summary>
    /// The header node whose address is stored at offset 24 serves as the end position.
    /// StepConstIterator lands on it after the last element.
    /// </summary>
    internal static unsafe std.NodeList.iterator* EndNodeIterator(std.NodeList* self, std.NodeList.iterator* result)
    {
        InitNodeIterator(result, (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24), self);
        return result;
    }

    /// <summary>
    /// Allocates the header, marks it nil, and points root, head and tail back at the header
    /// itself, then sets the size at offset 28 to 0. This self-reference is how every walk
    /// recognises the empty tree, so it must be in place before any iterator or insert touches the
    /// list.
    /// </summary>
    internal static unsafe void InitNodeList(std.NodeList* self)
    {
        *(int*)((IntPtr)self + 24) = (int)AllocateNodeListHeadNode(self);
        *GetNodeIsNil((std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24)) = 1;
        *GetRootLink(self) = (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24);
        *GetHeadLink(self) = (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24);
        *GetTailLink(self) = (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24);
        *(int*)((IntPtr)self + 28) = 0;
    }

    internal static unsafe void DeallocateNode(std.NodeAllocator* self, std.TreeNodeBase._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe void DestroyNodeLink(std.NodeLinkAllocator* self, std.TreeNodeBase._Node** _Ptr)
    {
        ReleaseNodeLink(_Ptr);
    }

    /// <summary>
    /// The wrapper is reset first so any earlier binding is cleared. The address must satisfy first
    /// &lt;= _Ptr &lt;= last of the container, compared as unsigned 32-bit values; last itself is
    /// accepted so an end iterator can be built. A null container is reported as an invalid
    /// parameter.
    /// </summary>
    internal static unsafe std.ProtoIteratorBase* InitProtoIteratorAt(std.ProtoIteratorBase* self, ProtoItem* _Ptr, std._Container_base_aux* _Pvector)
    {
        ResetIteratorWrapper((std.ProtoIteratorWrapper*)self);
        if (_Pvector == null || (uint)*(int*)((IntPtr)_Pvector + 12) > (uint)_Ptr || (uint)_Ptr > (uint)*(int*)((IntPtr)_Pvector + 16))
        {
            _invalid_parameter_noinfo();
        }

        BindIteratorToContainer((std._Iterator_base_aux*)self, _Pvector);
        *(int*)((IntPtr)self + 4) = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// The result is counted in records, not bytes: positions first + 760 and first + 0 give 760 /
    /// 380 = 2. It is negative when self lies before _Right.
    /// </summary>
    internal static unsafe int GetIteratorDistance(std.ProtoIteratorBase* self, std.ProtoIteratorBase* _Right)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)self) || !SameContainerOwner((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return (*(int*)((IntPtr)self + 4) - *(int*)((IntPtr)_Right + 4)) / 380;
    }

    internal static unsafe std.ProtoIteratorWrapper* ResetIteratorWrapper(std.ProtoIteratorWrapper* self)
    {
        ResetIteratorCore((std.ProtoIteratorCore*)self);
        return self;
    }

    internal static unsafe std.ProtoIteratorCore* ResetIteratorCore(std.ProtoIteratorCore* self)
    {
        ClearIteratorBase((std._Iterator_base_aux*)self);
        return self;
    }

    /// <summary>
    /// The byte at offset 21 is the nil flag; nonzero means the node is the header sentinel rather
    /// than an element.
    /// </summary>
    internal static unsafe sbyte* GetNodeIsNil(std.TreeNodeBase._Node* _Pnode)
    {
        return (sbyte*)((IntPtr)_Pnode + 21);
    }

    /// <summary>
    /// EraseSubtree stops at nil nodes, so starting from the root frees every element but leaves
    /// the header. The links are then pointed back at the header and the size is zeroed, which
    /// restores the state InitNodeList produces.
    /// </summary>
    internal static unsafe void ClearNodeList(std.NodeList* self)
    {
        EraseSubtree(self, *GetRootLink(self));
        *GetRootLink(self) = (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24);
        *(int*)((IntPtr)self + 28) = 0;
        *GetHeadLink(self) = (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24);
        *GetTailLink(self) = (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24);
    }

    /// <summary>
    /// The head, tail and root are not fields of the list; they live in the header's left, right
    /// and parent links. GetTailLink and GetRootLink below read the other two links.
    /// </summary>
    internal static unsafe std.TreeNodeBase._Node** GetHeadLink(std.NodeList* self)
    {
        return GetLeftLink((std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24));
    }

    internal static unsafe std.TreeNodeBase._Node** GetTailLink(std.NodeList* self)
    {
        return GetRightLink((std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24));
    }

    internal static unsafe std.TreeNodeBase._Node** GetRootLink(std.NodeList* self)
    {
        return GetParentLink((std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 24));
    }

    /// <summary>
    /// Moves the iterator by _Off records through AdvanceProtoIterator's bounds check and returns
    /// the same iterator.
    /// </summary>
    internal static unsafe std.ProtoIterator* OffsetProtoIterator(std.ProtoIterator* self, int _Off)
    {
        AdvanceProtoIterator((std.ProtoIteratorBase*)self, _Off);
        return self;
    }

    internal static unsafe std.NodeList.iterator* InitNodeIterator(std.NodeList.iterator* self, std.TreeNodeBase._Node* _Pnode, std.NodeList* _Plist)
    {
        InitConstIterator((std.NodeList.const_iterator*)self, _Pnode, _Plist);
        return self;
    }

    /// <summary>
    /// Follows the same rule as AreIteratorsEqual: a valid left iterator, a shared owner, then a
    /// comparison of the node addresses at offset 4.
    /// </summary>
    internal static unsafe bool AreConstIteratorsEqual(std.NodeList.const_iterator* self, std.NodeList.const_iterator* _Right)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)self) || !SameContainerOwner((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((IntPtr)self + 4) == *(int*)((IntPtr)_Right + 4);
    }

    internal static unsafe bool AreConstIteratorsNotEqual(std.NodeList.const_iterator* self, std.NodeList.const_iterator* _Right)
    {
        return !AreConstIteratorsEqual(self, _Right);
    }

    /// <summary>
    /// The byte at offset 20, just before the nil flag, is returned as the node's value slot.
    /// </summary>
    internal static unsafe sbyte* GetNodeValueSlot(std.TreeNodeBase._Node* _Pnode)
    {
        return (sbyte*)((IntPtr)_Pnode + 20);
    }

    /// <summary>
    /// Recurses into the right subtree and loops down the left one, so recursion depth follows
    /// right-hand chains only. In each pass the left child is saved before the current node is
    /// destroyed and deallocated, because its links are gone once it is freed. The loop ends at the
    /// first nil node, which is never freed here.
    /// </summary>
    internal static unsafe void EraseSubtree(std.NodeList* self, std.TreeNodeBase._Node* _Rootnode)
    {
        for (var node = _Rootnode; *GetNodeIsNil(node) == 0; _Rootnode = node)
        {
            EraseSubtree(self, *GetRightLink(node));
            node = *GetLeftLink(node);
            DestroyNodeStorage((std.NodeAllocator*)((IntPtr)self + 12), _Rootnode);
            DeallocateNode((std.NodeAllocator*)((IntPtr)self + 12), _Rootnode, 1u);
        }
    }

    /// <summary>
    /// The right child takes _Wherenode's place. Its left subtree becomes _Wherenode's right
    /// subtree, and the parent link is moved only when that subtree is a real node, since nil nodes
    /// are shared. The root link, or whichever side of the parent held _Wherenode, is pointed at
    /// the right child. Finally _Wherenode becomes the right child's left child.
    /// </summary>
    internal static unsafe void RotateLeftNode(std.NodeList* self, std.TreeNodeBase._Node* _Wherenode)
    {
        var oldnode = *GetRightLink(_Wherenode);
        *GetRightLink(_Wherenode) = *GetLeftLink(oldnode);
        if (*GetNodeIsNil(*GetLeftLink(oldnode)) == 0)
        {
            *GetParentLink(*GetLeftLink(oldnode)) = _Wherenode;
        }

        *GetParentLink(oldnode) = *GetParentLink(_Wherenode);
        if (_Wherenode == *GetRootLink(self))
        {
            *GetRootLink(self) = oldnode;
        }

        else if (_Wherenode == *GetLeftLink(*GetParentLink(_Wherenode)))
        {
            *GetLeftLink(*GetParentLink(_Wherenode)) = oldnode;
        }

        else
        {
            *GetRightLink(*GetParentLink(_Wherenode)) = oldnode;
        }

        *GetLeftLink(oldnode) = _Wherenode;
        *GetParentLink(_Wherenode) = oldnode;
    }

    /// <summary>
    /// Follows right links until the next right link is nil. The node returned is the last one on
    /// that path, or _Pnode itself when its right link is already nil.
    /// </summary>
    internal static unsafe std.TreeNodeBase._Node* FindMinNode(std.TreeNodeBase._Node* _Pnode)
    {
        while (*GetNodeIsNil(*GetRightLink(_Pnode)) == 0)
        {
            _Pnode = *GetRightLink(_Pnode);
        }

        return _Pnode;
    }

    /// <summary>
    /// Mirror of FindMinNode along left links. StepConstIterator uses it to reach the deepest left
    /// node of a right subtree.
    /// </summary>
    internal static unsafe std.TreeNodeBase._Node* FindMaxNode(std.TreeNodeBase._Node* _Pnode)
    {
        while (*GetNodeIsNil(*GetLeftLink(_Pnode)) == 0)
        {
            _Pnode = *GetLeftLink(_Pnode);
        }

        return _Pnode;
    }

    /// <summary>
    /// Mirror of RotateLeftNode: the left child rises into _Wherenode's place, takes over its
    /// parent link, and adopts _Wherenode as its right child.
    /// </summary>
    internal static unsafe void RotateRightNode(std.NodeList* self, std.TreeNodeBase._Node* _Wherenode)
    {
        var oldnode = *GetLeftLink(_Wherenode);
        *GetLeftLink(_Wherenode) = *GetRightLink(oldnode);
        if (*GetNodeIsNil(*GetRightLink(oldnode)) == 0)
        {
            *GetParentLink(*GetRightLink(oldnode)) = _Wherenode;
        }

        *GetParentLink(oldnode) = *GetParentLink(_Wherenode);
        if (_Wherenode == *GetRootLink(self))
        {
            *GetRootLink(self) = oldnode;
        }

        else if (_Wherenode == *GetRightLink(*GetParentLink(_Wherenode)))
        {
            *GetRightLink(*GetParentLink(_Wherenode)) = oldnode;
        }

        else
        {
            *GetLeftLink(*GetParentLink(_Wherenode)) = oldnode;
        }

        *GetRightLink(oldnode) = _Wherenode;
        *GetParentLink(_Wherenode) = oldnode;
    }

    internal static unsafe std.TreeNodeBase._Node* AllocateNode(std.NodeAllocator* self, uint _Count)
    {
        return AllocateNodeArray(_Count, null);
    }

    internal static unsafe void DestroyNodeStorage(std.NodeAllocator* self, std.TreeNodeBase._Node* _Ptr)
    {
        DestroyNode(_Ptr);
    }

    /// <summary>
    /// Copies the link value _Val points to into the 4-byte slot at _Ptr by way of CreateNodeLink.
    /// </summary>
    internal static unsafe void ConstructNodeLink(std.NodeLinkAllocator* self, std.TreeNodeBase._Node** _Ptr, std.TreeNodeBase._Node** _Val)
    {
        CreateNodeLink(_Ptr, _Val);
    }

    /// <summary>
    /// The target address is computed as the current address plus _Off * 380 and must stay within
    /// [first, last] of the owning container, compared unsigned. For example, _Off of -1 on an
    /// iterator at first falls below first and is reported. The stored position changes only after
    /// both checks.
    /// </summary>
    internal static unsafe std.ProtoIteratorBase* AdvanceProtoIterator(std.ProtoIteratorBase* self, int _Off)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)self))
            _invalid_parameter_noinfo();

        if ((uint)(*(int*)((IntPtr)self + 4) + _Off * 380) > (uint)(*(int*)((IntPtr)GetContainer((std._Iterator_base_aux*)self) + 16)) ||
            (uint)(*(int*)((IntPtr)self + 4) + _Off * 380) < (uint)(*(int*)((IntPtr)GetContainer((std._Iterator_base_aux*)self) + 12)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((IntPtr)self + 4) = *(int*)((IntPtr)self + 4) + _Off * 380;
        return self;
    }

    /// <summary>
    /// The node address is stored before the list pointer is checked, and binding to the list
    /// happens last, so equality and step checks see the right owner.
    /// </summary>
    internal static unsafe std.NodeList.const_iterator* InitConstIterator(std.NodeList.const_iterator* self, std.TreeNodeBase._Node* _Pnode, std.NodeList* _Plist)
    {
        GetIteratorWrapperBase((std.NodeConstIteratorWrapper*)self);
        *(int*)((IntPtr)self + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        BindIteratorToContainer((std._Iterator_base_aux*)self, (std._Container_base_aux*)_Plist);
        return self;
    }

    internal static unsafe std.NodeList.const_iterator* IncrementConstIterator(std.NodeList.const_iterator* self)
    {
        StepConstIterator(self);
        return self;
    }

    internal static unsafe std.TreeNodeBase._Node* GetConstIteratorNode(std.NodeList.const_iterator* self)
    {
        return (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 4);
    }

    internal static unsafe std.NodeConstIteratorWrapper* GetIteratorWrapperBase(std.NodeConstIteratorWrapper* self)
    {
        ResetIteratorBase((std.NodeConstIteratorCore*)self);
        return self;
    }

    internal static unsafe std.NodeConstIteratorCore* ResetIteratorBase(std.NodeConstIteratorCore* self)
    {
        ClearIteratorBase((std._Iterator_base_aux*)self);
        return self;
    }

    /// <summary>
    /// Stepping from the header (nil) is reported as invalid, since there is no next element. With
    /// a non-nil right child the iterator moves to the deepest left descendant of that child.
    /// Otherwise it climbs while the node is its parent's right child, and stops at the first
    /// parent reached from a left link or at the nil header. The header case yields the end
    /// position, so the last element steps to end.
    /// </summary>
    internal static unsafe void StepConstIterator(std.NodeList.const_iterator* self)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }
        if (*GetNodeIsNil((std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 4)) != 0)
        {
            _invalid_parameter_noinfo();
        }

        else if (*GetNodeIsNil(*GetRightLink((std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 4))) == 0)
        {

            *(int*)((IntPtr)self + 4) = (int)FindMaxNode(*GetRightLink((std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 4)));
        }
        else
        {
            for (std.TreeNodeBase._Node* node = (std.TreeNodeBase._Node*)*(int*)((IntPtr)self + 4); ; node = *GetParentLink(node))
            {
                if (*GetNodeIsNil(*GetParentLink(node)) != 0 || node != *GetRightLink(*GetParentLink(node)))
                {
                    *(int*)((IntPtr)self + 4) = (int)*GetParentLink(node);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Hands the buffer and source text to StringAppend with 256 as its second argument.
    /// </summary>
    internal static unsafe void AppendToStringBuffer(Native.StringBuffer* to, sbyte* from)
    {
        StringAppend((sbyte*)to, 256u, from);
    }

    /// <summary>
    /// Copies [_First, _Last) into raw storage at _Ptr using the vector's allocator at offset 8,
    /// and returns what the native copy returns.
    /// </summary>
    internal static unsafe ProtoItem* UninitCopyProtoRange(std.ProtoVector* self, std.ProtoIterator _First, std.ProtoIterator _Last, ProtoItem* _Ptr)
    {
        return UninitializedCopyProtoIterators(_First, _Last, _Ptr, (std.ProtoAllocator*)((IntPtr)self + 8));
    }

    internal static unsafe std.BoundAllocator* AsFallbackHolder(std.BoundAllocator* self, std.HolderRef* holder)
    {
        return self;
    }

    internal static unsafe ProtoItem* UninitCopyProtoItems(std.ProtoVector* self, ProtoItem* _First, ProtoItem* _Last, ProtoItem* _Ptr)
    {
        return UninitializedCopyProtoItems(_First, _Last, _Ptr, (std.ProtoAllocator*)((IntPtr)self + 8));
    }

    internal static unsafe std.BoundAllocator* GetFallbackAllocator(std.BoundAllocator* self, std.ProtoAllocator* allocator)
    {
        return self;
    }

    internal static unsafe void ReleaseNodeLink(std.TreeNodeBase._Node** _Ptr)
    {
    }

    internal static unsafe std.NodeLinkAllocator* GetNodeLinkAllocator(std.NodeLinkAllocator* self, std.NodeAllocatorBase* allocator)
    {
        return self;
    }

    internal static unsafe std.NodeAllocator* GetNodeAllocatorFrom(std.NodeAllocator* self, std.NodeAllocatorBase* allocator)
    {
        return self;
    }

    internal static unsafe void DestroyNode(std.TreeNodeBase._Node* _Ptr)
    {
    }

    internal static unsafe void CreateNodeLink(std.TreeNodeBase._Node** _Ptr, std.TreeNodeBase._Node** _Val)
    {
        std.TreeNodeBase._Node** slot;
        std.TreeNodeBase._Node** result;
        slot = (std.TreeNodeBase._Node**)AllocatePlacement((uint)4u, (void*)_Ptr);
        if (slot != null)
        {
            *(int*)slot = *(int*)_Val;
            result = slot;
        }

        else
        {
            result = null;
        }
    }

    internal static unsafe std.BoundAllocator* GetFallbackAllocatorFrom(std.BoundAllocator* self, std.NodeAllocatorBase* allocator)
    {
        return self;
    }

    internal static unsafe int GetProtoDistance(std.ProtoIterator* self, std.ProtoIteratorBase* _Right)
    {
        return GetIteratorDistance((std.ProtoIteratorBase*)self, _Right);
    }

    internal static unsafe ProtoItem* UnwrapProtoIterator(std.ProtoIterator* _It)
    {
        return UnwrapProtoIteratorChecked(_It, default(std._Different_checked_iterator_base_type_tag));
    }

    /// <summary>
    /// A linear scan in 380-byte strides. It returns the first record whose identifier equals
    /// *_Val, or _Last when none matches or the range is empty.
    /// </summary>
    internal static unsafe ProtoItem* FindProtoId(ProtoItem* _First, ProtoItem* _Last, ushort* _Val)
    {
        for (; _First != _Last; _First = (ProtoItem*)((IntPtr)_First + 380))
        {
            if (ProtoIdEquals(_First, _Val))
            {
                break;
            }
        }

        return _First;
    }

    internal static unsafe void SetProtoIteratorBase(std.ProtoIterator* _Dest, ProtoItem** _Src)
    {
        SetProtoIteratorPtr(_Dest, *_Src);
    }

    internal static unsafe ProtoItem* UnwrapProtoPointer(ProtoItem** _It)
    {
        return UnwrapProtoPointerChecked(_It, default(std._Unchanged_checked_iterator_base_type_tag));
    }

    /// <summary>
    /// Returns the tag pointer it was given; the pointer arguments are not read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* SelectRandomAccessTag(std.random_access_iterator_tag* tag, ProtoItem** first, ProtoItem** last)
    {
        std.random_access_iterator_tag* result = tag;
        return result;
    }

    /// <summary>
    /// Returns a default tag value; neither pointer argument is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag SelectNonscalarTag(ProtoItem** first, ProtoItem** last)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Destroys records one by one from _First up to, but not including, _Last. An empty range does
    /// nothing, and the storage itself is not freed here.
    /// </summary>
    internal static unsafe void DestroyProtoRangeTagged(ProtoItem* _First, ProtoItem* _Last, std.ProtoAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (ProtoItem*)((IntPtr)_First + 380))
        {
            DestroyProtoAt(_Al, _First);
        }
    }

    /// <summary>
    /// Overwrites every record in [_First, _Last) with a copy of _Val through AssignProtoItem.
    /// </summary>
    internal static unsafe void FillProtoRange(ProtoItem* _First, ProtoItem* _Last, ProtoItem* _Val)
    {
        for (; _First != _Last; _First = (ProtoItem*)((IntPtr)_First + 380))
        {
            AssignProtoItem(_First, _Val);
        }
    }

    internal static unsafe std._Undefined_move_tag SelectMoveTag(ProtoItem** iterator)
    {
        std._Undefined_move_tag tag = default(std._Undefined_move_tag);
        return tag;
    }

    internal static unsafe void ConstructProtoAt(std.ProtoAllocator* self, ProtoItem* _Ptr, ProtoItem* _Val)
    {
        ConstructProtoItem(_Ptr, _Val);
    }

    internal static unsafe void DestroyProtoAt(std.ProtoAllocator* self, ProtoItem* _Ptr)
    {
        DestroyProtoItem(_Ptr);
    }

    /// <summary>
    /// Only the address at offset 4 is written; any container binding already on the iterator is
    /// kept.
    /// </summary>
    internal static unsafe void SetProtoIteratorPtr(std.ProtoIterator* self, ProtoItem* _Base)
    {
        *(int*)((IntPtr)self + 4) = (int)_Base;
    }

    internal static unsafe ProtoItem* UnwrapProtoIteratorChecked(std.ProtoIterator* _It, std._Different_checked_iterator_base_type_tag tag)
    {
        return GetProtoIteratorPtr(_It);
    }

    /// <summary>
    /// Both tag arguments are ignored; the move is done entirely by the native
    /// UninitializedMoveProtoItems.
    /// </summary>
    internal static unsafe ProtoItem* MoveProtoRange(ProtoItem* _First, ProtoItem* _Last, ProtoItem* _Dest, std.ProtoAllocator* _Al, std._Undefined_move_tag moveTag, std._Range_checked_iterator_tag rangeTag)
    {
        return UninitializedMoveProtoItems(_First, _Last, _Dest, _Al);
    }

    internal static unsafe ProtoItem* UnwrapProtoPointerChecked(ProtoItem** _It, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *_It;
    }

    /// <summary>
    /// Copies front to back and returns the address just past the last record written: copying two
    /// records returns _Dest + 760. Because it copies forward, a destination that starts inside the
    /// source range would overwrite records before they are read.
    /// </summary>
    internal static unsafe ProtoItem* CopyProtoRangeForward(ProtoItem* _First, ProtoItem* _Last, ProtoItem* _Dest, std.forward_iterator_tag iteratorTag, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag rangeTag)
    {
        for (; _First != _Last; _Dest = (ProtoItem*)((IntPtr)_Dest + 380), _First = (ProtoItem*)((IntPtr)_First + 380))
        {
            AssignProtoItem(_Dest, _First);
        }

        return _Dest;
    }

    internal static unsafe void DestroyProtoItem(ProtoItem* _Ptr)
    {
        DeleteProtoItem(_Ptr, 0u);
    }

    /// <summary>
    /// Always runs the destructor. Bit 1 of flags additionally frees the memory, and
    /// DestroyProtoItem passes 0 so it only destructs. The original pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeleteProtoItem(ProtoItem* item, uint flags)
    {
        DestructProtoItem(item);
        if (((flags & 1u) != 0u))
        {
            delete(item);
        }
        return item;
    }

    internal static unsafe ProtoItem* GetProtoIteratorPtr(std.ProtoIterator* self)
    {
        return (ProtoItem*)*(int*)((IntPtr)self + 4);
    }

    /// <summary>
    /// Stores the two record addresses at offsets 0 and 4 of the pair and returns the pair.
    /// </summary>
    internal static unsafe std.PointerPair2* SetPointerPair(std.PointerPair2* self, ProtoItem** _Val1, ProtoItem** _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((IntPtr)self + 4) = *(int*)_Val2;
        return self;
    }

    internal static unsafe void SwapProtoItems(ProtoItem* _Left, ProtoItem* _Right)
    {
        SwapProtoValues(_Left, _Right);
    }

    internal static unsafe int* GetNullIntPointer(ProtoItem* item)
    {
        return null;
    }

    internal static unsafe ProtoItem* GetNullProtoPointer(ProtoItem* item)
    {
        ProtoItem* result = null;
        return result;
    }

    /// <summary>
    /// Copies from the back of the range toward the front, so a destination range that ends inside
    /// the source range is still read before it is overwritten. _Dest is the end of the
    /// destination, and the return value is its new start: moving two records returns _Dest - 760.
    /// </summary>
    internal static unsafe ProtoItem* MoveProtoRangeBackward(ProtoItem* _First, ProtoItem* _Last, ProtoItem* _Dest, std.forward_iterator_tag iteratorTag, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag rangeTag)
    {
        while (_First != _Last)
        {
            _Last = (ProtoItem*)((IntPtr)_Last - 380);
            _Dest = (ProtoItem*)((IntPtr)_Dest - 380);
            AssignProtoItem(_Dest, _Last);
        }
        return _Dest;
    }

    internal static unsafe void ResetLogStartTime()
    {
        // Captures the current tick so later timed log lines can be measured from this moment.
        StartLogTime = GetLogTime();
    }

    /// <summary>
    /// Any log file already open is closed first, even when fname is null, so a null name just
    /// turns file logging off. The Win32 flags request GENERIC_WRITE, FILE_SHARE_READ,
    /// CREATE_ALWAYS and FILE_FLAG_WRITE_THROUGH, so an existing file is replaced. On
    /// INVALID_HANDLE_VALUE (-1) the handle is stored as zero and bit 1 stays clear, matching the
    /// closed state LogFinish expects.
    /// </summary>
    internal static unsafe void LogToFile(sbyte* fname)
    {
        LogFinish(1);
        if (fname != null)
        {
            LogFileHandle = (IntPtr)CreateFileA(fname, 1073741824u, 1u, null, 2u, 2147483648u, null);
            if (LogFileHandle != new IntPtr(-1))
            {
                LoggingType |= 1;
            }

            else
            {
                LogFileHandle = IntPtr.Zero;
            }
        }
    }

    /// <summary>
    /// Drops any earlier dialog target through LogFinish(4) before binding the new one; a null
    /// control leaves dialog logging off.
    /// </summary>
    internal static unsafe void LogToDlg(HWND__* dlg_item)
    {
        LogFinish(4);
        if (dlg_item != null)
        {
            LogDlgItem = dlg_item;
            LoggingType |= 4;
        }
    }

    /// <summary>
    /// Returns the active mode bits: 1 for file, 4 for dialog, or both.
    /// </summary>
    internal static int LogGetType()
    {
        return LoggingType;
    }

    internal static void LogWithTime(bool enabled)
    {
        LoggingWithTime = enabled;
    }

    /// <summary>
    /// Passes straight through to the ANSI SendMessageA and returns its result.
    /// </summary>
    internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return SendMessageA(hWnd, Msg, wParam, lParam);
    }

    /// <summary>
    /// A name entry keeps its integer index in the first four bytes, followed by the block that
    /// MatchesName and ClearNameEntry use at offset 4.
    /// </summary>
    internal static unsafe bool MatchesIndex(SomeName* self, int index)
    {
        return *(int*)self == index;
    }

    internal static unsafe bool MatchesName(SomeName* self, sbyte* name)
    {
        return TryOpenStream((std.ItemBlock*)((IntPtr)self + 4), name);
    }

    internal static unsafe void ClearNameEntry(SomeName* self)
    {
        DestructItemBlock((std.ItemBlock*)((IntPtr)self + 4));
    }

    /// <summary>
    /// The begin and end iterators are built from the vector's first (offset 12) and last (offset
    /// 16) words, and each is bound to the vector itself.
    /// </summary>
    internal static unsafe std.PointerIterator3* GetPointerVectorBegin(std.PointerVector* self, std.PointerIterator3* result)
    {
        InitPointerIterator(result, *(int*)((IntPtr)self + 12), (std._Container_base_aux*)self);
        return result;
    }

    internal static unsafe std.PointerIterator3* GetPointerVectorEnd(std.PointerVector* self, std.PointerIterator3* result)
    {
        InitPointerIterator(result, *(int*)((IntPtr)self + 16), (std._Container_base_aux*)self);
        return result;
    }

    /// <summary>
    /// Reads the element the iterator currently points at through the native dereference.
    /// </summary>
    internal static unsafe SomeName* GetPointerIteratorBase(std.PointerIterator3* self)
    {
        return DereferencePointerIterator((std.PointerIteratorCore*)self);
    }

    /// <summary>
    /// The logging state. LoggingType is a bit set (1 file, 4 dialog); LogFileHandle is the log
    /// file handle, zero while no file is open; LogDlgItem is the dialog control logged to.
    /// </summary>
    internal static int LoggingType;
    /// <summary>
    /// Set by LogWithTime and stored here as given.
    /// </summary>
    internal static bool LoggingWithTime;
    /// <summary>
    /// Tick value recorded by ResetLogStartTime from GetLogTime.
    /// </summary>
    internal static uint StartLogTime;
    internal static IntPtr LogFileHandle;
    internal static unsafe HWND__* LogDlgItem;

    /// <summary>
    /// Ends the logging modes whose bits are set in log_type: bit 1 closes the log file and zeroes
    /// its handle, bit 4 forgets the dialog control. Their bits are then cleared in LoggingType,
    /// so the other mode keeps running.
    /// </summary>
    internal static unsafe void LogFinish(int log_type)
    {
        if ((log_type & 1) != 0 && LogFileHandle != IntPtr.Zero)
        {
            CloseHandle((void*)LogFileHandle);
            LogFileHandle = IntPtr.Zero;
        }

        if ((log_type & 4) != 0 && LogDlgItem != null)
        {
            LogDlgItem = null;
        }

        // Bits are cleared even when nothing was open. With LoggingType 5, LogFinish(1) leaves 4.
        LoggingType &= ~log_type;
    }

    /// <summary>
    /// The millisecond tick that log times count from (see ResetLogStartTime).
    /// </summary>
    internal static uint GetLogTime()
    {
        return timeGetTime();
    }

    /// <summary>
    /// ProtoItem assignment. The record holds no pointers, so it is copied whole, 380 bytes, as
    /// ClearProtoItem zeroes it whole.
    /// </summary>
    internal static unsafe ProtoItem* AssignProtoItem(ProtoItem* self, ProtoItem* other)
    {
        memcpy(self, other, 380u);
        return self;
    }

    /// <summary>
    /// ProtoItem destructor. The record owns nothing, so there is nothing to release.
    /// </summary>
    internal static unsafe void DestructProtoItem(ProtoItem* self)
    {
    }

    /// <summary>
    /// The ThisCall imports take the object pointer as their first argument, the way a native
    /// member function receives its instance.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cnr", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestructNodeList(std.NodeList* p0);
    [DllImport("server_main.dll", EntryPoint = "cnn", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void AppendProtoItem(std.ProtoVector* p0, ProtoItem* p1);
    [DllImport("server_main.dll", EntryPoint = "cod", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestructContainerBase(std.ContainerBase* p0);
    [DllImport("server_main.dll", EntryPoint = "coo", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestructProtoListCore(std.ProtoListCore* p0);
    [DllImport("server_main.dll", EntryPoint = "cou", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestructProtoListLeaf(std.ProtoListLeaf* p0);
    /// <summary>
    /// ThrowEntryLengthError and ThrowProtoLengthError are the length errors of the entry and
    /// prototype vectors; they throw.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "cfg", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowEntryLengthError();
    [DllImport("server_main.dll", EntryPoint = "com", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowProtoLengthError();
    [DllImport("server_main.dll", EntryPoint = "cra", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyProtoItems(ProtoItem* p0, ProtoItem* p1, std.ProtoAllocator* p2);
    [DllImport("server_main.dll", EntryPoint = "crb", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillUninitializedProtoItems(ProtoItem* p0, uint p1, ProtoItem* p2, std.ProtoAllocator* p3);
    [DllImport("server_main.dll", EntryPoint = "crd", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ProtoItem* AllocateProtoItemArray(uint p0, ProtoItem* p1);
    [DllImport("server_main.dll", EntryPoint = "cpw", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.TreeNodeBase._Node* AllocateNodeListHeadNode(std.NodeList* p0);
    [DllImport("server_main.dll", EntryPoint = "crn", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.TreeNodeBase._Node* AllocateNodeArray(uint p0, std.TreeNodeBase._Node* p1);
    [DllImport("server_main.dll", EntryPoint = "crw", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ProtoItem* UninitializedCopyProtoIterators(std.ProtoIterator p0, std.ProtoIterator p1, ProtoItem* p2, std.ProtoAllocator* p3);
    [DllImport("server_main.dll", EntryPoint = "csc", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ProtoItem* UninitializedCopyProtoItems(ProtoItem* p0, ProtoItem* p1, ProtoItem* p2, std.ProtoAllocator* p3);
    [DllImport("server_main.dll", EntryPoint = "csr", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ConstructProtoItem(ProtoItem* p0, ProtoItem* p1);
    [DllImport("server_main.dll", EntryPoint = "ctd", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern ProtoItem* UninitializedMoveProtoItems(ProtoItem* p0, ProtoItem* p1, ProtoItem* p2, std.ProtoAllocator* p3);
    /// <summary>
    /// std::swap of two prototype records.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ctg", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void SwapProtoValues(ProtoItem* p0, ProtoItem* p1);
    [DllImport("server_main.dll", EntryPoint = "cvj", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.PointerIterator3* InitPointerIterator(std.PointerIterator3* p0, int p1, std._Container_base_aux* p2);
    [DllImport("server_main.dll", EntryPoint = "cvk", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern SomeName* DereferencePointerIterator(std.PointerIteratorCore* p0);
}
