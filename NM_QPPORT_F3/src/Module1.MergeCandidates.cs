/*
 * Supplies the low-level storage helpers behind three vectors of merge-candidate records: lab
 * records of 32 bytes, prop records of 84 bytes and lot records of 56 bytes. It also holds a few
 * chained double initialisers and a two-field key comparison. Allocation helpers turn an element
 * count into a byte request for Module1.@new. Construct helpers copy one record into a raw slot
 * through Module1.CandPropCopyConstruct or Module1.CandLotCopyConstruct, and range helpers hand
 * whole spans to the Module1.Cand*RangeCopy and Cand*RangeRelocate routines. Iterators are single
 * 32-bit address words, and a vector keeps its begin word at offset 0 and its end word at offset
 * 4.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using CimportedStatus = NM_QPPORT_F3.CimportedStatus;
using KbLabHead = NM_QPDB_F3.KbLabHead;
using LabAllocator = std.eb;
using LabConstIterator = std.ff;
using LabIterator = std.ey;
using LabPair = std.du;
using LabVector = std.dr;
using LotAllocator = std.dj;
using LotConstIterator = std.fh;
using LotIterator = std.fg;
using LotPair = std.dl;
using LotVector = std.di;
using MergeCandLab_s = NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s;
using MergeCandLot_s = NM_QPPORT_F3.MergeCandLot_s;
using MergeCandProp_s = NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s;
using PropAllocator = std.ec;
using PropConstIterator = std.fa;
using PropIterator = std.ez;
using PropPair = std.dy;
using PropVector = std.ds;

internal partial class Module1
{
	/// <summary>
	/// Reserves raw, unconstructed room for _Count lab records at 32 bytes each. A zero count
	/// returns null without calling Module1.@new, so callers must not treat a null result as a
	/// failure on its own.
	/// </summary>
	internal static unsafe MergeCandLab_s* AllocateLabs(LabAllocator* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			// The cap 134217727 is the largest count whose byte size still fits in a uint:
			// 134217727 × 32 = 4294967264, while 134217728 × 32 would wrap to 0. That is why the
			// test must run before the multiplication.
			if (134217727U < _Count)
			{
				// On an over-large count or a failed allocation, Module1.ThrowBadAlloc() is called
				// and null is returned. Callers must not use the result in that case.
				Module1.ThrowBadAlloc();
				return null;
			}
			result = Module1.@new(_Count * 32U);
			// A null from Module1.@new takes the same path as an over-large count.
			if (result == null)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
		}
		return (MergeCandLab_s*)result;
	}

	/// <summary>
	/// Reports the same cap that AllocateLabs enforces, and _Al is never read. Keeping the two
	/// values equal stops a caller from asking for a count the allocator would refuse.
	/// </summary>
	internal static unsafe uint GetLabAllocatorMaxSize(LabAllocator* _Al)
	{
		return 134217727U;
	}

	/// <summary>
	/// Prop counterpart of AllocateLabs with 84-byte records.
	/// </summary>
	internal static unsafe MergeCandProp_s* AllocateProps(PropAllocator* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			// 51130563 × 84 = 4294967292, four bytes short of 2^32, so one more element would
			// overflow the uint product.
			if (51130563U < _Count)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
			result = Module1.@new(_Count * 84U);
			if (result == null)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
		}
		return (MergeCandProp_s*)result;
	}

	/// <summary>
	/// Matches the cap in AllocateProps and AllocatePropBlock, and the allocator argument is
	/// ignored.
	/// </summary>
	internal static unsafe uint GetPropAllocatorMaxSize(PropAllocator* _Al)
	{
		return 51130563U;
	}

	/// <summary>
	/// Lot counterpart with 56-byte records, the same 56-byte step the lot iterators use.
	/// </summary>
	internal static unsafe MergeCandLot_s* AllocateLots(LotAllocator* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			// 76695844 × 56 = 4294967264 fits in a uint, but 76695845 × 56 would not.
			if (76695844U < _Count)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
			result = Module1.@new(_Count * 56U);
			if (result == null)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
		}
		return (MergeCandLot_s*)result;
	}

	internal static unsafe uint GetLotAllocatorMaxSize(LotAllocator* _Al)
	{
		return 76695844U;
	}

	/// <summary>
	/// GetLabMaxSize, GetPropMaxSize and GetLotMaxSize repeat the three allocator caps. Changing a
	/// record size therefore means updating the allocator, both max-size helpers and the block
	/// allocator together.
	/// </summary>
	internal static unsafe uint GetLabMaxSize(LabAllocator* allocator)
	{
		return 134217727U;
	}

	internal static unsafe uint GetPropMaxSize(PropAllocator* allocator)
	{
		return 51130563U;
	}

	internal static unsafe uint GetLotMaxSize(LotAllocator* allocator)
	{
		return 76695844U;
	}

	/// <summary>
	/// Returns its argument unchanged. The Forward, Move, Pass and Return pointer helpers in this
	/// class all work this way and only hand a pointer on.
	/// </summary>
	internal static unsafe MergeCandLab_s* ForwardLab(MergeCandLab_s* _Val)
	{
		return _Val;
	}

	internal static unsafe MergeCandProp_s* ForwardProp(MergeCandProp_s* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs one prop record from source into the raw slot _Ptr, and allocator is never
	/// read. If Module1.CandPropCopyConstruct throws, constructed stays false, so the finally block
	/// passes the slot to Module1.delete and the exception keeps propagating to the caller.
	/// </summary>
	internal static unsafe void ConstructPropCopy(PropPair* allocator, MergeCandProp_s* _Ptr, MergeCandProp_s* source)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			// A null slot leaves nothing to build. Setting constructed first keeps the finally
			// block from calling Module1.delete on null.
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, source);
			// Set only after the copy returns, so the finally block can tell success from a throw.
			constructed = true;
		}
		finally
		{
			// Reached only when the copy threw. The slot is handed back before the exception
			// leaves this method.
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as ConstructPropCopy. The "move" builds the record with the same
	/// Module1.CandPropCopyConstruct call as the copy does.
	/// </summary>
	internal static unsafe void ConstructPropMove(PropPair* allocator, MergeCandProp_s* _Ptr, MergeCandProp_s* source)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe MergeCandLot_s* ForwardLot(MergeCandLot_s* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Lot counterpart of ConstructPropCopy, using Module1.CandLotCopyConstruct. A null _Ptr skips
	/// construction and cleanup.
	/// </summary>
	internal static unsafe void ConstructLotCopy(LotPair* allocator, MergeCandLot_s* _Ptr, MergeCandLot_s* source)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	/// <summary>
	/// Built exactly like ConstructLotCopy. Source goes to the same copy routine, so nothing in
	/// this method empties or releases it.
	/// </summary>
	internal static unsafe void ConstructLotMove(LotPair* allocator, MergeCandLot_s* _Ptr, MergeCandLot_s* source)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	/// <summary>
	/// Same checks and results as AllocateLabs, with the count taken first. The second pointer
	/// argument is not used.
	/// </summary>
	internal static unsafe MergeCandLab_s* AllocateLabBlock(uint _Count, MergeCandLab_s* __unnamed001)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (134217727U < _Count)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
			result = Module1.@new(_Count * 32U);
			if (result == null)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
		}
		return (MergeCandLab_s*)result;
	}

	/// <summary>
	/// Prop version of AllocateLabBlock, with the 84-byte size and the 51130563 cap.
	/// </summary>
	internal static unsafe MergeCandProp_s* AllocatePropBlock(uint _Count, MergeCandProp_s* __unnamed001)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (51130563U < _Count)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
			result = Module1.@new(_Count * 84U);
			if (result == null)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
		}
		return (MergeCandProp_s*)result;
	}

	/// <summary>
	/// Lot version of AllocateLabBlock, with the 56-byte size and the 76695844 cap.
	/// </summary>
	internal static unsafe MergeCandLot_s* AllocateLotBlock(uint _Count, MergeCandLot_s* __unnamed001)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (76695844U < _Count)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
			result = Module1.@new(_Count * 56U);
			if (result == null)
			{
				Module1.ThrowBadAlloc();
				return null;
			}
		}
		return (MergeCandLot_s*)result;
	}

	internal static unsafe MergeCandLab_s* ForwardLabArg(MergeCandLab_s* _Arg)
	{
		return _Arg;
	}

	internal static unsafe MergeCandLab_s* MoveLabArg(MergeCandLab_s* _Arg)
	{
		return _Arg;
	}

	internal static unsafe MergeCandProp_s* ForwardPropArg(MergeCandProp_s* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// ConstructPropFromArg, ConstructPropFromMoved, ConstructPropFromValue, ConstructPropAt,
	/// ConstructPropProxied, ConstructPropForward and ConstructPropInPlace all share
	/// ConstructPropCopy's body. Each copies into _Ptr, skips a null slot, and hands the slot to
	/// Module1.delete if the copy throws. Only the type of the unread first argument differs.
	/// </summary>
	internal static unsafe void ConstructPropFromArg(PropAllocator* _Al, MergeCandProp_s* _Ptr, MergeCandProp_s* source)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe MergeCandProp_s* MovePropArg(MergeCandProp_s* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructPropFromMoved(PropAllocator* _Al, MergeCandProp_s* _Ptr, MergeCandProp_s* source)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe MergeCandLot_s* ForwardLotArg(MergeCandLot_s* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Lot twin of ConstructPropFromArg. ConstructLotFromMoved, ConstructLotFromValue,
	/// ConstructLotAt, ConstructLotProxied, ConstructLotForward and ConstructLotInPlace share this
	/// body around Module1.CandLotCopyConstruct.
	/// </summary>
	internal static unsafe void ConstructLotFromArg(LotAllocator* _Al, MergeCandLot_s* _Ptr, MergeCandLot_s* source)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe MergeCandLot_s* MoveLotArg(MergeCandLot_s* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructLotFromMoved(LotAllocator* _Al, MergeCandLot_s* _Ptr, MergeCandLot_s* source)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	/// <summary>
	/// Hands the range [_First, _Last) to Module1.CandLabRangeCopy with the non-scalar tag, so each
	/// element is handled as a whole record. CopyLabRange makes the same call.
	/// </summary>
	internal static unsafe MergeCandLab_s* MoveLabRange(MergeCandLab_s* _First, MergeCandLab_s* _Last, MergeCandLab_s* _Dest, LabPair* _Al)
	{
		_Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
		return Module1.CandLabRangeCopy(_First, _Last, _Dest, _Al, 0, category);
	}

	/// <summary>
	/// Prop version of MoveLabRange. The returned pointer comes straight from
	/// Module1.CandPropRangeCopy.
	/// </summary>
	internal static unsafe MergeCandProp_s* MovePropRange(MergeCandProp_s* _First, MergeCandProp_s* _Last, MergeCandProp_s* _Dest, PropPair* _Al)
	{
		_Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
		return Module1.CandPropRangeCopy(_First, _Last, _Dest, _Al, 0, category);
	}

	/// <summary>
	/// Lot version of MoveLabRange, through Module1.CandLotRangeCopy.
	/// </summary>
	internal static unsafe MergeCandLot_s* MoveLotRange(MergeCandLot_s* _First, MergeCandLot_s* _Last, MergeCandLot_s* _Dest, LotPair* _Al)
	{
		_Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
		return Module1.CandLotRangeCopy(_First, _Last, _Dest, _Al, 0, category);
	}

	internal static unsafe void ConstructPropFromValue(PropAllocator* allocator, MergeCandProp_s* _Ptr, MergeCandProp_s* _Val)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, _Val);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructLotFromValue(LotAllocator* allocator, MergeCandLot_s* _Ptr, MergeCandLot_s* _Val)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, _Val);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	/// <summary>
	/// Copies the vector's first 32-bit word, its begin address, into result. It returns result so
	/// the call can be nested inside an expression.
	/// </summary>
	internal static unsafe LabIterator* GetLabBegin(LabVector* vector, LabIterator* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Reads the word at byte offset 4 as the end address. If a vector held two lab records
	/// starting at 0x1000, its end word would be 0x1000 + 2 × 32 = 0x1040, which two
	/// AdvanceLabIterator calls reach.
	/// </summary>
	internal static unsafe LabIterator* GetLabEnd(LabVector* vector, LabIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	/// <summary>
	/// Returns other and ignores current. SelectPropPair, SelectLabAllocator and
	/// SelectPropAllocator behave the same way.
	/// </summary>
	internal static unsafe LabPair* SelectLabPair(LabPair* current, LabPair* other)
	{
		return other;
	}

	internal static unsafe PropIterator* GetPropBegin(PropVector* vector, PropIterator* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal static unsafe PropIterator* GetPropEnd(PropVector* vector, PropIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal static unsafe PropPair* SelectPropPair(PropPair* current, PropPair* other)
	{
		return other;
	}

	/// <summary>
	/// Returns pair without reading _Right, so nothing is taken from the other allocator.
	/// InitLabAllocator, InitPropPair, InitPropAllocator and both Copy*Allocator helpers likewise
	/// return their first argument.
	/// </summary>
	internal static unsafe LabPair* InitLabPair(LabPair* pair, LabAllocator* _Right)
	{
		return pair;
	}

	internal static unsafe LabAllocator* InitLabAllocator(LabAllocator* allocator, LabAllocator* _Al)
	{
		return allocator;
	}

	internal static unsafe PropPair* InitPropPair(PropPair* pair, PropAllocator* _Right)
	{
		return pair;
	}

	internal static unsafe PropAllocator* InitPropAllocator(PropAllocator* allocator, PropAllocator* _Al)
	{
		return allocator;
	}

	/// <summary>
	/// Stores the address _Parg as the iterator's only word, matching the 4-byte word layout of the
	/// vector. _Pvector is not recorded.
	/// </summary>
	internal static unsafe LabIterator* InitLabIterator(LabIterator* iterator, MergeCandLab_s* _Parg, _Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal static unsafe LabAllocator* SelectLabAllocator(LabAllocator* current, LabAllocator* other)
	{
		return other;
	}

	[SpecialName]
	internal static unsafe LabAllocator* CopyLabAllocator(LabAllocator* allocator, LabAllocator* A_0)
	{
		return allocator;
	}

	internal static unsafe PropAllocator* SelectPropAllocator(PropAllocator* current, PropAllocator* other)
	{
		return other;
	}

	[SpecialName]
	internal static unsafe PropAllocator* CopyPropAllocator(PropAllocator* allocator, PropAllocator* A_0)
	{
		return allocator;
	}

	internal static unsafe void ConstructPropAt(PropAllocator* allocator, MergeCandProp_s* _Ptr, MergeCandProp_s* source)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructLotAt(LotAllocator* allocator, MergeCandLot_s* _Ptr, MergeCandLot_s* source)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe MergeCandLab_s* MoveLabSource(MergeCandLab_s* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Makes the same call as MoveLabRange: Module1.CandLabRangeCopy with a 0 argument and the
	/// non-scalar tag.
	/// </summary>
	internal static unsafe MergeCandLab_s* CopyLabRange(MergeCandLab_s* _First, MergeCandLab_s* _Last, MergeCandLab_s* _Dest, LabPair* _Al)
	{
		_Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
		return Module1.CandLabRangeCopy(_First, _Last, _Dest, _Al, 0, category);
	}

	/// <summary>
	/// Writes _Src through _Dest and returns _Dest, so the caller can keep using the same slot.
	/// </summary>
	internal static unsafe MergeCandLab_s** StoreLabPointer(MergeCandLab_s** _Dest, MergeCandLab_s* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe MergeCandProp_s* MovePropSource(MergeCandProp_s* _Src)
	{
		return _Src;
	}

	internal static unsafe MergeCandProp_s* CopyPropRange(MergeCandProp_s* _First, MergeCandProp_s* _Last, MergeCandProp_s* _Dest, PropPair* _Al)
	{
		_Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
		return Module1.CandPropRangeCopy(_First, _Last, _Dest, _Al, 0, category);
	}

	/// <summary>
	/// Prop version of StoreLabPointer, and StoreLotPointer is the lot version.
	/// </summary>
	internal static unsafe MergeCandProp_s** StorePropPointer(MergeCandProp_s** _Dest, MergeCandProp_s* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe MergeCandLot_s* MoveLotSource(MergeCandLot_s* _Src)
	{
		return _Src;
	}

	internal static unsafe MergeCandLot_s* CopyLotRange(MergeCandLot_s* _First, MergeCandLot_s* _Last, MergeCandLot_s* _Dest, LotPair* _Al)
	{
		_Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
		return Module1.CandLotRangeCopy(_First, _Last, _Dest, _Al, 0, category);
	}

	internal static unsafe MergeCandLot_s** StoreLotPointer(MergeCandLot_s** _Dest, MergeCandLot_s* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Ignores its argument and always returns null. NullProp and NullLot do the same.
	/// </summary>
	internal static unsafe MergeCandLab_s* NullLab(MergeCandLab_s* A_0)
	{
		return null;
	}

	internal static unsafe MergeCandProp_s* NullProp(MergeCandProp_s* A_0)
	{
		return null;
	}

	internal static unsafe MergeCandLot_s* NullLot(MergeCandLot_s* A_0)
	{
		return null;
	}

	internal static unsafe void ConstructPropProxied(PropPair* allocator, MergeCandProp_s* _Ptr, MergeCandProp_s* source)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructLotProxied(LotPair* allocator, MergeCandLot_s* _Ptr, MergeCandLot_s* source)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	/// <summary>
	/// Unlike MoveLabRange, this goes through Module1.CandLabRangeRelocate and passes no extra 0
	/// argument.
	/// </summary>
	internal static unsafe MergeCandLab_s* RelocateLabRange(MergeCandLab_s* _First, MergeCandLab_s* _Last, MergeCandLab_s* _Dest, LabPair* _Al)
	{
		_Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
		return Module1.CandLabRangeRelocate(_First, _Last, _Dest, _Al, category);
	}

	/// <summary>
	/// Prop version of RelocateLabRange, through Module1.CandPropRangeRelocate.
	/// </summary>
	internal static unsafe MergeCandProp_s* RelocatePropRange(MergeCandProp_s* _First, MergeCandProp_s* _Last, MergeCandProp_s* _Dest, PropPair* _Al)
	{
		_Nonscalar_ptr_iterator_tag category = default(_Nonscalar_ptr_iterator_tag);
		return Module1.CandPropRangeRelocate(_First, _Last, _Dest, _Al, category);
	}

	/// <summary>
	/// Turns the iterator's single 32-bit word back into a record pointer. It makes no check
	/// against the vector's begin or end words.
	/// </summary>
	internal static unsafe MergeCandProp_s* DereferencePropIterator(PropIterator* iterator)
	{
		return (MergeCandProp_s*)*(int*)iterator;
	}

	internal static unsafe MergeCandLab_s* DereferenceLabIterator(LabIterator* iterator)
	{
		return (MergeCandLab_s*)*(int*)iterator;
	}

	internal static unsafe MergeCandLab_s* ForwardLabValue(MergeCandLab_s* _Arg)
	{
		return _Arg;
	}

	internal static unsafe MergeCandProp_s* ForwardPropValue(MergeCandProp_s* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructPropForward(PropAllocator* _Al, MergeCandProp_s* _Ptr, MergeCandProp_s* source)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe MergeCandLot_s* ForwardLotValue(MergeCandLot_s* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructLotForward(LotAllocator* _Al, MergeCandLot_s* _Ptr, MergeCandLot_s* source)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	/// <summary>
	/// Both pointer arguments are ignored, so the tag depends only on the record type.
	/// GetPropIteratorCategory works the same way.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag GetLabIteratorCategory(MergeCandLab_s* A_0, MergeCandLab_s* A_1)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag GetPropIteratorCategory(MergeCandProp_s* A_0, MergeCandProp_s* A_1)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void ConstructPropInPlace(PropAllocator* allocator, MergeCandProp_s* _Ptr, MergeCandProp_s* source)
	{
		MergeCandProp_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandPropCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructLotInPlace(LotAllocator* allocator, MergeCandLot_s* _Ptr, MergeCandLot_s* source)
	{
		MergeCandLot_s* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.CandLotCopyConstruct(_Ptr, source);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(target, _Ptr);
			}
		}
	}

	/// <summary>
	/// Does nothing, so the iterator is never tied to A_0. VerifyLabIterators and
	/// VerifyLotIterators are empty too, so any pair of iterators passes them unchanged.
	/// </summary>
	internal static unsafe void AdoptIterator(_Iterator_base0* iterator, void* A_0)
	{
	}

	/// <summary>
	/// First link of a chain in which boundA, boundB, boundC and boundD each sit 1E+293 above the
	/// one before, so the four must run in the order A, B, C, D. With boundStartA at 0, the results
	/// are 1E+293, 2E+293, 3E+293 and 4E+293.
	/// </summary>
	internal static void InitializeBoundA()
	{
		// Module1.boundStartA must already hold its value before this runs.
		Module1.boundA = Module1.boundStartA + 1E+293;
	}

	/// <summary>
	/// Reads Module1.boundA. Running it before InitializeBoundA builds on whatever boundA held at
	/// that moment.
	/// </summary>
	internal static void InitializeBoundB()
	{
		Module1.boundB = Module1.boundA + 1E+293;
	}

	internal static void InitializeBoundC()
	{
		Module1.boundC = Module1.boundB + 1E+293;
	}

	internal static void InitializeBoundD()
	{
		Module1.boundD = Module1.boundC + 1E+293;
	}

	/// <summary>
	/// Overload of GetLabBegin for the const iterator type. It reads the same word, so both
	/// iterator kinds for one vector start at the same address.
	/// </summary>
	internal static unsafe LabConstIterator* GetLabBegin(LabVector* vector, LabConstIterator* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal static unsafe LabConstIterator* GetLabEnd(LabVector* vector, LabConstIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	/// <summary>
	/// The lot begin and end readers use the same two-word layout as the lab and prop vectors.
	/// </summary>
	internal static unsafe LotIterator* GetLotBegin(LotVector* vector, LotIterator* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	internal static unsafe LotIterator* GetLotEnd(LotVector* vector, LotIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal static unsafe MergeCandProp_s* DereferencePropConstIterator(PropConstIterator* iterator)
	{
		return (MergeCandProp_s*)*(int*)iterator;
	}

	/// <summary>
	/// Orders two prop iterators by address, comparing the words as unsigned so that high addresses
	/// still sort after low ones. For words 0x80000000 and 0x00001000, the unsigned test ranks the
	/// first higher, while a signed int test would see it as negative and smaller.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PropIteratorLess(PropIterator* iterator, PropIterator* _Right)
	{
		return (uint)*(int*)iterator < (uint)*(int*)_Right;
	}

	/// <summary>
	/// Sets the iterator word to 0, the null position, so dereferencing it gives a null record
	/// pointer.
	/// </summary>
	internal static unsafe LabConstIterator* InitLabConstIterator(LabConstIterator* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}

	internal static unsafe MergeCandLab_s* DereferenceLabConstIterator(LabConstIterator* iterator)
	{
		return (MergeCandLab_s*)*(int*)iterator;
	}

	/// <summary>
	/// Moves one lab record forward by adding the 32-byte record size to the address word, so
	/// 0x1000 becomes 0x1020.
	/// </summary>
	internal static unsafe LabConstIterator* AdvanceLabConstIterator(LabConstIterator* iterator)
	{
		*(int*)iterator += 32;
		return iterator;
	}

	/// <summary>
	/// Compares the raw address words. Equality and inequality need no unsigned cast, because only
	/// the bit patterns matter.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LabIteratorNotEqual(LabIterator* iterator, LabIterator* _Right)
	{
		return *(int*)iterator != *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LabIteratorLess(LabIterator* iterator, LabIterator* _Right)
	{
		return (uint)*(int*)iterator < (uint)*(int*)_Right;
	}

	internal static unsafe MergeCandLot_s* DereferenceLotIterator(LotIterator* iterator)
	{
		return (MergeCandLot_s*)*(int*)iterator;
	}

	/// <summary>
	/// Steps one lot record of 56 bytes, so 0x1000 becomes 0x1038.
	/// </summary>
	internal static unsafe LotIterator* AdvanceLotIterator(LotIterator* iterator)
	{
		*(int*)iterator += 56;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LotConstIteratorNotEqual(LotConstIterator* iterator, LotConstIterator* _Right)
	{
		return *(int*)iterator != *(int*)_Right;
	}

	internal static unsafe LabConstIterator* InitLabConstIterator(LabConstIterator* iterator, MergeCandLab_s* _Parg, _Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	/// <summary>
	/// Parameterless overload that starts the iterator at null, like the parameterless
	/// InitLabConstIterator.
	/// </summary>
	internal static unsafe LabIterator* InitLabIterator(LabIterator* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}

	/// <summary>
	/// Gives the same result as DereferenceLabIterator.
	/// </summary>
	internal static unsafe MergeCandLab_s* GetLabIteratorPointer(LabIterator* iterator)
	{
		return (MergeCandLab_s*)*(int*)iterator;
	}

	internal static unsafe LabIterator* AdvanceLabIterator(LabIterator* iterator)
	{
		*(int*)iterator += 32;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LabIteratorEqual(LabIterator* iterator, LabIterator* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal static unsafe void VerifyLabIterators(LabIterator* iterator, LabIterator* A_0)
	{
	}

	/// <summary>
	/// Lot counterpart of InitLabIterator, and _Pvector is ignored here too.
	/// </summary>
	internal static unsafe LotIterator* InitLotIterator(LotIterator* iterator, MergeCandLot_s* _Parg, _Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal static unsafe MergeCandLot_s* DereferenceLotConstIterator(LotConstIterator* iterator)
	{
		return (MergeCandLot_s*)*(int*)iterator;
	}

	/// <summary>
	/// Const version of AdvanceLotIterator, with the same 56-byte step.
	/// </summary>
	internal static unsafe LotConstIterator* AdvanceLotConstIterator(LotConstIterator* iterator)
	{
		*(int*)iterator += 56;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LotConstIteratorEqual(LotConstIterator* iterator, LotConstIterator* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal static unsafe MergeCandProp_s* PassPropValue(MergeCandProp_s* _Val)
	{
		return _Val;
	}

	internal static unsafe LotConstIterator* InitLotConstIterator(LotConstIterator* iterator, MergeCandLot_s* _Parg, _Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal static unsafe void VerifyLotIterators(LotConstIterator* iterator, LotConstIterator* A_0)
	{
	}

	internal static unsafe MergeCandProp_s* ReturnPropValue(MergeCandProp_s* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same chained rule as InitializeBoundA–D, in the order E, F, G, H, starting from
	/// Module1.boundStartE.
	/// </summary>
	internal static void InitializeBoundE()
	{
		// Depends only on Module1.boundStartE, not on any value from the A to D chain.
		Module1.boundE = Module1.boundStartE + 1E+293;
	}

	internal static void InitializeBoundF()
	{
		// Each later step reads the one set just before it. Calling InitializeBoundF before
		// InitializeBoundE would base boundF on the older boundE.
		Module1.boundF = Module1.boundE + 1E+293;
	}

	internal static void InitializeBoundG()
	{
		Module1.boundG = Module1.boundF + 1E+293;
	}

	internal static void InitializeBoundH()
	{
		Module1.boundH = Module1.boundG + 1E+293;
	}

	/// <summary>
	/// Sets up the vector part at the start of the record first, then clears the room after it.
	/// </summary>
	internal static unsafe void InitImportedStatus(CimportedStatus* status)
	{
		Module1.ImportedKeysClear(status);
		// The room count starts at 0 whatever the memory held before.
		status->_nRoom = 0;
	}

	/// <summary>
	/// Orders KbLabHead keys by two signed 64-bit fields, at offsets 0 and 8, and returns true only
	/// when key1 sorts strictly before key2. With key1 = (5, 3) and key2 = (5, 9), the first
	/// difference is 0, so the second gives 3 − 9 = −6 and the result is true. Equal keys give
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KbLabHeadLess(KbLabHead* key1, KbLabHead* key2)
	{
		long difference = *(long*)key1 - *(long*)key2;
		if (difference == 0L)
		{
			// Consulted only when the first fields tie.
			difference = *(long*)((byte*)key1 + 8) - *(long*)((byte*)key2 + 8);
		}
		bool result;
		if (difference < 0L)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}
}
