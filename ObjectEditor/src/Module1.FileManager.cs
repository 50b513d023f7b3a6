internal partial class Module1
  {
    /// <summary>
    /// DisposeDataVector, DisposeFileVector, ClearDataVector and ClearFileVector call this with the
    /// vector's own address, viewed as its container base. They call it only when the begin word is
    /// non-null, and always just before they delete the storage.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "dhc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static void DestroyContainerBase(std._Container_base0* p0);
    /// <summary>
    /// Raw storage for p0 tree nodes (AllocateMapNodeBlockA, AllocateMapNodeBlockB) or p0 file
    /// pointers (AllocateFileManagerPointerBlock); p1 is only a type tag.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cpt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static std.MapNodeA._Node* AllocateMapNodeBlockA(uint p0, uint p1);
    /// <summary>
    /// AllocateSetNodes is the caller. It passes its node count as p0 and a tag of 0 as p1. No
    /// field of the returned nodes is initialized here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cpx", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static std.MapNodeB._Node* AllocateMapNodeBlockB(uint p0, uint p1);
    /// <summary>
    /// AllocateFileArray calls this with its element count and a tag of 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cwr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static FileManager** AllocateFileManagerPointerBlock(uint p0, uint p1);
    /// <summary>
    /// A new tree node holding a copy of p1 (CreateMapNodeA, CreateMapNodeB).
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cqt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static std.MapNodeA._Node* CreateMapNodeA(std.NodeListA* p0, std.StringA* p1);
    /// <summary>
    /// SetFindIterator passes the set, viewed as its node list, as p0 and the string to copy as p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cqx", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static std.MapNodeB._Node* CreateMapNodeB(std.NodeListB* p0, std.StringC* p1);
    /// <summary>
    /// Links the new node p2 into the tree; the iterator and inserted flag go to p1, which is
    /// returned (LinkMapNodeA, LinkMapNodeB).
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cpy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static std.MapInsertResultA* LinkMapNodeA(std.MapA* p0, std.MapInsertResultA* p1, std.MapNodeA._Node* p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// SetFindIterator passes the node from CreateMapNodeB as p2 and false as p3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cqa", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static std.MapInsertResultB* LinkMapNodeB(std.MapB* p0, std.MapInsertResultB* p1, std.MapNodeB._Node* p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Copy-constructs the string p2 in place at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cru", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static void CopyConstructStringB(std.ListIteratorB* p0, std.NodeValueRefB* p1, std.StringC* p2);
    /// <summary>
    /// Vector growth: makes room for p1 more elements (ReserveIntVector, ReserveFileVector).
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cbd", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static void ReserveIntVector(std.CraftRange* p0, uint p1);
    /// <summary>
    /// PushBackFile calls this with 1 only when the end word equals the capacity word at offset 8.
    /// Afterwards the begin, end and capacity words may all have changed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cuz", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static void ReserveFileVector(std.FileVector* p0, uint p1);
    /// <summary>
    /// Vector insert of *p3 before p2; the iterator to the new element goes to p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cwv", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static std.DataFileVectorIterator* InsertIntoDataFileVector(std.DataFileVector* p0, std.DataFileVectorIterator* p1, std.DataFileVectorConstIterator p2, DataFile** p3);
    /// <summary>
    /// The at-exit destructor of a global object, registered by RegisterExitHandler2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "csd", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static void ExitHandler2();
    /// <summary>
    /// Path preparation in place before CreateDirectoriesFor splits the path at its backslashes;
    /// its body is in neither part.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("server_main.dll", EntryPoint = "cts", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl),
      System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal extern unsafe static void cts(sbyte* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);
    /// <summary>
    /// The link at offset 0 is the one FreeMapTree follows after it frees the right subtree.
    /// Casting the node pointer gives the address of that link.
    /// </summary>
    internal static unsafe std.MapNodeA._Node** NodeToLinkPointer(std.MapNodeA._Node* _Pnode)
      {
        return ((std.MapNodeA._Node**)_Pnode);
      }
    
    /// <summary>
    /// The value region starts after the three link words at offsets 0, 4 and 8. It runs up to the
    /// color flag at 44. Its first 24 bytes hold a string with its buffer at 0, length at 16 and
    /// capacity at 20.
    /// </summary>
    internal static unsafe std.NodeValueRef2* NodeToValuePointer(std.MapNodeA._Node* _Pnode)
      {
        return (((std.NodeValueRef2*)((int)_Pnode + 12)));
      }
    
    /// <summary>
    /// This assignment has no state to copy. It ignores other and returns self unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ListIteratorA* ReturnIteratorArg(std.ListIteratorA* self, std.ListIteratorA* other)
      {
        return (self);
      }
    
    /// <summary>
    /// count is ignored. The block is released with one delete however many nodes it held.
    /// </summary>
    internal static unsafe void FreeTreeNode(std.MapNodeAllocatorA* self, std.MapNodeA._Node* _Ptr, uint count)
      {
        delete(((void*)_Ptr));
      }
    
    /// <summary>
    /// Same cast as NodeToLinkPointer, for the B tree. Offset 0 is the link that FreeSetTree
    /// follows after the right subtree.
    /// </summary>
    internal static unsafe std.MapNodeB._Node** NodeToLinkPointerSet(std.MapNodeB._Node* _Pnode)
      {
        return ((std.MapNodeB._Node**)_Pnode);
      }
    
    /// <summary>
    /// The value region runs from offset 12 up to the color flag at 52. As in the A tree, it begins
    /// with a string whose length is at 16 and capacity at 20.
    /// </summary>
    internal static unsafe std.NodeValueRefB* NodeToValuePointerSet(std.MapNodeB._Node* _Pnode)
      {
        return (((std.NodeValueRefB*)((int)_Pnode + 12)));
      }
    
    /// <summary>
    /// This assignment has no state to copy. It ignores other and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ListIteratorB* ReturnAllocatorArg(std.ListIteratorB* self, std.ListIteratorB* other)
      {
        return (self);
      }
    
    /// <summary>
    /// count is ignored, and the block is freed with a single delete.
    /// </summary>
    internal static unsafe void FreeSetNode(std.MapNodeAllocatorB* self, std.MapNodeB._Node* _Ptr, uint count)
      {
        delete(((void*)_Ptr));
      }
    
    /// <summary>
    /// Only the node address goes into the iterator's first word. _Plist is not recorded, so the
    /// iterator does not know its container.
    /// </summary>
    internal static unsafe std.MapIteratorTagA* InitIteratorAtNode(std.MapIteratorTagA* self, std.MapNodeA._Node* _Pnode, std.NodeListA* _Plist)
      {
        *(int*)self = ((int)_Pnode);
        return (self);
      }
    
    /// <summary>
    /// Only the node address is stored. _Plist is not recorded.
    /// </summary>
    internal static unsafe std.MapIteratorTagB* InitSetIteratorAtNode(std.MapIteratorTagB* self, std.MapNodeB._Node* _Pnode, std.NodeListB* _Plist)
      {
        *(int*)self = ((int)_Pnode);
        return (self);
      }
    
    /// <summary>
    /// Reads the head node pointer stored at self+4 and returns the address of that node's link at
    /// offset 4. MapRightmostLinkPointer does the same for offset 8.
    /// </summary>
    internal static unsafe std.MapNodeA._Node** MapRootLinkPointer(std.MapA* self)
      {
        // Offset 4 of the head matches NodeParentLink, so the result is the address of the head's
        // parent link.
        return ((std.MapNodeA._Node**)(*(int*)((int)self + 4) + 4));
      }
    
    internal static unsafe sbyte* NodeColorFlag(std.MapNodeA._Node* _Pnode)
      {
        // The color byte comes just after the value region. The tree-freeing loops here do not
        // read it.
        return (((sbyte*)((int)_Pnode + 44)));
      }
    
    internal static unsafe sbyte* NodeIsNilFlag(std.MapNodeA._Node* _Pnode)
      {
        // A nonzero value marks a sentinel. FreeMapTree returns at once when given one, and its
        // loop ends when it moves onto one.
        return (((sbyte*)((int)_Pnode + 45)));
      }
    
    internal static unsafe std.MapNodeA._Node** NodeParentLink(std.MapNodeA._Node* _Pnode)
      {
        // The parent link is the second word of a node.
        return ((std.MapNodeA._Node**)((int)_Pnode + 4));
      }
    
    internal static unsafe std.MapNodeA._Node** NodeRightLink(std.MapNodeA._Node* _Pnode)
      {
        // The right link is the third word. FreeMapTree recurses into it before it frees the node.
        return ((std.MapNodeA._Node**)((int)_Pnode + 8));
      }
    
    /// <summary>
    /// The allocator tag is copied into a local and then dropped. The map object is neither read
    /// nor written, and it is returned as is.
    /// </summary>
    internal static unsafe std.MapNodeA* ConstructMapFromAllocator(std.MapNodeA* self, std.AllocTag* _Parg, std.ListIteratorA* _Al)
      {
        std.AllocTag tag =  (*_Parg);
        return (self);
      }
    
    /// <summary>
    /// The count goes to the native allocator with tag 0. The caller gets raw storage and must fill
    /// in the links, value and flags itself.
    /// </summary>
    internal static unsafe std.MapNodeA._Node* AllocateNodes(std.MapNodeAllocatorA* self, uint _Count)
      {
        return (AllocateMapNodeBlockA(_Count, ((uint)(0))));
      }
    
    /// <summary>
    /// Same as MapRootLinkPointer, for the B tree. It reads the head pointer at self+4 and returns
    /// the address of its link at offset 4.
    /// </summary>
    internal static unsafe std.MapNodeB._Node** SetRootLinkPointer(std.MapB* self)
      {
        return ((std.MapNodeB._Node**)(*(int*)((int)self + 4) + 4));
      }
    
    /// <summary>
    /// The color byte sits at 52 because the B value region is 8 bytes longer than in the A tree.
    /// </summary>
    internal static unsafe sbyte* SetNodeColorFlag(std.MapNodeB._Node* _Pnode)
      {
        return (((sbyte*)((int)_Pnode + 52)));
      }
    
    /// <summary>
    /// A nonzero value marks a sentinel. FreeSetTree stops when it reaches one.
    /// </summary>
    internal static unsafe sbyte* SetNodeIsNilFlag(std.MapNodeB._Node* _Pnode)
      {
        return (((sbyte*)((int)_Pnode + 53)));
      }
    
    /// <summary>
    /// The parent link is the second word of a B node.
    /// </summary>
    internal static unsafe std.MapNodeB._Node** SetNodeParentLink(std.MapNodeB._Node* _Pnode)
      {
        return ((std.MapNodeB._Node**)((int)_Pnode + 4));
      }
    
    /// <summary>
    /// The right link is the third word. FreeSetTree recurses into it first.
    /// </summary>
    internal static unsafe std.MapNodeB._Node** SetNodeRightLink(std.MapNodeB._Node* _Pnode)
      {
        return ((std.MapNodeB._Node**)((int)_Pnode + 8));
      }
    
    /// <summary>
    /// The tag is copied into a local and dropped. self is returned untouched.
    /// </summary>
    internal static unsafe std.MapNodeB* ConstructSetFromAllocator(std.MapNodeB* self, std.AllocTag* _Parg, std.ListIteratorB* _Al)
      {
        std.AllocTag tag =  (*_Parg);
        return (self);
      }
    
    /// <summary>
    /// Raw node storage for the B tree, requested with tag 0.
    /// </summary>
    internal static unsafe std.MapNodeB._Node* AllocateSetNodes(std.MapNodeAllocatorB* self, uint _Count)
      {
        return (AllocateMapNodeBlockB(_Count, ((uint)(0))));
      }
    
    /// <summary>
    /// Only the node address is stored in the first word. _Plist is ignored.
    /// </summary>
    internal static unsafe std.IteratorBaseA* InitConstIteratorAtNode(std.IteratorBaseA* self, std.MapNodeA._Node* _Pnode, std.NodeListA* _Plist)
      {
        *(int*)self = ((int)_Pnode);
        return (self);
      }
    
    /// <summary>
    /// Only the node address is stored. _Plist is ignored.
    /// </summary>
    internal static unsafe std.IteratorBaseB* InitConstSetIteratorAtNode(std.IteratorBaseB* self, std.MapNodeB._Node* _Pnode, std.NodeListB* _Plist)
      {
        *(int*)self = ((int)_Pnode);
        return (self);
      }
    
    /// <summary>
    /// Frees a whole subtree. Along the chain of offset-0 links, each node's right subtree at
    /// offset 8 is freed by recursion, then the node's string and the node itself are freed.
    /// Recursion depth follows right links, and the loop follows offset-0 links. Given a sentinel,
    /// it does nothing.
    /// </summary>
    internal static unsafe void FreeMapTree(std.MapA* self, std.MapNodeA._Node* _Rootnode)
      {
        std.MapNodeA._Node* _Ptr = (_Rootnode);
        // A sentinel root, meaning an empty subtree, skips the loop entirely.
        if (!((*(sbyte*)((int)_Rootnode + 45) != 0)))
          {
        
            do
              {
                // The right subtree is cleared before this node goes away, because its only link
                // is stored in this node.
                FreeMapTree(self, *(std.MapNodeA._Node**)((int)_Ptr + 8));
                // The next node is read before the delete, while the node's memory is still valid.
                _Ptr = (*(std.MapNodeA._Node**)(_Ptr));
                // The string stored in the node value: its heap pointer or inline bytes at 0,
                // length at 16 and capacity at 20.
                std.NodeValueRef2* value =  ((std.NodeValueRef2*)((int)_Rootnode + 12));
                std.NodeValueRef2 *capacity =  ((std.NodeValueRef2*)((int)value + 20));
                // A capacity of 16 or more means the first word points to a heap buffer that must
                // be freed. Smaller capacities keep the text inline. For example, capacity 31
                // frees the buffer and capacity 15 frees nothing. The string is then left empty
                // and inline with capacity 15.
                if (16 <= (uint)(*(int*)capacity))
                  {
                    delete(*(void**)value);
                  }
                (*(int*)capacity) = 15;
                *(uint*)((int)value + 16) = 0;
                *(sbyte*)value = 0;
                // The node is freed last. By now both its right subtree and its string storage are
                // gone.
                delete(((void*)_Rootnode));
                // Moves on to the offset-0 child. The loop test then stops at a sentinel.
                _Rootnode = (_Ptr);
              }
            while (!((*(sbyte*)((int)_Ptr + 45) != 0)));
        
          }
      }
    
    internal static unsafe std.MapNodeA._Node** MapRightmostLinkPointer(std.MapA* self)
      {
        return ((std.MapNodeA._Node**)(*(int*)((int)self + 4) + 8));
      }
    
    internal static unsafe std.qx* InitReverseIterator(std.qx* self, std.AllocTag _Parg)
      {
        return (self);
      }
    
    /// <summary>
    /// Same algorithm as FreeMapTree for the B tree. The sentinel byte is at 53 and the string is
    /// again 12 bytes into the node.
    /// </summary>
    internal static unsafe void FreeSetTree(std.MapB* self, std.MapNodeB._Node* _Rootnode)
      {
        std.MapNodeB._Node* _Ptr = (_Rootnode);
        // A sentinel root means there is nothing to free.
        if (!((*(sbyte*)((int)_Rootnode + 53) != 0)))
          {
        
            do
              {
                // The right subtree goes first, since this node holds its link.
                FreeSetTree(self, *(std.MapNodeB._Node**)((int)_Ptr + 8));
                // The offset-0 link is read before the node is deleted.
                _Ptr = (*(std.MapNodeB._Node**)(_Ptr));
                std.NodeValueRefB* value =  ((std.NodeValueRefB*)((int)_Rootnode + 12));
                std.NodeValueRefB *capacity =  ((std.NodeValueRefB*)((int)value + 20));
                // Frees the heap text only when the capacity is 16 or more. Then it resets the
                // string to an empty inline one.
                if (16 <= (uint)(*(int*)capacity))
                  {
                    delete(*(void**)value);
                  }
                (*(int*)capacity) = 15;
                *(uint*)((int)value + 16) = 0;
                *(sbyte*)value = 0;
                // The node is freed after its string buffer.
                delete(((void*)_Rootnode));
                _Rootnode = (_Ptr);
              }
            while (!((*(sbyte*)((int)_Ptr + 53) != 0)));
        
          }
      }
    
    /// <summary>
    /// Reads the head at self+4 and returns the address of its link at offset 8.
    /// </summary>
    internal static unsafe std.MapNodeB._Node** SetRightmostLinkPointer(std.MapB* self)
      {
        return ((std.MapNodeB._Node**)(*(int*)((int)self + 4) + 8));
      }
    
    /// <summary>
    /// _Parg is unused, and self is returned unchanged.
    /// </summary>
    internal static unsafe std.qy* InitIteratorFromArg(std.qy* self, std.AllocTag _Parg)
      {
        return (self);
      }
    
    /// <summary>
    /// Inserts rather than searches. It builds a node holding a copy of _Val and passes it to
    /// LinkMapNodeA with p3 set to false. result receives the iterator and the inserted flag and is
    /// also returned.
    /// </summary>
    internal static unsafe std.MapInsertResultA* MapFindIterator(std.MapA* self, std.MapInsertResultA* result, std.StringA* _Val)
      {
        LinkMapNodeA(self, result, CreateMapNodeA(((std.NodeListA*)self), _Val), (false));
        return (result);
      }
    
    /// <summary>
    /// Same as MapFindIterator for the B tree. It copies _Val into a new node and links it with p3
    /// set to false.
    /// </summary>
    internal static unsafe std.MapInsertResultB* SetFindIterator(std.MapB* self, std.MapInsertResultB* result, std.StringC* _Val)
      {
        LinkMapNodeB(self, result, CreateMapNodeB(((std.NodeListB*)self), _Val), (false));
        return (result);
      }
    
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe byte** ReturnByteHandle(byte** _Arg)
      {
        return (_Arg);
      }
    
    /// <summary>
    /// Only reinterprets the pointer. The string fields stay at offsets 0, 16 and 20, which
    /// CStringEquals reads as a StringBuffer.
    /// </summary>
    internal static unsafe std.StringBuffer* StringAsBytes(std.NodeValueRef2* _Val)
      {
        return (((std.StringBuffer*)_Val));
      }
    
    /// <summary>
    /// Same reinterpretation for a B-tree node value.
    /// </summary>
    internal static unsafe std.StringBuffer* WideStringAsBytes(std.NodeValueRefB* _Val)
      {
        return (((std.StringBuffer*)_Val));
      }
    
    internal static unsafe std.NodeValueRef2* ReturnStringArg(std.NodeValueRef2* _Val)
      {
        return (_Val);
      }
    
    /// <summary>
    /// Same reset as inside FreeMapTree. It frees the heap buffer when the capacity is 16 or more,
    /// then leaves capacity 15, length 0 and a zero first byte. _Alval is never read. A second call
    /// sees capacity 15 and frees nothing.
    /// </summary>
    internal static unsafe void ResetStringStorage(std.ListIteratorA* _Alval, std.NodeValueRef2* _Pdest)
      {
        std.NodeValueRef2* capacity =  ((std.NodeValueRef2*)((int)_Pdest + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)_Pdest);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)_Pdest + 16) = 0;
        *(sbyte*)_Pdest = 0;
      }
    
    /// <summary>
    /// Returns self. other is not read.
    /// </summary>
    internal static unsafe std.MapNodeAllocatorA* ReturnAllocatorRef(std.MapNodeAllocatorA* self, std.ListIteratorA* other)
      {
        return (self);
      }
    
    internal static unsafe std.NodeValueRefB* ReturnWideStringArg(std.NodeValueRefB* _Val)
      {
        return (_Val);
      }
    
    /// <summary>
    /// B-tree copy of ResetStringStorage. The capacity is at 20 and the length at 16, and _Alval is
    /// unused.
    /// </summary>
    internal static unsafe void ResetWideStringStorage(std.ListIteratorB* _Alval, std.NodeValueRefB* _Pdest)
      {
        std.NodeValueRefB* capacity =  ((std.NodeValueRefB*)((int)_Pdest + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)_Pdest);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)_Pdest + 16) = 0;
        *(sbyte*)_Pdest = 0;
      }
    
    /// <summary>
    /// Returns self. other is not read.
    /// </summary>
    internal static unsafe std.MapNodeAllocatorB* ReturnSetAllocatorRef(std.MapNodeAllocatorB* self, std.ListIteratorB* other)
      {
        return (self);
      }
    
    /// <summary>
    /// Same steps as ResetStringStorage. self is never read, and only _Ptr is changed.
    /// </summary>
    internal static unsafe void DestroyStringStorage(std.ListIteratorA* self, std.NodeValueRef2* _Ptr)
      {
        std.NodeValueRef2* capacity =  ((std.NodeValueRef2*)((int)_Ptr + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)_Ptr);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)_Ptr + 16) = 0;
        *(sbyte*)_Ptr = 0;
      }
    
    /// <summary>
    /// Same reset for a B-tree value, with capacity checked against 16.
    /// </summary>
    internal static unsafe void DestroyWideStringStorage(std.ListIteratorB* self, std.NodeValueRefB* _Ptr)
      {
        std.NodeValueRefB* capacity =  ((std.NodeValueRefB*)((int)_Ptr + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)_Ptr);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)_Ptr + 16) = 0;
        *(sbyte*)_Ptr = 0;
      }
    
    /// <summary>
    /// Passes self, viewed as its base, to ClearIteratorBaseA and returns self so calls can be
    /// chained.
    /// </summary>
    internal static unsafe std.MapIteratorA* ClearMapStorage(std.MapIteratorA* self)
      {
        ClearIteratorBaseA(((std.IteratorBaseA*)self));
        return (self);
      }
    
    /// <summary>
    /// Same as ClearMapStorage, through ClearIteratorBaseB.
    /// </summary>
    internal static unsafe std.MapIteratorB* ClearSetStorage(std.MapIteratorB* self)
      {
        ClearIteratorBaseB(((std.IteratorBaseB*)self));
        return (self);
      }
    
    /// <summary>
    /// A fixed limit with no dependence on self. IteratorMaxSize returns the same value for the A
    /// tree.
    /// </summary>
    internal static unsafe uint MapMaxSize(std.MapA* self)
      {
        return (134217727u);
      }
    
    /// <summary>
    /// A fixed limit for the B tree, matching AllocatorMaxSize.
    /// </summary>
    internal static unsafe uint SetMaxSize(std.MapB* self)
      {
        return (107374182u);
      }
    
    /// <summary>
    /// Passes self, viewed as its base, to ClearIteratorBaseA and returns self.
    /// </summary>
    internal static unsafe std.MapIteratorTagA* ClearIteratorStorage(std.MapIteratorTagA* self)
      {
        ClearIteratorBaseA(((std.IteratorBaseA*)self));
        return (self);
      }
    
    /// <summary>
    /// Same as ClearIteratorStorage, through ClearIteratorBaseB.
    /// </summary>
    internal static unsafe std.MapIteratorTagB* ClearSetIteratorStorage(std.MapIteratorTagB* self)
      {
        ClearIteratorBaseB(((std.IteratorBaseB*)self));
        return (self);
      }
    
    /// <summary>
    /// Same constant as MapMaxSize, so both A-tree limits agree.
    /// </summary>
    internal static unsafe uint IteratorMaxSize(std.ListIteratorA* self)
      {
        return (134217727u);
      }
    
    /// <summary>
    /// Same constant as SetMaxSize.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(std.ListIteratorB* self)
      {
        return (107374182u);
      }
    
    internal static unsafe std.StringA* IdentityRef(std.StringA* _Arg)
      {
        return (_Arg);
      }
    
    internal static unsafe ZipFile.ZipFileInfo* IdentityZipInfo(ZipFile.ZipFileInfo* _Arg)
      {
        return (_Arg);
      }
    
    internal static unsafe std.StringC* IdentityStringC(std.StringC* _Arg)
      {
        return (_Arg);
      }
    
    /// <summary>
    /// Resets one string value in place with no allocator argument. Otherwise it is identical to
    /// ResetStringStorage.
    /// </summary>
    internal static unsafe void ResetStringBuffer(std.NodeValueRef2* _Ptr)
      {
        std.NodeValueRef2* capacity =  ((std.NodeValueRef2*)((int)_Ptr + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)_Ptr);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)_Ptr + 16) = 0;
        *(sbyte*)_Ptr = 0;
      }
    
    /// <summary>
    /// B-tree version of ResetStringBuffer.
    /// </summary>
    internal static unsafe void ResetWideStringBuffer(std.NodeValueRefB* _Ptr)
      {
        std.NodeValueRefB* capacity =  ((std.NodeValueRefB*)((int)_Ptr + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)_Ptr);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)_Ptr + 16) = 0;
        *(sbyte*)_Ptr = 0;
      }
    
    internal static unsafe std.MapIteratorA* ReturnMapArg(std.MapIteratorA* _Arg)
      {
        return (_Arg);
      }
    
    internal static unsafe std.MapIteratorB* ReturnSetArg(std.MapIteratorB* _Arg)
      {
        return (_Arg);
      }
    
    /// <summary>
    /// A destructor that takes a flags word. It always resets the string, and bit 0 also frees the
    /// object itself. For example, flags 1 resets and deletes, while flags 0 only resets. The
    /// address passed in is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteStringBuffer(std.NodeValueRef2* self, uint flags)
      {
        std.NodeValueRef2* capacity =  ((std.NodeValueRef2*)((int)self + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)self);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)self + 16) = 0;
        *(sbyte*)self = 0;
        // Only bit 0 is tested, so flags 2 behaves like flags 0.
        if (!(((flags & 1) == 0)))
          {
            delete(((void*)self));
          }
        return (((void*)self));
      }
    
    /// <summary>
    /// B-tree version of DeleteStringBuffer. Bit 0 of flags decides whether self is freed after the
    /// reset.
    /// </summary>
    internal static unsafe void* DeleteWideStringBuffer(std.NodeValueRefB* self, uint flags)
      {
        std.NodeValueRefB* capacity =  ((std.NodeValueRefB*)((int)self + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)self);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)self + 16) = 0;
        *(sbyte*)self = 0;
        // Only bit 0 matters.
        if (!(((flags & 1) == 0)))
          {
            delete(((void*)self));
          }
        return (((void*)self));
      }
    
    /// <summary>
    /// Same reset as DeleteStringBuffer without the flag check, so self is never freed.
    /// </summary>
    internal static unsafe void ResetStringBufferNoDelete(std.NodeValueRef2* self)
      {
        std.NodeValueRef2* capacity =  ((std.NodeValueRef2*)((int)self + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)self);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)self + 16) = 0;
        *(sbyte*)self = 0;
      }
    
    /// <summary>
    /// B-tree version of ResetStringBufferNoDelete.
    /// </summary>
    internal static unsafe void ResetWideStringBufferNoDelete(std.NodeValueRefB* self)
      {
        std.NodeValueRefB* capacity =  ((std.NodeValueRefB*)((int)self + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)self);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)self + 16) = 0;
        *(sbyte*)self = 0;
      }
    
    /// <summary>
    /// The same small-buffer reset applied to a StringE: heap text is freed at capacity 16 or more,
    /// then the string is left empty with capacity 15.
    /// </summary>
    internal static unsafe void ResetStringEStorage(std.StringE* self)
      {
        std.StringE* capacity =  ((std.StringE*)((int)self + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)self);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)self + 16) = 0;
        *(sbyte*)self = 0;
      }
    
    /// <summary>
    /// The same reset applied to a StringF.
    /// </summary>
    internal static unsafe void ResetStringFStorage(std.StringF* self)
      {
        std.StringF* capacity =  ((std.StringF*)((int)self + 20));
        if (16 <= (uint)(*(int*)capacity))
          {
            delete(*(void**)self);
          }
        (*(int*)capacity) = 15;
        *(uint*)((int)self + 16) = 0;
        *(sbyte*)self = 0;
      }
    
    /// <summary>
    /// Forwards to CopyConstructStringB, with _Alval as the iterator argument, _Pdest as the target
    /// and _Src as the source.
    /// </summary>
    internal static unsafe void ConstructWideStringFrom(std.ListIteratorB* _Alval, std.NodeValueRefB* _Pdest, std.StringC* _Src)
      {
        CopyConstructStringB(_Alval, _Pdest, _Src);
      }
    
    internal static unsafe std.MapIteratorA* ReturnMapArgAlt(std.MapIteratorA* _Arg)
      {
        return (_Arg);
      }
    
    internal static unsafe std.MapIteratorB* ReturnSetArgAlt(std.MapIteratorB* _Arg)
      {
        return (_Arg);
      }
    
    internal static unsafe byte** ReturnByteHandleAlt(byte** _Arg)
      {
        return (_Arg);
      }
    
    internal static unsafe ZipFile.ZipFileInfo* ReturnZipInfoAlt(ZipFile.ZipFileInfo* _Arg)
      {
        return (_Arg);
      }
    
    /// <summary>
    /// Compares only the first byte at each pointer, not whole strings. For example, "abc" and
    /// "axe" compare equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CharPointersEqual(sbyte* _Left, sbyte* _Right)
      {
        return ((*_Left == *_Right));
      }
    
    /// <summary>
    /// Registers ExitHandler2 through _atexit_m so that it runs at process exit.
    /// </summary>
    internal static unsafe void RegisterExitHandler2()
      {
        _atexit_m(((delegate* <void>)&ExitHandler2));
      }
    
    /// <summary>
    /// A destructor that takes a flags word. DestructFileManager always runs, and bit 0 of flags
    /// also frees the object. The address passed in is returned either way.
    /// </summary>
    internal static unsafe void* DisposeFileManager(FileManager* self, uint flags)
      {
        // Both buffers are released before self may be deleted, so no owned buffer is left behind
        // when the object goes.
        DestructFileManager(self);
        if (!(((flags & 1) == 0)))
          {
            delete(((void*)self));
          }
        return (((void*)self));
      }
    
    /// <summary>
    /// Frees the buffer at offset 4 through FreeMemory only when it is non-null, then zeroes
    /// offsets 0, 4
    /// and 8. A second call frees nothing.
    /// </summary>
    internal static unsafe void ResetFileManager(FileManager* self)
      {
        // Offset 4 holds the read-side buffer pointer. Offsets 0 and 8 are cleared with it, and
        // offset 8 is the position that SetFilePosition writes.
        uint _Off =  (uint)*(int*)((int)self + 4);
        if (_Off != 0)
          {
            FreeMemory((void*)_Off);
          }
        *(int*)((int)self + 4) = 0;
        *(int*)self = 0;
        *(uint*)((int)self + 8) = 0;
      }
    
    /// <summary>
    /// Gives the buffer at offset 4 to the caller without freeing it, then clears offsets 0, 4 and
    /// 8. A later ResetFileManager therefore finds null and frees nothing, and the caller now owns
    /// the buffer.
    /// </summary>
    internal static unsafe byte* ReleaseFileBuffer(FileManager* self)
      {
        byte* buffer =  ((byte*)*(int*)((int)self + 4));
        *(int*)((int)self + 4) = 0;
        *(int*)self = 0;
        *(uint*)((int)self + 8) = 0;
        return (buffer);
      }
    
    /// <summary>
    /// Stores pos directly, with no comparison against the word at offset 0.
    /// </summary>
    internal static unsafe void SetFilePosition(FileManager* self, uint pos)
      {
        *(uint*)((int)self + 8) = pos;
      }
    
    /// <summary>
    /// An unsigned add, so a result past 4294967295 wraps around to a small value.
    /// </summary>
    internal static unsafe void AdvanceFilePosition(FileManager* self, uint offs)
      {
        *(uint*)((int)self + 8) +=  offs;
      }
    
    /// <summary>
    /// An unsigned subtract, so rewinding 5 from position 3 gives 4294967294 rather than a negative
    /// number.
    /// </summary>
    internal static unsafe void RewindFilePosition(FileManager* self, uint offs)
      {
        *(uint*)((int)self + 8) -=  offs;
      }
    
    /// <summary>
    /// Moves the buffer at offset 12 to offset 4 and the word at 20 into offset 0. It resets the
    /// position at 8 to 0 and clears offsets 12, 16, 20 and 24. The previous pointer at offset 4 is
    /// replaced without FreeMemory. MoveFileBuffersOut moves data the other way.
    /// </summary>
    internal static unsafe void SwapFileBuffers(FileManager* self)
      {
        *(int*)((int)self + 4) =  *(int*)((int)self + 12);
        *(uint*)((int)self + 12) = 0;
        *(int*)self = *(int*)((int)self + 20);
        *(uint*)((int)self + 8) = 0;
        *(uint*)((int)self + 24) = 0;
        *(uint*)((int)self + 20) = 0;
        *(uint*)((int)self + 16) = 0;
      }
    
    /// <summary>
    /// Moves the offset-4 buffer to offset 12 and copies the offset-0 word into offsets 16, 20 and
    /// 24. It then clears offsets 0, 4 and 8. For example, 300 at offset 0 puts 300 into each of
    /// the three words. The previous pointer at 12 is replaced without FreeMemory.
    /// </summary>
    internal static unsafe void MoveFileBuffersOut(FileManager* self)
      {
        *(int*)((int)self + 12) =  *(int*)((int)self + 4);
        *(uint*)((int)self + 4) = 0;
        // The offset-0 word is read before offset 0 is cleared.
        uint _Off =  (uint)*(int*)self;
        *(uint*)((int)self + 24) = _Off;
        *(uint*)((int)self + 20) = _Off;
        *(uint*)((int)self + 16) = _Off;
        *(int*)self = 0;
        *(uint*)((int)self + 8) = 0;
      }
    
    /// <summary>
    /// Frees the buffer at offset 12 when it is non-null and clears offsets 12, 16, 20 and 24. A
    /// later GrowWriteBuffer therefore starts again from 1024 bytes.
    /// </summary>
    internal static unsafe void ReleaseReadBuffer(FileManager* self)
      {
        uint _Off =  (uint)*(int*)((int)self + 12);
        if (_Off != 0)
          {
            FreeMemory((void*)_Off);
          }
        *(int*)((int)self + 12) = 0;
        *(uint*)((int)self + 16) = 0;
        *(uint*)((int)self + 24) = 0;
        *(uint*)((int)self + 20) = 0;
      }
    
    /// <summary>
    /// Keeps calling GrowWriteBuffer until the value at offset 24 reaches pos, then stores pos at
    /// offset 16. If
    /// GrowWriteBuffer returns false first, the method returns early and offset 16 keeps its old
    /// value. The
    /// return type is void, so the caller gets no sign of which case happened.
    /// </summary>
    internal static unsafe void SeekFileTo(FileManager* self, uint pos)
      {
        // Nothing grows when pos already fits. With capacity 1024, pos 1024 is stored at once,
        // while pos 1025 first grows the capacity to 2048.
        if (!((pos <= (uint)*(int*)((int)self + 24))))
          {
        
            do
              {
                // Each round doubles the capacity. Starting from an empty buffer, pos 5000 takes
                // four rounds: 1024, 2048, 4096 and 8192.
                if (!(GrowWriteBuffer(self)))
                    return;
              }
            while (!((pos <= (uint)*(int*)((int)self + 24))));
        
          }
        *(uint*)((int)self + 16) = pos;
      }
    
    /// <summary>
    /// Grows the write buffer at offset 12, whose capacity is
    /// at offset 24: an empty one gets 1024 zeroed bytes, any other is doubled, the old bytes copied
    /// and the rest zeroed. The old buffer is freed with FreeMemory. False when the allocation
    /// fails.
    /// </summary>
    internal static unsafe bool GrowWriteBuffer(FileManager* self)
      {
        // The current capacity, which is 0 when no buffer exists yet.
        uint capacity =  (uint)*(int*)((int)self + 24);
        // For example, 0 becomes 1024 and 1024 becomes 2048.
        uint size =  (capacity == 0) ? 1024u : capacity * 2;
        // The result is checked before any state changes. On failure, the old buffer and capacity
        // at offsets 12 and 24 stay as they were.
        byte* buffer =  ((byte*)@new(size));
        if (buffer == null)
          {
            return (false);
          }
        // The whole new block is zeroed first, so the bytes past the copied part read as 0.
        memset(((void*)buffer), 0, size);
        uint _Off =  (uint)*(int*)((int)self + 12);
        if (capacity != 0)
          {
            // Only the old capacity's bytes are copied, into the front of the new block.
            memcpy(((void*)buffer), ((void*)_Off), capacity);
          }
        // The old buffer is freed only after its bytes have been copied out.
        if (_Off != 0)
          {
            FreeMemory((void*)_Off);
          }
        *(int*)((int)self + 12) = (int)buffer;
        *(uint*)((int)self + 24) = size;
        return (true);
      }
    
    /// <summary>
    /// Creates each folder named by a backslash-terminated prefix of the path. It works on a copy
    /// from DuplicateString, which is freed with FreeMemory at the end. The part after the last
    /// backslash is never
    /// created. If the copy reads a\b\c.txt after cts, MakeDirectory gets a and then a\b.
    /// </summary>
    internal static unsafe void CreateDirectoriesFor(sbyte* path)
      {
        // Walks the copy byte by byte, looking for separators.
        sbyte* cursor;
        // cts and the temporary terminators below both write to this copy, so the caller's path is
        // never changed.
        sbyte* _Arg =  ((sbyte*)(DuplicateString(path)));
        cts(_Arg, ((false)));
        cursor = _Arg;
        // If the copy is empty after cts, the scan is skipped, but the copy is still freed.
        if (*_Arg != 0)
          {
        
            do
              {
                // 92 is the backslash character. It is briefly replaced by a terminator so
                // MakeDirectory sees only the prefix, then put back so the scan can continue.
                if (*cursor == 92)
                  {
                    *cursor = 0;
                    // The result is not checked. An existing folder or a failed creation does not
                    // stop the later prefixes.
                    MakeDirectory(_Arg);
                    *cursor = 92;
                  }
                cursor++;
              }
            while (!((*cursor == 0)));
        
          }
        // The duplicate is released however many folders were made.
        FreeMemory(_Arg);
      }
    
    /// <summary>
    /// Writes a zero one byte before the pointer that FindExtension returns, which shortens fname
    /// in place.
    /// It returns the same pointer it was given. Null input returns null without calling
    /// FindExtension.
    /// </summary>
    internal static unsafe sbyte* TrimPathTrailing(sbyte* fname)
      {
        if (fname == null)
          {
            return (((sbyte*)0));
          }
        // FindExtension's result is used as a position inside fname. When it is null, fname is
        // returned whole.
        sbyte* _Ptr =  ((sbyte*)(FindExtension(fname)));
        if (!((_Ptr == null)))
          {
            *(sbyte*)((int)_Ptr - 1) = 0;
          }
        // Returns the same pointer it was given, now possibly shortened.
        return (fname);
      }
    
    /// <summary>
    /// Copies the three 64-bit values at offsets 32, 40 and 48 to the outputs. Each null output is
    /// skipped, so a caller can ask for only one of them.
    /// </summary>
    internal static unsafe void GetFileTimes(FileManager* self, ulong* create, ulong* access, ulong* write)
      {
        if (!((create == null)))
          {
            *(long*)create = *(long*)((int)self + 32);
          }
        if (!((access == null)))
          {
            *(long*)access = *(long*)((int)self + 40);
          }
        if (!((write == null)))
          {
            *(long*)write = *(long*)((int)self + 48);
          }
      }
    
    /// <summary>
    /// Clears the begin, end and capacity words at 0, 4 and 8. The helpers here treat begin equal
    /// to end as empty.
    /// </summary>
    internal static unsafe std.DataFileVector* InitDataVector(std.DataFileVector* self)
      {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
        return (self);
      }
    
    /// <summary>
    /// Calls DestroyContainerBase and frees the storage only when begin is non-null. It then zeroes
    /// all three words,
    /// so a second call does nothing.
    /// </summary>
    internal static unsafe void DisposeDataVector(std.DataFileVector* self)
      {
        if (!((*(FileManager***)self == null)))
          {
            // Base cleanup runs first, on the vector's own address, and then the element storage
            // is deleted.
            DestroyContainerBase(((std._Container_base0*)self));
            delete(*(void**)self);
          }
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
      }
    
    /// <summary>
    /// Copies the begin word into result.
    /// </summary>
    internal static unsafe std.DataFileVectorIterator* GetVectorBegin(std.DataFileVector* self, std.DataFileVectorIterator* result)
      {
        *(int*)result = *(int*)self;
        return (result);
      }
    
    /// <summary>
    /// Copies the end word at offset 4 into result.
    /// </summary>
    internal static unsafe std.DataFileVectorIterator* GetVectorEnd(std.DataFileVector* self, std.DataFileVectorIterator* result)
      {
        *(int*)result = *(int*)((int)self + 4);
        return (result);
      }
    
    /// <summary>
    /// Same all-zero start as InitDataVector, for the vector of FileManager pointers.
    /// </summary>
    internal static unsafe std.FileVector* InitFileVector(std.FileVector* self)
      {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
        return (self);
      }
    
    /// <summary>
    /// Same steps as DisposeDataVector. After the first call begin is null, so a repeat call only
    /// writes zeros again.
    /// </summary>
    internal static unsafe void DisposeFileVector(std.FileVector* self)
      {
        if (!((*(FileManager****)self == null)))
          {
            DestroyContainerBase(((std._Container_base0*)self));
            delete(*(void**)self);
          }
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
      }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FileVectorEmpty(std.FileVector* self)
      {
        // Empty exactly when begin equals end. A vector fresh from InitFileVector, with all words
        // 0, is empty.
        return ((*(int*)self == *(int*)((int)self + 4)));
      }
    
    /// <summary>
    /// Appends *_Val at the end. When _Val points into this vector's own slots, its index is saved
    /// first, because growth through ReserveFileVector may move the storage and leave _Val
    /// dangling. The element
    /// is then re-read from the new storage by that index.
    /// </summary>
    internal static unsafe void PushBackFile(std.FileVector* self, FileManager** _Val)
      {
        FileManager** slot;
        uint end =  (uint)*(int*)((int)self + 4);
        // Tests whether _Val lies in the half-open range from begin to end, meaning it points at
        // an element of this vector.
        if ((uint)_Val < end && (uint)*(int*)self <= (uint)_Val)
          {
            // The element index is the byte offset divided by 4. For example, _Val at begin+12
            // gives index 3.
            int index =  ((int)_Val - *(int*)self >> 2);
            // Grows only when the vector is full, that is when end equals the capacity word.
            if ((int)end == *(int*)((int)self + 8))
              {
                ReserveFileVector(self, 1);
              }
            // Re-derives the element from the begin word, which may be new after growth.
            FileManager** source = (FileManager**)(index * 4 + *(int*)self);
            slot = *(FileManager***)((int)self + 4);
            // The store is skipped when the slot address is null.
            if (slot != null)
              {
                *slot = *source;
              }
            *(int*)((int)self + 4) += 4;
          }
        else
          {
            // _Val lies outside the vector, so growing cannot move it, and it is read directly.
            if ((int)end == *(int*)((int)self + 8))
              {
                ReserveFileVector(self, 1);
              }
            slot = *(FileManager***)((int)self + 4);
            if (slot != null)
              {
                *slot = *_Val;
              }
            *(int*)((int)self + 4) += 4;
          }
      }
    
    /// <summary>
    /// Moves end back by one 4-byte slot. On an empty vector, where begin equals end, it does
    /// nothing. The removed pointer is not freed.
    /// </summary>
    internal static unsafe void PopBackFile(std.FileVector* self)
      {
        uint end =  (uint)*(int*)((int)self + 4);
        if (!((*(int*)self == (int)end)))
          {
            *(uint*)((int)self + 4) = end - 4;
          }
      }
    
    /// <summary>
    /// Returns the element address the iterator holds.
    /// </summary>
    internal static unsafe DataFile** DerefDataFilePtr(std.DataFileVectorIterator* self)
      {
        return ((DataFile**)(*(int*)self));
      }
    
    /// <summary>
    /// Steps forward one element, which is 4 bytes.
    /// </summary>
    internal static unsafe std.DataFileVectorIterator* IncrementDataIter(std.DataFileVectorIterator* self)
      {
        *(int*)self += 4;
        return (self);
      }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DataIterNotEqual(std.DataFileVectorConstIterator* self, std.DataFileVectorConstIterator* _Right)
      {
        // Compares only the stored addresses.
        return (!(*(int*)self == *(int*)_Right));
      }
    
    /// <summary>
    /// Same append logic as PushBackFile, for int entries, growing through ReserveIntVector.
    /// </summary>
    internal static unsafe void PushBackInt(std.CraftRange* self, int* _Val)
      {
        int* slot;
        uint end =  (uint)*(int*)((int)self + 4);
        // The same half-open aliasing test on begin to end as in PushBackFile.
        if ((uint)_Val < end && (uint)*(int*)self <= (uint)_Val)
          {
            // Saves the element index, computed as byte offset divided by 4, before growth can
            // move the storage.
            int index =  ((int)_Val - *(int*)self >> 2);
            if ((int)end == *(int*)((int)self + 8))
              {
                // Grows only when the end word has reached the capacity word.
                ReserveIntVector(self, 1);
              }
            // Re-reads the value through the begin word, which may be new.
            int* source = (int*)(index * 4 + *(int*)self);
            slot = *(int**)((int)self + 4);
            if (slot != null)
              {
                *slot = *source;
              }
            *(int*)((int)self + 4) += 4;
          }
        else
          {
            // _Val is not inside this vector, so it stays valid across growth.
            if ((int)end == *(int*)((int)self + 8))
              {
                ReserveIntVector(self, 1);
              }
            slot = *(int**)((int)self + 4);
            if (slot != null)
              {
                *slot = *_Val;
              }
            *(int*)((int)self + 4) += 4;
          }
      }
    
    /// <summary>
    /// Same steps as DisposeDataVector: base cleanup and delete when begin is non-null, then the
    /// three words are zeroed.
    /// </summary>
    internal static unsafe void ClearDataVector(std.DataFileVector* self)
      {
        if (!((*(FileManager***)self == null)))
          {
            DestroyContainerBase(((std._Container_base0*)self));
            delete(*(void**)self);
          }
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
      }
    
    /// <summary>
    /// _Al is never read. Only the begin, end and capacity words are cleared.
    /// </summary>
    internal static unsafe std.DataFileVectorBase* InitDataAllocator(std.DataFileVectorBase* self, std.DataFileVectorAllocator* _Al)
      {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
        return (self);
      }
    
    /// <summary>
    /// Holds nothing to release. Element storage is freed by DisposeDataVector or ClearDataVector.
    /// </summary>
    internal static unsafe void DestroyDataAllocator(std.DataFileVectorBase* self)
      {
      }
    
    internal static unsafe std.DataFileVectorAllocator* AllocatorAddress(std.DataFileVectorAllocator* self)
      {
        return (self);
      }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.DataFileVectorAllocator* CopyAllocator(std.DataFileVectorAllocator* self, std.DataFileVectorAllocator* other)
      {
        return (self);
      }
    
    /// <summary>
    /// Copies the end word at offset 4 into result.
    /// </summary>
    internal static unsafe std.FileVectorIterator* GetFileVectorEnd(std.FileVector* self, std.FileVectorIterator* result)
      {
        *(int*)result = *(int*)((int)self + 4);
        return (result);
      }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FileIsInRange(std.FileVector* self, FileManager** _Ptr)
      {
        // A half-open test: begin counts as inside and end does not. For example, with begin 1000
        // and end 1012, address 1008 is in range and 1012 is not.
        int inRange =  ((uint)_Ptr < (uint)(*(int*)((int)self + 4)) && (uint)(*(int*)self) <= (uint)_Ptr) ? 1 : 0;
        return ((inRange != 0));
      }
    
    /// <summary>
    /// Same steps as DisposeFileVector.
    /// </summary>
    internal static unsafe void ClearFileVector(std.FileVector* self)
      {
        if (!((*(FileManager***)self == null)))
          {
            DestroyContainerBase(((std._Container_base0*)self));
            delete(*(void**)self);
          }
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
      }
    
    /// <summary>
    /// Destroying a range of plain pointers needs no work, so the body is empty.
    /// </summary>
    internal static unsafe void NoOpFileRange(std.FileVector* self, FileManager** first, FileManager** last)
      {
      }
    
    /// <summary>
    /// _Al is not read. The three vector words are zeroed.
    /// </summary>
    internal static unsafe std.FileVectorBase* InitFileAllocatorVector(std.FileVectorBase* self, std.FileVectorAllocator* _Al)
      {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)((int)self + 8) = 0;
        return (self);
      }
    
    internal static unsafe void DestroyFileAllocator(std.FileVectorBase* self)
      {
      }
    
    internal static unsafe std.FileVectorAllocator* AllocatorAddressFile(std.FileVectorAllocator* self)
      {
        return (self);
      }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.FileVectorAllocator* CopyFileAllocator(std.FileVectorAllocator* self, std.FileVectorAllocator* other)
      {
        return (self);
      }
    
    /// <summary>
    /// _Pvector is not stored. The iterator holds only the element address.
    /// </summary>
    internal static unsafe std.DataFileVectorIterator* InitDataIterAt(std.DataFileVectorIterator* self, DataFile** _Parg, std._Container_base0* _Pvector)
      {
        *(int*)self = (int)_Parg;
        return (self);
      }
    
    /// <summary>
    /// Returns the address stored in the iterator.
    /// </summary>
    internal static unsafe DataFile** DerefDataIter(std.DataFileVectorConstIterator* self)
      {
        return ((DataFile**)(*(int*)self));
      }
    
    /// <summary>
    /// Steps forward one 4-byte element.
    /// </summary>
    internal static unsafe std.DataFileVectorConstIterator* AdvanceDataIter(std.DataFileVectorConstIterator* self)
      {
        *(int*)self += 4;
        return (self);
      }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DataIterEqual(std.DataFileVectorConstIterator* self, std.DataFileVectorConstIterator* _Right)
      {
        // Compares only the stored addresses.
        return ((*(int*)self == *(int*)_Right));
      }
    
    internal static unsafe FileManager** DerefFileIter(std.FileVectorIterator* self)
      {
        return (((FileManager**)(*(int*)self)));
      }
    
    internal static unsafe void NoOpDataRange(std.DataFileVector* self, DataFile** _First, DataFile** _Last)
      {
      }
    
    /// <summary>
    /// count is ignored, and the whole array is released with one delete.
    /// </summary>
    internal static unsafe void FreeDataArray(std.DataFileVectorAllocator* self, DataFile** _Ptr, uint count)
      {
        delete(((void*)_Ptr));
      }
    
    /// <summary>
    /// Gives total capacity in elements, computed as the capacity word minus begin, divided by 4.
    /// Reserving 40 bytes gives 10. FileVectorSize gives the count in use.
    /// </summary>
    internal static unsafe uint FileVectorCapacityUsed(std.FileVector* self)
      {
        return ((uint)(*(int*)((int)self + 8) - *(int*)self >> 2));
      }
    
    /// <summary>
    /// Computed as end minus begin, divided by 4. For example, 12 bytes in use gives 3.
    /// </summary>
    internal static unsafe uint FileVectorSize(std.FileVector* self)
      {
        return ((uint)(*(int*)((int)self + 4) - *(int*)self >> 2));
      }
    
    internal static unsafe uint FileVectorMaxSize(std.FileVector* self)
      {
        // The same limit that GrowFileCapacity uses as its ceiling.
        return (1073741823u);
      }
    
    internal static unsafe void NoOpFileRangeAlt(std.FileVector* self, FileManager** _First, FileManager** _Last)
      {
      }
    
    /// <summary>
    /// Proposes the next capacity: one and a half times the current one, or _Count if that is
    /// larger. For example, capacity 10 gives 15, a request of 20 gives 20, and capacity 0 with a
    /// request of 1 gives 1.
    /// </summary>
    internal static unsafe uint GrowFileCapacity(std.FileVector* self, uint _Count)
      {
        uint grown;
        uint capacity =  (uint)(*(int*)((int)self + 8) - *(int*)self >> 2);
        uint half =  capacity >> 1;
        // If adding half would pass 1073741823, the grown figure is set to 0, so the result is
        // just _Count.
        if (1073741823u - half < capacity)
          {
            grown = 0;
          }
        else
          {
            grown = half + capacity;
          }
        uint result =  grown;
        if (grown < _Count)
          {
            result = _Count;
          }
        return (result);
      }
    
    /// <summary>
    /// count is ignored, and the array is freed with one delete.
    /// </summary>
    internal static unsafe void FreeFileArray(std.FileVectorAllocator* self, FileManager** _Ptr, uint count)
      {
        delete(((void*)_Ptr));
      }
    
    /// <summary>
    /// _Pvector is not recorded. Only the element address is stored.
    /// </summary>
    internal static unsafe std.DataFileVectorConstIterator* InitDataIter(std.DataFileVectorConstIterator* self, DataFile** _Parg, std._Container_base0* _Pvector)
      {
        *(int*)self = (int)_Parg;
        return (self);
      }
    
    internal static unsafe void NoOpDataIterCopy(std.DataFileVectorConstIterator* self, std.DataFileVectorConstIterator* other)
      {
      }
    
    internal static unsafe std.FileVectorIterator* InitFileIter(std.FileVectorIterator* self, FileManager** _Parg, std._Container_base0* _Pvector)
      {
        *(int*)self = (int)_Parg;
        return (self);
      }
    
    /// <summary>
    /// Moves back _Off elements of 4 bytes each, so a negative _Off moves forward.
    /// </summary>
    internal static unsafe std.FileVectorIterator* RetreatFileIter(std.FileVectorIterator* self, int _Off)
      {
        *(int*)self -= _Off << 2;
        return (self);
      }
    
    internal static unsafe FileManager** DerefFileConstIter(std.FileVectorConstIterator* self)
      {
        return (((FileManager**)(*(int*)self)));
      }
    
    /// <summary>
    /// Raw storage for _Count pointers, requested with tag 0. No slot is initialized.
    /// </summary>
    internal static unsafe FileManager** AllocateFileArray(std.FileVectorAllocator* self, uint _Count)
      {
        return (AllocateFileManagerPointerBlock(_Count, ((uint)(0))));
      }
    
    internal static unsafe uint FileAllocatorMaxSize(std.FileVectorAllocator* self)
      {
        return (1073741823u);
      }
    
    /// <summary>
    /// Moves forward _Off elements, shifting by 2 to convert to bytes. For example, an _Off of 3
    /// adds 12.
    /// </summary>
    internal static unsafe std.FileVectorIterator* AdvanceFileIter(std.FileVectorIterator* self, int _Off)
      {
        *(int*)self += _Off << 2;
        return (self);
      }
    
    internal static unsafe std.FileVectorConstIterator* InitFileConstIter(std.FileVectorConstIterator* self, FileManager** _Parg, std._Container_base0* _Pvector)
      {
        *(int*)self = (int)_Parg;
        return (self);
      }
    
    /// <summary>
    /// Same 4-byte step as AdvanceFileIter, for a const iterator.
    /// </summary>
    internal static unsafe std.FileVectorConstIterator* AdvanceFileConstIter(std.FileVectorConstIterator* self, int _Off)
      {
        *(int*)self += _Off << 2;
        return (self);
      }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CStringEquals(std.StringBuffer* _Left, sbyte* _Right)
      {
        // Walks _Right until its terminating zero byte to measure it.
        sbyte* cursor;
        cursor = (sbyte*)_Right;
        // An empty _Right skips the scan and gives a count of 0.
        if (*_Right != 0)
          {
        
            do
              {
                cursor++;
              }
            while (!((*cursor == 0)));
        
          }
        int _Count =  ((int)cursor - (int)_Right);
        // Compares from position 0 of _Left for its length, stored at offset 16, against _Count
        // bytes of _Right. The strings are equal only when CompareChars returns 0. For example,
        // _Right "abc" gives a count of 3.
        return ((CompareChars(_Left, ((uint)(0)), (uint)(*(int*)((int)_Left + 16)), _Right, (uint)_Count) == 0));
      }
    
    internal static unsafe std.DataFileVectorIterator* InsertDataAt(std.DataFileVector* self, std.DataFileVectorIterator* result, std.DataFileVectorConstIterator _Where, DataFile** _Val)
      {
        // Forwards to InsertIntoDataFileVector, with _Where passed by value. result receives the
        // iterator to the new element.
        InsertIntoDataFileVector(self, result, _Where, _Val);
        return (result);
      }
    
    internal static unsafe FileManager** IdentityFileHandle(FileManager** _Val)
      {
        return (_Val);
      }
    
    /// <summary>
    /// Copies the pointer only into a non-null destination. The FileManager is not copied, only its
    /// address.
    /// </summary>
    internal static unsafe void ConstructFileSlot(std.FileVectorAllocator* _Alval, FileManager** _Pdest, FileManager** _Src)
      {
        if (_Pdest != null)
          {
            *(FileManager**)_Pdest = *(FileManager**)_Src;
          }
      }
    
    /// <summary>
    /// Same as ConstructFileSlot.
    /// </summary>
    internal static unsafe void ConstructFileSlotAlt(std.FileVectorAllocator* _Alval, FileManager** _Pdest, FileManager** _Src)
      {
        if (_Pdest != null)
          {
            *(FileManager**)_Pdest = *(FileManager**)_Src;
          }
      }
    
    /// <summary>
    /// A pointer slot needs no destruction, so the body is empty.
    /// </summary>
    internal static unsafe void NoOpDestroyFileSlot(std.FileVectorAllocator* _Alval, FileManager** _Pdest)
      {
      }
    
    internal static unsafe int* IdentityIntPtr(int* _Val)
      {
        return (_Val);
      }
    
    /// <summary>
    /// Copies *_Src only into a non-null destination.
    /// </summary>
    internal static unsafe void ConstructIntSlot(std.IntAllocator* _Alval, int* _Pdest, int* _Src)
      {
        if (_Pdest != null)
          {
            *_Pdest = *_Src;
          }
      }
    
    internal static unsafe DataFile** CopyDataRange(DataFile** _First, DataFile** _Last, DataFile** _Dest)
      {
        // The element count, taken as the byte difference divided by 4, is multiplied back to
        // bytes. This rounds down to whole 4-byte elements.
        uint _Count =  (uint)(((int)_Last - (int)_First >> 2) * 4);
        // memmove handles overlapping source and destination ranges.
        memmove(((void*)_Dest), ((void*)_First), _Count);
        // Returns _Dest advanced past the copied bytes. Three elements copy 12 bytes and return
        // _Dest plus 12.
        return ((DataFile**)((int)_Count + (int)_Dest));
      }
    
    internal static unsafe void NoOpDataRangeDestroy(DataFile** _First, DataFile** _Last, std.DataFileVectorAllocator* _Al)
      {
      }
    
    internal static unsafe FileManager** CopyFileRange(std.FileVector* self, FileManager** _First, FileManager** _Last, FileManager** _Ptr)
      {
        // Same byte count as CopyDataRange.
        uint _Count =  (uint)(((int)_Last - (int)_First >> 2) * 4);
        // memmove returns its destination, so adding the count gives the end of the copied range.
        return ((FileManager**)((int)memmove(((void*)_Ptr), ((void*)_First), _Count) + (int)_Count));
      }
    
    internal static unsafe void NoOpFileRangeDestroy(FileManager** _First, FileManager** _Last, std.FileVectorAllocator* _Al)
      {
      }
    
    /// <summary>
    /// The destructor body (apt in the comment on DisposeFileManager): frees the read side, then
    /// the write buffer at offset 12, which ReleaseReadBuffer frees.
    /// </summary>
    internal static unsafe void DestructFileManager(FileManager* self)
      {
        // Clears the offset-4 side first. Each of the two calls checks its pointer for null before
        // freeing, so an empty object frees nothing.
        ResetFileManager(self);
        ReleaseReadBuffer(self);
      }
    
    /// <summary>
    /// Creates one folder; its parent must exist. The path is UTF-8 and is widened for
    /// CreateDirectoryW (65001 is CP_UTF8), at most 1023 characters.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MakeDirectory(sbyte* path)
      {
        char* wide = stackalloc char[1024];
        // A length of -1 makes the conversion include the terminator, and 1023 keeps the last of
        // the 1024 chars spare. If the conversion fails, for example because the path is too long,
        // the wide buffer becomes an empty string.
        if (MultiByteToWideChar(65001, 0, path, -1, wide, 1023) == 0)
          {
            *wide = (char)0;
          }
        // Nonzero means the folder was created. An existing folder or a missing parent gives
        // false.
        return ((CreateDirectoryW(wide, null) != 0));
      }
  }
