/*
 * Helpers over native 32-bit object images: narrow and wide strings with a 16-byte inline buffer,
 * growable arrays of fixed-size records, circular node lists, a file stream buffer and COM
 * interface holders. Each method reads or writes fields at fixed byte offsets from self, so all
 * methods for one type must agree on its layout. Strings keep their text or a heap pointer at +4,
 * the length at +20 and the capacity at +24. Arrays keep first, last and end-of-storage pointers
 * at +4, +8 and +12, and lists keep a head node at +4 and a count at +8. The string and list
 * constructors must run first, because the assign, grow and clear methods read the fields they
 * set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


internal partial class Module
{
	/// <summary>
	/// Assigns the whole wide string _Right by passing offset 0 and a count of uint.MaxValue, which
	/// awg clips to _Right's length.
	/// </summary>
	[SpecialName]
	public unsafe static std.u* aql(std.u* self, std.u* _Right)
	{
		return awg(self, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Returns the text pointer of the wide string. A capacity at +24 of 8 or more means the units
	/// live in a heap block whose address is stored at +4. Below that, the units sit inline at +4:
	/// 8 units of 2 bytes, the same 16 bytes the narrow string uses.
	/// </summary>
	public unsafe static ushort* aqm(std.u* self)
	{
		return (ushort*)(((uint)(*(int*)((nint)self + 24)) >= 8) ? (nint)(*(int*)((nint)self + 4)) : ((nint)self + 4));
	}

	/// <summary>
	/// Returns the length in units, stored at +20. The terminator is not counted, because awg
	/// writes it at index length.
	/// </summary>
	public unsafe static uint aqn(std.u* self)
	{
		return (uint)(*(int*)((nint)self + 20));
	}

	/// <summary>
	/// Sets buffering on the file held at +88 through setvbuf. With no file, or when setvbuf fails,
	/// the result is null; otherwise it is self. A null buffer with a zero count selects mode 4,
	/// and any other pair selects mode 0. _Count is passed on as the size.
	/// </summary>
	public unsafe static std.ga* aqv(std.gf* self, sbyte* _Buffer, int _Count)
	{
		std.ga* result = null;
		if (*(int*)((nint)self + 88) != 0)
		{
			int mode = ((_Buffer == null && _Count == 0) ? 4 : 0);
			if (setvbuf((uint)(*(int*)((nint)self + 88)), _Buffer, mode, (uint)_Count) == 0)
			{
				result = (std.ga*)self;
			}
		}
		return result;
	}

	/// <summary>
	/// Gets the converter that awq expects from _Loc through bhy, then lets awq keep or drop it.
	/// </summary>
	public unsafe static void aqx(std.gf* self, std.locale* _Loc)
	{
		awq(self, bhy(_Loc));
	}

	/// <summary>
	/// Returns the first pointer, at +4.
	/// </summary>
	public unsafe static std.ae.const_iterator* arc(std.ae* self, std.ae.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	/// <summary>
	/// Returns the last pointer, at +8, which points one past the final record.
	/// </summary>
	public unsafe static std.ae.const_iterator* ard(std.ae* self, std.ae.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 8);
		return result;
	}

	/// <summary>
	/// Counts 60-byte records as (last − first) / 60, and gives 0 when the array holds no block.
	/// Example: first 0x1000 and last 0x10B4 give 180 / 60 = 3.
	/// </summary>
	public unsafe static uint are(std.ae* self)
	{
		return (uint)(*(int*)((nint)self + 4) == 0 ? 0 : ((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 60));
	}

	/// <summary>
	/// Both arg overloads yield the first pointer, differing only in the iterator kind.
	/// </summary>
	public unsafe static std.af.iterator* arg(std.af* self, std.af.iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	public unsafe static std.af.const_iterator* arg(std.af* self, std.af.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	public unsafe static std.af.const_iterator* arh(std.af* self, std.af.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 8);
		return result;
	}

	/// <summary>
	/// Counts 132-byte records the same way: 264 bytes between first and last gives 2.
	/// </summary>
	public unsafe static uint ari(std.af* self)
	{
		return (uint)(*(int*)((nint)self + 4) == 0 ? 0 : ((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 132));
	}

	/// <summary>
	/// Builds an empty list: axi makes the self-linked head node kept at +4, and the count at +8
	/// starts at 0.
	/// </summary>
	[SpecialName]
	public unsafe static std.gn* ark(std.gn* self)
	{
		*(int*)((nint)self + 4) = axi(self);
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Tears the list down in order. bci frees the element nodes while the head still exists to
	/// walk from; only then is the head deleted and its field cleared.
	/// </summary>
	public unsafe static void arl(std.gn* self)
	{
		bci(self);
		delete(*(int*)((nint)self + 4));
		*(int*)((nint)self + 4) = 0;
	}

	/// <summary>
	/// Constructs the second list type the same way, with axo making the head node.
	/// </summary>
	[SpecialName]
	public unsafe static std.gp* arm(std.gp* self)
	{
		*(int*)((nint)self + 4) = axo(self);
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	public unsafe static void arn(std.gp* self)
	{
		bcq(self);
		delete(*(int*)((nint)self + 4));
		*(int*)((nint)self + 4) = 0;
	}

	/// <summary>
	/// Returns the held interface pointer. A null pointer is first reported through
	/// _com_issue_error with a fixed code.
	/// </summary>
	public unsafe static MSXML2.IXMLDOMParseErrorCollection* ars(bq* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (MSXML2.IXMLDOMParseErrorCollection*)(*(int*)self);
	}

	/// <summary>
	/// Starts the holder empty.
	/// </summary>
	[SpecialName]
	public unsafe static br* art(br* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Accepts only a zero argument. The holder is cleared first, and any nonzero value then raises
	/// the fixed COM error.
	/// </summary>
	[SpecialName]
	public unsafe static br* art(br* self, int @null)
	{
		*(int*)self = 0;
		if (@null != 0)
		{
			_com_issue_error(-2147467261);
		}
		return self;
	}

	/// <summary>
	/// Applies the same null check as ars, for the parse-error interface.
	/// </summary>
	public unsafe static MSXML2.IXMLDOMParseError2* arv(br* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (MSXML2.IXMLDOMParseError2*)(*(int*)self);
	}

	/// <summary>
	/// Clears the buffer pointer, the unit count at +4 and the field at +8.
	/// </summary>
	[SpecialName]
	public unsafe static ATL.gt* asb(ATL.gt* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Frees the heap buffer when one is held, then zeroes the count and the +8 field. On an empty
	/// object it only zeroes them. ase performs the same steps.
	/// </summary>
	public unsafe static void asc(ATL.gt* self)
	{
		uint buffer = (uint)(*(int*)self);
		if (buffer != 0)
		{
			free(buffer);
			*(int*)self = 0;
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Returns the number of units, read at +4.
	/// </summary>
	public unsafe static int asd(ATL.gt* self)
	{
		return *(int*)((nint)self + 4);
	}

	public unsafe static void ase(ATL.gt* self)
	{
		uint buffer = (uint)(*(int*)self);
		if (buffer != 0)
		{
			free(buffer);
			*(int*)self = 0;
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Returns a bounds-checked element address. Each unit is 2 bytes, so index 3 on a buffer at
	/// 0x1000 gives 0x1006. An index below 0, or at or past the count at +4, raises a fixed
	/// exception code with flags 1 and no arguments. Null is returned only if RaiseException comes
	/// back.
	/// </summary>
	public unsafe static ushort* asf(ATL.gt* self, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)self + 4))
		{
			return (ushort*)(nIndex * 2 + *(int*)self);
		}
		RaiseException(3221225612u, 1u, 0u, null);
		return null;
	}

	/// <summary>
	/// Zeroes first, last and end-of-storage, leaving an array with no block.
	/// </summary>
	[SpecialName]
	public unsafe static std.eo* asg(std.eo* self)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		return self;
	}

	/// <summary>
	/// Releases the records through biv, which does nothing for them, then deletes the block. All
	/// three pointers are zeroed even when no block was held.
	/// </summary>
	public unsafe static void ash(std.eo* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
			biv((ButtonDefStruct*)first, (ButtonDefStruct*)(*(int*)((nint)self + 8)), (std.ha*)self, _Iter_cat_base);
			delete(*(int*)((nint)self + 4));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Counts the 296-byte records between first and last. Compare axz, which measures to
	/// end-of-storage instead.
	/// </summary>
	public unsafe static uint asi(std.eo* self)
	{
		return (uint)(*(int*)((nint)self + 4) == 0 ? 0 : ((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 296));
	}

	/// <summary>
	/// Both asl forms start the holder null; the second ignores its argument.
	/// </summary>
	[SpecialName]
	public unsafe static ATL.dn* asl(ATL.dn* self)
	{
		*(int*)self = 0;
		return self;
	}

	[SpecialName]
	public unsafe static ATL.dn* asl(ATL.dn* self, int nNull)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Returns the raw interface pointer without any null check.
	/// </summary>
	public unsafe static IBaseFilter* asn(ATL.hb* self)
	{
		return (IBaseFilter*)(*(int*)self);
	}

	/// <summary>
	/// Returns the address of the stored pointer, so a call can write an interface straight into
	/// the holder.
	/// </summary>
	public unsafe static IBaseFilter** aso(ATL.hb* self)
	{
		return (IBaseFilter**)self;
	}

	[SpecialName]
	public unsafe static es* asp(es* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Works like ars: a null document pointer goes to _com_issue_error before the cast.
	/// </summary>
	public unsafe static MSXML2.IXMLDOMDocument2* ass(es* self)
	{
		if (*(int*)self == 0)
		{
			_com_issue_error(-2147467261);
		}
		return (MSXML2.IXMLDOMDocument2*)(*(int*)self);
	}

	/// <summary>
	/// Constructs another list type with the same head-then-count pattern, using azh.
	/// </summary>
	[SpecialName]
	public unsafe static std.eq* asy(std.eq* self)
	{
		*(int*)((nint)self + 4) = azh(self);
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Clears with bdu before deleting the head, so the head is still there to walk from.
	/// </summary>
	public unsafe static void asz(std.eq* self)
	{
		bdu(self);
		delete(*(int*)((nint)self + 4));
		*(int*)((nint)self + 4) = 0;
	}

	/// <summary>
	/// Yields an iterator on the head node. The lists are circular through the head, so this is the
	/// position after the last element.
	/// </summary>
	public unsafe static std.eq.iterator* atb(std.eq* self, std.eq.iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	[SpecialName]
	public unsafe static std.ep* atc(std.ep* self)
	{
		*(int*)((nint)self + 4) = azm(self);
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	public unsafe static void atd(std.ep* self)
	{
		bec(self);
		delete(*(int*)((nint)self + 4));
		*(int*)((nint)self + 4) = 0;
	}

	public unsafe static std.ep.iterator* atf(std.ep* self, std.ep.iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	/// <summary>
	/// The element is stored 8 bytes past the node's address, so a node at 0x2000 yields its
	/// CTRL_INFO at 0x2008.
	/// </summary>
	public unsafe static CTRL_INFO* atg(std.ep.iterator* self)
	{
		return (CTRL_INFO*)(*(int*)self + 8);
	}

	/// <summary>
	/// Two iterators differ when they hold different node addresses; the element values themselves
	/// are never compared.
	/// </summary>
	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool ati(std.ep.const_iterator* self, std.ep.const_iterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Applies the same 8-byte step for HDD_CTRL_INFO nodes.
	/// </summary>
	public unsafe static HDD_CTRL_INFO* atj(std.eq.iterator* self)
	{
		return (HDD_CTRL_INFO*)(*(int*)self + 8);
	}

	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool atl(std.eq.const_iterator* self, std.eq.const_iterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Constructs the list of strings the same way, with azy making the head.
	/// </summary>
	[SpecialName]
	public unsafe static std.er* atm(std.er* self)
	{
		*(int*)((nint)self + 4) = azy(self);
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Tears the list down the same way: beo clears, then the head is deleted.
	/// </summary>
	public unsafe static void atn(std.er* self)
	{
		beo(self);
		delete(*(int*)((nint)self + 4));
		*(int*)((nint)self + 4) = 0;
	}

	public unsafe static std.er.iterator* atp(std.er* self, std.er.iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	/// <summary>
	/// Returns the element count at +8. bci-style clearing sets it back to 0.
	/// </summary>
	public unsafe static uint atq(std.er* self)
	{
		return (uint)(*(int*)((nint)self + 8));
	}

	/// <summary>
	/// Yields an iterator that points at no node.
	/// </summary>
	[SpecialName]
	public unsafe static std.er.iterator* ats(std.er.iterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Returns the std.f stored 8 bytes into the node.
	/// </summary>
	public unsafe static std.f* att(std.er.iterator* self)
	{
		return (std.f*)(*(int*)self + 8);
	}

	[SpecialName]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool atv(std.er.const_iterator* self, std.er.const_iterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Starts the holder null; nNull is not read.
	/// </summary>
	[SpecialName]
	public unsafe static ATL.fg* atw(ATL.fg* self, int nNull)
	{
		*(int*)self = 0;
		return self;
	}

	public unsafe static IGraphBuilder* aty(ATL.hi* self)
	{
		return (IGraphBuilder*)(*(int*)self);
	}

	/// <summary>
	/// Returns the address of the stored pointer, used as an out parameter when creating the
	/// interface.
	/// </summary>
	public unsafe static IGraphBuilder** atz(ATL.hi* self)
	{
		return (IGraphBuilder**)self;
	}

	/// <summary>
	/// Returns the same stored pointer, reinterpreted as ATL.kk for calls made through it.
	/// </summary>
	public unsafe static ATL.kk* aua(ATL.hi* self)
	{
		return (ATL.kk*)(*(int*)self);
	}

	[SpecialName]
	public unsafe static ATL.fd* aub(ATL.fd* self, int nNull)
	{
		*(int*)self = 0;
		return self;
	}

	public unsafe static ICaptureGraphBuilder2** aud(ATL.hj* self)
	{
		return (ICaptureGraphBuilder2**)self;
	}

	public unsafe static ATL.kl* aue(ATL.hj* self)
	{
		return (ATL.kl*)(*(int*)self);
	}

	[SpecialName]
	public unsafe static ATL.fe* auf(ATL.fe* self, int nNull)
	{
		*(int*)self = 0;
		return self;
	}

	public unsafe static IMediaControl** auh(ATL.hk* self)
	{
		return (IMediaControl**)self;
	}

	public unsafe static ATL.km* aui(ATL.hk* self)
	{
		return (ATL.km*)(*(int*)self);
	}

	[SpecialName]
	public unsafe static ATL.ff* auj(ATL.ff* self, int nNull)
	{
		*(int*)self = 0;
		return self;
	}

	public unsafe static IVideoWindow** aul(ATL.hl* self)
	{
		return (IVideoWindow**)self;
	}

	public unsafe static ATL.kn* aum(ATL.hl* self)
	{
		return (ATL.kn*)(*(int*)self);
	}

	[SpecialName]
	public unsafe static ATL.fi* aun(ATL.fi* self)
	{
		*(int*)self = 0;
		return self;
	}

	public unsafe static ATL.ko* aup(ATL.hm* self)
	{
		return (ATL.ko*)(*(int*)self);
	}

	/// <summary>
	/// True when no interface is held.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool auq(ATL.hm* self)
	{
		return *(int*)self == 0;
	}

	[SpecialName]
	public unsafe static ATL.fj* aus(ATL.fj* self)
	{
		*(int*)self = 0;
		return self;
	}

	public unsafe static IEnumMoniker** auu(ATL.hn* self)
	{
		return (IEnumMoniker**)self;
	}

	public unsafe static ATL.kp* auv(ATL.hn* self)
	{
		return (ATL.kp*)(*(int*)self);
	}

	/// <summary>
	/// Works like auq for the moniker enumerator holder.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool auw(ATL.hn* self)
	{
		return *(int*)self == 0;
	}

	[SpecialName]
	public unsafe static ATL.fk* aux(ATL.fk* self)
	{
		*(int*)self = 0;
		return self;
	}

	public unsafe static IMoniker** auz(ATL.ho* self)
	{
		return (IMoniker**)self;
	}

	public unsafe static ATL.kq* ava(ATL.ho* self)
	{
		return (ATL.kq*)(*(int*)self);
	}

	[SpecialName]
	public unsafe static ATL.fs* avb(ATL.fs* self, int nNull)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Destroys the narrow string. A heap block (capacity 16 or more) is deleted, then the empty
	/// inline state is restored: capacity 15, length 0 and a terminator at +4. Only when bit 0 of
	/// flags is set is the object's own memory deleted as well. self is returned either way.
	/// </summary>
	public unsafe static void* avi(std.f* self, uint flags)
	{
		if ((uint)(*(int*)((nint)self + 24)) >= 16)
		{
			delete(*(int*)((nint)self + 4));
		}
		*(int*)((nint)self + 24) = 15;
		*(int*)((nint)self + 20) = 0;
		*(sbyte*)((nint)self + 4) = 0;
		if ((flags & 1u) != 0)
		{
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// The empty inline state must be written before avm runs, because Grow reads the capacity at
	/// +24 to decide whether to allocate or free.
	/// </summary>
	[SpecialName]
	public unsafe static std.f* apf(std.f* self, std.f* _Right, uint _Roff, uint _Count)
	{
		*(int*)((nint)self + 24) = 15;
		*(int*)((nint)self + 20) = 0;
		*(sbyte*)((nint)self + 4) = 0;
		avm(self, _Right, _Roff, _Count);
		return self;
	}

	/// <summary>
	/// Fills the string with _Count copies of _Ch, after the same empty setup.
	/// </summary>
	[SpecialName]
	public unsafe static std.f* apf(std.f* self, uint _Count, sbyte _Ch)
	{
		*(int*)((nint)self + 24) = 15;
		*(int*)((nint)self + 20) = 0;
		*(sbyte*)((nint)self + 4) = 0;
		avm(self, _Count, _Ch);
		return self;
	}

	/// <summary>
	/// Assigns the whole of _Right; avm clips uint.MaxValue to the real length.
	/// </summary>
	public unsafe static std.f* avm(std.f* self, std.f* _Right)
	{
		return avm(self, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Takes the count from strlen, so MemoryCopy does not copy the terminator and avm writes it
	/// afterwards.
	/// </summary>
	public unsafe static std.f* avm(std.f* self, sbyte* _Ptr)
	{
		uint nCount = strlen(_Ptr);
		return avm(self, _Ptr, nCount);
	}

	/// <summary>
	/// Assigns _Count characters from _Ptr. A pointer into the string itself is assigned as a
	/// part of it.
	/// </summary>
	public unsafe static std.f* avm(std.f* self, sbyte* _Ptr, uint _Count)
	{
		// bgd tells whether _Ptr points into this string's own text. That case goes to the
		// self-assigning form, with the offset measured from the text start. Example: with text
		// "hello" and _Ptr at text + 1, _Count 3 calls avm(self, self, 1, 3), and the string
		// becomes "ell".
		if (bgd(self, _Ptr))
		{
			return avm(self, self, (uint)(_Ptr - avq(self)), _Count);
		}
		// For an outside source, Grow runs first so the destination can hold _Count characters
		// plus the terminator.
		Grow(self, _Count, 15u, 1u);
		Buffer.MemoryCopy(_Ptr, avq(self), _Count, _Count);
		*(int*)((nint)self + 20) = (int)_Count;
		*(sbyte*)((nint)avq(self) + (int)_Count) = 0;
		return self;
	}

	/// <summary>
	/// Assigns the part of _Right from _Roff, at most _Count characters. An offset past its length
	/// goes to brb. _Right may be the string itself.
	/// </summary>
	public unsafe static std.f* avm(std.f* self, std.f* _Right, uint _Roff, uint _Count)
	{
		// Example: _Right has length 5, _Roff is 2 and _Count is uint.MaxValue. remaining is 3, so
		// 3 characters are taken. An _Roff equal to the length is allowed and gives an empty
		// result.
		if ((uint)(*(int*)((nint)_Right + 20)) < _Roff)
		{
			brb((std._String_base*)_Right);
		}
		uint remaining = (uint)(*(int*)((nint)_Right + 20)) - _Roff;
		if (remaining < _Count)
		{
			_Count = remaining;
		}
		// Another string goes through the pointer form, which makes room before copying.
		if (self != _Right)
		{
			return avm(self, (sbyte*)((nint)avq(_Right) + (int)_Roff), _Count);
		}
		// A part of itself fits where it is; the copy may overlap.
		Buffer.MemoryCopy((void*)((nint)avq(self) + (int)_Roff), avq(self), _Count, _Count);
		*(int*)((nint)self + 20) = (int)_Count;
		*(sbyte*)((nint)avq(self) + (int)_Count) = 0;
		return self;
	}

	/// <summary>
	/// A _Count of 0 leaves just a terminator at the text start. Otherwise the bytes are set to _Ch
	/// and terminated at index _Count.
	/// </summary>
	public unsafe static std.f* avm(std.f* self, uint _Count, sbyte _Ch)
	{
		Grow(self, _Count, 15u, 1u);
		NativeMemory.Fill(avq(self), _Count, (byte)_Ch);
		*(int*)((nint)self + 20) = (int)_Count;
		*(sbyte*)((nint)avq(self) + (int)_Count) = 0;
		return self;
	}

	/// <summary>
	/// Makes room for _Count units in a string whose inline buffer holds _Inline of _Size bytes
	/// each: past the capacity at +24, a heap block of (_Count | _Inline) + 1 units goes to +4 and
	/// the old heap block is freed. The text is not kept.
	/// </summary>
	private unsafe static void Grow(void* self, uint _Count, uint _Inline, uint _Size)
	{
		uint capacity = (uint)(*(int*)((nint)self + 24));
		if (capacity < _Count)
		{
			// Example: for a narrow string, _Count 20 with _Inline 15 gives 20 | 15 = 31, so 32
			// bytes are allocated and the capacity becomes 31. For a wide string, _Count 10 with
			// _Inline 7 gives 15 units, so a 16-unit block of 32 bytes is allocated.
			int block = @new(((_Count | _Inline) + 1) * _Size);
			// A capacity above _Inline means the old text was in a heap block; inline text needs
			// no delete.
			if (capacity > _Inline)
			{
				delete(*(int*)((nint)self + 4));
			}
			*(int*)((nint)self + 4) = block;
			*(int*)((nint)self + 24) = (int)(_Count | _Inline);
		}
	}

	/// <summary>
	/// Yields the begin iterator, making the same inline-or-heap choice as avq.
	/// </summary>
	public unsafe static std.f.iterator* avo(std.f* self, std.f.iterator* result)
	{
		*(int*)result = ((uint)(*(int*)((nint)self + 24)) >= 16) ? (*(int*)((nint)self + 4)) : (int)((nint)self + 4);
		return result;
	}

	/// <summary>
	/// Compares at most _N0 characters of this string, starting at _Off, with _Count characters at
	/// _Ptr. An _Off past the length goes to brb, and _N0 is clipped to what is left. A differing
	/// byte in the common prefix decides the result through memcmp. Otherwise the shorter side is
	/// less: 0 when the lengths match, 1 when this part is longer and -1 when shorter. Example: for
	/// "abcdef", _Off 2 and _N0 10 clip to 4 ("cdef"); compared with "cd", _Count 2, this returns
	/// 1.
	/// </summary>
	public unsafe static int apo(std.f* self, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
	{
		if ((uint)(*(int*)((nint)self + 20)) < _Off)
		{
			brb((std._String_base*)self);
		}
		uint remaining = (uint)(*(int*)((nint)self + 20)) - _Off;
		if (remaining < _N0)
		{
			_N0 = remaining;
		}
		// When nothing is left to compare, the counts alone decide the result: a _Count of 0 gives
		// 0, and any other count gives -1.
		if (_N0 != 0)
		{
			uint compareCount = ((_N0 >= _Count) ? _Count : _N0);
			uint comparison = (uint)memcmp((void*)((((uint)(*(int*)((nint)self + 24)) >= 16) ? (nint)(*(int*)((nint)self + 4)) : ((nint)self + 4)) + (int)_Off), _Ptr, compareCount);
			if (comparison != 0)
			{
				return (int)comparison;
			}
		}
		if (_N0 >= _Count)
		{
			return (_N0 != _Count) ? 1 : 0;
		}
		return -1;
	}

	/// <summary>
	/// Returns the text pointer of the narrow string: the heap address from +4 when the capacity is
	/// 16 or more, otherwise the inline bytes at +4.
	/// </summary>
	public unsafe static sbyte* avq(std.f* self)
	{
		return (sbyte*)(((uint)(*(int*)((nint)self + 24)) >= 16) ? (nint)(*(int*)((nint)self + 4)) : ((nint)self + 4));
	}

	[SpecialName]
	public unsafe static std.hq* avr(std.hq* self, std.ft* _Al)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.ft* avs(std.ft* self)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.ft* avs(std.ft* self, std.ft* other)
	{
		return self;
	}

	/// <summary>
	/// A zero at +40 adds bit 4 to _State before bqs records it, so no state passed here stays
	/// clear while that field is empty.
	/// </summary>
	public unsafe static void avu(std.fz* self, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
	{
		if (*(int*)((nint)self + 40) == 0)
		{
			_State |= 4;
		}
		bqs((std.ios_base*)self, _State, _Except);
	}

	public unsafe static sbyte avv(std.fz* self)
	{
		return *(sbyte*)((nint)self + 48);
	}

	/// <summary>
	/// Passes the _Mutex embedded at +4 to bqt.
	/// </summary>
	public unsafe static void avz(std.ga* self)
	{
		bqt((std._Mutex*)((nint)self + 4));
	}

	public unsafe static std.u* awg(std.u* self, std.u* _Right)
	{
		return awg(self, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Takes the count from wcslen.
	/// </summary>
	public unsafe static std.u* awg(std.u* self, ushort* _Ptr)
	{
		uint nCount = wcslen(_Ptr);
		return awg(self, _Ptr, nCount);
	}

	/// <summary>
	/// The wide avm: the part of _Right from _Roff, at most _Count units; _Right may be the string
	/// itself.
	/// </summary>
	public unsafe static std.u* awg(std.u* self, std.u* _Right, uint _Roff, uint _Count)
	{
		// Example: with _Right of 6 units, _Roff 4 and _Count 10, 2 units are taken, starting 8
		// bytes into its text.
		if ((uint)(*(int*)((nint)_Right + 20)) < _Roff)
		{
			brb((std._String_base*)_Right);
		}
		uint remaining = (uint)(*(int*)((nint)_Right + 20)) - _Roff;
		if (remaining < _Count)
		{
			_Count = remaining;
		}
		return awg(self, (ushort*)((nint)aqm(_Right) + (int)(_Roff * 2)), _Count);
	}

	public unsafe static std.u* awg(std.u* self, ushort* _Ptr, uint _Count)
	{
		// Only a count past the capacity moves the text, so a part of the string itself stays in
		// place until it is copied; the copy may overlap.
		Grow(self, _Count, 7u, 2u);
		// The byte counts are twice the unit count, and the terminator unit is written afterwards
		// at index _Count.
		Buffer.MemoryCopy(_Ptr, aqm(self), _Count * 2, _Count * 2);
		*(int*)((nint)self + 20) = (int)_Count;
		*(ushort*)((nint)aqm(self) + (int)(_Count * 2)) = 0;
		return self;
	}

	/// <summary>
	/// Returns the same pointer as aqm.
	/// </summary>
	public unsafe static ushort* awi(std.u* self)
	{
		return (ushort*)(((uint)(*(int*)((nint)self + 24)) >= 8) ? (nint)(*(int*)((nint)self + 4)) : ((nint)self + 4));
	}

	[SpecialName]
	public unsafe static std.hs* awj(std.hs* self, std.gb* _Al)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.gb* awk(std.gb* self)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.gb* awk(std.gb* self, std.gb* other)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.hh* awl(std.hh* self)
	{
		return self;
	}

	/// <summary>
	/// Ends writing: true when no converter is held at +60 or nothing was written (+76); else what
	/// the converter's unshift says, where 3 means nothing is left to write.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool awp(std.gf* self)
	{
		if (*(int*)((nint)self + 60) == 0 || *(sbyte*)((nint)self + 76) == 0)
		{
			return true;
		}
		sbyte* next;
		// bay fills next, which is not read afterwards.
		return bay((std.ht*)(*(int*)((nint)self + 60)), (int*)((nint)self + 80), null, null, &next) == 3;
	}

	/// <summary>
	/// Keeps the converter at +60 only when it converts. One that answers 3, no conversion, as the
	/// char converter does, is not kept; a kept one resets the buffer.
	/// </summary>
	public unsafe static void awq(std.gf* self, std.ht* _Newcvt)
	{
		sbyte* next;
		if (bay(_Newcvt, (int*)((nint)self + 80), null, null, &next) == 3)
		{
			*(int*)((nint)self + 60) = 0;
			return;
		}
		*(int*)((nint)self + 60) = (int)_Newcvt;
		bbo((std.ga*)self);
	}

	public unsafe static std.gf* awo(std.gf* self)
	{
		// A held file is always closed and the fields reset, even when awp or fclose fails; null
		// is returned when no file is held (fields left as they were), awp fails or fclose fails.
		if (*(int*)((nint)self + 88) != 0)
		{
			// The & operator evaluates both sides, so fclose runs even when awp returns false.
			bool closed = awp(self) & fclose(*(int*)((nint)self + 88)) == 0;
			*(sbyte*)((nint)self + 84) = 0;
			*(sbyte*)((nint)self + 76) = 0;
			// Because +88 is zeroed below, a later awo finds no file and returns null without
			// touching these fields.
			bbo((std.ga*)self);
			*(int*)((nint)self + 88) = 0;
			*(int*)((nint)self + 80) = vz;
			*(int*)((nint)self + 64) = vz;
			*(int*)((nint)self + 60) = 0;
			return closed ? self : null;
		}
		return null;
	}

	/// <summary>
	/// Zeroes the three pointers first, so a zero capacity returns false and leaves an array with
	/// no block. Example: a capacity of 3 allocates 180 bytes; first and last are set to the block
	/// and end-of-storage to block + 180, so are gives 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool awr(std.ae* self, uint _Capacity)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		// 71582788 is the largest count whose byte size fits in 32 bits (71582788 × 60 =
		// 4294967280). Any larger count goes to bby before the multiply.
		if (_Capacity > 71582788)
		{
			bby(self);
		}
		uint size = _Capacity * 60;
		int block = @new(size);
		*(int*)((nint)self + 4) = block;
		*(int*)((nint)self + 8) = block;
		*(int*)((nint)self + 12) = (int)size + block;
		return true;
	}

	/// <summary>
	/// Destroys a record range through bih, which has nothing to release for these records.
	/// </summary>
	public unsafe static void aws(std.ae* self, XmlAttribute* _First, XmlAttribute* _Last)
	{
		std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
		bih(_First, _Last, (std.gk*)self, _Iter_cat_base);
	}

	/// <summary>
	/// Destroys the records from _First to _Last. They hold nothing to release.
	/// </summary>
	public unsafe static void bih(XmlAttribute* _First, XmlAttribute* _Last, std.gk* _Al, std._Nonscalar_ptr_iterator_tag _Iter_cat_base)
	{
	}

	/// <summary>
	/// Performs the same teardown as ash, for the 60-byte records.
	/// </summary>
	public unsafe static void awt(std.ae* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
			bih((XmlAttribute*)first, (XmlAttribute*)(*(int*)((nint)self + 8)), (std.gk*)self, _Iter_cat_base);
			delete(*(int*)((nint)self + 4));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	[SpecialName]
	public unsafe static std.hu* awu(std.hu* self, std.gk* _Al)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.gk* awv(std.gk* self, std.gk* other)
	{
		return self;
	}

	/// <summary>
	/// Deletes the block; count is not used.
	/// </summary>
	public unsafe static void aww(std.gk* self, XmlAttribute* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Works like awr, with 132-byte records.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool awx(std.af* self, uint _Capacity)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		// 32537631 × 132 = 4294967292, the last count whose byte size fits in 32 bits.
		if (_Capacity > 32537631)
		{
			bcc(self);
		}
		uint size = _Capacity * 132;
		int block = @new(size);
		*(int*)((nint)self + 4) = block;
		*(int*)((nint)self + 8) = block;
		*(int*)((nint)self + 12) = (int)size + block;
		return true;
	}

	public unsafe static void awy(std.af* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
			bil((XmlObject*)first, (XmlObject*)(*(int*)((nint)self + 8)), (std.gl*)self, _Iter_cat_base);
			delete(*(int*)((nint)self + 4));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	public unsafe static void bil(XmlObject* _First, XmlObject* _Last, std.gl* _Al, std._Nonscalar_ptr_iterator_tag _Iter_cat_base)
	{
	}

	[SpecialName]
	public unsafe static std.hv* awz(std.hv* self, std.gl* _Al)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.gl* axa(std.gl* self, std.gl* other)
	{
		return self;
	}

	/// <summary>
	/// Wraps a record pointer as an iterator; axc reads it back unchanged.
	/// </summary>
	[SpecialName]
	public unsafe static std.ae.const_iterator* axb(std.ae.const_iterator* self, XmlAttribute* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}

	public unsafe static XmlAttribute* axc(std.ae.const_iterator* self)
	{
		return (XmlAttribute*)(*(int*)self);
	}

	[SpecialName]
	public unsafe static std.af.iterator* axd(std.af.iterator* self, XmlObject* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}

	public unsafe static XmlObject* axe(std.af.iterator* self)
	{
		return (XmlObject*)(*(int*)self);
	}

	[SpecialName]
	public unsafe static std.af.const_iterator* axg(std.af.const_iterator* self, XmlObject* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}

	public unsafe static XmlObject* axh(std.af.const_iterator* self)
	{
		return (XmlObject*)(*(int*)self);
	}

	/// <summary>
	/// Performs the same teardown as arl.
	/// </summary>
	public unsafe static void axj(std.gn* self)
	{
		bci(self);
		delete(*(int*)((nint)self + 4));
		*(int*)((nint)self + 4) = 0;
	}

	/// <summary>
	/// The head node: one node from the list's node allocator, both links pointing at itself.
	/// </summary>
	public unsafe static int axi(std.gn* self)
	{
		// Allocates one node; bcm then points both of its links at the node itself.
		std.hw._Node* node = bcl((std.jh*)self, 1u);
		bcm((std.ji*)self, bcg(node), &node);
		bcm((std.ji*)self, bch(node), &node);
		return (int)node;
	}

	/// <summary>
	/// Frees every node after the head; the head then links to itself and the count at +8 is 0.
	/// </summary>
	public unsafe static void bci(std.gn* self)
	{
		int head = *(int*)((nint)self + 4);
		// The first element is read before the head is relinked, because afterwards the head no
		// longer leads to the old chain.
		int node = *(int*)bcg((std.hw._Node*)head);
		*(int*)bcg((std.hw._Node*)head) = head;
		*(int*)bch((std.hw._Node*)head) = head;
		*(int*)((nint)self + 8) = 0;
		// The walk ends on reaching the head, which the last old node still links to.
		while (node != head)
		{
			// next is read before bck frees the node.
			int next = *(int*)bcg((std.hw._Node*)node);
			bck((std.jh*)self, (std.hw._Node*)node, 1u);
			node = next;
		}
	}

	[SpecialName]
	public unsafe static std.hx* axk(std.hx* self, std.gm* _Al)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.gm* axl(std.gm* self)
	{
		return self;
	}

	public unsafe static std.gp.const_iterator* axn(std.gp* self, std.gp.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	public unsafe static void axp(std.gp* self)
	{
		bcq(self);
		delete(*(int*)((nint)self + 4));
		*(int*)((nint)self + 4) = 0;
	}

	/// <summary>
	/// Works like axi for the second list type: one node from bct, with both links set to itself
	/// through bcu.
	/// </summary>
	public unsafe static int axo(std.gp* self)
	{
		std.hy._Node* node = bct((std.jk*)self, 1u);
		bcu((std.jl*)self, bco(node), &node);
		bcu((std.jl*)self, bcp(node), &node);
		return (int)node;
	}

	/// <summary>
	/// Works like bci: save the first element, relink the head to itself, zero the count, then free
	/// the old chain node by node until the head comes round again.
	/// </summary>
	public unsafe static void bcq(std.gp* self)
	{
		int head = *(int*)((nint)self + 4);
		int node = *(int*)bco((std.hy._Node*)head);
		*(int*)bco((std.hy._Node*)head) = head;
		*(int*)bcp((std.hy._Node*)head) = head;
		*(int*)((nint)self + 8) = 0;
		while (node != head)
		{
			int next = *(int*)bco((std.hy._Node*)node);
			bcs((std.jk*)self, (std.hy._Node*)node, 1u);
			node = next;
		}
	}

	[SpecialName]
	public unsafe static std.hz* axq(std.hz* self, std.go* _Al)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.go* axr(std.go* self)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.go* axr(std.go* self, std.go* other)
	{
		return self;
	}

	/// <summary>
	/// Returns the capacity, not the size: the distance to end-of-storage at +12, divided by 296.
	/// Example: 592 bytes reserved gives 2 even when no records are stored yet.
	/// </summary>
	public unsafe static uint axz(std.eo* self)
	{
		return (uint)(*(int*)((nint)self + 4) == 0 ? 0 : ((*(int*)((nint)self + 12) - *(int*)((nint)self + 4)) / 296));
	}

	/// <summary>
	/// aya yields first and ayb yields last, each in both iterator kinds.
	/// </summary>
	public unsafe static std.eo.iterator* aya(std.eo* self, std.eo.iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	public unsafe static std.eo.const_iterator* aya(std.eo* self, std.eo.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	public unsafe static std.eo.iterator* ayb(std.eo* self, std.eo.iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 8);
		return result;
	}

	public unsafe static std.eo.const_iterator* ayb(std.eo* self, std.eo.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 8);
		return result;
	}

	/// <summary>
	/// Works like awr for 296-byte records. 14510024 × 296 = 4294967104 is the last count whose
	/// byte size fits in 32 bits.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool ayd(std.eo* self, uint _Capacity)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (_Capacity > 14510024)
		{
			bcz(self);
		}
		uint size = _Capacity * 296;
		int block = @new(size);
		*(int*)((nint)self + 4) = block;
		*(int*)((nint)self + 8) = block;
		*(int*)((nint)self + 12) = (int)size + block;
		return true;
	}

	public unsafe static void aye(std.eo* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
			biv((ButtonDefStruct*)first, (ButtonDefStruct*)(*(int*)((nint)self + 8)), (std.ha*)self, _Iter_cat_base);
			delete(*(int*)((nint)self + 4));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	public unsafe static void biv(ButtonDefStruct* _First, ButtonDefStruct* _Last, std.ha* _Al, std._Nonscalar_ptr_iterator_tag _Iter_cat_base)
	{
	}

	/// <summary>
	/// Fills _Count records from _Ptr with *_Val and returns the address just past them: _Count 3
	/// gives _Ptr + 888 bytes.
	/// </summary>
	public unsafe static ButtonDefStruct* ayf(std.eo* self, ButtonDefStruct* _Ptr, uint _Count, ButtonDefStruct* _Val)
	{
		std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
		bls(_Ptr, _Count, _Val, (std.ha*)self, _Iter_cat_base);
		return (ButtonDefStruct*)((int)(_Count * 296u) + (nint)_Ptr);
	}

	/// <summary>
	/// Fills _Count records from _Ptr with copies of *_Val.
	/// </summary>
	public unsafe static void bls(ButtonDefStruct* _Ptr, uint _Count, ButtonDefStruct* _Val, std.ha* _Al, std._Nonscalar_ptr_iterator_tag _Iter_cat_base)
	{
		for (; _Count != 0; _Count--)
		{
			// Each record is copied as 296 raw bytes, with no per-field work.
			Buffer.MemoryCopy(_Val, _Ptr, 296, 296);
			_Ptr = (ButtonDefStruct*)((nint)_Ptr + 296);
		}
	}

	[SpecialName]
	public unsafe static std.ic* ayg(std.ic* self, std.ha* _Al)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.ha* ayh(std.ha* self)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.ha* ayh(std.ha* self, std.ha* other)
	{
		return self;
	}

	/// <summary>
	/// Both ayi forms start the holder null.
	/// </summary>
	[SpecialName]
	public unsafe static ATL.hb* ayi(ATL.hb* self)
	{
		*(int*)self = 0;
		return self;
	}

	[SpecialName]
	public unsafe static ATL.hb* ayi(ATL.hb* self, int nNull)
	{
		*(int*)self = 0;
		return self;
	}

	public unsafe static std.dq.const_iterator* ayl(std.dq* self, std.dq.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	public unsafe static std.dq.const_iterator* aym(std.dq* self, std.dq.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 8);
		return result;
	}

	/// <summary>
	/// Counts 156-byte records: 468 bytes between first and last gives 3.
	/// </summary>
	public unsafe static uint ayn(std.dq* self)
	{
		return (uint)(*(int*)((nint)self + 4) == 0 ? 0 : ((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 156));
	}

	/// <summary>
	/// Works like awr for 156-byte records. 27531841 × 156 = 4294967196 is the last count whose
	/// byte size fits in 32 bits; any larger count goes to bdf.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static bool ayo(std.dq* self, uint _Capacity)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (_Capacity > 27531841)
		{
			bdf(self);
		}
		uint size = _Capacity * 156;
		int block = @new(size);
		*(int*)((nint)self + 4) = block;
		*(int*)((nint)self + 8) = block;
		*(int*)((nint)self + 12) = (int)size + block;
		return true;
	}

	/// <summary>
	/// Releases the DEVICE_INFO records through bja, deletes the block and zeroes all three
	/// pointers.
	/// </summary>
	public unsafe static void ayp(std.dq* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			std._Nonscalar_ptr_iterator_tag _Iter_cat_base = default(std._Nonscalar_ptr_iterator_tag);
			bja((MotherBoard.DEVICE_INFO*)first, (MotherBoard.DEVICE_INFO*)(*(int*)((nint)self + 8)), (std.hc*)self, _Iter_cat_base);
			delete(*(int*)((nint)self + 4));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	public unsafe static void bja(MotherBoard.DEVICE_INFO* _First, MotherBoard.DEVICE_INFO* _Last, std.hc* _Al, std._Nonscalar_ptr_iterator_tag _Iter_cat_base)
	{
	}

	[SpecialName]
	public unsafe static std.ie* ayq(std.ie* self, std.hc* _Al)
	{
		return self;
	}

	[SpecialName]
	public unsafe static std.hc* ayr(std.hc* self, std.hc* other)
	{
		return self;
	}

	public unsafe static std.dr.const_iterator* ays(std.dr* self, std.dr.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 4);
		return result;
	}

	public unsafe static std.dr.const_iterator* ayt(std.dr* self, std.dr.const_iterator* result)
	{
		*(int*)result = *(int*)((nint)self + 8);
		return result;
	}

	/// <summary>
	/// Counts 276-byte records: 552 bytes between first and last gives 2.
	/// </summary>
	public unsafe static uint ayu(std.dr* self)
	{
		return (uint)(*(int*)((nint)self + 4) == 0 ? 0 : ((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 276));
	}
}
