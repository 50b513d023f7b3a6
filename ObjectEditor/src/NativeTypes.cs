// The native C++ types that the engine code handles through pointers, declared once each as
// value types of the native class kind; where the code implies a size, the layout gives it.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// NativeCppClass marks each struct as a native C++ class in the metadata. A struct with no fields
/// and no Size, like this one, is opaque: C# gives it a sizeof of 1, so managed code can only hold,
/// compare and pass pointers to it and reads nothing through them. Every empty struct below follows
/// the same rule.
/// </summary>
[NativeCppClass]
internal struct CFile
{
}
[NativeCppClass]
internal struct CPackedFile
{
}
[NativeCppClass]
internal struct CPlainFile
{
}
[NativeCppClass]
internal struct C_Z_PackedFile
{
}
/// <summary>
/// Like CFile, this is only a pointer target. Any meaning it has lies in the native code that
/// receives the pointer, not in this declaration.
/// </summary>
[NativeCppClass]
internal struct CharSink
{
}
[NativeCppClass]
internal struct Codec
{
}
[NativeCppClass]
internal struct ConstCollection
{
}
[NativeCppClass]
internal struct CraftItem
{
}
[NativeCppClass]
internal struct CraftManager
{
}
/// <summary>
/// An empty struct is still a value type, so a CriticalSectionLock* can be declared in unsafe code.
/// A stackalloc of it reserves one byte, not the native object's size.
/// </summary>
[NativeCppClass]
internal struct CriticalSectionLock
{
}
namespace CrtImplementationDetails
{
	[NativeCppClass]
	internal struct LanguageSupport
	{
	}
	/// <summary>
	/// This Progress is a different type from the global Progress declared below. A bare "Progress"
	/// resolves to one or the other by the namespaces in scope, and only this one has a real enum
	/// for State.
	/// </summary>
	[NativeCppClass]
	internal struct Progress
	{
		/// <summary>
		/// With no explicit values the members take 0, 1 and 2 in declaration order. A zero-filled
		/// slot therefore reads as NotStarted, and any code that compares these as integers relies
		/// on that order.
		/// </summary>
		internal enum State
		{
			NotStarted,
			Started,
			Finished
		}
	}
	/// <summary>
	/// This is the only class in the file. Being a reference type, it cannot be the target of a C#
	/// pointer, unlike every struct here, and it carries no native layout.
	/// </summary>
	internal class ThisModule
	{
	}
}
/// <summary>
/// With Sequential layout and Size 1024, sizeof(CryptManager) is 1024. A stackalloc, array element
/// or embedded field of this type reserves that many bytes. No fields are declared, so the contents
/// can only be reached through raw pointer offsets.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1024)]
[NativeCppClass]
internal struct CryptManager
{
}
[NativeCppClass]
internal struct DatFileIterator
{
}
[NativeCppClass]
internal struct DatFileStorage
{
}
[NativeCppClass]
internal struct DatFileVectorBase
{
}
[NativeCppClass]
internal struct DatFileVectorHolder
{
}
[NativeCppClass]
internal struct DataFile
{
}
[NativeCppClass]
internal struct FOMsg
{
}
[NativeCppClass]
internal struct FalloutDatFile
{
}
[NativeCppClass]
internal struct FastBufferBase
{
}
[NativeCppClass]
internal struct FastBufferVector
{
}
[NativeCppClass]
internal struct FileLogger
{
}
/// <summary>
/// Size gives this struct 28 bytes, the same count as std.ItemBlock. The two remain unrelated
/// types, and a pointer to one passes as the other only with an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct FileManager
{
}
/// <summary>
/// A global FixedNameBuffer and Game.FixedNameBuffer are separate types. With both namespaces
/// imported an unqualified use is ambiguous, and their pointers do not convert to each other
/// implicitly.
/// </summary>
[NativeCppClass]
internal struct FixedNameBuffer
{
}
[NativeCppClass]
internal struct ForwardIterator
{
}
[NativeCppClass]
internal struct ForwardIteratorState
{
}
namespace Game
{
	[NativeCppClass]
	internal struct FixedNameBuffer
	{
	}
	[NativeCppClass]
	internal struct Glyph
	{
	}
	[NativeCppClass]
	internal struct MediumBuffer
	{
	}
	[NativeCppClass]
	internal struct NameBuffer
	{
	}
	[NativeCppClass]
	internal struct SmallBuffer
	{
	}
}
[NativeCppClass]
internal struct GameOptions
{
}
/// <summary>
/// Win32 declares handles such as HINSTANCE as pointers to empty structs like this one. A
/// HINSTANCE__* therefore carries the handle value itself, and dereferencing it has no defined
/// contents.
/// </summary>
[NativeCppClass]
internal struct HINSTANCE__
{
}
/// <summary>
/// Same handle convention as HINSTANCE__: the pointer is the window handle, and the struct body is
/// empty.
/// </summary>
[NativeCppClass]
internal struct HWND__
{
}
[NativeCppClass]
internal struct HolderBase
{
}
[NativeCppClass]
internal struct IniParser
{
}
[NativeCppClass]
internal struct IntIterator2
{
}
[NativeCppClass]
internal struct InterprocessData
{
}
/// <summary>
/// Size fixes Item at 120 bytes, so an Item* advances 120 bytes per increment. An array of 10 items
/// spans 1200 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
internal struct Item
{
}
// Mono refuses value types over 1 MB, so the 4608400 bytes of the table are given by Size,
// not by the layout.
[NativeCppClass]
internal struct ItemManager
{
	/// <summary>
	/// 4608400 bytes is about 4.4 MB, well above 1048576. Because the struct itself is empty,
	/// sizeof(ItemManager) is 1, so allocating, zeroing or copying the whole table must use this
	/// constant. Being a const, its value is copied into each caller when that caller compiles, so
	/// changing it needs those callers rebuilt.
	/// </summary>
	internal const int Size = 4608400;
}
[NativeCppClass]
internal struct IteratorBaseHolder
{
}
[NativeCppClass]
internal struct LanguagePack
{
}
[NativeCppClass]
internal struct LocaleId
{
}
/// <summary>
/// This is distinct from Native.LowerCaseBuffer, which has the same simple name in another
/// namespace. Code that imports Native must qualify which one it means.
/// </summary>
[NativeCppClass]
internal struct LowerCaseBuffer
{
}
[NativeCppClass]
internal struct LzssDecoder
{
}
[NativeCppClass]
internal struct Mutex
{
}
[NativeCppClass]
internal struct MutexEvent
{
}
[NativeCppClass]
internal struct MutexSpinlock
{
}
namespace Native
{
	[NativeCppClass]
	internal struct FormatBuffer
	{
	}
	[NativeCppClass]
	internal struct LargeBuffer
	{
	}
	[NativeCppClass]
	internal struct LowerCaseBuffer
	{
	}
	[NativeCppClass]
	internal struct StringBuffer
	{
	}
}
[NativeCppClass]
internal struct NativeHandleSlot
{
}
[NativeCppClass]
internal struct PointerIterator
{
}
[NativeCppClass]
internal struct PointerVectorIterator
{
}
/// <summary>
/// This global Progress is unrelated to CrtImplementationDetails.Progress. Its State is an empty
/// struct rather than an enum, so it offers no NotStarted, Started or Finished values.
/// </summary>
[NativeCppClass]
internal struct Progress
{
	[NativeCppClass]
	internal struct State
	{
	}
}
/// <summary>
/// Size gives ProtoItem 380 bytes, the same size as each record the Form1 tests write to a
/// prototype file, where the pid occupies bytes 0 and 1 and the kind byte 2. A ProtoItem* steps 380
/// bytes per element, so record 3 begins at byte 1140.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 380)]
[NativeCppClass]
internal struct ProtoItem
{
	/// <summary>
	/// Nested types do not add to their outer struct's layout. ProtoUnion and the types inside it
	/// leave ProtoItem at exactly the 380 bytes given by Size.
	/// </summary>
	[NativeCppClass]
	internal struct ProtoUnion
	{
		[NativeCppClass]
		internal struct CarUnion
		{
			[NativeCppClass]
			internal struct _CAR
			{
			}
		}
	}
}
/// <summary>
/// Size makes Randomizer 2500 bytes, so a local or embedded instance reserves the whole block even
/// though no fields are visible to C#.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2500)]
[NativeCppClass]
internal struct Randomizer
{
}
[NativeCppClass]
internal struct RecordIterator
{
}
[NativeCppClass]
internal struct ScopeGuard
{
}
[NativeCppClass]
internal struct SequenceHolder
{
}
[NativeCppClass]
internal struct SomeName
{
}
[NativeCppClass]
internal struct StringAssignBase
{
}
[NativeCppClass]
internal struct StringBuf
{
}
[NativeCppClass]
internal struct StringBufSource
{
}
[NativeCppClass]
internal struct TDatFile
{
}
[NativeCppClass]
internal struct UniqueBuffer
{
}
[NativeCppClass]
internal struct WindowHandle
{
}
[NativeCppClass]
internal struct ZipFile
{
	[NativeCppClass]
	internal struct ZipFileInfo
	{
	}
}
/// <summary>
/// This is named after the Win32 structure but declared empty, so sizeof gives 1 rather than the
/// Win32 size. Memory for one has to be sized by other means, and C# code only passes pointers to
/// it.
/// </summary>
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}
/// <summary>
/// As with _EXCEPTION_POINTERS, only pointers to this struct carry meaning here; C# cannot read its
/// Win32 fields.
/// </summary>
[NativeCppClass]
internal struct _FILETIME
{
}
[NativeCppClass]
internal struct _LARGE_INTEGER
{
}
[NativeCppClass]
internal struct _OVERLAPPED
{
}
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}
[NativeCppClass]
internal struct _SECURITY_ATTRIBUTES
{
}
[NativeCppClass]
internal struct _SYSTEMTIME
{
}
[NativeCppClass]
internal struct _WIN32_FIND_DATAA
{
}
[NativeCppClass]
internal struct _WIN32_FIND_DATAW
{
}
[NativeCppClass]
internal struct _iobuf
{
}
[NativeCppClass]
internal struct _s__ThrowInfo
{
}
/// <summary>
/// The engine tests lay out a block table as pairs of ints with each block's start in the first int
/// of its pair, cast that memory to block*, and pass a block count. Three blocks use four starts,
/// and a fifth entry sits past the table.
/// </summary>
[NativeCppClass]
internal struct block
{
}
/// <summary>
/// The global ios_base, locale and their nested types are separate from the std.ios_base and
/// std.locale declared later. A pointer of one kind needs a cast to stand for the other.
/// </summary>
[NativeCppClass]
internal struct ios_base
{
	[NativeCppClass]
	internal struct failure
	{
	}
}
/// <summary>
/// locale._Locimp and locale.facet are nested, empty types. They add nothing to locale's layout and
/// are reached only through pointers.
/// </summary>
[NativeCppClass]
internal struct locale
{
	[NativeCppClass]
	internal struct _Locimp
	{
	}
	[NativeCppClass]
	internal struct facet
	{
	}
}
[NativeCppClass]
internal struct nothrow_t
{
}
namespace std
{
	[NativeCppClass]
	internal struct AllocTag
	{
	}
	[NativeCppClass]
	internal struct Allocator
	{
	}
	[NativeCppClass]
	internal struct Allocator2
	{
	}
	[NativeCppClass]
	internal struct AllocatorBase
	{
	}
	[NativeCppClass]
	internal struct AllocatorHandle
	{
	}
	[NativeCppClass]
	internal struct AllocatorHolder
	{
	}
	[NativeCppClass]
	internal struct AllocatorRef2
	{
	}
	[NativeCppClass]
	internal struct BoundAllocator
	{
	}
	[NativeCppClass]
	internal struct BufferAllocator
	{
	}
	[NativeCppClass]
	internal struct ByteAllocator
	{
	}
	[NativeCppClass]
	internal struct ByteHandle
	{
	}
	[NativeCppClass]
	internal struct ByteIterator
	{
	}
	[NativeCppClass]
	internal struct ByteSource
	{
	}
	[NativeCppClass]
	internal struct ByteVectorHolder
	{
	}
	[NativeCppClass]
	internal struct CStringArg
	{
	}
	[NativeCppClass]
	internal struct CharVector
	{
	}
	[NativeCppClass]
	internal struct CharVectorHolder
	{
	}
	[NativeCppClass]
	internal struct ConstIteratorBase
	{
	}
	[NativeCppClass]
	internal struct ContainerBase
	{
	}
	[NativeCppClass]
	internal struct CopyRange
	{
	}
	[NativeCppClass]
	internal struct CountedStringBuffer
	{
	}
	[NativeCppClass]
	internal struct CountedStringList
	{
	}
	[NativeCppClass]
	internal struct CountedStringSource
	{
	}
	[NativeCppClass]
	internal struct CraftAttribute
	{
	}
	[NativeCppClass]
	internal struct CraftBase
	{
	}
	[NativeCppClass]
	internal struct CraftManagerBase
	{
	}
	[NativeCppClass]
	internal struct CraftRange
	{
	}
	[NativeCppClass]
	internal struct CraftSlot
	{
	}
	[NativeCppClass]
	internal struct Cursor
	{
	}
	[NativeCppClass]
	internal struct DataFileAllocator
	{
	}
	[NativeCppClass]
	internal struct DataFileBuffer
	{
	}
	[NativeCppClass]
	internal struct DataFileConstIterator
	{
	}
	[NativeCppClass]
	internal struct DataFileIterator
	{
	}
	[NativeCppClass]
	internal struct DoubleStrideIterator
	{
	}
	[NativeCppClass]
	internal struct EntryVector
	{
	}
	[NativeCppClass]
	internal struct EqualRangeConstIter
	{
	}
	[NativeCppClass]
	internal struct EqualRangeIter
	{
	}
	[NativeCppClass]
	internal struct FOMsgBase
	{
	}
	[NativeCppClass]
	internal struct FileAllocator
	{
	}
	[NativeCppClass]
	internal struct FileManagerAllocator
	{
	}
	[NativeCppClass]
	internal struct FileRangeAllocator
	{
	}
	[NativeCppClass]
	internal struct Header
	{
	}
	[NativeCppClass]
	internal struct HolderRef
	{
	}
	[NativeCppClass]
	internal struct IniCursor
	{
	}
	[NativeCppClass]
	internal struct InsertResult
	{
	}
	[NativeCppClass]
	internal struct IntAllocator
	{
	}
	[NativeCppClass]
	internal struct IntHandle
	{
	}
	[NativeCppClass]
	internal struct IntIterator
	{
	}
	[NativeCppClass]
	internal struct IntIteratorHelper
	{
	}
	[NativeCppClass]
	internal struct IntPairDest
	{
	}
	[NativeCppClass]
	internal struct IntRangeAllocator
	{
	}
	[NativeCppClass]
	internal struct IntStringEntry
	{
	}
	[NativeCppClass]
	internal struct IntStringPair
	{
	}
	/// <summary>
	/// Size makes std.ItemBlock 28 bytes, so an ItemBlock* steps 28 bytes per element. Four blocks
	/// span 112 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	[NativeCppClass]
	internal struct ItemBlock
	{
	}
	[NativeCppClass]
	internal struct ItemIterator
	{
	}
	[NativeCppClass]
	internal struct ItemIteratorBase
	{
	}
	[NativeCppClass]
	internal struct ItemIteratorCore
	{
	}
	[NativeCppClass]
	internal struct ItemIteratorRange
	{
	}
	[NativeCppClass]
	internal struct ItemIteratorRoot
	{
	}
	[NativeCppClass]
	internal struct ItemPairPtr
	{
	}
	[NativeCppClass]
	internal struct ItemPairPtrB
	{
	}
	[NativeCppClass]
	internal struct ItemPointerVector
	{
	}
	[NativeCppClass]
	internal struct ItemVector
	{
	}
	[NativeCppClass]
	internal struct IterTag
	{
	}
	[NativeCppClass]
	internal struct IteratorA
	{
	}
	[NativeCppClass]
	internal struct IteratorB
	{
	}
	[NativeCppClass]
	internal struct IteratorBaseA
	{
	}
	[NativeCppClass]
	internal struct IteratorBaseB
	{
	}
	[NativeCppClass]
	internal struct IteratorBaseC
	{
	}
	[NativeCppClass]
	internal struct IteratorBaseD
	{
	}
	[NativeCppClass]
	internal struct IteratorComparer
	{
	}
	[NativeCppClass]
	internal struct IteratorOut
	{
	}
	[NativeCppClass]
	internal struct KeyCompare
	{
	}
	[NativeCppClass]
	internal struct KeyEqual
	{
	}
	[NativeCppClass]
	internal struct KeyPairA
	{
	}
	[NativeCppClass]
	internal struct KeyPairC
	{
	}
	[NativeCppClass]
	internal struct KeyPairD
	{
	}
	[NativeCppClass]
	internal struct KeyPairE
	{
	}
	[NativeCppClass]
	internal struct KeyPairF
	{
	}
	[NativeCppClass]
	internal struct ListAdapter
	{
	}
	[NativeCppClass]
	internal struct ListAllocator
	{
	}
	[NativeCppClass]
	internal struct ListBase
	{
	}
	[NativeCppClass]
	internal struct ListGuard
	{
	}
	[NativeCppClass]
	internal struct ListHandle
	{
	}
	[NativeCppClass]
	internal struct ListHeader
	{
	}
	[NativeCppClass]
	internal struct ListHolder
	{
	}
	[NativeCppClass]
	internal struct ListHolderBase
	{
	}
	[NativeCppClass]
	internal struct ListIteratorA
	{
	}
	[NativeCppClass]
	internal struct ListIteratorB
	{
	}
	[NativeCppClass]
	internal struct ListSource
	{
	}
	[NativeCppClass]
	internal struct ListWrapper
	{
	}
	[NativeCppClass]
	internal struct MapA
	{
	}
	[NativeCppClass]
	internal struct MapAllocator
	{
	}
	[NativeCppClass]
	internal struct MapB
	{
	}
	/// <summary>
	/// Each _Node nested here, and in MapNodeA, MapNodeB, MapNodeType, MapNodes, TreeNodeBase and
	/// TreeNodeBase2, is its own type. A pointer to one does not convert to another without a cast,
	/// even though all are empty.
	/// </summary>
	[NativeCppClass]
	internal struct MapBase
	{
		[NativeCppClass]
		internal struct _Node
		{
		}
	}
	[NativeCppClass]
	internal struct MapContainer
	{
	}
	[NativeCppClass]
	internal struct MapEmplaceResult
	{
	}
	[NativeCppClass]
	internal struct MapIterator
	{
	}
	[NativeCppClass]
	internal struct MapIterator2
	{
	}
	[NativeCppClass]
	internal struct MapIteratorA
	{
	}
	[NativeCppClass]
	internal struct MapIteratorB
	{
	}
	[NativeCppClass]
	internal struct MapIteratorTagA
	{
	}
	[NativeCppClass]
	internal struct MapIteratorTagB
	{
	}
	[NativeCppClass]
	internal struct MapListHolder
	{
	}
	[NativeCppClass]
	internal struct MapNodeA
	{
		[NativeCppClass]
		internal struct _Node
		{
		}
	}
	[NativeCppClass]
	internal struct MapNodeB
	{
		[NativeCppClass]
		internal struct _Node
		{
		}
	}
	[NativeCppClass]
	internal struct MapNodeHandle
	{
	}
	[NativeCppClass]
	internal struct MapNodeType
	{
		[NativeCppClass]
		internal struct _Node
		{
		}
	}
	[NativeCppClass]
	internal struct MapNodes
	{
		[NativeCppClass]
		internal struct _Node
		{
		}
	}
	[NativeCppClass]
	internal struct MapPair
	{
	}
	[NativeCppClass]
	internal struct MapPairIterator
	{
	}
	[NativeCppClass]
	internal struct MapPairRef
	{
	}
	[NativeCppClass]
	internal struct MessageItems
	{
	}
	[NativeCppClass]
	internal struct NodeAllocator
	{
	}
	[NativeCppClass]
	internal struct NodeAllocator2
	{
	}
	[NativeCppClass]
	internal struct NodeAllocatorBase
	{
	}
	[NativeCppClass]
	internal struct NodeConstIteratorCore
	{
	}
	[NativeCppClass]
	internal struct NodeConstIteratorWrapper
	{
	}
	[NativeCppClass]
	internal struct NodeDeallocator
	{
	}
	[NativeCppClass]
	internal struct NodeLinkAllocator
	{
	}
	/// <summary>
	/// NodeList's iterator and const_iterator are two distinct nested types, as are those under
	/// OrderedMap and OrderedSet, so code must name the container to pick one.
	/// </summary>
	[NativeCppClass]
	internal struct NodeList
	{
		[NativeCppClass]
		internal struct const_iterator
		{
		}
		[NativeCppClass]
		internal struct iterator
		{
		}
	}
	[NativeCppClass]
	internal struct NodeListA
	{
	}
	[NativeCppClass]
	internal struct NodeListB
	{
	}
	[NativeCppClass]
	internal struct NodeListBase
	{
	}
	[NativeCppClass]
	internal struct NodeListWrapper
	{
	}
	[NativeCppClass]
	internal struct NodeValueRef
	{
	}
	[NativeCppClass]
	internal struct NodeValueRef2
	{
	}
	[NativeCppClass]
	internal struct NodeValueRefB
	{
	}
	[NativeCppClass]
	internal struct OrderedMap
	{
		[NativeCppClass]
		internal struct const_iterator
		{
		}
		[NativeCppClass]
		internal struct iterator
		{
		}
	}
	[NativeCppClass]
	internal struct OrderedSet
	{
		[NativeCppClass]
		internal struct const_iterator
		{
		}
		[NativeCppClass]
		internal struct iterator
		{
		}
	}
	[NativeCppClass]
	internal struct OvStrideIterator
	{
	}
	[NativeCppClass]
	internal struct PairPointer
	{
	}
	[NativeCppClass]
	internal struct PairSource
	{
	}
	[NativeCppClass]
	internal struct PointerHolder
	{
	}
	[NativeCppClass]
	internal struct PointerIterator2
	{
	}
	[NativeCppClass]
	internal struct PointerIterator3
	{
	}
	[NativeCppClass]
	internal struct PointerIteratorBase
	{
	}
	[NativeCppClass]
	internal struct PointerIteratorCore
	{
	}
	[NativeCppClass]
	internal struct PointerIteratorRoot
	{
	}
	[NativeCppClass]
	internal struct PointerPair
	{
	}
	[NativeCppClass]
	internal struct PointerPair2
	{
	}
	[NativeCppClass]
	internal struct PointerVector
	{
	}
	[NativeCppClass]
	internal struct ProtoAllocator
	{
	}
	[NativeCppClass]
	internal struct ProtoIterator
	{
	}
	[NativeCppClass]
	internal struct ProtoIteratorBase
	{
	}
	[NativeCppClass]
	internal struct ProtoIteratorCore
	{
	}
	[NativeCppClass]
	internal struct ProtoIteratorWrapper
	{
	}
	[NativeCppClass]
	internal struct ProtoListBase
	{
	}
	[NativeCppClass]
	internal struct ProtoListCore
	{
	}
	[NativeCppClass]
	internal struct ProtoListLeaf
	{
	}
	[NativeCppClass]
	internal struct ProtoListLow
	{
	}
	[NativeCppClass]
	internal struct ProtoListMid
	{
	}
	[NativeCppClass]
	internal struct ProtoListTop
	{
	}
	[NativeCppClass]
	internal struct ProtoVector
	{
	}
	[NativeCppClass]
	internal struct PtrCursor
	{
	}
	[NativeCppClass]
	internal struct QueueA
	{
	}
	[NativeCppClass]
	internal struct QueueB
	{
	}
	[NativeCppClass]
	internal struct SmallString
	{
	}
	[NativeCppClass]
	internal struct StreamBufferBase
	{
	}
	[NativeCppClass]
	internal struct StringA
	{
	}
	[NativeCppClass]
	internal struct StringAllocator
	{
	}
	[NativeCppClass]
	internal struct StringAllocatorBase
	{
	}
	[NativeCppClass]
	internal struct StringAllocatorTag
	{
	}
	[NativeCppClass]
	internal struct StringB
	{
	}
	/// <summary>
	/// The engine tests lay this buffer out as seven uints, with the reserved size in the sixth
	/// (byte offset 20) and a different value in the fifth. StringCapacity returns 15 from the
	/// sixth rather than 3 from the fifth.
	/// </summary>
	[NativeCppClass]
	internal struct StringBuffer
	{
	}
	[NativeCppClass]
	internal struct StringC
	{
	}
	[NativeCppClass]
	internal struct StringCursor2
	{
	}
	[NativeCppClass]
	internal struct StringD
	{
	}
	[NativeCppClass]
	internal struct StringIterator
	{
	}
	[NativeCppClass]
	internal struct TreeBase
	{
	}
	[NativeCppClass]
	internal struct TreeIteratorBase
	{
	}
	[NativeCppClass]
	internal struct TreeNodeBase
	{
		[NativeCppClass]
		internal struct _Node
		{
		}
	}
	[NativeCppClass]
	internal struct TreeNodeBase2
	{
		[NativeCppClass]
		internal struct _Node
		{
		}
	}
	[NativeCppClass]
	internal struct UIntAllocator
	{
	}
	[NativeCppClass]
	internal struct UIntIterator
	{
	}
	[NativeCppClass]
	internal struct UShortAllocator
	{
	}
	[NativeCppClass]
	internal struct UShortHandle
	{
	}
	[NativeCppClass]
	internal struct ValueWrapper
	{
	}
	[NativeCppClass]
	internal struct VectorAllocator
	{
	}
	[NativeCppClass]
	internal struct VectorBase
	{
	}
	[NativeCppClass]
	internal struct VectorBuffer
	{
	}
	[NativeCppClass]
	internal struct VectorIterBase
	{
	}
	[NativeCppClass]
	internal struct VectorIterator
	{
	}
	[NativeCppClass]
	internal struct VectorIterator2
	{
	}
	[NativeCppClass]
	internal struct VectorProxy
	{
	}
	[NativeCppClass]
	internal struct _Aux_cont
	{
	}
	[NativeCppClass]
	internal struct _Bool_struct
	{
	}
	[NativeCppClass]
	internal struct _Container_base0
	{
	}
	[NativeCppClass]
	internal struct _Container_base12
	{
	}
	[NativeCppClass]
	internal struct _Container_base_aux
	{
	}
	[NativeCppClass]
	internal struct _Different_checked_iterator_base_type_tag
	{
	}
	[NativeCppClass]
	internal struct _Exception_ptr
	{
	}
	[NativeCppClass]
	internal struct _Fac_node
	{
	}
	[NativeCppClass]
	internal struct _Fac_tidy_reg_t
	{
	}
	[NativeCppClass]
	internal struct _Iterator_base0
	{
	}
	[NativeCppClass]
	internal struct _Iterator_base12
	{
	}
	[NativeCppClass]
	internal struct _Iterator_base_aux
	{
	}
	[NativeCppClass]
	internal struct _Nonscalar_ptr_iterator_tag
	{
	}
	[NativeCppClass]
	internal struct _Range_checked_iterator_tag
	{
	}
	[NativeCppClass]
	internal struct _Scalar_ptr_iterator_tag
	{
	}
	[NativeCppClass]
	internal struct _Swap_move_tag
	{
	}
	[NativeCppClass]
	internal struct _Unchanged_checked_iterator_base_type_tag
	{
	}
	[NativeCppClass]
	internal struct _Undefined_move_tag
	{
	}
	[NativeCppClass]
	internal struct bad_cast
	{
	}
	[NativeCppClass]
	internal struct bidirectional_iterator_tag
	{
	}
	[NativeCppClass]
	internal struct exception
	{
	}
	/// <summary>
	/// std.DataFileVector and the DataFileVector and FileVector types that follow are all separate
	/// pointer targets. Their similar names imply no shared layout here.
	/// </summary>
	[NativeCppClass]
	internal struct DataFileVector
	{
	}
	[NativeCppClass]
	internal struct forward_iterator_tag
	{
	}
	/// <summary>
	/// The std copies of ios_base and locale mirror the global ones in shape only. The types are
	/// distinct, so they cannot be mixed without casts.
	/// </summary>
	[NativeCppClass]
	internal struct ios_base
	{
		[NativeCppClass]
		internal struct failure
		{
		}
	}
	[NativeCppClass]
	internal struct locale
	{
		[NativeCppClass]
		internal struct _Locimp
		{
		}
		[NativeCppClass]
		internal struct facet
		{
		}
	}
	[NativeCppClass]
	internal struct logic_error
	{
	}
	[NativeCppClass]
	internal struct MapNodeAllocatorA
	{
	}
	[NativeCppClass]
	internal struct MapNodeAllocatorB
	{
	}
	[NativeCppClass]
	internal struct qx
	{
	}
	[NativeCppClass]
	internal struct qy
	{
	}
	[NativeCppClass]
	internal struct MapInsertResultA
	{
	}
	[NativeCppClass]
	internal struct MapInsertResultB
	{
	}
	[NativeCppClass]
	internal struct random_access_iterator_tag
	{
	}
	[NativeCppClass]
	internal struct StringE
	{
	}
	[NativeCppClass]
	internal struct StringF
	{
	}
	[NativeCppClass]
	internal struct DataFileVectorConstIterator
	{
	}
	[NativeCppClass]
	internal struct DataFileVectorIterator
	{
	}
	[NativeCppClass]
	internal struct FileVector
	{
	}
	[NativeCppClass]
	internal struct DataFileVectorAllocator
	{
	}
	[NativeCppClass]
	internal struct FileVectorAllocator
	{
	}
	/// <summary>
	/// This std.DataFileVectorBase is not the global DataFileVectorBase declared earlier. Inside
	/// namespace std the simple name binds to this one first.
	/// </summary>
	[NativeCppClass]
	internal struct DataFileVectorBase
	{
	}
	[NativeCppClass]
	internal struct FileVectorIterator
	{
	}
	[NativeCppClass]
	internal struct FileVectorBase
	{
	}
	[NativeCppClass]
	internal struct FileVectorConstIterator
	{
	}
	[NativeCppClass]
	internal struct runtime_error
	{
	}
	[NativeCppClass]
	internal struct strstreambuf
	{
	}
	[NativeCppClass]
	internal struct system_error
	{
	}
}
/// <summary>
/// The unz_ structs and z_stream_s are named after minizip's and zlib's C types, but are declared
/// empty here. C# code passes pointers to them and cannot see or size their fields.
/// </summary>
[NativeCppClass]
internal struct unz_file_info_s
{
}
[NativeCppClass]
internal struct unz_file_pos_s
{
}
[NativeCppClass]
internal struct unz_global_info_s
{
}
/// <summary>
/// As an empty struct, z_stream_s has a sizeof of 1 in C#. A real zlib stream therefore cannot be
/// reserved from C# by declaring a local of this type.
/// </summary>
[NativeCppClass]
internal struct z_stream_s
{
}
