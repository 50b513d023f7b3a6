/*
 * Edits zero-terminated byte strings in place, keeps INI-style text in a parser block, and wraps
 * native tree, vector and string containers through fixed byte offsets. The INI functions share
 * one parser block: a text pointer at offset 0, its length at 4, a cached section name at 8 and
 * that section's position at 136. FindKey reads the cache and FindIniSection fills it, and each
 * function here that replaces the text clears it. A lookup runs FindKey, then FindIniSection, then
 * FindIniKey, and GetIniInt or GetIniString read the value after '='. The container helpers leave
 * node allocation, iteration and teardown to entry points in server_main.dll.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

partial class Module1
{
    /// <summary>
    /// Drops the first len characters by shifting the tail, terminator included, down to str. len
    /// must not pass the terminator, because reading starts at str + len. Example: "abcdef" with
    /// len 2 becomes "cdef".
    /// </summary>
    internal unsafe static void RemovePrefix(sbyte* str, Int32 len)
    {
        if (str == null || len <= 0)
            return;
        sbyte* p = str + len;
        while (*p != '\0')
        {
            *str++ = *p++;
        }
        *str = 0;
    }

    /// <summary>
    /// Puts from_str in front of the existing text of to_str. The old text, terminator included,
    /// moves up by len bytes and from_str fills the gap. to_str needs room for both strings and one
    /// terminator. Example: to_str "world" and from_str "hi " give "hi world".
    /// </summary>
    internal unsafe static void AppendString(sbyte* to_str, sbyte* from_str)
    {
        if (to_str == null || from_str == null)
            return;

        int len = (int)strlen(from_str);
        if (len == 0)
            return;

        sbyte* to = to_str;
        // Finds the terminator so that the shift starts there and moves the terminator too.
        while (*to != '\0')
            to++;

        // Copies from the end backwards, so bytes of the overlapping ranges are read before they
        // are overwritten.
        for (; to >= to_str; to--)
            *(to + len) = *to;

        // Writes from_str without its terminator; the shifted old text follows it directly.
        while (*from_str != '\0')
        {
            *to_str++ = *from_str++;
        }
    }

    /// <summary>
    /// Copies from_str, terminator included, into to_str, which must hold strlen(from_str) + 1
    /// bytes. If either pointer is null, to_str is left as it was.
    /// </summary>
    internal unsafe static void CopyString(sbyte* to_str, sbyte* from_str)
    {
        if (to_str == null)
            return;
        if (from_str == null)
            return;

        while (*from_str != '\0')
        {
            *to_str++ = *from_str++;
        }
        *to_str = 0;
    }

    /// <summary>
    /// Removes each span from begin_char through the next end_char, both included. A begin_char
    /// with no end_char after it cuts the string there. Example: with '[' and ']', "a[b]c[d"
    /// becomes "ac".
    /// </summary>
    internal unsafe static void RemoveDelimited(sbyte* str, sbyte begin_char, sbyte end_char)
    {
        if (str == null)
            return;

        for (int i = 0; *(str + i) != '\0'; i++)
        {
            if (*(str + i) != begin_char)
                continue;

            int j = i + 1;
            while (true)
            {
                // No end_char was found, so the j - i characters from i reach the terminator and
                // everything from begin_char on is removed.
                if (*(str + j) == '\0')
                {
                    RemovePrefix(str + i, j - i);
                    // Steps back so that the loop's i++ looks again at the character shifted into
                    // position i.
                    i--;
                    break;
                }
                if (*(str + j) == end_char)
                {
                    // j - i + 1 also removes the closing end_char. Nesting is not tracked, so
                    // "[a[b]c]" leaves "c]".
                    RemovePrefix(str + i, j - i + 1);
                    i--;
                    break;
                }
                j++;
            }
        }
    }

    /// <summary>
    /// Deletes every occurrence of c through RemoveCharAt. The i-- keeps the index on the character
    /// shifted into the freed slot, so a run such as "aab" with 'a' loses both a's.
    /// </summary>
    internal unsafe static void RemoveAllChar(sbyte* str, sbyte c)
    {
        if (str == null)
            return;

        for (int i = 0; *(str + i) != '\0'; i++)
        {
            if (*(str + i) == c)
            {
                RemoveCharAt(str + i);
                i--;
            }
        }
    }

    /// <summary>
    /// Copies from_str up to the first end_char or the terminator and always terminates to_str.
    /// With include_end_char a found end_char is kept; if the terminator came first, nothing extra
    /// is added. Example: "key=val" with '=' gives "key", or "key=" when the end character is
    /// included.
    /// </summary>
    internal unsafe static void CopyUntilChar(sbyte* to_str, sbyte* from_str, sbyte end_char, bool include_end_char)
    {
        if (from_str == null || to_str == null)
            return;

        *to_str = 0;
        while (*from_str != '\0' && *from_str != end_char)
        {
            *to_str++ = *from_str++;
        }

        if (include_end_char && *from_str != '\0')
            *to_str++ = *from_str;

        *to_str = 0;
    }

    /// <summary>
    /// Lowercases through _strlwr, then adds 32 to each byte from 0xC0 to 0xDF (signed -64 to -33),
    /// which moves it to 0xE0 to 0xFF. For example, -64 becomes -32. The returned pointer is at the
    /// terminator, not at the start of the string.
    /// </summary>
    internal unsafe static sbyte* ToLowerInPlace(sbyte* str)
    {
        _strlwr(str);
        while (*str != '\0')
        {
            if ((*str >= -64) && (*str <= -33))
                *str = (sbyte)(*str + 32);
            str++;
        }
        return str;
    }

    /// <summary>
    /// Uppercases through _strupr, then subtracts 32 from each byte from 0xE0 to 0xFF (signed -32
    /// to -1), the reverse of the shift in ToLowerInPlace. For example, -1 becomes -33. Like
    /// ToLowerInPlace, it returns the terminator's position.
    /// </summary>
    internal unsafe static sbyte* ToUpperInPlace(sbyte* str)
    {
        _strupr(str);
        while (*str != '\0')
        {
            if ((*str >= -32) && (*str <= -1))
                *str = (sbyte)(*str - 32);
            str++;
        }
        return str;
    }

    /// <summary>
    /// Deletes the character at str by moving each following byte down one place. The last copy
    /// moves the terminator, which also ends the loop; an empty string is left unchanged.
    /// </summary>
    internal unsafe static void RemoveCharAt(sbyte* str)
    {
        while (*str != '\0')
        {
            *str = *(str + 1);
            str++;
        }
    }

    /// <summary>
    /// Gives the same result as RemoveAllChar using a pointer. After a removal the pointer stays
    /// put, because the next character now sits at str.
    /// </summary>
    internal unsafe static void RemoveChars(sbyte* str, sbyte ch)
    {
        while (*str != '\0')
        {
            if (*str == ch)
                RemoveCharAt(str);
            else
                str++;
        }
    }

    /// <summary>
    /// Swaps every byte equal to from for to, in place; the string length never changes.
    /// </summary>
    internal unsafe static void ReplaceChars(sbyte* str, sbyte from, sbyte to)
    {
        while (*str != '\0')
        {
            if (*str == from)
                *str = to;
            str++;
        }
    }

    /// <summary>
    /// Turns each adjacent pair from1, from2 into the single byte to, shortening the string by one
    /// per pair. Example: '\r', '\n' to '\n' turns "a\r\nb" into "a\nb". The loop needs two bytes
    /// left, so a final single character is never compared.
    /// </summary>
    internal unsafe static void ReplaceCharPair(sbyte* str, sbyte from1, sbyte from2, sbyte to)
    {
        while (*str != '\0' && *(str + 1) != '\0')
        {
            if (*str == from1 && *(str + 1) == from2)
            {
                RemoveCharAt(str);
                *str = to;
            }
            // After a replacement the pointer moves past the new byte, so that byte is not paired
            // again with what follows.
            str++;
        }
    }

    /// <summary>
    /// Returns str unchanged; nothing is copied.
    /// </summary>
    internal unsafe static sbyte* PassThroughString(sbyte* str)
    {
        sbyte* str_;
        str_ = str;
        return str_;
    }

    /// <summary>
    /// Copies str, terminator included, into a new block of strlen + 1 bytes from AllocateMemory. A
    /// null input gives null. The caller holds the new block.
    /// </summary>
    internal unsafe static sbyte* DuplicateString(sbyte* str)
    {
        sbyte* ret_str;
        uint len;
        if (str == null)
        {
            ret_str = null;
        }
        else
        {
            len = strlen(str);
            ret_str = (sbyte*)AllocateMemory((uint)(len + 1));
            memcpy(ret_str, str, (uint)(len + 1));
        }
        return ret_str;
    }

    /// <summary>
    /// Accepts leading blanks and then only digits. A '-' is allowed only as the very first byte of
    /// the string, so "-12" and "  12" pass but "  -12", "1 2", "12 " and "-" fail. An empty or
    /// all-blank string fails.
    /// </summary>
    internal static unsafe bool IsIntegerString(sbyte* str)
    {
        uint i;
        uint len;
        uint start_pos;
        bool ret;

        ret = true;
        len = strlen(str);
        start_pos = 0;
        while (start_pos < len)
        {
            if (str[start_pos] == ' ' || str[start_pos] == '\t')
                start_pos++;
            else
                break;
        }

        if (start_pos >= len)
            ret = false;

        for (i = start_pos; i < len; i++)
        {
            if (str[i] < '0' || str[i] > '9')
            {
                // i counts from the start of the whole string, so after leading blanks i is never
                // 0 and a sign is refused.
                if (!(i == 0 && str[i] == '-'))
                {
                    ret = false;
                    break;
                }
            }
        }

        // Rejects a lone '-' that the loop let through. Because ret is tested first, str[len - 1]
        // is only read when ret is true, which needs len above 0.
        return (ret && str[len - 1] == '-' ? false : ret);
    }

    /// <summary>
    /// When IsIntegerString accepts str, writes the atoi value to *i and returns true; otherwise
    /// writes 0 and returns false. Example: " 42" gives 42 and true, "4x" gives 0 and false.
    /// </summary>
    internal static unsafe bool TryParseInt(sbyte* str, Int32* i)
    {
        bool ret;
        if (IsIntegerString(str))
        {
            *i = atoi(str);
            ret = true;
        }
        else
        {
            *i = 0;
            ret = false;
        }
        return ret;
    }

    /// <summary>
    /// Hands the list to ReleaseOrderedSet, reading it as an OrderedSet.
    /// </summary>
    internal static unsafe void ReleaseListBase(std.ListBase* list)
    {
        ReleaseOrderedSet((std.OrderedSet*)list);
    }

    /// <summary>
    /// Checks only the text pointer at offset 0; the length at offset 4 is not read.
    /// </summary>
    internal static unsafe bool HasData(IniParser* parser)
    {
        return *(sbyte**)parser != null;
    }

    /// <summary>
    /// Puts len bytes of buf before the current text in a new block of size + len + 1 bytes and
    /// releases the old block. Returns false when there is no text yet, so it cannot start a
    /// buffer. Example: text "b=2\n" (4 bytes) and buf "a=1\n" (4 bytes) give "a=1\nb=2\n" with
    /// length 8.
    /// </summary>
    internal static unsafe bool PrependBuffer(IniParser* parser, byte* buf, uint len)
    {
        sbyte** data = (sbyte**)parser;
        int* data_size = (int*)((sbyte*)parser + 4);
        if (*data == null)
            return false;

        sbyte* p = (sbyte*)AllocateMemory((uint)*data_size + len + 1);

        // Copies buf first and then the old text. The extra byte keeps the result zero-terminated
        // for the string functions.
        memcpy(p, buf, len);
        memcpy(p + len, *data, (uint)*data_size);
        p[*data_size + len] = 0;

        if (*data != null)
        {
            ReleaseBlock(*data);
        }
        *data = null;
        *data = p;
        *data_size += (int)len;
        *((sbyte*)parser + 8) = 0;
        *(uint*)((sbyte*)parser + 136) = 0;
        // The cache at offsets 8 and 136 was cleared just before this, because every offset in the
        // old text has moved up by len and a cached position would land on the wrong line.
        return true;
    }

    /// <summary>
    /// Works like PrependBuffer but puts buf after the old text. Old offsets stay valid, yet the
    /// section cache is still cleared, so the next FindKey scans from the top.
    /// </summary>
    internal static unsafe bool AppendBuffer(IniParser* parser, byte* buf, uint len)
    {
        sbyte** data = (sbyte**)parser;
        int* data_size = (int*)((sbyte*)parser + 4);
        if (*data == null)
            return false;

        sbyte* p = (sbyte*)AllocateMemory((uint)*data_size + len + 1);

        memcpy(p, *data, (uint)*data_size);
        memcpy(p + *data_size, buf, len);
        p[*data_size + len] = 0;

        if (*data != null)
        {
            ReleaseBlock(*data);
        }
        *data = null;
        *data = p;
        *data_size += (int)len;
        *((sbyte*)parser + 8) = 0;
        *(uint*)((sbyte*)parser + 136) = 0;
        return true;
    }

    /// <summary>
    /// Releases the text and resets the length and the section cache, so HasData then reports
    /// false. On an empty parser it only resets the fields.
    /// </summary>
    internal static unsafe void ClearParser(IniParser* parser)
    {
        sbyte** data = (sbyte**)parser;
        if (*data != null)
        {
            ReleaseBlock(*data);
        }
        *data = null;
        *(int*)((sbyte*)parser + 4) = 0;
        *((sbyte*)parser + 8) = 0;
        *(uint*)((sbyte*)parser + 136) = 0;
    }

    /// <summary>
    /// Returns the parser's own text block, not a copy. The functions that rebuild the text release
    /// this block and replace it, so a pointer kept across such a call no longer points at the
    /// text.
    /// </summary>
    internal static unsafe sbyte* GetParserBuffer(IniParser* parser)
    {
        return *(sbyte**)parser;
    }

    /// <summary>
    /// On success sets *iter just past the '=' of key_name and returns true. With app_name, the key
    /// is searched inside that section, starting from the cached position when the cached name
    /// equals app_name. With a null app_name the scan starts at 0, and because FindIniKey stops at
    /// the first '[', only keys above the first section header are found. The text must not be
    /// null; callers test this first.
    /// </summary>
    internal static unsafe bool FindKey(IniParser* parser, sbyte* app_name, sbyte* key_name, uint* iter)
    {
        if (key_name == null || key_name[0] == 0)
            return false;

        uint* cur_section_iter = (uint*)((sbyte*)parser + 136);
        *iter = 0;
        // A cached position of 0 means no cache, because FindIniSection only stores the offset of
        // a ']', which follows a '[' and so is never 0.
        if (app_name != null && *cur_section_iter != 0 && strcmp(app_name, (sbyte*)parser + 8) == 0)
        {
            *iter = *cur_section_iter;
        }
        else if (app_name != null && !FindIniSection(parser, app_name, iter))
        {
            // The section is missing, so the lookup ends; a failed FindIniSection leaves the cache
            // untouched.
            return false;
        }

        if (!FindIniKey(parser, key_name, iter))
            return false;

        return true;
    }

    /// <summary>
    /// Passes a null section, so only keys above the first section header are read (see FindKey).
    /// </summary>
    internal static unsafe Int32 GetIntValue(IniParser* parser, sbyte* key_name, Int32 def_val)
    {
        Int32 v = GetIniInt(parser, null, key_name, def_val);
        return v;
    }

    /// <summary>
    /// Uses a null section like GetIntValue; end has the same meaning as in GetIniString.
    /// </summary>
    internal static unsafe bool GetStringValue(IniParser* parser, sbyte* key_name, sbyte* def_val, sbyte* ret_buf, sbyte end)
    {
        bool ret = GetIniString(parser, null, key_name, def_val, ret_buf, end);
        return ret;
    }

    /// <summary>
    /// Uses a null section, so a key that appears only inside a section is reported as absent.
    /// </summary>
    internal static unsafe bool HasKey(IniParser* parser, sbyte* key_name)
    {
        bool ret = IsIniKey(parser, null, key_name);
        return ret;
    }

    /// <summary>
    /// The cached position field at offset 136 is itself the scan cursor. The search therefore
    /// starts from that position (0 when the cache is clear). On success the field is left on the
    /// new ']' and the name is stored; on failure it is left past the end of the text.
    /// </summary>
    internal static unsafe bool HasAppSection(IniParser* parser, sbyte* app_name)
    {
        bool ret;
        if (*(sbyte**)parser == null)
        {
            ret = false;
        }
        else
        {
            ret = FindIniSection(parser, app_name, (uint*)((sbyte*)parser + 136));
        }
        return ret;
    }

    /// <summary>
    /// Returns the size of the map at offset 4 minus one; for an empty map this wraps to
    /// 4294967295.
    /// </summary>
    internal static unsafe uint GetLastIndex(FOMsg* msg)
    {
        return GetMapSize((std.OrderedMap*)((sbyte*)msg + 4)) - 1;
    }

    /// <summary>
    /// Reads the int at offset 0 of the message block, a separate field from the map size that
    /// GetLastIndex uses.
    /// </summary>
    internal static unsafe uint GetMessageCount(FOMsg* msg)
    {
        return (uint)*(int*)msg;
    }

    /// <summary>
    /// The items are the map at offset 4 of the message block, the same object that GetLastIndex
    /// measures.
    /// </summary>
    internal static unsafe std.MessageItems* GetMessageItems(FOMsg* msg)
    {
        return (std.MessageItems*)((sbyte*)msg + 4);
    }

    /// <summary>
    /// Reads the first bytes of the pack as a character buffer; no copy is made.
    /// </summary>
    internal static unsafe sbyte* GetPackBuffer(LanguagePack* pack)
    {
        return (sbyte*)pack;
    }

    /// <summary>
    /// Returns the text of the stream block at offset 8 of the pack, through GetStreamBuffer.
    /// </summary>
    internal static unsafe sbyte* GetPackString(LanguagePack* pack)
    {
        return GetStreamBuffer((std.ItemBlock*)((sbyte*)pack + 8));
    }

    /// <summary>
    /// Begin is the leftmost node. In an empty map that link points at the head node at offset 24,
    /// so begin equals end.
    /// </summary>
    internal static unsafe std.OrderedMap.const_iterator* GetBeginIterator(std.OrderedMap* map, std.OrderedMap.const_iterator* iter)
    {
        InitOrderedMapConstIterator(iter, *(std.MapBase._Node**)GetMapLeftmostPtr(map), map);
        return iter;
    }

    /// <summary>
    /// End is the head node at offset 24 of the map, the sentinel that InitMap creates.
    /// </summary>
    internal static unsafe std.OrderedMap.const_iterator* GetEndIterator(std.OrderedMap* map, std.OrderedMap.const_iterator* iter)
    {
        InitOrderedMapConstIterator(iter, *(std.MapBase._Node**)((sbyte*)map + 24), map);
        return iter;
    }

    /// <summary>
    /// Returns the node count at offset 28, the field InitMap sets to 0.
    /// </summary>
    internal static unsafe uint GetMapSize(std.OrderedMap* map)
    {
        return (uint)*(int*)((sbyte*)map + 28);
    }

    /// <summary>
    /// Wraps FindLowerBoundNode in an iterator. The result is end when no key is at least *_Keyval.
    /// </summary>
    internal static unsafe std.OrderedMap.iterator* GetLowerBound(std.OrderedMap* map, std.OrderedMap.iterator* iter, uint* _Keyval)
    {
        InitOrderedMapIterator(iter, FindLowerBoundNode(map, _Keyval), map);
        return iter;
    }

    /// <summary>
    /// Wraps FindUpperBoundNode in an iterator. The result is end when no key is greater than
    /// *_Keyval.
    /// </summary>
    internal static unsafe std.OrderedMap.iterator* GetUpperBound(std.OrderedMap* map, std.OrderedMap.iterator* iter, uint* _Keyval)
    {
        InitOrderedMapIterator(iter, FindUpperBoundNode(map, _Keyval), map);
        return iter;
    }

    /// <summary>
    /// Returns the used length in bytes: the last pointer at offset 16 minus the first pointer at
    /// offset 12. With both pointers null the length is 0.
    /// </summary>
    internal static unsafe uint GetVectorLength(std.VectorBase* vec)
    {
        return (uint)(*(byte**)((sbyte*)vec + 16) - *(byte**)((sbyte*)vec + 12));
    }

    /// <summary>
    /// An index at or past the used length is reported through _invalid_parameter_noinfo. Otherwise
    /// the result is the first pointer plus _Pos.
    /// </summary>
    internal static unsafe byte* GetVectorAt(std.VectorBase* vec, uint _Pos)
    {
        if (_Pos >= GetVectorLength(vec))
            _invalid_parameter_noinfo();

        return *(byte**)((sbyte*)vec + 12) + _Pos;
    }

    /// <summary>
    /// Reports through _invalid_parameter_noinfo an iterator that is invalid or that stands on the
    /// container's head node at offset 24, which is end. Otherwise returns the pair stored in its
    /// node. The iterator keeps its node pointer at offset 4.
    /// </summary>
    internal static unsafe std.MapPair* DereferenceConstIterator(std.OrderedMap.const_iterator* iter)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)iter))
            _invalid_parameter_noinfo();

        if (*(std.MapBase._Node**)((sbyte*)iter + 4) == *(std.MapBase._Node**)((sbyte*)GetContainer((std._Iterator_base_aux*)iter) + 24))
            _invalid_parameter_noinfo();

        return GetNodeValueRef(*(std.MapBase._Node**)((sbyte*)iter + 4));
    }

    /// <summary>
    /// Builds a pair in place: the uint key goes at offset 0, and the item block at offset 4 is
    /// copied from _Val2 by CopyStreamState.
    /// </summary>
    internal static unsafe std.MapPair* InitPair(std.MapPair* pair, uint* _Val1, std.ItemBlock* _Val2)
    {
        *(uint*)pair = *_Val1;
        CopyStreamState((std.ItemBlock*)((sbyte*)pair + 4), _Val2);
        return pair;
    }

    /// <summary>
    /// A mutable iterator is checked and read the same way as a const one.
    /// </summary>
    internal static unsafe std.MapPair* DereferenceIterator(std.OrderedMap.iterator* iter)
    {
        return DereferenceConstIterator((std.OrderedMap.const_iterator*)iter);
    }

    /// <summary>
    /// Moves the iterator through IncrementMapConstIteratorA and returns the same iterator;
    /// IncrementMapIterator uses the B entry point instead.
    /// </summary>
    internal static unsafe std.OrderedMap.iterator* IncrementIterator(std.OrderedMap.iterator* iter)
    {
        IncrementMapConstIteratorA((std.OrderedMap.const_iterator*)iter);
        return iter;
    }

    /// <summary>
    /// Checks the index against GetStringLength (last minus first), not against capacity, then
    /// returns the first pointer at offset 12 plus _Pos.
    /// </summary>
    internal static unsafe sbyte* GetCharAt(std.StringBuffer* buf, uint _Pos)
    {
        if (_Pos >= GetStringLength(buf))
            _invalid_parameter_noinfo();
        return *(sbyte**)((sbyte*)buf + 12) + _Pos;
    }

    /// <summary>
    /// Releases the holder through ReleaseListHolderBase.
    /// </summary>
    internal static unsafe void ReleaseListHolder(std.ListHolder* holder)
    {
        ReleaseListHolderBase((std.ListHolderBase*)holder);
    }

    internal static unsafe void ReleaseListWrapper(std.ListWrapper* wrapper)
    {
        ReleaseListAdapter((std.ListAdapter*)wrapper);
    }

    internal static unsafe void ReleasePointerHolder(std.PointerHolder* holder)
    {
        ReleaseListHeader((std.ListHeader*)holder);
    }

    /// <summary>
    /// Teardown runs ReleaseListAdapter, then ReleaseTreeNodeBase, then ReleaseTreeBase, then
    /// DestructContainerBase, and each step only reinterprets the pointer. ReleaseListWrapper
    /// enters the same chain.
    /// </summary>
    internal static unsafe void ReleaseListAdapter(std.ListAdapter* adapter)
    {
        ReleaseTreeNodeBase((std.TreeNodeBase2*)adapter);
    }

    internal static unsafe void ReleaseTreeNodeBase(std.TreeNodeBase2* tree)
    {
        ReleaseTreeBase((std.TreeBase*)tree);
    }

    internal static unsafe void ReleaseTreeBase(std.TreeBase* tree)
    {
        DestructContainerBase((std.ContainerBase*)tree);
    }

    /// <summary>
    /// The comparer object is not used; equality is StreamsEqual on the two item blocks.
    /// </summary>
    internal static unsafe bool IsEqualKey(std.KeyEqual* comparer, std.ItemBlock* _Left, std.ItemBlock* _Right)
    {
        return StreamsEqual(_Left, _Right);
    }

    /// <summary>
    /// Returns the argument unchanged, as IdentityAssignable does for cursors.
    /// </summary>
    internal static unsafe std.Allocator* IdentityAllocator(std.Allocator* alloc)
    {
        return alloc;
    }

    internal static unsafe std.NativeCursor* IdentityAssignable(std.NativeCursor* cursor)
    {
        return cursor;
    }

    /// <summary>
    /// Plain unsigned less-than; the comparer object is not read. The bound searches below rely on
    /// this strict order.
    /// </summary>
    internal static unsafe bool IsKeyLess(std.KeyCompare* comparer, uint* _Left, uint* _Right)
    {
        if (*_Left < *_Right)
            return true;
        else
            return false;
    }

    /// <summary>
    /// The key is the first uint of the pair stored at offset 12 of a map node.
    /// </summary>
    internal static unsafe uint* GetNodeValueKey(std.MapBase._Node* _Pnode)
    {
        return GetPairValuePtr(GetNodeValueRef(_Pnode));
    }

    internal static unsafe std.MapPair* GetNodeValueRef(std.MapBase._Node* _Pnode)
    {
        return (std.MapPair*)((sbyte*)_Pnode + 12);
    }

    /// <summary>
    /// Both overloads call the same native entry point; only the result's pointer type differs.
    /// </summary>
    internal static unsafe std.EqualRangeIter* GetEqualRangeIter(std.OrderedMap* map, std.EqualRangeIter* result, uint* _Keyval)
    {
        GetEqualRange(map, result, _Keyval);
        return result;
    }

    internal static unsafe std.EqualRangeConstIter* GetEqualRangeConstIter(std.OrderedMap* map, std.EqualRangeConstIter* result, uint* _Keyval)
    {
        GetEqualRange(map, result, _Keyval);
        return result;
    }

    /// <summary>
    /// Walks down from the root. A node whose key is not less than *_Keyval is remembered and the
    /// walk goes left; otherwise it goes right. The last node remembered is the first key that is
    /// at least *_Keyval. The starting value is the head node, so when no key qualifies the result
    /// is end. Example with keys 10, 20, 30: 20 gives 20, 25 gives 30, and 35 gives the head.
    /// </summary>
    internal static unsafe std.MapBase._Node* FindLowerBoundNode(std.OrderedMap* map, uint* _Keyval)
    {
        std.MapBase._Node* _Pnode = *(std.MapBase._Node**)GetMapRootPtr(map), _Wherenode = *(std.MapBase._Node**)((sbyte*)map + 24);
        // A node with a nonzero nil flag is the sentinel, and reaching it ends the descent.
        while (*GetMapNodeNilFlagPtr(_Pnode) == 0)
        {
            if (IsKeyLess((std.KeyCompare*)((sbyte*)map + 8), GetNodeValueKey(_Pnode), _Keyval))
                _Pnode = *(std.MapBase._Node**)GetMapNodeRightPtr(_Pnode);
            else
            {
                _Wherenode = _Pnode;
                _Pnode = *(std.MapBase._Node**)GetMapNodeLeftPtr(_Pnode);
            }
        }
        return _Wherenode;
    }

    /// <summary>
    /// Works like FindLowerBoundNode with the comparison reversed: it remembers nodes whose key is
    /// greater than *_Keyval, so it finds the first key above *_Keyval. With keys 10, 20, 30: 20
    /// gives 30, 5 gives 10, and 30 gives the head.
    /// </summary>
    internal static unsafe std.MapBase._Node* FindUpperBoundNode(std.OrderedMap* map, uint* _Keyval)
    {
        std.MapBase._Node* _Pnode = *(std.MapBase._Node**)GetMapRootPtr(map), _Wherenode = *(std.MapBase._Node**)((sbyte*)map + 24);
        while (*GetMapNodeNilFlagPtr(_Pnode) == 0)
        {
            if (IsKeyLess((std.KeyCompare*)((sbyte*)map + 8), _Keyval, GetNodeValueKey(_Pnode)))
            {
                _Wherenode = _Pnode;
                _Pnode = *(std.MapBase._Node**)GetMapNodeLeftPtr(_Pnode);
            }
            else
                _Pnode = *(std.MapBase._Node**)GetMapNodeRightPtr(_Pnode);
        }
        return _Wherenode;
    }

    /// <summary>
    /// Returns the allocated size in bytes, the end pointer at offset 20 minus the first pointer at
    /// offset 12, or 0 when there is no block.
    /// </summary>
    internal static unsafe uint GetVectorCapacityDelta(std.VectorBase* vec)
    {
        uint _Size;
        if (*(byte**)((sbyte*)vec + 12) == null)
            _Size = 0;
        else
            _Size = (uint)(*(byte**)((sbyte*)vec + 20) - *(byte**)((sbyte*)vec + 12));
        return _Size;
    }

    /// <summary>
    /// Builds an iterator on the first pointer (offset 12), bound to the vector.
    /// </summary>
    internal static unsafe std.VectorIterator* GetVectorBeginIterator(std.VectorBase* vec, std.VectorIterator* iter)
    {
        InitVectorIterator(iter, *(byte**)((sbyte*)vec + 12), (std._Container_base_aux*)vec);
        return iter;
    }

    /// <summary>
    /// Builds an iterator on the last pointer (offset 16), one past the used bytes.
    /// </summary>
    internal static unsafe std.VectorIterator* GetVectorEndIterator(std.VectorBase* vec, std.VectorIterator* iter)
    {
        InitVectorIterator(iter, *(byte**)((sbyte*)vec + 16), (std._Container_base_aux*)vec);
        return iter;
    }

    /// <summary>
    /// Sets up an empty vector with room for _Capacity bytes: first and last point at the new block
    /// and end points at first + _Capacity. All three pointers are overwritten before anything
    /// else, so it is meant for a vector that holds no block. A capacity of 0 returns false with
    /// all pointers null.
    /// </summary>
    internal static unsafe bool ReserveVector(std.VectorBase* vec, uint _Capacity)
    {
        *(byte**)((sbyte*)vec + 12) = null;
        *(byte**)((sbyte*)vec + 16) = null;
        *(byte**)((sbyte*)vec + 20) = null;

        if (_Capacity == 0)
            return false;
        // A request above the allocator's maximum goes to ThrowVectorLengthError and allocates
        // nothing.
        if (GetVectorAllocCapacity(vec) < _Capacity)
        {
            ThrowVectorLengthError();
        }
        else
        {
            *(byte**)((sbyte*)vec + 12) = AllocBuffer((std.Allocator*)((sbyte*)vec + 8), _Capacity);
            *(byte**)((sbyte*)vec + 16) = *(byte**)((sbyte*)vec + 12);
            *(byte**)((sbyte*)vec + 20) = *(byte**)((sbyte*)vec + 12) + _Capacity;
        }

        return true;
    }

    /// <summary>
    /// Destroys the used range from first to last, frees the block with its capacity (end minus
    /// first), and nulls all three pointers, so a second call only nulls them again.
    /// </summary>
    internal static unsafe void ReleaseVector(std.VectorBase* vec)
    {
        if (*(byte**)((sbyte*)vec + 12) != null)
        {
            DestroyVectorRange(vec, *(byte**)((sbyte*)vec + 12), *(byte**)((sbyte*)vec + 16));
            DeallocBuffer((std.Allocator*)((sbyte*)vec + 8), *(byte**)((sbyte*)vec + 12), (uint)(*(byte**)((sbyte*)vec + 20) - *(byte**)((sbyte*)vec + 12)));
        }
        *(byte**)((sbyte*)vec + 12) = null;
        *(byte**)((sbyte*)vec + 16) = null;
        *(byte**)((sbyte*)vec + 20) = null;
    }

    /// <summary>
    /// Fills _Count bytes at _Ptr with *_Val through the allocator at offset 8 and returns one past
    /// the last byte written, for example _Ptr + 4 for 4 bytes.
    /// </summary>
    internal static unsafe byte* UninitFill(std.VectorBase* vec, byte* _Ptr, uint _Count, byte* _Val)
    {
        FillUninitializedBytes(_Ptr, _Count, _Val, (std.Allocator*)((sbyte*)vec + 8));
        return _Ptr + _Count;
    }

    /// <summary>
    /// Set nodes are laid out as: left link at 0, parent at 4, right at 8, stored value at 12,
    /// color byte at 40 and nil flag at 41.
    /// </summary>
    internal static unsafe sbyte* GetNodeFlagPtr(std.TreeNodeBase2._Node* _Pnode)
    {
        return (sbyte*)_Pnode + 41;
    }

    internal static unsafe std.ItemBlock* GetNodeValuePtr(std.TreeNodeBase2._Node* _Pnode)
    {
        // Returns the stored value at offset 12, passed through IdentityValue unchanged.
        return IdentityValue(GetNodeStoredValue(_Pnode));
    }

    internal static unsafe std.TreeNodeBase2._Node** GetNodeLeftPtr(std.TreeNodeBase2._Node* _Pnode)
    {
        return (std.TreeNodeBase2._Node**)_Pnode;
    }

    internal static unsafe std.TreeNodeBase2._Node** GetNodeRightPtr(std.TreeNodeBase2._Node* _Pnode)
    {
        return (std.TreeNodeBase2._Node**)((sbyte*)_Pnode + 8);
    }

    /// <summary>
    /// Begin is the head node's left link, which is the leftmost node; for an empty set it is the
    /// head itself.
    /// </summary>
    internal static unsafe std.OrderedSet.iterator* GetListBeginIterator(std.OrderedSet* set, std.OrderedSet.iterator* iter)
    {
        InitListIterator(iter, *GetSetLeftmostPtr(set), set);
        return iter;
    }

    /// <summary>
    /// Inserts through InsertSetValue and returns the same result block that call filled.
    /// </summary>
    internal static unsafe std.InsertResult* InsertPair(std.OrderedSet* set, std.InsertResult* result, std.ItemBlock* _Keyval)
    {
        InsertSetValue(set, result, _Keyval);
        return result;
    }

    /// <summary>
    /// The root is kept in the parent link of the head node at offset 24; leftmost and rightmost
    /// are the head's left and right links.
    /// </summary>
    internal static unsafe std.TreeNodeBase2._Node** GetSetRootPtr(std.OrderedSet* set)
    {
        return GetNodeParentPtr(*(std.TreeNodeBase2._Node**)((sbyte*)set + 24));
    }

    internal static unsafe std.ItemBlock* IdentityValue(std.ItemBlock* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// A mutable iterator is set up in the same way as a const one.
    /// </summary>
    internal static unsafe std.OrderedSet.iterator* InitListIterator(std.OrderedSet.iterator* iter, std.TreeNodeBase2._Node* _Pnode, std.OrderedSet* _Plist)
    {
        InitListConstIterator((std.OrderedSet.const_iterator*)iter, _Pnode, _Plist);
        return iter;
    }

    internal static unsafe std.OrderedSet.iterator* IncrementListIterator(std.OrderedSet.iterator* iter)
    {
        IncrementListConstIterator((std.OrderedSet.const_iterator*)iter);
        return iter;
    }

    /// <summary>
    /// Iterators that are invalid or belong to different containers are reported through
    /// _invalid_parameter_noinfo. Otherwise two iterators are equal when they hold the same node
    /// pointer at offset 4.
    /// </summary>
    internal static unsafe bool IsEqualListIterator(std.OrderedSet.const_iterator* iter, std.OrderedSet.const_iterator* _Right)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)iter) || !SameContainerOwner((std._Iterator_base_aux*)iter, (std._Iterator_base_aux*)_Right))
            _invalid_parameter_noinfo();

        if (*(std.TreeNodeBase2._Node**)((sbyte*)iter + 4) == *(std.TreeNodeBase2._Node**)((sbyte*)_Right + 4))
            return true;
        else
            return false;
    }

    /// <summary>
    /// Reads the node pointer at offset 4 without any check.
    /// </summary>
    internal static unsafe std.TreeNodeBase2._Node* GetIteratorNode(std.OrderedSet.const_iterator* iter)
    {
        return *(std.TreeNodeBase2._Node**)((sbyte*)iter + 4);
    }

    /// <summary>
    /// Returns the capacity in chars, the end pointer at offset 20 minus the first at offset 12, or
    /// 0 with no block; GetStringLength gives the used part.
    /// </summary>
    internal static unsafe uint GetStringSize(std.StringBuffer* buf)
    {
        uint _Size;
        if (*(sbyte**)((sbyte*)buf + 12) == null)
            _Size = 0;
        else
            _Size = (uint)(*(sbyte**)((sbyte*)buf + 20) - *(sbyte**)((sbyte*)buf + 12));
        return _Size;
    }

    /// <summary>
    /// Builds the begin iterator on the first pointer (offset 12); GetStringEnd uses the last
    /// pointer (offset 16).
    /// </summary>
    internal static unsafe std.StringIterator* GetStringBegin(std.StringBuffer* buf, std.StringIterator* iter)
    {
        InitStringIterator(iter, *(sbyte**)((sbyte*)buf + 12), (std._Container_base_aux*)buf);
        return iter;
    }

    internal static unsafe std.StringIterator* GetStringEnd(std.StringBuffer* buf, std.StringIterator* iter)
    {
        InitStringIterator(iter, *(sbyte**)((sbyte*)buf + 16), (std._Container_base_aux*)buf);
        return iter;
    }

    internal static unsafe uint GetStringLength(std.StringBuffer* buf)
    {
        return (uint)(*(sbyte**)((sbyte*)buf + 16) - *(sbyte**)((sbyte*)buf + 12));
    }

    /// <summary>
    /// Gives the upper bound used by ReserveString, from GetBufferSize on the allocator at offset
    /// 8.
    /// </summary>
    internal static unsafe uint GetStringCapacityRaw(std.StringBuffer* buf)
    {
        return (uint)GetBufferSize((std.StringAllocator*)((sbyte*)buf + 8));
    }

    /// <summary>
    /// Mirrors ReserveVector for the string buffer. The pointers are cleared, a capacity of 0 gives
    /// false, and a request above GetStringCapacityRaw goes to ThrowStringLengthError. Otherwise
    /// GetBufferData supplies the block, last is set to first and end to first + _Capacity.
    /// </summary>
    internal static unsafe bool ReserveString(std.StringBuffer* buf, uint _Capacity)
    {
        *(sbyte**)((sbyte*)buf + 12) = null;
        *(sbyte**)((sbyte*)buf + 16) = null;
        *(sbyte**)((sbyte*)buf + 20) = null;

        if (_Capacity == 0)
            return false;
        if (GetStringCapacityRaw(buf) < _Capacity)
        {
            ThrowStringLengthError();
        }
        else
        {
            *(sbyte**)((sbyte*)buf + 12) = (sbyte*)GetBufferData((std.StringAllocator*)((sbyte*)buf + 8), _Capacity);
            *(sbyte**)((sbyte*)buf + 16) = *(sbyte**)((sbyte*)buf + 12);
            *(sbyte**)((sbyte*)buf + 20) = *(sbyte**)((sbyte*)buf + 12) + _Capacity;
        }

        return true;
    }

    internal static unsafe void DeallocStringRange(std.StringBuffer* buf, sbyte* _First, sbyte* _Last)
    {
        DestroyCharRange(_First, _Last, (std.StringAllocator*)((sbyte*)buf + 8));
    }

    /// <summary>
    /// Destroys the used chars, hands the block and its capacity to AssignBuffer, then nulls the
    /// three pointers; with no block, only the nulling runs.
    /// </summary>
    internal static unsafe void ReleaseString(std.StringBuffer* buf)
    {
        if (*(sbyte**)((sbyte*)buf + 12) != null)
        {
            DeallocStringRange(buf, *(sbyte**)((sbyte*)buf + 12), *(sbyte**)((sbyte*)buf + 16));
            AssignBuffer((std.StringAllocator*)((sbyte*)buf + 8), *(sbyte**)((sbyte*)buf + 12), (uint)(*(sbyte**)((sbyte*)buf + 20) - *(sbyte**)((sbyte*)buf + 12)));
        }
        *(sbyte**)((sbyte*)buf + 12) = null;
        *(sbyte**)((sbyte*)buf + 16) = null;
        *(sbyte**)((sbyte*)buf + 20) = null;
    }

    /// <summary>
    /// Fills _Count chars at _Ptr with *_Val and returns one past the last char written, as
    /// UninitFill does for bytes.
    /// </summary>
    internal static unsafe sbyte* FillString(std.StringBuffer* buf, sbyte* _Ptr, uint _Count, sbyte* _Val)
    {
        FillUninitializedChars(_Ptr, _Count, _Val, (std.StringAllocator*)((sbyte*)buf + 8));
        return _Ptr + _Count;
    }

    /// <summary>
    /// Frees the block with delete; the allocator and the count are not read.
    /// </summary>
    internal static unsafe void DeallocBuffer(std.Allocator* alloc, byte* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Gets the bytes from AllocateByteBlock with a null second argument.
    /// </summary>
    internal static unsafe byte* AllocBuffer(std.Allocator* alloc, uint _Count)
    {
        return AllocateByteBlock(_Count, null);
    }

    /// <summary>
    /// Creates an empty map. A head node from AllocateMapHeadNode is stored at offset 24 and marked
    /// nil, root, leftmost and rightmost all point at it, and the size is 0. The bound searches and
    /// the begin and end iterators read this sentinel, so a map must go through this first.
    /// </summary>
    internal static unsafe void InitMap(std.OrderedMap* map)
    {
        *(std.MapBase._Node**)((sbyte*)map + 24) = AllocateMapHeadNode(map);
        *GetMapNodeNilFlagPtr(*(std.MapBase._Node**)((sbyte*)map + 24)) = 1;
        *(std.MapBase._Node**)GetMapRootPtr(map) = *(std.MapBase._Node**)((sbyte*)map + 24);
        *(std.MapBase._Node**)GetMapLeftmostPtr(map) = *(std.MapBase._Node**)((sbyte*)map + 24);
        *(std.MapBase._Node**)GetMapRightmostPtr(map) = *(std.MapBase._Node**)((sbyte*)map + 24);
        *(uint*)((sbyte*)map + 28) = 0;
    }

    /// <summary>
    /// Reads the key as the pair's first field, a uint.
    /// </summary>
    internal static unsafe uint* GetPairValuePtr(std.MapPair* _Val)
    {
        return (uint*)_Val;
    }

    /// <summary>
    /// Returns the largest byte count the allocator at offset 8 allows; ReserveVector refuses more.
    /// </summary>
    internal static unsafe uint GetVectorAllocCapacity(std.VectorBase* vec)
    {
        return (uint)GetVectorAllocatorMaxSize((std.Allocator*)((sbyte*)vec + 8));
    }

    internal static unsafe void DestroyVectorRange(std.VectorBase* vec, byte* _First, byte* _Last)
    {
        DestroyByteRange(_First, _Last, (std.Allocator*)((sbyte*)vec + 8));
    }

    /// <summary>
    /// Returns the color byte at offset 40, next to the nil flag at 41.
    /// </summary>
    internal static unsafe sbyte* GetNodeColorPtr(std.TreeNodeBase2._Node* _Pnode)
    {
        return (sbyte*)_Pnode + 40;
    }

    internal static unsafe std.TreeNodeBase2._Node** GetNodeParentPtr(std.TreeNodeBase2._Node* _Pnode)
    {
        return (std.TreeNodeBase2._Node**)((sbyte*)_Pnode + 4);
    }

    internal static unsafe std.ItemBlock* GetNodeStoredValue(std.TreeNodeBase2._Node* _Pnode)
    {
        return (std.ItemBlock*)((sbyte*)_Pnode + 12);
    }

    /// <summary>
    /// End is the head node at offset 24 of the set.
    /// </summary>
    internal static unsafe std.OrderedSet.iterator* GetListEndIterator(std.OrderedSet* set, std.OrderedSet.iterator* iter)
    {
        InitListIterator(iter, *(std.TreeNodeBase2._Node**)((sbyte*)set + 24), set);
        return iter;
    }

    /// <summary>
    /// Returns MaxItemCountA of the field at offset 20 of the set.
    /// </summary>
    internal static unsafe uint GetListSize(std.OrderedSet* set)
    {
        return MaxItemCountA((std.HolderRef*)((sbyte*)set + 20));
    }

    /// <summary>
    /// Does the same setup as InitMap for a set: a head node at offset 24 with its nil flag (offset
    /// 41) set to 1, root, leftmost and rightmost on the head, and the count at offset 28 set to 0.
    /// </summary>
    internal static unsafe void InitList(std.OrderedSet* set)
    {
        *(std.TreeNodeBase2._Node**)((sbyte*)set + 24) = AllocateSetHeadNode(set);
        *GetNodeFlagPtr(*(std.TreeNodeBase2._Node**)((sbyte*)set + 24)) = 1;
        *GetSetRootPtr(set) = *(std.TreeNodeBase2._Node**)((sbyte*)set + 24);
        *GetSetLeftmostPtr(set) = *(std.TreeNodeBase2._Node**)((sbyte*)set + 24);
        *GetSetRightmostPtr(set) = *(std.TreeNodeBase2._Node**)((sbyte*)set + 24);
        *(uint*)((sbyte*)set + 28) = 0;
    }

    internal static unsafe std.TreeNodeBase2._Node** GetSetLeftmostPtr(std.OrderedSet* set)
    {
        return GetNodeLeftPtr(*(std.TreeNodeBase2._Node**)((sbyte*)set + 24));
    }

    /// <summary>
    /// Rotates left about _Wherenode. Its right child moves up into its place, that child's left
    /// subtree becomes _Wherenode's right subtree, and _Wherenode becomes the child's left child.
    /// Example: W with right child P, where P's left child is L, ends as P over W, with L as W's
    /// right child.
    /// </summary>
    internal static unsafe void RotateNodeLeft(std.OrderedSet* set, std.TreeNodeBase2._Node* _Wherenode)
    {
        std.TreeNodeBase2._Node* _Pnode;
        _Pnode = *GetNodeRightPtr(_Wherenode);
        *GetNodeRightPtr(_Wherenode) = *GetNodeLeftPtr(_Pnode);
        // The nil sentinel's parent link is not written; only a real node moved under _Wherenode
        // has its parent fixed.
        if (*GetNodeFlagPtr(*GetNodeLeftPtr(_Pnode)) == 0)
            *GetNodeParentPtr(*GetNodeLeftPtr(_Pnode)) = _Wherenode;
        *GetNodeParentPtr(_Pnode) = *GetNodeParentPtr(_Wherenode);
        // Links the risen node to W's old parent on the side where W was, or makes it the root
        // held by the head node.
        if (_Wherenode != *GetSetRootPtr(set))
            if (_Wherenode != *GetNodeLeftPtr(*GetNodeParentPtr(_Wherenode)))
                *GetNodeRightPtr(*GetNodeParentPtr(_Wherenode)) = _Pnode;
            else
                *GetNodeLeftPtr(*GetNodeParentPtr(_Wherenode)) = _Pnode;
        else
            *GetSetRootPtr(set) = _Pnode;
        *GetNodeLeftPtr(_Pnode) = _Wherenode;
        *GetNodeParentPtr(_Wherenode) = _Pnode;
    }

    internal static unsafe std.TreeNodeBase2._Node** GetSetRightmostPtr(std.OrderedSet* set)
    {
        return GetNodeRightPtr(*(std.TreeNodeBase2._Node**)((sbyte*)set + 24));
    }

    /// <summary>
    /// Mirrors RotateNodeLeft: the left child moves up, and its right subtree becomes _Wherenode's
    /// left subtree.
    /// </summary>
    internal static unsafe void RotateNodeRight(std.OrderedSet* set, std.TreeNodeBase2._Node* _Wherenode)
    {
        std.TreeNodeBase2._Node* _Pnode;
        _Pnode = *GetNodeLeftPtr(_Wherenode);
        *GetNodeLeftPtr(_Wherenode) = *GetNodeRightPtr(_Pnode);
        if (*GetNodeFlagPtr(*GetNodeRightPtr(_Pnode)) == 0)
            *GetNodeParentPtr(*GetNodeRightPtr(_Pnode)) = _Wherenode;
        *GetNodeParentPtr(_Pnode) = *GetNodeParentPtr(_Wherenode);
        if (_Wherenode != *GetSetRootPtr(set))
            if (_Wherenode != *GetNodeRightPtr(*GetNodeParentPtr(_Wherenode)))
                *GetNodeLeftPtr(*GetNodeParentPtr(_Wherenode)) = _Pnode;
            else
                *GetNodeRightPtr(*GetNodeParentPtr(_Wherenode)) = _Pnode;
        else
            *GetSetRootPtr(set) = _Pnode;
        *GetNodeRightPtr(_Pnode) = _Wherenode;
        *GetNodeParentPtr(_Wherenode) = _Pnode;
    }

    /// <summary>
    /// Frees the node with delete; the allocator and the count are not read.
    /// </summary>
    internal static unsafe void DeallocNode(std.NodeAllocator2* alloc, std.TreeNodeBase2._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Hands the pointer to DestroyNodePtr; the deallocator argument is not read.
    /// </summary>
    internal static unsafe void DeallocNodePtr(std.NodeDeallocator* alloc, std.TreeNodeBase2._Node** _Ptr)
    {
        DestroyNodePtr(_Ptr);
    }

    /// <summary>
    /// Resets the iterator base, stores the node at offset 4, then binds the iterator to _Plist. A
    /// null set is reported through _invalid_parameter_noinfo after the node has already been
    /// stored.
    /// </summary>
    internal static unsafe std.OrderedSet.const_iterator* InitListConstIterator(std.OrderedSet.const_iterator* iter,
        std.TreeNodeBase2._Node* _Pnode, std.OrderedSet* _Plist)
    {
        InitConstIteratorBase((std.ConstIteratorBase*)iter);
        *(std.TreeNodeBase2._Node**)((sbyte*)iter + 4) = _Pnode;
        if (_Plist == null)
            _invalid_parameter_noinfo();
        BindIteratorToContainer((std._Iterator_base_aux*)iter, (std._Container_base_aux*)_Plist);
        return iter;
    }

    /// <summary>
    /// Advances through IncrementSetConstIterator and returns the same iterator.
    /// </summary>
    internal static unsafe std.OrderedSet.const_iterator* IncrementListConstIterator(std.OrderedSet.const_iterator* iter)
    {
        IncrementSetConstIterator(iter);
        return iter;
    }

    /// <summary>
    /// Advances through IncrementMapConstIteratorB and returns the same iterator.
    /// </summary>
    internal static unsafe std.OrderedMap.iterator* IncrementMapIterator(std.OrderedMap.iterator* iter)
    {
        IncrementMapConstIteratorB((std.OrderedMap.const_iterator*)iter);
        return iter;
    }

    /// <summary>
    /// Looks for the line "[app_name]" from *iter on; blanks before '[' are skipped. On success
    /// *iter is left on the ']' and the section is cached for FindKey: its name at offset 8, its
    /// position at 136.
    /// </summary>
    internal static unsafe bool FindIniSection(IniParser* parser, sbyte* app_name, uint* iter)
    {
        sbyte* data = *(sbyte**)parser;
        uint data_size = (uint)*(int*)((sbyte*)parser + 4);
        uint j;
        // The loop step passes the '\n' that ends each skipped line, so each pass starts at the
        // beginning of a line.
        for (; *iter < data_size; (*iter)++)
        {
            while (*iter < data_size && (data[*iter] == ' ' || data[*iter] == '\t'))
                (*iter)++;
            if (*iter >= data_size)
                break;

            if (data[*iter] == '[')
            {
                (*iter)++;
                // Compares app_name byte by byte right after '['. Blanks inside the brackets are
                // not skipped, so "[ main ]" does not match "main".
                for (j = 0; app_name[j] != 0 && *iter < data_size && data[*iter] == app_name[j]; j++)
                    (*iter)++;
                // The whole name must be matched and followed at once by ']', so "main" does not
                // match "[mainx]".
                if (app_name[j] == 0 && *iter < data_size && data[*iter] == ']')
                {
                    // StringCopy limits the cached name to the 128 bytes between offsets 8 and
                    // 136.
                    StringCopy((sbyte*)parser + 8, 128u, app_name);
                    *(uint*)((sbyte*)parser + 136) = *iter;
                    return true;
                }
            }

            // Goes on to the line end; the loop step then passes the '\n'.
            while (*iter < data_size && data[*iter] != '\n')
                (*iter)++;
        }
        return false;
    }

    /// <summary>
    /// Looks for the line "key_name = ..." from *iter on, up to the next section header. Blanks
    /// around the name are skipped. On success *iter is just past the '='.
    /// </summary>
    internal static unsafe bool FindIniKey(IniParser* parser, sbyte* key_name, uint* iter)
    {
        sbyte* data = *(sbyte**)parser;
        uint data_size = (uint)*(int*)((sbyte*)parser + 4);
        uint j;
        for (; *iter < data_size; (*iter)++)
        {
            while (*iter < data_size && (data[*iter] == ' ' || data[*iter] == '\t'))
                (*iter)++;
            if (*iter >= data_size)
                break;
            // The next section header ends the search, so a key is only found in the section where
            // iter started.
            if (data[*iter] == '[')
                return false;

            // Matches the key from the first non-blank byte of the line. Only blanks and then '='
            // may follow it, so "hp" does not match "hpmax = 5".
            for (j = 0; key_name[j] != 0 && *iter < data_size && data[*iter] == key_name[j]; j++)
                (*iter)++;
            if (key_name[j] == 0)
            {
                while (*iter < data_size && (data[*iter] == ' ' || data[*iter] == '\t'))
                    (*iter)++;
                // A line that has the key but no '=' after it is skipped.
                if (*iter < data_size && data[*iter] == '=')
                {
                    (*iter)++;
                    return true;
                }
            }

            while (*iter < data_size && data[*iter] != '\n')
                (*iter)++;
        }
        return false;
    }

    /// <summary>
    /// Reads the value of the key as a number (atoi of at most 63 characters, up to a blank or
    /// the line end). No text, no key or an empty value gives def_val.
    /// </summary>
    internal static unsafe Int32 GetIniInt(IniParser* parser, sbyte* app_name, sbyte* key_name, Int32 def_val)
    {
        sbyte* data = *(sbyte**)parser;
        uint data_size = (uint)*(int*)((sbyte*)parser + 4);
        uint iter;
        if (data == null || !FindKey(parser, app_name, key_name, &iter))
            return def_val;

        // Uses 64 bytes and takes at most 63 characters, leaving room for the terminator.
        sbyte* num = stackalloc sbyte[64];
        uint j = 0;
        while (iter < data_size && (data[iter] == ' ' || data[iter] == '\t'))
            iter++;
        for (; iter < data_size && j < 63; iter++)
        {
            // The number ends at the first blank or line break, so "12 ; x" gives 12. atoi then
            // stops at the first non-digit, so "12abc" also gives 12.
            if (data[iter] == 0 || data[iter] == ' ' || data[iter] == '\t' || data[iter] == '\r' || data[iter] == '\n')
                break;
            num[j++] = data[iter];
        }
        num[j] = 0;
        if (j == 0)
            return def_val;
        return atoi(num);
    }

    /// <summary>
    /// Copies the value of the key into ret_buf, without the blanks after '=' and at its end.
    /// With end 0 the value runs to the line end, otherwise up to the first end character (lines
    /// included). Without the key, ret_buf gets def_val (or "") and the result is false.
    /// </summary>
    internal static unsafe bool GetIniString(IniParser* parser, sbyte* app_name, sbyte* key_name, sbyte* def_val, sbyte* ret_buf, sbyte end)
    {
        sbyte* data = *(sbyte**)parser;
        uint data_size = (uint)*(int*)((sbyte*)parser + 4);
        uint iter;
        uint j = 0;
        if (data == null || !FindKey(parser, app_name, key_name, &iter))
        {
            *ret_buf = 0;
            // ret_buf was cleared just before, so it reads "" when def_val is null.
            if (def_val != null)
                strcpy(ret_buf, def_val);
            return false;
        }

        while (iter < data_size && (data[iter] == ' ' || data[iter] == '\t'))
            iter++;
        // Nothing limits j, so ret_buf must hold the whole value plus a terminator.
        for (; iter < data_size && data[iter] != 0; iter++)
        {
            // Example with end ';': "name = Bob ; note" gives "Bob" after trimming; with end 0 the
            // same line gives "Bob ; note".
            if (end != 0 ? data[iter] == end : (data[iter] == '\r' || data[iter] == '\n'))
                break;
            ret_buf[j++] = data[iter];
        }
        // Trims trailing blanks and also any '\r' and '\n', which a nonzero end lets into the
        // value.
        while (j != 0 && (ret_buf[j - 1] == ' ' || ret_buf[j - 1] == '\t' || ret_buf[j - 1] == '\r' || ret_buf[j - 1] == '\n'))
            j--;
        ret_buf[j] = 0;
        // An empty value still returns true; GetIniInt gives def_val in that case.
        return true;
    }

    /// <summary>
    /// Returns false without a scan when there is no text. Otherwise FindKey decides, and it may
    /// update the section cache on the way.
    /// </summary>
    internal static unsafe bool IsIniKey(IniParser* parser, sbyte* app_name, sbyte* key_name)
    {
        uint iter;
        if (*(sbyte**)parser == null)
            return false;
        return FindKey(parser, app_name, key_name, &iter);
    }

    /// <summary>
    /// Sets the key to val. An existing value is replaced up to its line end. A missing key is
    /// added as "key_name = val" on the line after its section header, a missing section is added
    /// at the end of the text, and with a null app_name the key goes first, before any section.
    /// The text is rebuilt in a new buffer, so the section cache is cleared as in AppendBuffer.
    /// </summary>
    internal static unsafe void SetIniString(IniParser* parser, sbyte* app_name, sbyte* key_name, sbyte* val)
    {
        // A null or empty key changes nothing.
        if (key_name == null || key_name[0] == 0)
            return;

        sbyte** data = (sbyte**)parser;
        int* data_size = (int*)((sbyte*)parser + 4);
        uint size = (uint)*data_size;
        uint key_len = strlen(key_name);
        uint val_len = val != null ? strlen(val) : 0;
        uint app_len = 0;
        uint pos, cut = 0, iter;
        bool new_key = true, new_app = false, new_line = false;

        // For an existing key, the new value replaces the old one from its first non-blank byte to
        // just before '\r' or '\n'. Example: "a = 1\r\n" set to "22" gives pos 4, cut 1 and new
        // length 7 - 1 + 2 = 8, for "a = 22\r\n".
        if (*data != null && FindKey(parser, app_name, key_name, &iter))
        {
            while (iter < size && ((*data)[iter] == ' ' || (*data)[iter] == '\t'))
                iter++;
            pos = iter;
            while (iter < size && (*data)[iter] != '\r' && (*data)[iter] != '\n')
                iter++;
            cut = iter - pos;
            new_key = false;
        }
        else if (app_name == null)
        {
            // With no key found and no section, the key is inserted at offset 0, before any
            // header, where FindKey with a null section looks. No leading '\n' is needed there.
            pos = 0;
        }
        else
        {
            iter = 0;
            // For an existing section, the key is inserted on the line after its header, or at the
            // end when the header is the last line.
            if (*data != null && FindIniSection(parser, app_name, &iter))
            {
                while (iter < size && (*data)[iter] != '\n')
                    iter++;
                pos = iter < size ? iter + 1 : size;
            }
            else
            {
                // For a missing section, both the header and the key go at the end of the text.
                pos = size;
                new_app = true;
                app_len = strlen(app_name);
            }
            // A last line without its '\n' gets one before the new text.
            new_line = pos != 0 && (*data)[pos - 1] != '\n';
        }

        // "\n", "[app_name]\n", "key_name = ", val, "\n", as needed.
        uint ins_len = (new_line ? 1u : 0u) + (new_app ? app_len + 3 : 0u) + (new_key ? key_len + 4 : 0u) + val_len;
        // Allocates the old length minus the cut value, plus the inserted bytes, plus one for the
        // terminator. Example: text "[s]" (3 bytes, no '\n') with key k set to "v" in section s
        // gives ins_len 1 + 5 + 1 = 7, so 11 bytes for "[s]\nk = v\n".
        sbyte* p = (sbyte*)AllocateMemory(size - cut + ins_len + 1);
        sbyte* q = p;
        // Text before the insertion point is copied unchanged.
        if (pos != 0)
        {
            memcpy(q, *data, pos);
            q += pos;
        }
        if (new_line)
            *q++ = (sbyte)'\n';
        if (new_app)
        {
            *q++ = (sbyte)'[';
            memcpy(q, app_name, app_len);
            q += app_len;
            *q++ = (sbyte)']';
            *q++ = (sbyte)'\n';
        }
        if (new_key)
        {
            memcpy(q, key_name, key_len);
            q += key_len;
            *q++ = (sbyte)' ';
            *q++ = (sbyte)'=';
            *q++ = (sbyte)' ';
        }
        // A null or empty val writes no value. An existing key is left as "a = " with its old
        // value removed, and a new key is written as "a = " and a line break.
        if (val_len != 0)
        {
            memcpy(q, val, val_len);
            q += val_len;
        }
        if (new_key)
            *q++ = (sbyte)'\n';
        // The rest of the old text, after pos and the cut value, follows the inserted part.
        if (size - pos - cut != 0)
        {
            memcpy(q, *data + pos + cut, size - pos - cut);
            q += size - pos - cut;
        }
        *q = 0;

        // The old block is released only after its tail has been copied into the new block.
        if (*data != null)
        {
            ReleaseBlock(*data);
        }
        *data = p;
        *data_size = (int)(q - p);
        *((sbyte*)parser + 8) = 0;
        *(uint*)((sbyte*)parser + 136) = 0;
    }

    /// <summary>
    /// These are native entry points in server_main.dll. ThisCall entries take their first pointer
    /// as the object the native method runs on, and Cdecl entries are free functions. SetLastError
    /// makes the runtime keep the native last-error value after each call.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "ddw", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ReleaseOrderedSet(std.OrderedSet* p0);
    /// <summary>
    /// Builds a const map iterator on a node; GetBeginIterator and GetEndIterator pass the leftmost
    /// node and the head node.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "czv", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.OrderedMap.const_iterator* InitOrderedMapConstIterator(std.OrderedMap.const_iterator* p0, std.MapBase._Node* p1, std.OrderedMap* p2);
    /// <summary>
    /// Mutable counterpart used by GetLowerBound and GetUpperBound with the node that the bound
    /// search found.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "czh", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.OrderedMap.iterator* InitOrderedMapIterator(std.OrderedMap.iterator* p0, std.MapBase._Node* p1, std.OrderedMap* p2);
    /// <summary>
    /// Tree node links: GetMapRootPtr the root, GetMapLeftmostPtr the leftmost and
    /// GetMapRightmostPtr the rightmost node of a map;
    /// GetMapNodeLeftPtr and GetMapNodeRightPtr the left and right links of a node,
    /// GetMapNodeNilFlagPtr its nil flag.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "czs", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapBase._Node** GetMapRootPtr(std.OrderedMap* p0);
    [DllImport("server_main.dll", EntryPoint = "czg", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapBase._Node** GetMapLeftmostPtr(std.OrderedMap* p0);
    [DllImport("server_main.dll", EntryPoint = "czr", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapBase._Node** GetMapRightmostPtr(std.OrderedMap* p0);
    [DllImport("server_main.dll", EntryPoint = "cyw", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapBase._Node** GetMapNodeLeftPtr(std.MapBase._Node* p0);
    [DllImport("server_main.dll", EntryPoint = "cyy", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapBase._Node** GetMapNodeRightPtr(std.MapBase._Node* p0);
    [DllImport("server_main.dll", EntryPoint = "czm", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* GetMapNodeNilFlagPtr(std.MapBase._Node* p0);
    /// <summary>
    /// Supplies the head node that InitMap stores at offset 24.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dig", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.MapBase._Node* AllocateMapHeadNode(std.OrderedMap* p0);
    [DllImport("server_main.dll", EntryPoint = "czi", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void IncrementMapConstIteratorA(std.OrderedMap.const_iterator* p0);
    [DllImport("server_main.dll", EntryPoint = "dip", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void IncrementMapConstIteratorB(std.OrderedMap.const_iterator* p0);
    /// <summary>
    /// Both GetEqualRange declarations bind the same entry point; only the result's pointer type
    /// differs.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dgo", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.EqualRangeIter* GetEqualRange(std.OrderedMap* p0, std.EqualRangeIter* p1, uint* p2);
    [DllImport("server_main.dll", EntryPoint = "dgo", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.EqualRangeConstIter* GetEqualRange(std.OrderedMap* p0, std.EqualRangeConstIter* p1, uint* p2);
    [DllImport("server_main.dll", EntryPoint = "dfi", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ReleaseListHolderBase(std.ListHolderBase* p0);
    [DllImport("server_main.dll", EntryPoint = "dgl", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ReleaseListHeader(std.ListHeader* p0);
    /// <summary>
    /// Used by the vector begin and end iterators with the first or last byte pointer.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dhv", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.VectorIterator* InitVectorIterator(std.VectorIterator* p0, byte* p1, std._Container_base_aux* p2);
    [DllImport("server_main.dll", EntryPoint = "dhz", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.StringIterator* InitStringIterator(std.StringIterator* p0, sbyte* p1, std._Container_base_aux* p2);
    /// <summary>
    /// ThrowVectorLengthError and ThrowStringLengthError are the length errors of the byte vector
    /// and the string buffer; they throw.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dgx", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowVectorLengthError();
    [DllImport("server_main.dll", EntryPoint = "dgj", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowStringLengthError();
    /// <summary>
    /// Gives the upper limit that ReserveVector checks through GetVectorAllocCapacity.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "die", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetVectorAllocatorMaxSize(std.Allocator* p0);
    /// <summary>
    /// AllocBuffer calls it with a null second argument.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dkf", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern byte* AllocateByteBlock(uint p0, byte* p1);
    [DllImport("server_main.dll", EntryPoint = "dkc", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillUninitializedBytes(byte* p0, uint p1, byte* p2, std.Allocator* p3);
    [DllImport("server_main.dll", EntryPoint = "dkg", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyByteRange(byte* p0, byte* p1, std.Allocator* p2);
    [DllImport("server_main.dll", EntryPoint = "dkd", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyCharRange(sbyte* p0, sbyte* p1, std.StringAllocator* p2);
    [DllImport("server_main.dll", EntryPoint = "dke", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FillUninitializedChars(sbyte* p0, uint p1, sbyte* p2, std.StringAllocator* p3);
    [DllImport("server_main.dll", EntryPoint = "dhf", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.InsertResult* InsertSetValue(std.OrderedSet* p0, std.InsertResult* p1, std.ItemBlock* p2);
    /// <summary>
    /// Supplies the head node that InitList stores at offset 24.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dhl", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.TreeNodeBase2._Node* AllocateSetHeadNode(std.OrderedSet* p0);
    [DllImport("server_main.dll", EntryPoint = "dkl", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyNodePtr(std.TreeNodeBase2._Node** p0);
    [DllImport("server_main.dll", EntryPoint = "dic", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.ConstIteratorBase* InitConstIteratorBase(std.ConstIteratorBase* p0);
    /// <summary>
    /// Advances set iterators for IncrementListConstIterator.
    /// </summary>
    [DllImport("server_main.dll", EntryPoint = "dio", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    public static unsafe extern void IncrementSetConstIterator(std.OrderedSet.const_iterator* p0);
}
