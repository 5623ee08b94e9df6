/*
 * Low-level operations for several vector, list, string and stream-buffer types, working on raw
 * 32-bit memory at fixed byte offsets. Vectors keep first, last and end addresses at +4, +8 and
 * +12: ayv and azc reserve a block of count × record size after a bound check that throws through
 * bdk or bdp, and ayw and azd destroy the range and free the block. Circular lists keep a head
 * node at +4 and a count at +8; azh, azm and azy build a self-linked head, and bdu, bec and beo
 * free the other nodes before azi, azn and azz free the head itself. Strings keep text inline at
 * +4 until the capacity at +24 reaches the inline limit, after which +4 holds a heap address.
 * Stream buffers reach their get and put pointers through address slots that bbo points at their
 * own fields and bbv redirects into a C file's fields, while bey and bfa build printf-style format
 * strings from stream flags.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

unsafe partial class Module
{
    /// <summary>
    /// Reserves room for _Capacity Fan records of 276 bytes. The three addresses are cleared first,
    /// so a zero request, which returns false, leaves an empty vector. Example: 3 gives an 828-byte
    /// block with first = last = block and end = block + 828, so the vector is empty but has room
    /// for three.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ayv(std.dr* self, uint _Capacity)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        // 15561475 is the count bdi reports: 15561475 × 276 = 4,294,967,100 still fits in 32 bits,
        // while one more would wrap the size product. bdk throws, so the allocation below is never
        // reached for larger counts.
        if (15561475u < _Capacity)
        {
            bdk(self);
        }
        uint size = _Capacity * 276u;
        int block = @new(size);
        *(int*)((nint)self + 4) = block;
        *(int*)((nint)self + 8) = block;
        *(int*)((nint)self + 12) = (int)size + block;
        return true;
    }

    /// <summary>
    /// Destroys and frees the Fan storage, then zeroes all three addresses so a second call, or a
    /// later ayv, sees an empty vector. Only the constructed range from first to last is destroyed,
    /// not first to end.
    /// </summary>
    public static void ayw(std.dr* self)
    {
        uint first = (uint)(*(int*)((nint)self + 4));
        if (first != 0u)
        {
            std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
            // Records are destroyed before the block is deleted, so no destructor reads freed
            // memory.
            bjc((Fan*)first, (Fan*)(*(int*)((nint)self + 8)), (std.hd*)self, _Iter_cat_base);
            delete(*(int*)((nint)self + 4));
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
    }
    
    /// <summary>
    /// Construction from _Al stores nothing and self comes back unchanged; the other SpecialName
    /// methods below that only return self work the same way.
    /// </summary>
    [SpecialName]
    public static std.ig* ayx(std.ig* self, std.hd* _Al)
    {
        return self;
    }
    
    [SpecialName]
    public static std.hd* ayy(std.hd* self, std.hd* other)
    {
        return self;
    }

    /// <summary>
    /// The iterator is just the first-record address read from +4; aza builds the end iterator from
    /// +8 the same way.
    /// </summary>
    public static std.ds.const_iterator* ayz(std.ds* self, std.ds.const_iterator* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    public static std.ds.const_iterator* aza(std.ds* self, std.ds.const_iterator* result)
    {
        *(int*)result = *(int*)((nint)self + 8);
        return result;
    }

    /// <summary>
    /// Record count of the TempZone vector: the byte distance from first (+4) to last (+8) divided
    /// by the 212-byte record size. A zero first means there is no storage, so the result is 0 and
    /// last is never read. Example: last − first = 636 gives 3.
    /// </summary>
    public static uint azb(std.ds* self)
    {
        uint first = (uint)(*(int*)((nint)self + 4));
        int count;
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = (*(int*)((nint)self + 8) - (int)first) / 212;
        }
        return (uint)count;
    }

    /// <summary>
    /// Same as ayv, but for 212-byte TempZone records. The bound 20259279 matches bdn: 20259279 ×
    /// 212 = 4,294,967,148 still fits in 32 bits.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool azc(std.ds* self, uint _Capacity)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (20259279u < _Capacity)
        {
            bdp(self);
        }
        uint size = _Capacity * 212u;
        int block = @new(size);
        *(int*)((nint)self + 4) = block;
        *(int*)((nint)self + 8) = block;
        *(int*)((nint)self + 12) = (int)size + block;
        return true;
    }

    /// <summary>
    /// Same as ayw for the TempZone vector: bje destroys the range, then the block is freed and the
    /// addresses are zeroed.
    /// </summary>
    public static void azd(std.ds* self)
    {
        uint first = (uint)(*(int*)((nint)self + 4));
        if (first != 0u)
        {
            std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
            bje((TempZone*)first, (TempZone*)(*(int*)((nint)self + 8)), (std.he*)self, _Iter_cat_base);
            delete(*(int*)((nint)self + 4));
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
    }
    
    [SpecialName]
    public static std.ih* aze(std.ih* self, std.he* _Al)
    {
        return self;
    }
    
    [SpecialName]
    public static std.he* azf(std.he* self, std.he* other)
    {
        return self;
    }

    /// <summary>
    /// A node's next link sits at offset 0, so its address is the node address itself; bds gives
    /// the previous link at +4.
    /// </summary>
    public static std.ii._Node** azg(std.ii._Node* _Pnode)
    {
        return (std.ii._Node**)_Pnode;
    }

    /// <summary>
    /// bdu runs first because it walks from the head at +4. Only after that is the head deleted and
    /// the field zeroed, so nothing keeps the freed address.
    /// </summary>
    public static void azi(std.eq* self)
    {
        bdu(self);
        delete(*(int*)((nint)self + 4));
        *(int*)((nint)self + 4) = 0;
    }

    /// <summary>
    /// The head node: one node from the list's node allocator, both links pointing at itself.
    /// </summary>
    public static int azh(std.eq* self)
    {
        std.ii._Node* node = bdx((std.jn*)self, 1u);
        // bdy writes only through a non-null address. Both targets here lie inside the new node,
        // so its next and then its prev are set to the node itself.
        bdy((std.jo*)self, azg(node), &node);
        bdy((std.jo*)self, bds(node), &node);
        // The head comes back as an int address for the caller to store at +4; its payload at +8
        // is not written here.
        return (int)node;
    }

    /// <summary>
    /// Frees every node after the head; the head then links to itself and the count at +8
    /// is 0.
    /// </summary>
    public static void bdu(std.eq* self)
    {
        int head = *(int*)((nint)self + 4);
        // The first real node is read before the head is relinked, because the relink overwrites
        // the only link into the old chain.
        int node = *(int*)azg((std.ii._Node*)head);
        *(int*)azg((std.ii._Node*)head) = head;
        *(int*)bds((std.ii._Node*)head) = head;
        *(int*)((nint)self + 8) = 0;
        // The walk stops when it reaches the head again, so the old chain must still close on the
        // head.
        while (node != head)
        {
            // next is read before bdw deletes the node, since the node's memory is gone after the
            // call.
            int next = *(int*)azg((std.ii._Node*)node);
            bdw((std.jn*)self, (std.ii._Node*)node, 1u);
            node = next;
        }
    }
    
    [SpecialName]
    public static std.ij* azj(std.ij* self, std.hf* _Al)
    {
        return self;
    }
    
    [SpecialName]
    public static std.hf* azk(std.hf* self)
    {
        return self;
    }

    /// <summary>
    /// Next link of a std.ik node, at offset 0; bea gives the previous link at +4.
    /// </summary>
    public static std.ik._Node** azl(std.ik._Node* _Pnode)
    {
        return (std.ik._Node**)_Pnode;
    }

    /// <summary>
    /// The iterator holds the head node address from +4. Comparing against it with azs tells when a
    /// walk has come back round to the head.
    /// </summary>
    public static std.ep.const_iterator* atf(std.ep* self, std.ep.const_iterator* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// As azi: bec frees the other nodes while the head is still valid, then the head is deleted
    /// and +4 is zeroed.
    /// </summary>
    public static void azn(std.ep* self)
    {
        bec(self);
        delete(*(int*)((nint)self + 4));
        *(int*)((nint)self + 4) = 0;
    }

    /// <summary>
    /// Builds a self-linked head of 88 bytes, the node size bef allocates, in the same way as azh.
    /// </summary>
    public static int azm(std.ep* self)
    {
        std.ik._Node* node = bef((std.jq*)self, 1u);
        beg((std.jr*)self, azl(node), &node);
        beg((std.jr*)self, bea(node), &node);
        return (int)node;
    }

    /// <summary>
    /// As bdu for std.ik nodes. The head is relinked to itself and the count at +8 is zeroed, then
    /// the old chain is freed node by node, reading each next link before its node goes.
    /// </summary>
    public static void bec(std.ep* self)
    {
        int head = *(int*)((nint)self + 4);
        int node = *(int*)azl((std.ik._Node*)head);
        *(int*)azl((std.ik._Node*)head) = head;
        *(int*)bea((std.ik._Node*)head) = head;
        *(int*)((nint)self + 8) = 0;
        while (node != head)
        {
            int next = *(int*)azl((std.ik._Node*)node);
            bee((std.jq*)self, (std.ik._Node*)node, 1u);
            node = next;
        }
    }
    
    [SpecialName]
    public static std.il* azo(std.il* self, std.hg* _Al)
    {
        return self;
    }
    
    [SpecialName]
    public static std.hg* azp(std.hg* self)
    {
        return self;
    }
    
    [SpecialName]
    public static std.hg* azp(std.hg* self, std.hg* other)
    {
        return self;
    }
    
    /// <summary>
    /// An iterator is just the 32-bit node address.
    /// </summary>
    [SpecialName]
    public static std.ep.iterator* azq(std.ep.iterator* self, std.ik._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// The CTRL_INFO payload starts 8 bytes into the node, after the next and prev links at 0 and
    /// 4; beb reaches the same place from a node.
    /// </summary>
    public static CTRL_INFO* azr(std.ep.const_iterator* self)
    {
        return (CTRL_INFO*)(*(int*)self + 8);
    }
    
    /// <summary>
    /// Two iterators are equal when they hold the same node address; payloads are not compared.
    /// </summary>
    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool azs(std.ep.const_iterator* self, std.ep.const_iterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    
    [SpecialName]
    public static std.eq.iterator* azt(std.eq.iterator* self, std.ii._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// As azr: the HDD_CTRL_INFO payload sits at node + 8, the same place bdt computes.
    /// </summary>
    public static HDD_CTRL_INFO* azu(std.eq.const_iterator* self)
    {
        return (HDD_CTRL_INFO*)(*(int*)self + 8);
    }
    
    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool azv(std.eq.const_iterator* self, std.eq.const_iterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Next link of a std.im node, at offset 0; bem gives the prev link at +4 and ben the string at
    /// +8.
    /// </summary>
    public static std.im._Node** azw(std.im._Node* _Pnode)
    {
        return (std.im._Node**)_Pnode;
    }

    /// <summary>
    /// As azi: beo destroys each node's string and frees the node, and only then is the head
    /// deleted.
    /// </summary>
    public static void azz(std.er* self)
    {
        beo(self);
        delete(*(int*)((nint)self + 4));
        *(int*)((nint)self + 4) = 0;
    }

    /// <summary>
    /// Head node of 36 bytes: two 4-byte links plus a 28-byte string at +8, whose capacity field
    /// ends at +28.
    /// </summary>
    public static int azy(std.er* self)
    {
        std.im._Node* node = bes((std.jt*)self, 1u);
        bet((std.ju*)self, azw(node), &node);
        bet((std.ju*)self, bem(node), &node);
        return (int)node;
    }

    /// <summary>
    /// As bdu, each node's string destroyed before the node is freed.
    /// </summary>
    public static void beo(std.er* self)
    {
        int head = *(int*)((nint)self + 4);
        int node = *(int*)azw((std.im._Node*)head);
        *(int*)azw((std.im._Node*)head) = head;
        *(int*)bem((std.im._Node*)head) = head;
        *(int*)((nint)self + 8) = 0;
        while (node != head)
        {
            int next = *(int*)azw((std.im._Node*)node);
            avi(ben((std.im._Node*)node), 0u);
            ber((std.jt*)self, (std.im._Node*)node, 1u);
            node = next;
        }
    }
    
    [SpecialName]
    public static std.io* baa(std.io* self, std.hh* _Al)
    {
        return self;
    }
    
    [SpecialName]
    public static std.er.iterator* ats(std.er.iterator* self, std.im._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    
    /// <summary>
    /// The default iterator holds a null node address, which equals no real node.
    /// </summary>
    [SpecialName]
    public static std.er.const_iterator* bab(std.er.const_iterator* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// The iterator's string payload sits at node + 8.
    /// </summary>
    public static std.f* bac(std.er.const_iterator* self)
    {
        return (std.f*)(*(int*)self + 8);
    }
    
    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool bae(std.er.const_iterator* self, std.er.const_iterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    
    /// <summary>
    /// Construction from a null value sets the single pointer field to 0; bag through bam do the
    /// same, with or without nNull.
    /// </summary>
    [SpecialName]
    public static ATL.hi* baf(ATL.hi* self, int nNull)
    {
        *(int*)self = 0;
        return self;
    }

    [SpecialName]
    public static ATL.hj* bag(ATL.hj* self, int nNull)
    {
        *(int*)self = 0;
        return self;
    }

    [SpecialName]
    public static ATL.hk* bah(ATL.hk* self, int nNull)
    {
        *(int*)self = 0;
        return self;
    }

    [SpecialName]
    public static ATL.hl* bai(ATL.hl* self, int nNull)
    {
        *(int*)self = 0;
        return self;
    }

    [SpecialName]
    public static ATL.hm* baj(ATL.hm* self)
    {
        *(int*)self = 0;
        return self;
    }

    [SpecialName]
    public static ATL.hn* bak(ATL.hn* self)
    {
        *(int*)self = 0;
        return self;
    }

    [SpecialName]
    public static ATL.ho* bal(ATL.ho* self)
    {
        *(int*)self = 0;
        return self;
    }

    [SpecialName]
    public static ATL.hp* bam(ATL.hp* self, int nNull)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// The sentry's result is the byte at +4, and any non-zero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool bap(std.q.sentry* self)
    {
        return *(byte*)((nint)self + 4) != 0;
    }
    
    /// <summary>
    /// Clears the flag byte at 0 and stores _Sb at +4; bau reports whether that byte has since
    /// become non-zero.
    /// </summary>
    [SpecialName]
    public static std.fx* bat(std.fx* self, std.ga* _Sb)
    {
        *(sbyte*)self = 0;
        *(int*)((nint)self + 4) = (int)_Sb;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool bau(std.fx* self)
    {
        return *(byte*)self != 0;
    }

    /// <summary>
    /// Converts nothing: both mid pointers are set to the start of their ranges and 3 is returned,
    /// so a caller sees no input consumed and no output written. bax does the same.
    /// </summary>
    public static int baw(std.ht* self, int* _State, sbyte* _First1, sbyte* _Last1, sbyte** _Mid1, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
    {
        *(int*)_Mid1 = (int)_First1;
        *(int*)_Mid2 = (int)_First2;
        return 3;
    }

    public static int bax(std.ht* self, int* _State, sbyte* _First1, sbyte* _Last1, sbyte** _Mid1, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
    {
        *(int*)_Mid1 = (int)_First1;
        *(int*)_Mid2 = (int)_First2;
        return 3;
    }

    /// <summary>
    /// Returns 3 without touching the output range; _Mid2 is never written.
    /// </summary>
    public static int bay(std.ht* self, int* _State, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
    {
        return 3;
    }

    public static sbyte* bba(std.f.iterator* self)
    {
        return (sbyte*)(*(int*)self);
    }

    public static ButtonDefStruct* bbb(std.eo.iterator* self)
    {
        return (ButtonDefStruct*)(*(int*)self);
    }

    /// <summary>
    /// Text address of a narrow string. When the capacity at +24 is 16 or more, +4 holds a heap
    /// address; otherwise the text sits in the 16 bytes starting at +4. Example: capacity 15
    /// returns self + 4, and capacity 31 returns the address read from +4.
    /// </summary>
    public static sbyte* btt(std.f* self)
    {
        nint text;
        if (16u <= (uint)(*(int*)((nint)self + 24)))
        {
            text = *(int*)((nint)self + 4);
        }
        else
        {
            text = (nint)self + 4;
        }
        return (sbyte*)text;
    }

    /// <summary>
    /// Only the address is needed to release the text; count is not used.
    /// </summary>
    public static void bbh(std.ft* self, sbyte* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The stream address kept at +44, which bbk initializes to 0.
    /// </summary>
    public static std.q* bbj(std.fz* self)
    {
        return (std.q*)(*(int*)((nint)self + 44));
    }

    /// <summary>
    /// brj sets up the base before any field here is written. Then come the buffer at +40, a zero
    /// at +44 and the character bge returns for 32 at +48. A null buffer ORs 4 into the state word
    /// at +8, keeping any bits already set, and hands the result to bqs. With _Isstd false, +4 is
    /// cleared instead of calling bri.
    /// </summary>
    public static void bbk(std.fz* self, std.ga* _Strbuf, [MarshalAs(UnmanagedType.U1)] bool _Isstd)
    {
        brj((std.ios_base*)self);
        *(int*)((nint)self + 40) = (int)_Strbuf;
        *(int*)((nint)self + 44) = 0;
        *(sbyte*)((nint)self + 48) = bge(self, 32);
        if (*(int*)((nint)self + 40) == 0)
        {
            int state = *(int*)((nint)self + 8) | 4;
            bqs((std.ios_base*)self, state, false);
        }
        if (_Isstd)
        {
            bri((std.ios_base*)self);
        }
        else
        {
            *(int*)((nint)self + 4) = 0;
        }
    }

    /// <summary>
    /// Calls bqu on the mutex embedded at +4 of the buffer.
    /// </summary>
    public static void bbn(std.ga* self)
    {
        bqu((std._Mutex*)((nint)self + 4));
    }

    /// <summary>
    /// Widens a char for a char stream: the char itself.
    /// </summary>
    public static sbyte bge(std.fz* self, sbyte _Byte)
    {
        return _Byte;
    }

    /// <summary>
    /// Size of a wide string, kept at +20.
    /// </summary>
    public static uint bbq(std.u* self)
    {
        return (uint)(*(int*)((nint)self + 20));
    }

    /// <summary>
    /// Wide counterpart of btt. The heap address is used from capacity 8, because the 16 inline
    /// bytes at +4 hold 8 two-byte units. Example: capacity 7 returns self + 4.
    /// </summary>
    public static ushort* btu(std.u* self)
    {
        nint text;
        if (8u <= (uint)(*(int*)((nint)self + 24)))
        {
            text = *(int*)((nint)self + 4);
        }
        else
        {
            text = (nint)self + 4;
        }
        return (ushort*)text;
    }

    public static void bbt(std.gb* self, ushort* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    [SpecialName]
    public static std.hh* awl(std.hh* self, std.hh* other)
    {
        return self;
    }
    
    [SpecialName]
    public static std.gc* bbu(std.gc* self, std.gc* other)
    {
        return self;
    }

    /// <summary>
    /// The initial conversion state that bbv and awo store.
    /// </summary>
    public static int vz;

    /// <summary>
    /// Prepares a file buffer; _Which == 1 sets the byte at +84. If a file is given, the get and
    /// put slots are redirected into it: first pointers to the file's field at +8, next pointers to
    /// its field at 0, and counts to its field at +4. With a null _File, the slots keep pointing at
    /// the buffer's own fields. In both cases the file is stored at +88, both state words at +80
    /// and +64 get vz, and +60 is cleared.
    /// </summary>
    public static void bbv(std.gf* self, _iobuf* _File, int _Which)
    {
        *(bool*)((nint)self + 84) = _Which == 1;
        *(sbyte*)((nint)self + 76) = 0;
        // bbo must run before the redirect, because it resets all six slots to the buffer's own
        // fields.
        bbo((std.ga*)self);
        if (_File != null)
        {
            sbyte** fileBase = (sbyte**)((nint)_File + 8);
            *(int*)((nint)self + 16) = (int)fileBase;
            *(int*)((nint)self + 20) = (int)fileBase;
            *(int*)((nint)self + 32) = (int)_File;
            *(int*)((nint)self + 36) = (int)_File;
            int* fileCount = (int*)((nint)_File + 4);
            *(int*)((nint)self + 48) = (int)fileCount;
            *(int*)((nint)self + 52) = (int)fileCount;
        }
        *(int*)((nint)self + 88) = (int)_File;
        *(int*)((nint)self + 80) = vz;
        *(int*)((nint)self + 64) = vz;
        *(int*)((nint)self + 60) = 0;
    }
    
    [SpecialName]
    public static std.gg* bbw(std.gg* self, std.gg* other)
    {
        return self;
    }

    /// <summary>
    /// A fixed largest element count for this vector type, returned regardless of self.
    /// </summary>
    public static uint bbx(std.ae* self)
    {
        return 71582788u;
    }

    /// <summary>
    /// The "too long" error of the vector: it throws, so its caller does not go on.
    /// </summary>
    public static void bby(std.ae* self)
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    public static XmlAttribute* bbz(std.gk* self, uint _Count)
    {
        return (XmlAttribute*)@new(_Count * 60u);
    }

    /// <summary>
    /// 32537631 × 132 = 4,294,967,292: the largest count of 132-byte XmlObject records, as bce
    /// allocates and bcf steps over, whose byte size fits in 32 bits.
    /// </summary>
    public static uint bca(std.af* self)
    {
        return 32537631u;
    }

    public static void bcc(std.af* self)
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    /// <summary>
    /// Destroys the XmlObject records from _First to _Last through bil, with self passed as its
    /// std.gl.
    /// </summary>
    public static void bcb(std.af* self, XmlObject* _First, XmlObject* _Last)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
        bil(_First, _Last, (std.gl*)self, _Iter_cat_base);
    }

    public static void bcd(std.gl* self, XmlObject* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    public static XmlObject* bce(std.gl* self, uint _Count)
    {
        return (XmlObject*)@new(_Count * 132u);
    }

    /// <summary>
    /// Steps by whole records, _Off × 132 bytes, changing self in place. Example: _Off = −2 moves
    /// back 264 bytes.
    /// </summary>
    public static std.af.iterator* bcf(std.af.iterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 132;
        return self;
    }

    public static std.hw._Node** bcg(std.hw._Node* _Pnode)
    {
        return (std.hw._Node**)_Pnode;
    }

    /// <summary>
    /// Previous link of a std.hw node at +4; bcg gives the next link at offset 0.
    /// </summary>
    public static std.hw._Node** bch(std.hw._Node* _Pnode)
    {
        return (std.hw._Node**)((nint)_Pnode + 4);
    }
    
    [SpecialName]
    public static std.jg* bcj(std.jg* self, std.gm* _Al)
    {
        return self;
    }
    
    [SpecialName]
    public static std.gm* axl(std.gm* self, std.gm* other)
    {
        return self;
    }

    public static void bck(std.jh* self, std.hw._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Raw, unlinked std.hw nodes of 204 bytes each.
    /// </summary>
    public static std.hw._Node* bcl(std.jh* self, uint _Count)
    {
        return (std.hw._Node*)@new(_Count * 204u);
    }

    /// <summary>
    /// Stores the node address from _Val; a null _Ptr is skipped, so nothing is written. bcu, bdy,
    /// bet and beg follow the same rule.
    /// </summary>
    public static void bcm(std.ji* self, std.hw._Node** _Ptr, std.hw._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// Destroying a link slot does nothing, since it holds only an address.
    /// </summary>
    public static void bcn(std.ji* self, std.hw._Node** _Ptr)
    {
    }

    public static std.hy._Node** bco(std.hy._Node* _Pnode)
    {
        return (std.hy._Node**)_Pnode;
    }

    public static std.hy._Node** bcp(std.hy._Node* _Pnode)
    {
        return (std.hy._Node**)((nint)_Pnode + 4);
    }
    
    [SpecialName]
    public static std.jj* bcr(std.jj* self, std.go* _Al)
    {
        return self;
    }

    public static void bcs(std.jk* self, std.hy._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Raw std.hy nodes of 104 bytes, whose links bco and bcp find at 0 and +4.
    /// </summary>
    public static std.hy._Node* bct(std.jk* self, uint _Count)
    {
        return (std.hy._Node*)@new(_Count * 104u);
    }

    public static void bcu(std.jl* self, std.hy._Node** _Ptr, std.hy._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    public static void bcv(std.jl* self, std.hy._Node** _Ptr)
    {
    }

    /// <summary>
    /// 14510024 × 296 = 4,294,967,104: the largest count of the 296-byte ButtonDefStruct records of
    /// bdb and bfm whose byte size fits in 32 bits.
    /// </summary>
    public static uint bcw(std.eo* self)
    {
        return 14510024u;
    }

    public static void bcz(std.eo* self)
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    /// <summary>
    /// Destroys the ButtonDefStruct records from _First to _Last through biv, with self passed as
    /// its std.ha.
    /// </summary>
    public static void bcx(std.eo* self, ButtonDefStruct* _First, ButtonDefStruct* _Last)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
        biv(_First, _Last, (std.ha*)self, _Iter_cat_base);
    }

    public static void bda(std.ha* self, ButtonDefStruct* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    public static ButtonDefStruct* bdb(std.ha* self, uint _Count)
    {
        return (ButtonDefStruct*)@new(_Count * 296u);
    }

    /// <summary>
    /// 27531841 × 156 = 4,294,967,196, the matching bound for the 156-byte DEVICE_INFO records that
    /// bdh allocates.
    /// </summary>
    public static uint bdd(std.dq* self)
    {
        return 27531841u;
    }

    public static void bdf(std.dq* self)
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    public static void bde(std.dq* self, MotherBoard.DEVICE_INFO* _First, MotherBoard.DEVICE_INFO* _Last)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
        bja(_First, _Last, (std.hc*)self, _Iter_cat_base);
    }

    public static void bdg(std.hc* self, MotherBoard.DEVICE_INFO* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    public static MotherBoard.DEVICE_INFO* bdh(std.hc* self, uint _Count)
    {
        return (MotherBoard.DEVICE_INFO*)@new(_Count * 156u);
    }

    /// <summary>
    /// The bound ayv checks before sizing its Fan block.
    /// </summary>
    public static uint bdi(std.dr* self)
    {
        return 15561475u;
    }

    public static void bdk(std.dr* self)
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    public static void bdj(std.dr* self, Fan* _First, Fan* _Last)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
        bjc(_First, _Last, (std.hd*)self, _Iter_cat_base);
    }

    /// <summary>
    /// Destroys the records from _First to _Last. They hold nothing to release.
    /// </summary>
    public static void bjc(Fan* _First, Fan* _Last, std.hd* _Al, std._Nonscalar_ptr_iterator_tag _Iter_cat_base)
    {
    }

    public static void bdl(std.hd* self, Fan* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Uses the same 276-byte record size that ayv multiplies by.
    /// </summary>
    public static Fan* bdm(std.hd* self, uint _Count)
    {
        return (Fan*)@new(_Count * 276u);
    }

    public static uint bdn(std.ds* self)
    {
        return 20259279u;
    }

    public static void bdp(std.ds* self)
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    public static void bdo(std.ds* self, TempZone* _First, TempZone* _Last)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
        bje(_First, _Last, (std.he*)self, _Iter_cat_base);
    }

    /// <summary>
    /// Like bjc: TempZone records hold nothing to release, so azd's destroy step does no per-record
    /// work.
    /// </summary>
    public static void bje(TempZone* _First, TempZone* _Last, std.he* _Al, std._Nonscalar_ptr_iterator_tag _Iter_cat_base)
    {
    }

    public static void bdq(std.he* self, TempZone* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    public static TempZone* bdr(std.he* self, uint _Count)
    {
        return (TempZone*)@new(_Count * 212u);
    }

    public static std.ii._Node** bds(std.ii._Node* _Pnode)
    {
        return (std.ii._Node**)((nint)_Pnode + 4);
    }

    /// <summary>
    /// The HDD_CTRL_INFO payload sits at +8, after the two links.
    /// </summary>
    public static HDD_CTRL_INFO* bdt(std.ii._Node* _Pnode)
    {
        return (HDD_CTRL_INFO*)((nint)_Pnode + 8);
    }
    
    [SpecialName]
    public static std.jm* bdv(std.jm* self, std.hf* _Al)
    {
        return self;
    }
    
    [SpecialName]
    public static std.hf* azk(std.hf* self, std.hf* other)
    {
        return self;
    }

    public static void bdw(std.jn* self, std.ii._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Raw std.ii nodes of 160 bytes, of which azh takes one as the list head.
    /// </summary>
    public static std.ii._Node* bdx(std.jn* self, uint _Count)
    {
        return (std.ii._Node*)@new(_Count * 160u);
    }

    public static void bdy(std.jo* self, std.ii._Node** _Ptr, std.ii._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    public static void bdz(std.jo* self, std.ii._Node** _Ptr)
    {
    }

    public static std.ik._Node** bea(std.ik._Node* _Pnode)
    {
        return (std.ik._Node**)((nint)_Pnode + 4);
    }

    public static CTRL_INFO* beb(std.ik._Node* _Pnode)
    {
        return (CTRL_INFO*)((nint)_Pnode + 8);
    }
    
    [SpecialName]
    public static std.jp* bed(std.jp* self, std.hg* _Al)
    {
        return self;
    }

    public static void bee(std.jq* self, std.ik._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Raw std.ik nodes of 88 bytes, as azm uses for its head.
    /// </summary>
    public static std.ik._Node* bef(std.jq* self, uint _Count)
    {
        return (std.ik._Node*)@new(_Count * 88u);
    }

    public static void beg(std.jr* self, std.ik._Node** _Ptr, std.ik._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    public static void beh(std.jr* self, std.ik._Node** _Ptr)
    {
    }
    
    /// <summary>
    /// Iterator constructors store the node or record address as the iterator's only field.
    /// </summary>
    [SpecialName]
    public static std.ep.const_iterator* bei(std.ep.const_iterator* self, std.ik._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    
    [SpecialName]
    public static std.eq.const_iterator* bek(std.eq.const_iterator* self, std.ii._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    public static std.im._Node** bem(std.im._Node* _Pnode)
    {
        return (std.im._Node**)((nint)_Pnode + 4);
    }

    public static std.f* ben(std.im._Node* _Pnode)
    {
        return (std.f*)((nint)_Pnode + 8);
    }
    
    [SpecialName]
    public static std.js* beq(std.js* self, std.hh* _Al)
    {
        return self;
    }

    public static void ber(std.jt* self, std.im._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Raw std.im nodes of 36 bytes; beo destroys each node's string before ber frees it.
    /// </summary>
    public static std.im._Node* bes(std.jt* self, uint _Count)
    {
        return (std.im._Node*)@new(_Count * 36u);
    }

    public static void bet(std.ju* self, std.im._Node** _Ptr, std.im._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    public static void beu(std.ju* self, std.im._Node** _Ptr)
    {
    }
    
    [SpecialName]
    public static std.er.const_iterator* bab(std.er.const_iterator* self, std.im._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// The raw node address the iterator holds.
    /// </summary>
    public static std.im._Node* bev(std.er.const_iterator* self)
    {
        return (std.im._Node*)(*(int*)self);
    }

    /// <summary>
    /// Writes a printf float format into _Fmt and returns _Fmt. It writes '%', then '+' when flag
    /// 32 is set and '#' when flag 16 is set, then ".*" so the precision comes from an argument.
    /// Then comes _Spec unless it is 0, followed by the conversion and a 0 terminator, for at most
    /// 8 bytes.
    /// </summary>
    public static sbyte* bey(std.fy* self, sbyte* _Fmt, sbyte _Spec, int _Flags)
    {
        *_Fmt = 37;
        sbyte* next = _Fmt + 1;
        if ((_Flags & 32) != 0)
        {
            *next = 43;
            next++;
        }
        if ((_Flags & 16) != 0)
        {
            *next = 35;
            next++;
        }
        *next = 46;
        next++;
        *next = 42;
        next++;
        if (_Spec != 0)
        {
            *next = _Spec;
            next++;
        }
        sbyte conversion;
        // Bits 8192 and 4096 pick the conversion: 8192 alone gives 'f', 4096 alone 'e', and none
        // or both give 'g'. Example: _Flags = 32 | 8192 with _Spec 0 yields "%+.*f".
        int floatField = _Flags & 12288;
        if (floatField == 8192)
        {
            conversion = 102;
        }
        else if (floatField != 4096)
        {
            conversion = 103;
        }
        else
        {
            conversion = 101;
        }
        *next = conversion;
        *(next + 1) = 0;
        return _Fmt;
    }

    /// <summary>
    /// Writes a printf integer format: '%', then '+' for flag 32 and '#' for flag 8, then the
    /// length modifier _Spec[0]. The modifier 'L' is written as the three characters "I64". The
    /// conversion and a 0 terminator follow, for at most 8 bytes.
    /// </summary>
    public static sbyte* bfa(std.fy* self, sbyte* _Fmt, sbyte* _Spec, int _Flags)
    {
        *_Fmt = 37;
        sbyte* next = _Fmt + 1;
        if ((_Flags & 32) != 0)
        {
            *next = 43;
            next++;
        }
        if ((_Flags & 8) != 0)
        {
            *next = 35;
            next++;
        }
        sbyte conversion;
        int baseField;
        sbyte modifier = *_Spec;
        if (modifier != 76)
        {
            *next = modifier;
            next++;
        }
        else
        {
            *next = 73;
            next++;
            *next = 54;
            next++;
            *next = 52;
            next++;
        }
        // The 3584 mask covers bits 512, 1024 and 2048. 1024 alone gives 'o', 2048 alone a hex
        // letter, and anything else, including 1024 and 2048 together, keeps _Spec[1]. Example:
        // _Spec "ld" with _Flags 0 yields "%ld".
        baseField = _Flags & 3584;
        if (baseField == 1024)
        {
            conversion = 111;
        }
        else if (baseField != 2048)
        {
            conversion = *(_Spec + 1);
        }
        else
        {
            // 88 is 'X'. Shifting _Flags left by 3 moves flag bit 4 to bit 32, and the complement
            // clears 32 only when that flag is set. Example: _Flags 2048 gives 88 | 32 = 120, 'x',
            // while 2048 | 4 gives 88, 'X'.
            conversion = (sbyte)(~(_Flags << 3) & 32 | 88);
        }
        *next = conversion;
        *(next + 1) = 0;
        return _Fmt;
    }

    public static sbyte* bfe(std.f.const_iterator* self)
    {
        return (sbyte*)(*(int*)self);
    }
    
    [SpecialName]
    public static std.f.iterator* bfg(std.f.iterator* self, sbyte* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }
    
    [SpecialName]
    public static std.gp.iterator* bfh(std.gp.iterator* self, std.hy._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    
    [SpecialName]
    public static std.gp.const_iterator* bfi(std.gp.const_iterator* self, std.hy._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    
    [SpecialName]
    public static std.eo.const_iterator* bfj(std.eo.const_iterator* self, ButtonDefStruct* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    public static ButtonDefStruct* bfk(std.eo.const_iterator* self)
    {
        return (ButtonDefStruct*)(*(int*)self);
    }
    
    [SpecialName]
    public static std.eo.iterator* bfl(std.eo.iterator* self, ButtonDefStruct* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Like bcf for 296-byte ButtonDefStruct records. Example: _Off 3 moves 888 bytes.
    /// </summary>
    public static std.eo.iterator* bfm(std.eo.iterator* self, int _Off)
    {
        *(int*)self = *(int*)self + _Off * 296;
        return self;
    }
    
    [SpecialName]
    public static std.dq.const_iterator* bfo(std.dq.const_iterator* self, MotherBoard.DEVICE_INFO* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }
    
    [SpecialName]
    public static std.dr.const_iterator* bfp(std.dr.const_iterator* self, Fan* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }
    
    [SpecialName]
    public static std.ds.const_iterator* bfq(std.ds.const_iterator* self, TempZone* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// The byte at +12; bfv reads the byte at +13.
    /// </summary>
    public static sbyte bfu(std.ip* self)
    {
        return *(sbyte*)((nint)self + 12);
    }

    public static sbyte bfv(std.ip* self)
    {
        return *(sbyte*)((nint)self + 13);
    }

    /// <summary>
    /// result is treated as raw storage. It is set to an empty inline string (capacity 15, size 0,
    /// terminator at +4) without releasing anything it held, and only then is the C string read
    /// from +8 assigned.
    /// </summary>
    public static std.f* bfw(std.ip* self, std.f* result)
    {
        sbyte* text = (sbyte*)(*(int*)((nint)self + 8));
        *(int*)((nint)result + 24) = 15;
        *(int*)((nint)result + 20) = 0;
        *(sbyte*)((nint)result + 4) = 0;
        avm(result, text, strlen(text));
        return result;
    }

    /// <summary>
    /// As bfw, but the C string comes from +16; bfy reads it from +20.
    /// </summary>
    public static std.f* bfx(std.ip* self, std.f* result)
    {
        sbyte* text = (sbyte*)(*(int*)((nint)self + 16));
        *(int*)((nint)result + 24) = 15;
        *(int*)((nint)result + 20) = 0;
        *(sbyte*)((nint)result + 4) = 0;
        avm(result, text, strlen(text));
        return result;
    }

    public static std.f* bfy(std.ip* self, std.f* result)
    {
        sbyte* text = (sbyte*)(*(int*)((nint)self + 20));
        *(int*)((nint)result + 24) = 15;
        *(int*)((nint)result + 20) = 0;
        *(sbyte*)((nint)result + 4) = 0;
        avm(result, text, strlen(text));
        return result;
    }

    /// <summary>
    /// A fixed largest size for a narrow string, 2^32 − 2.
    /// </summary>
    public static uint bgb(std.f* self)
    {
        return 4294967294u;
    }

    /// <summary>
    /// True when _Ptr points into the string's live characters, from the text start up to but not
    /// including start + size (+20); the start is chosen by the same capacity test as btt. Example:
    /// inline text at self + 4 with size 5 accepts self + 4 through self + 8 and rejects self + 9.
    /// An empty string accepts no address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool bgd(std.f* self, sbyte* _Ptr)
    {
        std.f* buffer = (std.f*)((nint)self + 4);
        int first;
        uint capacity = (uint)(*(int*)((nint)self + 24));
        if (16u <= capacity)
        {
            first = *(int*)buffer;
        }
        else
        {
            first = (int)buffer;
        }
        if (!((nuint)_Ptr < (uint)first))
        {
            if (!((uint)(*(int*)((nint)self + 20) + first) <= (nuint)_Ptr))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Empties the buffer's own pointer and count fields (+8, +12, +24, +28, +40, +44) and hands
    /// their addresses to the seven-argument bbo.
    /// </summary>
    public static void bbo(std.ga* self)
    {
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 24) = 0;
        *(int*)((nint)self + 28) = 0;
        *(int*)((nint)self + 40) = 0;
        *(int*)((nint)self + 44) = 0;
        bbo(self, (sbyte**)((nint)self + 8), (sbyte**)((nint)self + 24), (int*)((nint)self + 40), (sbyte**)((nint)self + 12), (sbyte**)((nint)self + 28), (int*)((nint)self + 44));
    }

    /// <summary>
    /// Stores the six addresses, not their values. Slots +16 and +20 get the get and put
    /// first-pointer addresses, +32 and +36 the next-pointer addresses, and +48 and +52 the count
    /// addresses. This is what lets bbv point the slots at a file's fields instead.
    /// </summary>
    public static void bbo(std.ga* self, sbyte** _Gf, sbyte** _Gn, int* _Gc, sbyte** _Pf, sbyte** _Pn, int* _Pc)
    {
        *(int*)((nint)self + 16) = (int)_Gf;
        *(int*)((nint)self + 20) = (int)_Pf;
        *(int*)((nint)self + 32) = (int)_Gn;
        *(int*)((nint)self + 36) = (int)_Pn;
        *(int*)((nint)self + 48) = (int)_Gc;
        *(int*)((nint)self + 52) = (int)_Pc;
    }

    /// <summary>
    /// A fixed largest size for a wide string, 2^31 − 2.
    /// </summary>
    public static uint bgg(std.u* self)
    {
        return 2147483646u;
    }
}
