internal partial class Module1
{
		internal static unsafe std.dx* PassDxPointer(std.dx* _Arg)
		{
			return _Arg;
		}

		internal static unsafe char* AllocateGrownCharBuffer(std.dx* _Al, ulong* _Capacity)
		{
			*_Capacity = *_Capacity + 1uL;
			// num already includes the extra element. If *_Capacity was ulong.MaxValue, the
			// increment wraps to 0, so the byte count is 0 and null comes back; the later
			// decrement wraps the capacity back to ulong.MaxValue.
			ulong num = *_Capacity;
			// The limit is long.MaxValue, the largest count whose doubling still fits in a ulong,
			// so anything larger goes to cqb before the multiply.
			if (num > 9223372036854775807uL)
			{
				cqb();
			}
			// Each char is two bytes, so 100 chars need 200 bytes.
			ulong num2 = num * 2uL;
			void* result;
			// A zero byte count returns null without calling either allocator, so callers must
			// accept null for an empty request.
			if (num2 == 0uL)
			{
				result = null;
			}
			else if (num2 >= 4096uL)
			{
				// Blocks of 4096 bytes or more go through cta and smaller ones through @new. With
				// two-byte chars the split falls between 2047 chars (4094 bytes) and 2048 chars
				// (4096 bytes), counted after the increment.
				result = cta(num2);
			}
			else
			{
				result = @new(num2);
			}
			*_Capacity = *_Capacity - 1uL;
			return (char*)result;
		}

		/// <summary>
		/// Copies the pointer value, not the chars it points at, so both slots then refer to the
		/// same buffer.
		/// </summary>
		internal static unsafe void AssignCharPointer(char** _Obj, char** _Src)
		{
			*_Obj = *_Src;
		}

		internal static unsafe char* PassCharPointer(char* _Ptr)
		{
			return _Ptr;
		}

		/// <summary>
		/// The body is empty, so the long range and the allocator are left untouched and no
		/// per-element teardown happens here.
		/// </summary>
		internal static unsafe void NoOpLongRange(long* _First, long* _Last, std.ng* _Al)
		{
		}

		internal static unsafe std.du* PassDuPointer(std.du* _Val)
		{
			return _Val;
		}

		/// <summary>
		/// Same single pointer copy as AssignCharPointer; the chars themselves are not duplicated.
		/// </summary>
		internal static unsafe void AssignCharPointerCopy(char** _Obj, char** _Src)
		{
			*_Obj = *_Src;
		}

		/// <summary>
		/// Reinterprets the nf address as an ng without moving or checking it. Later use of the
		/// result depends on both types sharing a layout at that address.
		/// </summary>
		internal static unsafe std.ng* CastNfToNg(std.nf* _Arg)
		{
			return (std.ng*)_Arg;
		}

		internal static unsafe std.ng* PassNgPointer(std.ng* _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.nh* CastNiToNh(std.ni* _Arg)
		{
			return (std.nh*)_Arg;
		}

		internal static unsafe std.nh* PassNhPointer(std.nh* _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.nk* CastNlToNk(std.nl* _Arg)
		{
			return (std.nk*)_Arg;
		}

		/// <summary>
		/// The body is empty, so copying one mn into another changes nothing in either.
		/// </summary>
		internal static unsafe void NoOpMnCopy(std.mn* _This, std.mn* _Right)
		{
		}

		internal static unsafe std.il* CastIxToIl(std.ix* _Arg)
		{
			return (std.il*)_Arg;
		}

		/// <summary>
		/// Ignores _Container and hands back the proxy pointer exactly as given.
		/// </summary>
		internal static unsafe std.iu* PassIuPointer(std.ib* _Container, std.iu* _Proxy)
		{
			return _Proxy;
		}

		internal static unsafe std.dx* CastDqToDx(std.dq* _Arg)
		{
			return (std.dx*)_Arg;
		}

		/// <summary>
		/// The body is empty, so no storage behind _Bx is released by this call.
		/// </summary>
		internal static unsafe void NoOpBxtyRelease(std.du._Bxty* _Bx)
		{
		}

		internal static unsafe void NoOpDuRelease(std.du* _This)
		{
		}

		/// <summary>
		/// Returns _This; the allocator argument is neither read nor copied.
		/// </summary>
		internal static unsafe std.dx* PassDxPointerSecond(std.dx* _This, std.dx* _Al)
		{
			return _This;
		}

		internal static unsafe std.dx* CastDeToDx(std.de* _Arg)
		{
			return (std.dx*)_Arg;
		}

		internal static unsafe void NoOpDeCopy(std.de* _This, std.de* _Right)
		{
		}

		/// <summary>
		/// Returns a fixed cap of long.MaxValue - 1 elements, one below the MaxDxSize cap. The cap
		/// does not depend on _This.
		/// </summary>
		internal static unsafe ulong MaxDeSize(std.de* _This)
		{
			return 9223372036854775806uL;
		}

		/// <summary>
		/// Copies a single char by value from _Right into _Left.
		/// </summary>
		internal static unsafe void CopyChar(char* _Left, char* _Right)
		{
			*_Left = *_Right;
		}

		internal static unsafe void AssignLong(long* _Obj, long* _Src)
		{
			*_Obj = *_Src;
		}

		internal static unsafe long* AllocateLongArray(std.ng* _Al, ulong* _Count)
		{
			ulong num = *_Count;
			// 2305843009213693951 is ulong.MaxValue / 8 rounded down, so count * 8 cannot wrap
			// once this check passes.
			if (num > 2305843009213693951uL)
			{
				cqb();
			}
			ulong num2 = num * 8uL;
			void* result;
			// A zero count produces a zero byte count and a null result, with no allocation call.
			if (num2 == 0uL)
			{
				result = null;
			}
			else if (num2 >= 4096uL)
			{
				result = cta(num2);
			}
			else
			{
				result = @new(num2);
			}
			return (long*)result;
		}

		internal static unsafe long* PassLongPointer(long* _Ptr)
		{
			return _Ptr;
		}

		/// <summary>
		/// Constructs the target by plain copy of the source long. The allocator argument is not
		/// used.
		/// </summary>
		internal static unsafe void ConstructLong(std.ng* _Al, long* _Ptr, long* _Src)
		{
			*_Ptr = *_Src;
		}

		internal static unsafe long* DereferenceLongIterator(long** _It)
		{
			return *_It;
		}

		internal static unsafe valroto.Contact* PassContactPointer(valroto.Contact* _Ptr)
		{
			return _Ptr;
		}

		/// <summary>
		/// Builds the Contact at _Ptr from _Src through MergeContacts; the allocator is not
		/// consulted.
		/// </summary>
		internal static unsafe void ConstructContact(std.nh* _Al, valroto.Contact* _Ptr, valroto.Contact* _Src)
		{
			MergeContacts(_Ptr, _Src);
		}

		internal static unsafe valroto.Contact* AllocateContactArray(std.nh* _Al, ulong* _Count)
		{
			ulong num = *_Count;
			if (num > 2305843009213693951uL)
			{
				cqb();
			}
			ulong num2 = num * 8uL;
			void* result;
			if (num2 == 0uL)
			{
				result = null;
			}
			else if (num2 >= 4096uL)
			{
				result = cta(num2);
			}
			else
			{
				result = @new(num2);
			}
			return (valroto.Contact*)result;
		}

		/// <summary>
		/// Reads the Contact pointer stored in the iterator slot; the slot itself is not advanced.
		/// </summary>
		internal static unsafe valroto.Contact* DereferenceContactIterator(valroto.Contact** _It)
		{
			return *_It;
		}

		internal static unsafe valroto.Contact* DereferenceContactIteratorConst(valroto.Contact** _It)
		{
			return *_It;
		}

		internal static unsafe std.iu* PassIuPointerSecond(std.iu* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Unlike AllocateGrownCharBuffer, this allocates exactly *_Count chars with no extra slot
		/// and never writes *_Count. A count of 0 returns null.
		/// </summary>
		internal static unsafe char* AllocateGrownCharBufferByCount(std.dx* _Al, ulong* _Count)
		{
			ulong num = *_Count;
			if (num > 9223372036854775807uL)
			{
				cqb();
			}
			ulong num2 = num * 2uL;
			void* result;
			if (num2 == 0uL)
			{
				result = null;
			}
			else if (num2 >= 4096uL)
			{
				result = cta(num2);
			}
			else
			{
				result = @new(num2);
			}
			return (char*)result;
		}

		internal static unsafe char** PassCharPointerPointer(char** _Val)
		{
			return _Val;
		}

		internal static unsafe char** PassCharPointerPointerArg(char** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// This allocator-style overload ignores _Al and forwards to the single-argument
		/// DestroyContact. The Contact's storage is not released here.
		/// </summary>
		internal static unsafe void DestroyContact(std.nh* _Al, valroto.Contact* _Ptr)
		{
			DestroyContact(_Ptr);
		}

		internal static unsafe valroto.LookupContact* PassLookupContactPointer(valroto.LookupContact* _Ptr)
		{
			return _Ptr;
		}

		/// <summary>
		/// Forwards to dcw, the same teardown call DeleteLookupContact makes; _Al is not read.
		/// </summary>
		internal static unsafe void DestroyLookupContact(std.nk* _Al, valroto.LookupContact* _Ptr)
		{
			dcw(_Ptr);
		}

		internal static unsafe char** PassCharPointerPointerThird(char** _Arg)
		{
			return _Arg;
		}

		internal static unsafe void NoOpCharPointerPointer(char** _Obj)
		{
		}

		/// <summary>
		/// The body is empty, so elements between _First and _Last get no teardown from this call.
		/// </summary>
		internal static unsafe void NoOpMlRange(std.NativeLocation* _This, long* _First, long* _Last)
		{
		}

		/// <summary>
		/// The cap equals ulong.MaxValue / 8, the largest count of 8-byte longs whose byte size
		/// fits a ulong.
		/// </summary>
		internal static unsafe ulong MaxMlSize(std.NativeLocation* _This)
		{
			return 2305843009213693951uL;
		}

		internal static unsafe void NoOpMmRange(std.NativeCollection* _This, valroto.Contact* _First, valroto.Contact* _Last)
		{
		}

		/// <summary>
		/// The cap matches MaxMlSize because Contact elements are also sized at 8 bytes in the
		/// allocators.
		/// </summary>
		internal static unsafe ulong MaxMmSize(std.NativeCollection* _This)
		{
			return 2305843009213693951uL;
		}

		internal static unsafe std.ij* CastIbToIj(std.ib* _Arg)
		{
			return (std.ij*)_Arg;
		}

		internal static unsafe std.iu* CastIbToIu(std.ib* _Arg)
		{
			return (std.iu*)_Arg;
		}

		internal static unsafe std.dx* CastDqToDxAgain(std.dq* _Arg)
		{
			return (std.dx*)_Arg;
		}

		/// <summary>
		/// The cap is long.MaxValue chars, the same bound the char allocators check before
		/// doubling.
		/// </summary>
		internal static unsafe ulong MaxDxSize(std.dx* _This)
		{
			return 9223372036854775807uL;
		}

		/// <summary>
		/// Destroys the Contact in place, then frees its 8 bytes only when bit 0 of _Flags is set;
		/// other bits are ignored. Flags 1 or 3 free the memory, while 0 or 2 leave it. The same
		/// pointer is returned in every case, so after a freeing call it must not be dereferenced.
		/// </summary>
		internal static unsafe void* DeleteContact(valroto.Contact* _This, uint _Flags)
		{
			DestroyContact(_This);
			if ((_Flags & 1u) != 0u)
			{
				delete(_This, 8uL);
			}
			return _This;
		}

		/// <summary>
		/// Follows the DeleteContact pattern, with dcw as the teardown and a 24-byte delete when
		/// bit 0 is set.
		/// </summary>
		internal static unsafe void* DeleteLookupContact(valroto.LookupContact* _This, uint _Flags)
		{
			dcw(_This);
			if ((_Flags & 1u) != 0u)
			{
				delete(_This, 24uL);
			}
			return _This;
		}

		internal static unsafe long* PassLongPointerSecond(long* _Val)
		{
			return _Val;
		}

		internal static unsafe long* DereferenceLongPointerPointer(long** _Val)
		{
			return *_Val;
		}

		internal static unsafe valroto.Contact** PassContactPointerPointer(valroto.Contact** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Reads the first 8 bytes of the ib container as a long and passes that value to dkw,
		/// along with the container reinterpreted as an il. The result is whatever ii pointer dkw
		/// returns.
		/// </summary>
		internal static unsafe std.ii* EmplaceIi(std.ib* _This, std.hv* _Val)
		{
			return dkw((std.il*)_This, *(long*)_This, _Val);
		}

		internal static unsafe void AssignIiPointer(std.ii** _Obj, std.ii** _Src)
		{
			*_Obj = *_Src;
		}

		internal static unsafe std.ij* PassIjPointer(std.ij* _Val)
		{
			return _Val;
		}

		internal static unsafe void NoOpOeRelease(std.oe* _This)
		{
		}

		/// <summary>
		/// The cap matches the 8-byte element size that AllocateLongArray and AllocateLongBlock
		/// check.
		/// </summary>
		internal static unsafe ulong MaxNgSize(std.ng* _This)
		{
			return 2305843009213693951uL;
		}

		internal static unsafe std.ng* CastMlToNg(std.NativeLocation* _Arg)
		{
			return (std.ng*)_Arg;
		}

		/// <summary>
		/// Takes the count by value and leaves the caller's variable alone; otherwise it matches
		/// AllocateLongArray, so 1000 longs means 8000 bytes through cta.
		/// </summary>
		internal static unsafe long* AllocateLongBlock(std.ng* _Al, ulong _Count)
		{
			if (_Count > 2305843009213693951uL)
			{
				cqb();
			}
			ulong num = _Count * 8uL;
			void* result;
			if (num == 0uL)
			{
				result = null;
			}
			else if (num >= 4096uL)
			{
				result = cta(num);
			}
			else
			{
				result = @new(num);
			}
			return (long*)result;
		}

		internal static unsafe ulong MaxNhSize(std.nh* _This)
		{
			return 2305843009213693951uL;
		}

		internal static unsafe std.nh* CastMmToNh(std.NativeCollection* _Arg)
		{
			return (std.nh*)_Arg;
		}

		/// <summary>
		/// Does the same by-value sizing for 8-byte Contacts, so a count of 0 yields null and 512
		/// reaches the cta path.
		/// </summary>
		internal static unsafe valroto.Contact* AllocateContactBlock(std.nh* _Al, ulong _Count)
		{
			if (_Count > 2305843009213693951uL)
			{
				cqb();
			}
			ulong num = _Count * 8uL;
			void* result;
			if (num == 0uL)
			{
				result = null;
			}
			else if (num >= 4096uL)
			{
				result = cta(num);
			}
			else
			{
				result = @new(num);
			}
			return (valroto.Contact*)result;
		}

		internal static unsafe std.iu* CastItToIu(std.it* _Arg)
		{
			return (std.iu*)_Arg;
		}

		internal static unsafe std.ii* AllocateIiBlock(std.il* _Al, ulong _Count)
		{
			if (_Count > 192153584101141162uL)
			{
				cqb();
			}
			ulong num = _Count * 96uL;
			void* result;
			if (num == 0uL)
			{
				result = null;
			}
			else if (num >= 4096uL)
			{
				result = cta(num);
			}
			else
			{
				result = @new(num);
			}
			return (std.ii*)result;
		}

		/// <summary>
		/// Takes the count by value and is otherwise the same as AllocateGrownCharBufferByCount;
		/// 3000 chars means 6000 bytes through cta.
		/// </summary>
		internal static unsafe char* AllocateCharBlock(std.dx* _Al, ulong _Count)
		{
			if (_Count > 9223372036854775807uL)
			{
				cqb();
			}
			ulong num = _Count * 2uL;
			void* result;
			if (num == 0uL)
			{
				result = null;
			}
			else if (num >= 4096uL)
			{
				result = cta(num);
			}
			else
			{
				result = @new(num);
			}
			return (char*)result;
		}

		internal static unsafe long** PassLongPointerPointer(long** _Arg)
		{
			return _Arg;
		}

		internal static unsafe long* PassLongPointerThird(long* _Arg)
		{
			return _Arg;
		}

		internal static unsafe void ConstructLongAgain(std.ng* _Al, long* _Ptr, long* _Src)
		{
			*_Ptr = *_Src;
		}

		internal static unsafe valroto.Contact* PassContactPointerThird(valroto.Contact* _Arg)
		{
			return _Arg;
		}

		internal static unsafe void ConstructContactAgain(std.nh* _Al, valroto.Contact* _Ptr, valroto.Contact* _Src)
		{
			MergeContacts(_Ptr, _Src);
		}

		/// <summary>
		/// Has the same body as EmplaceIi: the container's first 8 bytes are passed to dkw as the
		/// position argument.
		/// </summary>
		internal static unsafe std.ii* EmplaceIiFromHv(std.ib* _This, std.hv* _Val)
		{
			return dkw((std.il*)_This, *(long*)_This, _Val);
		}

		internal static unsafe std.ii** PassIiPointerPointer(std.ii** _Val)
		{
			return _Val;
		}

		internal static unsafe std.ii** PassIiPointerPointerSecond(std.ii** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Returns the byte size for _Count longs after the same overflow guard the long allocators
		/// use, without allocating. For example, 10 gives 80.
		/// </summary>
		internal static ulong MaxLongBytes(ulong _Count)
		{
			if (_Count > 2305843009213693951uL)
			{
				cqb();
			}
			return _Count * 8uL;
		}

		/// <summary>
		/// Applies the ii allocator's guard and 96-byte stride, so 3 elements give 288 bytes.
		/// </summary>
		internal static ulong MaxIiBytes(ulong _Count)
		{
			if (_Count > 192153584101141162uL)
			{
				cqb();
			}
			return _Count * 96uL;
		}

		/// <summary>
		/// Applies the char guard and two bytes per char, so 5 chars give 10 bytes.
		/// </summary>
		internal static ulong MaxCharBytes(ulong _Count)
		{
			if (_Count > 9223372036854775807uL)
			{
				cqb();
			}
			return _Count * 2uL;
		}

		internal static unsafe std.ng* CastNfToNgAgain(std.nf* _Arg)
		{
			return (std.ng*)_Arg;
		}

		internal static unsafe std.nh* CastNiToNhAgain(std.ni* _Arg)
		{
			return (std.nh*)_Arg;
		}

		internal static unsafe std.hv* PassHvPointer(std.hv* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// The body is empty, so the ii at _Ptr is neither destroyed nor freed here.
		/// </summary>
		internal static unsafe void NoOpIjRelease(std.ij* _This, std.ii* _Ptr)
		{
		}

		internal static unsafe void AssignIiPointerSecond(std.ii** _Obj, std.ii** _Src)
		{
			*_Obj = *_Src;
		}

		internal static unsafe std.ii** PassIiPointerPointerThird(std.ii** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Stores the new pointer in the slot and returns the previous one, so the caller still
		/// holds the old value after the slot is overwritten. _New_val is read as a void* and cast
		/// to an ii pointer.
		/// </summary>
		internal static unsafe std.ii* ExchangeIiPointer(std.ii** _Val, void** _New_val)
		{
			std.ii* result = *_Val;
			*_Val = (std.ii*)*_New_val;
			return result;
		}

		/// <summary>
		/// Returns _Where unchanged, and _Size and _Tag are never read. The PlacementNewAb
		/// overloads in this class differ only in the tag type, which picks the overload at compile
		/// time.
		/// </summary>
		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, p.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// The first 8 bytes of the vector hold its element pointer, and element _Pos sits _Pos *
		/// 32 bytes past it; for example, _Pos 3 is at offset 96. No bounds check is made, so _Pos
		/// must be below the vector's size.
		/// </summary>
		internal static unsafe std.NativeString* IndexFwAt(std.NativeStringVector* _This, ulong _Pos)
		{
			return (std.NativeString*)(*(byte**)_This + _Pos * 32uL);
		}

		internal static unsafe std.gb* PassGbPointer(std.gb* _This, std.gb* _Al)
		{
			return _This;
		}

		/// <summary>
		/// Returns _This without copying anything from _Right.
		/// </summary>
		internal static unsafe std.gb* AssignGbOperator(std.gb* _This, std.gb* _Right)
		{
			return _This;
		}

		internal static unsafe std.gb* PassGbPointerSecond(std.gb* _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.NativeString** PassDdPointerPointer(std.NativeString** _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.NativeString* DereferenceDdIterator(std.NativeString** _It)
		{
			return *_It;
		}

		/// <summary>
		/// Reads the first 8 bytes as an address-sized value and hands it to cuf only when it is
		/// nonzero, so a zero value skips the call entirely.
		/// </summary>
		internal static unsafe void ReleaseQkBuffer(std.qk* _This)
		{
			ulong buffer = *(ulong*)_This;
			if (buffer != 0uL)
			{
				cuf(buffer);
			}
		}

		/// <summary>
		/// 576460752303423487 is ulong.MaxValue / 32 rounded down, which matches the 32-byte
		/// element stride in IndexFwAt. Larger requests reach cvd before dlu is called with the
		/// capacity.
		/// </summary>
		internal static unsafe void ReserveFwCapacity(std.NativeStringVector* _This, ulong _Newcapacity)
		{
			if (_Newcapacity > 576460752303423487uL)
			{
				cvd();
			}
			dlu(_This, _Newcapacity);
		}

		internal static unsafe std.NativeString** PassDdPointerPointerSecond(std.NativeString** _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.NativeString* PassDdPointer(std.NativeString* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Builds the element at _Ptr from _Src through cra; _Al is unused.
		/// </summary>
		internal static unsafe void ConstructDdElement(std.gb* _Al, std.NativeString* _Ptr, std.NativeString* _Src)
		{
			cra(_Ptr, _Src);
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, aq.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, h.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Returns the byte pointer stored as the iterator's first field.
		/// </summary>
		internal static unsafe byte* DereferenceQzIterator(std.qz* _It)
		{
			return *(byte**)_It;
		}

		/// <summary>
		/// Forwards teardown of the ra entirely to dmr.
		/// </summary>
		internal static unsafe void ReleaseRaBuffer(std.ra* _This)
		{
			dmr(_This);
		}

		/// <summary>
		/// Copies the block's first 8 bytes, its start pointer, into _Result, which yields an
		/// iterator positioned at the beginning.
		/// </summary>
		internal static unsafe std.qz* CopyJiToQz(std.NativeBlock24* _This, std.qz* _Result)
		{
			*(long*)_Result = *(long*)_This;
			return _Result;
		}

		internal static unsafe std.NativeString* GetFwBegin(std.NativeStringVector* _This)
		{
			return *(std.NativeString**)_This;
		}

		/// <summary>
		/// Stores _Parg as the iterator position; _Pvector is not recorded anywhere.
		/// </summary>
		internal static unsafe std.qz* InitQzFromPointer(std.qz* _This, byte* _Parg, std._Container_base0* _Pvector)
		{
			*(byte**)_This = _Parg;
			return _This;
		}

		internal static unsafe void NoOpQzRange(std.qz* _First, std.qz* _Last)
		{
		}

		internal static unsafe std.jm* PassJmPointer(std.jm* _Val)
		{
			return _Val;
		}

		internal static unsafe std.NativeString* PassDdPointerThird(std.NativeString* _Ptr)
		{
			return _Ptr;
		}

		internal static unsafe std.rb* CastRaToRb(std.ra* _Arg)
		{
			return (std.rb*)_Arg;
		}

		/// <summary>
		/// Same as InitQzFromPointer: only the raw position is stored.
		/// </summary>
		internal static unsafe std.rd* InitRdFromPointer(std.rd* _This, byte* _Parg, std._Container_base0* _Pvector)
		{
			*(byte**)_This = _Parg;
			return _This;
		}

		internal static unsafe byte* GetQzBegin(std.qz* _This)
		{
			return *(byte**)_This;
		}

		internal static unsafe std.rb* AssignRbOperator(std.rb* _This, std.rb* _Right)
		{
			return _This;
		}

		internal static unsafe std.dw* PassDwPointer(std.dw* _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.rb* CastRcToRb(std.rc* _Arg)
		{
			return (std.rb*)_Arg;
		}

		/// <summary>
		/// Uses the same zero-value guard as ReleaseQkBuffer but forwards to crm.
		/// </summary>
		internal static unsafe void ReleaseRfBuffer(std.rf* _This)
		{
			ulong buffer = *(ulong*)_This;
			if (buffer != 0uL)
			{
				crm(buffer);
			}
		}

		internal static unsafe valroto.CoreLibDetails.LibDetails* PassLibDetailsPointer(valroto.CoreLibDetails.LibDetails* _Ptr)
		{
			return _Ptr;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, o.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, ag.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, v.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Compares the two iterators by their stored position only.
		/// </summary>
		internal static unsafe bool NotEqualSf(std.sf* _This, std.sf* _Right)
		{
			return *(long*)_This != *(long*)_Right;
		}

		/// <summary>
		/// Moves the position forward by 96 bytes, one LibDetails element. Advancing past the end
		/// is not checked, so loops must stop by comparing against an end iterator with EqualsSf or
		/// NotEqualSf.
		/// </summary>
		internal static unsafe std.sf* AdvanceSf(std.sf* _This)
		{
			*(long*)_This = *(long*)_This + 96L;
			return _This;
		}

		internal static unsafe valroto.CoreLibDetails.LibDetails* DereferenceSfLibDetails(std.sf* _This)
		{
			return *(valroto.CoreLibDetails.LibDetails**)_This;
		}

		/// <summary>
		/// Copies the ra's first 8 bytes into the iterator, giving its start position.
		/// </summary>
		internal static unsafe std.sg* CopyRaToSg(std.ra* _This, std.sg* _Result)
		{
			*(long*)_Result = *(long*)_This;
			return _Result;
		}

		internal static unsafe std.sg* InitSgFromPointer(std.sg* _This, valroto.CoreLibDetails.LibDetails* _Parg, std._Container_base0* _Pvector)
		{
			*(valroto.CoreLibDetails.LibDetails**)_This = _Parg;
			return _This;
		}

		internal static unsafe std.re* PassRePointer(std.re* _Val)
		{
			return _Val;
		}

		internal static unsafe bool EqualsSf(std.sf* _This, std.sf* _Right)
		{
			return *(long*)_This == *(long*)_Right;
		}

		/// <summary>
		/// Stores only the element address; the container argument is dropped.
		/// </summary>
		internal static unsafe std.sf* InitSfFromPointer(std.sf* _This, valroto.CoreLibDetails.LibDetails* _Parg, std._Container_base0* _Pvector)
		{
			*(valroto.CoreLibDetails.LibDetails**)_This = _Parg;
			return _This;
		}

		internal static unsafe void NoOpSfAssign(std.sf* _This, std.sf* _Right)
		{
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, ao.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Adds _Pos bytes to the block's start pointer with no bounds check, so _Pos 0 gives the
		/// same result as GetJiBegin.
		/// </summary>
		internal static unsafe byte* OffsetJiBytes(std.NativeBlock24* _This, ulong _Pos)
		{
			return *(byte**)_This + _Pos;
		}

		internal static unsafe byte* GetJiBegin(std.NativeBlock24* _This)
		{
			return *(byte**)_This;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, ae.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Forwards to _mkgmtime64, which reads the tm as UTC and returns a 64-bit time value.
		/// </summary>
		internal static unsafe long _mkgmtime(tm* _Tm)
		{
			return _mkgmtime64(_Tm);
		}

		/// <summary>
		/// Parses base 10 with strtol and discards the end pointer, so trailing text after the
		/// digits is ignored. Input with no leading number yields 0, and strtol clamps out-of-range
		/// values.
		/// </summary>
		internal static unsafe int ParseInt(sbyte* value)
		{
			return strtol(value, null, 10);
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, am.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void NoOpLoggerHandlerRelease(valroto.LoggerHandler* _This)
		{
		}

		/// <summary>
		/// The body is empty, so messages sent to this logger are dropped whatever their severity.
		/// </summary>
		internal static unsafe void LogDebugMessage(valroto.DebugLogger* _This, valroto.CoreLogSeverity severity, std.NativeString* log)
		{
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, x.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, aw.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe bool NotEqualTj(std.tj* _This, std.tj* _Right)
		{
			return *(long*)_This != *(long*)_Right;
		}

		/// <summary>
		/// Steps 32 bytes per GddContact, which matches the 32 bytes DeleteGddContact frees.
		/// </summary>
		internal static unsafe std.tj* AdvanceTj(std.tj* _This)
		{
			*(long*)_This = *(long*)_This + 32L;
			return _This;
		}

		internal static unsafe valroto.GddContact* DereferenceTjGddContact(std.tj* _This)
		{
			return *(valroto.GddContact**)_This;
		}

		/// <summary>
		/// Copies the tk's first 8 bytes into the tl result, giving an iterator at its start.
		/// </summary>
		internal static unsafe std.tl* CopyTkToTl(std.tk* _This, std.tl* _Result)
		{
			*(long*)_Result = *(long*)_This;
			return _Result;
		}

		/// <summary>
		/// Forwards teardown of the tk entirely to dou.
		/// </summary>
		internal static unsafe void ReleaseTk(std.tk* _This)
		{
			dou(_This);
		}

		internal static unsafe std.tl* InitTlFromPointer(std.tl* _This, valroto.GddContact* _Parg, std._Container_base0* _Pvector)
		{
			*(valroto.GddContact**)_This = _Parg;
			return _This;
		}

		internal static unsafe std.tn* PassTnPointer(std.tn* _Val)
		{
			return _Val;
		}

		internal static unsafe bool EqualsTj(std.tj* _This, std.tj* _Right)
		{
			return *(long*)_This == *(long*)_Right;
		}

		internal static unsafe std.tj* InitTjFromPointer(std.tj* _This, valroto.GddContact* _Parg, std._Container_base0* _Pvector)
		{
			*(valroto.GddContact**)_This = _Parg;
			return _This;
		}

		internal static unsafe std.to* CastTkToTo(std.tk* _Arg)
		{
			return (std.to*)_Arg;
		}

		internal static unsafe std.to* AssignToOperator(std.to* _This, std.to* _Right)
		{
			return _This;
		}

		internal static unsafe std.to* CastTpToTo(std.tp* _Arg)
		{
			return (std.to*)_Arg;
		}

		internal static unsafe void NoOpTjAssign(std.tj* _This, std.tj* _Right)
		{
		}

		internal static unsafe valroto.GddContact* PassGddContactPointer(valroto.GddContact* _Ptr)
		{
			return _Ptr;
		}

		/// <summary>
		/// Destroys through doh but never frees the storage; _Al is ignored.
		/// </summary>
		internal static unsafe void DestroyGddContact(std.to* _Al, valroto.GddContact* _Ptr)
		{
			doh(_Ptr);
		}

		/// <summary>
		/// Runs doh, then frees 32 bytes only when bit 0 of _Flags is set, and returns the pointer
		/// either way.
		/// </summary>
		internal static unsafe void* DeleteGddContact(valroto.GddContact* _This, uint _Flags)
		{
			doh(_This);
			if ((_Flags & 1u) != 0u)
			{
				delete(_This, 32uL);
			}
			return _This;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, be.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe bool NotEqualTy(std.ty* _This, std.ty* _Right)
		{
			return *(long*)_This != *(long*)_Right;
		}

		/// <summary>
		/// Steps 32 bytes per NativeString, the same stride IndexFwAt uses.
		/// </summary>
		internal static unsafe std.ty* AdvanceTy(std.ty* _This)
		{
			*(long*)_This = *(long*)_This + 32L;
			return _This;
		}

		internal static unsafe std.NativeString* DereferenceTyDd(std.ty* _This)
		{
			return *(std.NativeString**)_This;
		}

		/// <summary>
		/// Copies the vector's element pointer into the result, producing a begin iterator.
		/// </summary>
		internal static unsafe std.tz* CopyFwToTz(std.NativeStringVector* _This, std.tz* _Result)
		{
			*(long*)_Result = *(long*)_This;
			return _Result;
		}

		internal static unsafe std.tz* InitTzFromPointer(std.tz* _This, std.NativeString* _Parg, std._Container_base0* _Pvector)
		{
			*(std.NativeString**)_This = _Parg;
			return _This;
		}

		internal static unsafe std.gc* PassGcPointer(std.gc* _Val)
		{
			return _Val;
		}

		/// <summary>
		/// Two ty iterators are equal exactly when their stored addresses match.
		/// </summary>
		internal static unsafe bool EqualsTy(std.ty* _This, std.ty* _Right)
		{
			return *(long*)_This == *(long*)_Right;
		}

		internal static unsafe std.ty* InitTyFromPointer(std.ty* _This, std.NativeString* _Parg, std._Container_base0* _Pvector)
		{
			*(std.NativeString**)_This = _Parg;
			return _This;
		}

		internal static unsafe void NoOpTyAssign(std.ty* _This, std.ty* _Right)
		{
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, bb.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, ab.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, n.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, at.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Forwards the wrapper pointer to dpv, which decides how it is placed.
		/// </summary>
		internal static unsafe void EmplaceMessageStateWrapper(std.NativeIdentifier* _This, valroto.MessageStateWrapper* _Val)
		{
			dpv(_This, _Val);
		}

		internal static unsafe void ReleaseVdBuffer(std.NativeIdentifier* _This)
		{
			dqa(_This);
		}

		/// <summary>
		/// Reads the Message pointer stored as the range's first field.
		/// </summary>
		internal static unsafe valroto.Message* DereferenceRoMessage(std.NativeRange* _This)
		{
			return *(valroto.Message**)_This;
		}

		internal static unsafe void ReleaseRoBuffer(std.NativeRange* _This)
		{
			dqb(_This);
		}

		internal static unsafe valroto.Message* PassMessagePointer(valroto.Message* _Ptr)
		{
			return _Ptr;
		}

		internal static unsafe std.vf* CastVdToVf(std.NativeIdentifier* _Arg)
		{
			return (std.vf*)_Arg;
		}

		internal static unsafe valroto.MessageStateWrapper* PassMessageStateWrapperPointer(valroto.MessageStateWrapper* _Arg)
		{
			return _Arg;
		}

		internal static unsafe void NoOpMessageStateWrapperRange(valroto.MessageStateWrapper* _First, valroto.MessageStateWrapper* _Last, std.vf* _Al)
		{
		}

		internal static unsafe std.vf* CastVeToVf(std.ve* _Arg)
		{
			return (std.vf*)_Arg;
		}

		internal static unsafe std.vf* PassVfPointer(std.vf* _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.vg* CastRoToVg(std.NativeRange* _Arg)
		{
			return (std.vg*)_Arg;
		}

		internal static unsafe valroto.MessageStateWrapper* AllocateMessageStateWrapperArray(std.vf* _Al, ulong* _Count)
		{
			ulong num = *_Count;
			if (num > 4611686018427387903uL)
			{
				cqb();
			}
			ulong num2 = num * 4uL;
			void* result;
			if (num2 == 0uL)
			{
				result = null;
			}
			else if (num2 >= 4096uL)
			{
				result = cta(num2);
			}
			else
			{
				result = @new(num2);
			}
			return (valroto.MessageStateWrapper*)result;
		}

		internal static unsafe valroto.MessageStateWrapper* PassMessageStateWrapperPointerSecond(valroto.MessageStateWrapper* _Ptr)
		{
			return _Ptr;
		}

		internal static unsafe valroto.MessageStateWrapper* DereferenceMessageStateWrapperIterator(valroto.MessageStateWrapper** _It)
		{
			return *_It;
		}

		internal static unsafe valroto.Message* PassMessagePointerSecond(valroto.Message* _Ptr)
		{
			return _Ptr;
		}

		/// <summary>
		/// This overload ignores _Al and forwards to the single-argument DestroyMessage, leaving
		/// the storage allocated.
		/// </summary>
		internal static unsafe void DestroyMessage(std.vg* _Al, valroto.Message* _Ptr)
		{
			DestroyMessage(_Ptr);
		}

		internal static unsafe std.vg* CastVkToVg(std.vk* _Arg)
		{
			return (std.vg*)_Arg;
		}

		internal static unsafe void NoOpVdMessageStateWrapperRange(std.NativeIdentifier* _This, valroto.MessageStateWrapper* _First, valroto.MessageStateWrapper* _Last)
		{
		}

		/// <summary>
		/// Returns the same cap that AllocateMessageStateWrapperArray checks.
		/// </summary>
		internal static unsafe ulong MaxVdSize(std.NativeIdentifier* _This)
		{
			return 4611686018427387903uL;
		}

		/// <summary>
		/// Runs DestroyMessage, then deletes 8 bytes only when bit 0 of _Flags is set; the pointer
		/// is returned in both cases.
		/// </summary>
		internal static unsafe void* DeleteMessage(valroto.Message* _This, uint _Flags)
		{
			DestroyMessage(_This);
			if ((_Flags & 1u) != 0u)
			{
				delete(_This, 8uL);
			}
			return _This;
		}

		internal static unsafe valroto.MessageStateWrapper* PassMessageStateWrapperPointerThird(valroto.MessageStateWrapper* _Val)
		{
			return _Val;
		}

		internal static unsafe valroto.MessageStateWrapper* PassMessageStateWrapperPointerFourth(valroto.MessageStateWrapper* _Arg)
		{
			return _Arg;
		}

		internal static unsafe valroto.MessageStateWrapper* DereferenceMessageStateWrapperPointer(valroto.MessageStateWrapper** _Val)
		{
			return *_Val;
		}

		internal static unsafe void NoOpVlRelease(std.vl* _This)
		{
		}

		internal static unsafe ulong MaxVfSize(std.vf* _This)
		{
			return 4611686018427387903uL;
		}

		internal static unsafe std.vf* CastVdToVfAgain(std.NativeIdentifier* _Arg)
		{
			return (std.vf*)_Arg;
		}

		/// <summary>
		/// Takes the count by value and otherwise matches AllocateMessageStateWrapperArray, so 0
		/// yields null.
		/// </summary>
		internal static unsafe valroto.MessageStateWrapper* AllocateMessageStateWrapperBlock(std.vf* _Al, ulong _Count)
		{
			if (_Count > 4611686018427387903uL)
			{
				cqb();
			}
			ulong num = _Count * 4uL;
			void* result;
			if (num == 0uL)
			{
				result = null;
			}
			else if (num >= 4096uL)
			{
				result = cta(num);
			}
			else
			{
				result = @new(num);
			}
			return (valroto.MessageStateWrapper*)result;
		}

		internal static unsafe valroto.MessageStateWrapper** PassMessageStateWrapperPointerPointer(valroto.MessageStateWrapper** _Arg)
		{
			return _Arg;
		}

		internal static unsafe valroto.MessageStateWrapper* PassMessageStateWrapperPointerFifth(valroto.MessageStateWrapper* _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Returns the byte size for 4-byte wrappers after the overflow guard; for example, 6 gives
		/// 24.
		/// </summary>
		internal static ulong MaxMessageStateWrapperBytes(ulong _Count)
		{
			if (_Count > 4611686018427387903uL)
			{
				cqb();
			}
			return _Count * 4uL;
		}

		internal static unsafe std.vf* CastVeToVfAgain(std.ve* _Arg)
		{
			return (std.vf*)_Arg;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, an.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Reinterprets the interface-pointer slot as void** without changing what it holds.
		/// CastPropertyStorePointer and CastPersistFilePointer below do the same for their types.
		/// </summary>
		internal static unsafe void** CastShellLinkPointer(IShellLinkW** pp)
		{
			return (void**)pp;
		}

		internal static unsafe void** CastPropertyStorePointer(IPropertyStore** pp)
		{
			return (void**)pp;
		}

		internal static unsafe void** CastPersistFilePointer(IPersistFile** pp)
		{
			return (void**)pp;
		}

		/// <summary>
		/// _Count is in chars and is doubled to bytes. memmove copies correctly even when the
		/// ranges overlap, with the destination first.
		/// </summary>
		internal static unsafe void MoveChars(char* _First1, char* _First2, ulong _Count)
		{
			memmove(_First1, _First2, _Count * 2uL);
		}

		/// <summary>
		/// Does the same as MoveChars but returns the destination pointer for chaining.
		/// </summary>
		internal static unsafe char* MoveCharsReturn(char* _First1, char* _First2, ulong _Count)
		{
			memmove(_First1, _First2, _Count * 2uL);
			return _First1;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, ay.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Forwards to the 64-bit CRT routine; time below does the same with _time64.
		/// </summary>
		internal static unsafe tm* localtime(long* _Time)
		{
			return _localtime64(_Time);
		}

		internal static unsafe long time(long* _Time)
		{
			return _time64(_Time);
		}

		/// <summary>
		/// Writes the tick value straight into the count's storage and returns it for chaining.
		/// </summary>
		internal static unsafe std.chrono.Int64Count* AssignDurationTicks(std.chrono.Int64Count* _Val, long* _Right)
		{
			*(long*)_Val = *_Right;
			return _Val;
		}

		/// <summary>
		/// Uses integer division by 10000, which truncates toward zero: 25,000 gives 2 and -25,000
		/// gives -2.
		/// </summary>
		internal static unsafe std.chrono.Int64Offset* ConvertDurationToMilliseconds(std.chrono.Int64Offset* _Result, std.chrono.Int64Count* _Dur)
		{
			*(long*)_Result = *(long*)_Dur / 10000L;
			return _Result;
		}

		/// <summary>
		/// Widens the int divisor to long. The result's sign follows the left operand, so -7 % 3
		/// gives -1, and a zero divisor throws DivideByZeroException.
		/// </summary>
		internal static unsafe std.chrono.Int64Offset* RemainderDuration(std.chrono.Int64Offset* _Result, std.chrono.Int64Offset* _Left, int* _Right)
		{
			*(long*)_Result = *(long*)_Left % *_Right;
			return _Result;
		}

		internal static unsafe long GetDurationValue(std.chrono.Int64Offset* _Arg0)
		{
			return *(long*)_Arg0;
		}

		internal static unsafe sbyte* DereferenceSbyteIterator(sbyte** _It)
		{
			return *_It;
		}

		internal static unsafe std.chrono.Int64Offset* AssignDurationValue(std.chrono.Int64Offset* _Val, long* _Val2)
		{
			*(long*)_Val = *_Val2;
			return _Val;
		}

		internal static unsafe long GetTickValue(std.chrono.Int64Count* _Arg0)
		{
			return *(long*)_Arg0;
		}

		internal static unsafe void NoOpSbyteIteratorRange(sbyte** _First, sbyte** _Last)
		{
		}

		/// <summary>
		/// _Count is already in bytes, so no scaling is applied before memmove.
		/// </summary>
		internal static unsafe void MoveSbytes(sbyte* _First1, sbyte* _First2, ulong _Count)
		{
			memmove(_First1, _First2, _Count);
		}

		internal static unsafe sbyte* MoveSbytesReturn(sbyte* _First1, sbyte* _First2, ulong _Count)
		{
			memmove(_First1, _First2, _Count);
			return _First1;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, ac.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Reinterprets the RemoteState as a User and tears it down through DestroyUser, so a
		/// RemoteState must begin with a User-compatible layout.
		/// </summary>
		internal static unsafe void ReleaseRemoteState(valroto.RoomStore.RemoteState* _This)
		{
			DestroyUser((valroto.User*)_This);
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, az.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, e.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		internal static unsafe void* PlacementNewAb(ulong _Size, void* _Where, q.__clr_placement_new_t _Tag)
		{
			return _Where;
		}

		/// <summary>
		/// Reads the RemoteState pointer held in the map's first field.
		/// </summary>
		internal static unsafe valroto.RoomStore.RemoteState* DereferenceXxRemoteState(std.NativeNumberMap* _This)
		{
			return *(valroto.RoomStore.RemoteState**)_This;
		}

		internal static unsafe void ReleaseXx(std.NativeNumberMap* _This)
		{
			dun(_This);
		}

		internal static unsafe valroto.RoomParticipant* DereferenceXyParticipant(std.NativeIdentifierList* _This)
		{
			return *(valroto.RoomParticipant**)_This;
		}

		/// <summary>
		/// Forwards the participant pointer to dui, which performs the insertion.
		/// </summary>
		internal static unsafe void InsertXyParticipant(std.NativeIdentifierList* _This, valroto.RoomParticipant* _Val)
		{
			dui(_This, _Val);
		}

		/// <summary>
		/// Forwards teardown of the list entirely to dup.
		/// </summary>
		internal static unsafe void ReleaseXy(std.NativeIdentifierList* _This)
		{
			dup(_This);
		}

		internal static unsafe valroto.RoomMessage* DereferenceRpMessage(std.NativeRangeList* _This)
		{
			return *(valroto.RoomMessage**)_This;
		}

		internal static unsafe void ReleaseRp(std.NativeRangeList* _This)
		{
			duq(_This);
		}

		/// <summary>
		/// Reads the Room pointer held in the list's first field.
		/// </summary>
		internal static unsafe valroto.Room* DereferenceXzRoom(std.NativeNumberList* _This)
		{
			return *(valroto.Room**)_This;
		}

		internal static unsafe void ReleaseXz(std.NativeNumberList* _This)
		{
			dur(_This);
		}

		internal static unsafe valroto.RoomStore.RemoteState* PassRemoteStatePointer(valroto.RoomStore.RemoteState* _Ptr)
		{
			return _Ptr;
		}

		internal static unsafe valroto.RoomParticipant* PassRoomParticipantPointer(valroto.RoomParticipant* _Ptr)
		{
			return _Ptr;
		}

		/// <summary>
		/// Returns the participant pointer as given.
		/// </summary>
		internal static unsafe valroto.RoomParticipant* PassRoomParticipantPointerSecond(valroto.RoomParticipant* _Arg)
		{
			return _Arg;
		}
}
