/*
 * Declares the fixed-address static state and the native entry points of Module1, which reach five
 * native libraries: NM_LQUT_EC.dll, NM_QPDB_F3.dll, msvcp100.dll, msvcrt.dll and KERNEL32.dll. The
 * fields at the top keep stable addresses, and two of them with a size field describe a range of
 * exit routines. Most NM_QPDB_F3 imports form families keyed by their first pointer: a DbQlpfCore
 * yields TblSamples, TblLab, TblProps and TblLot pointers, each table feeds a selection object
 * built from it, and each selection type has its own imports returning sbyte*, int or long. Every
 * pointer parameter is passed as a raw address with no copying, so [In] and [Out] on pointers
 * record intent only, and keeping the pointed-to memory alive is the caller's job. DllImport
 * declarations without an EntryPoint are looked up by their method name, so renaming one changes
 * which export is bound.
 */
using b;
using NM_LQUT_EC;
using NM_QPDB_F3;
using std;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Each field marked FixedAddressValueType keeps one fixed address for the life of the
	/// application domain, so native code can hold a pointer to it across garbage collections.
	/// Moving any of these fields to an ordinary static would let the runtime relocate it while
	/// native code still points at it.
	/// </summary>
	[FixedAddressValueType]
	internal static int act;

	/// <summary>
	/// The Progress.State fields are separate slots. Each one keeps its own value, so they must not
	/// be merged into one shared field.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State acw;

	/// <summary>
	/// acy starts false, as any static bool does, and keeps that value until some code assigns it.
	/// </summary>
	[FixedAddressValueType]
	internal static bool acy;

	/// <summary>
	/// adb starts at the default value of Progress.State, all fields zero, until code assigns it.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State adb;

	/// <summary>
	/// ade is a 32-bit int that starts at 0; its fixed address lets native code read or write it
	/// through a plain int pointer.
	/// </summary>
	[FixedAddressValueType]
	internal static int ade;

	/// <summary>
	/// adh starts at the default Progress.State value, like the other state slots, and is changed
	/// only by explicit assignment.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State adh;

	/// <summary>
	/// adk, like adh and adb, starts at the default Progress.State value and has its own fixed
	/// address.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State adk;

	/// <summary>
	/// The begin and end pointers mark a range of function pointers that run when the application
	/// domain exits. Both must point into the same block, and begin must never be past end.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Each entry between begin and end is an unmanaged function pointer taking nothing and
	/// returning nothing. Both pointers start null, so the range starts empty. Pointer subtraction
	/// counts entries, not bytes: with 8-byte pointers, an end 24 bytes past begin gives end -
	/// begin = 3 entries.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// This is the number of entries the exit range can hold. It must cover the distance between
	/// the begin and end pointers, or new exit entries would be written past the block.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// This field is kept at a fixed address so that unmanaged code can take a pointer to it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* aee;

	/// <summary>
	/// aef is a 32-bit int that starts at 0 and keeps a fixed address like the fields above it.
	/// </summary>
	[FixedAddressValueType]
	internal static int aef;

	/// <summary>
	/// DecodePointer reverses EncodePointer for the same process. A pointer must be decoded before
	/// it is called. Decoding a raw pointer, or decoding one twice, gives an unusable address.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer", CharSet = CharSet.None, ExactSpelling = false, SetLastError = false)]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// EncodePointer is the partner of DecodePointer. Stored function pointers are kept encoded and
	/// are decoded only at the point of use.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer", CharSet = CharSet.None, ExactSpelling = false, SetLastError = false)]
	[SecurityCritical]
	public unsafe static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// With ThisCall, the first parameter of each import is the native object the routine runs on.
	/// It must be a live instance of the declared type, never a pointer to a different type.
	/// SetLastError keeps the native error code so Marshal.GetLastWin32Error can read it after the
	/// call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern CuStrBuffer* bgl([In][Out] CuStrBuffer* p0);

	/// <summary>
	/// bgm takes only the CuStrBuffer pointer and returns an sbyte*. On 32-bit x86, ThisCall puts
	/// p0 in the ECX register and the callee pops any further arguments; 64-bit Windows has a
	/// single native convention, so the setting changes nothing there.
	/// SuppressUnmanagedCodeSecurity drops the per-call check for unmanaged-code permission.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bgm([In][Out] CuStrBuffer* p0);

	/// <summary>
	/// bgn adds a uint after the CuStrBuffer pointer. It holds 0 to 4294967295, so an int of -1
	/// cast into it arrives as 4294967295 rather than as a negative number.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bgn([In][Out] CuStrBuffer* p0, uint p1);

	/// <summary>
	/// The four table accessors take the same DbQlpfCore pointer. Each returned table pointer
	/// belongs to that object and is valid only while the object lives.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern TblSamples* bgo([In][Out] DbQlpfCore* p0);

	/// <summary>
	/// bgp takes the same single DbQlpfCore argument as bgo but returns a TblLab pointer. The table
	/// pointer types are distinct, so the compiler rejects a TblLab* where a TblSamples* is
	/// expected unless it is cast.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern TblLab* bgp([In][Out] DbQlpfCore* p0);

	/// <summary>
	/// bgq returns the TblProps pointer that bjc, bli, bkf, blj, bly and bjw take as input.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern TblProps* bgq([In][Out] DbQlpfCore* p0);

	/// <summary>
	/// bgr returns the TblLot pointer that bjp, blb, bjx and GetLotsInfoCond take as their first
	/// argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern TblLot* bgr([In][Out] DbQlpfCore* p0);

	/// <summary>
	/// bgs through bha are nine imports on PropRowsSelect with one shape: one pointer in, one
	/// sbyte* out. Because their types match, the compiler cannot catch a call to the wrong one,
	/// and only the name tells them apart.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bgs([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bgt returns a raw byte-string address; turning it into a managed string, for example with
	/// new string(sbyte*), reads up to the first zero byte.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bgt([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bgu has the same signature as bgs and bgt; its sbyte* result is a native address, and
	/// reading past the end of that native data has no managed bounds check.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bgu([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bgv, like the other PropRowsSelect text imports, takes no index or length, so any choice of
	/// row or field is held inside the object p0 points to.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bgv([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bgw shares the PropRowsSelect pointer type with biv, biz, bja, bjb and bjc, so one selection
	/// object can be passed to all of them.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bgw([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bgx returns sbyte*; its attributes are listed in a different order from its neighbours,
	/// which has no effect on how it is bound or called.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bgx([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bgy is another single-pointer PropRowsSelect import returning sbyte*.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bgy([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bgz matches bgy in signature; a swap between them compiles and runs with no type error.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bgz([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bha is the last of the nine PropRowsSelect imports that return sbyte*.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bha([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// The int result is returned as it stands and is not checked here, so every caller must test
	/// it itself.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bhb([In][Out] SmplRowsSelect* p0, [In] sbyte* p1, int p2, [In][Out] am* p3, long p4);

	/// <summary>
	/// bhc returns nothing and takes the CuStrBuffer pointer type that bgl, bgm, bgn and bjf also
	/// take, so anything it changes reaches the caller through memory such as the object p0 points
	/// to, not through a return value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bhc([In][Out] CuStrBuffer* p0);

	/// <summary>
	/// bhd is the first msvcp100.dll import; it takes a bd pointer and an int and returns a pointer
	/// of the same bd type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern bd* bhd([In][Out] bd* p0, int p1);

	/// <summary>
	/// bhe, bhf, bhg, bhi, bhr, bhs and bht each take one bg pointer and return sbyte*. With seven
	/// matching signatures, the compiler cannot tell a wrong choice among them.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bhe([In][Out] bg* p0);

	/// <summary>
	/// bhf has the same (bg*) to sbyte* shape as bhe.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bhf([In][Out] bg* p0);

	/// <summary>
	/// bhg is another (bg*) to sbyte* import from msvcp100.dll.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bhg([In][Out] bg* p0);

	/// <summary>
	/// bhh has exactly the parameter list of the four-argument bhj: a bg pointer and three sbyte*
	/// values. A call site picks between them by name alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bhh([In][Out] bg* p0, [In] sbyte* p1, [In] sbyte* p2, [In] sbyte* p3);

	/// <summary>
	/// bhi returns sbyte* from a bg pointer, like bhe through bhg.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bhi([In][Out] bg* p0);

	/// <summary>
	/// A call to bhj with exactly three arguments binds to this form at compile time; the bg
	/// pointer comes first, then two sbyte* values whose order only position checks.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bhj([In][Out] bg* p0, [In] sbyte* p1, [In] sbyte* p2);

	/// <summary>
	/// This is an overload of the three-argument bhj with one more string argument. The runtime
	/// picks between them by argument count, so the parameter lists must stay distinct.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bhj([In][Out] bg* p0, [In] sbyte* p1, [In] sbyte* p2, [In] sbyte* p3);

	/// <summary>
	/// bhk returns a single sbyte, not a pointer. C# sbyte spans -128 to 127, so a native byte of
	/// 0xE9 (233) arrives as -23.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte bhk([In][Out] bi* p0);

	/// <summary>
	/// bhl takes a bg pointer and returns a pointer of the same bg type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern bg* bhl([In][Out] bg* p0);

	/// <summary>
	/// bhm takes a bg pointer, a byte string and a long, and returns a long. C# long is 64 bits on
	/// every platform, so p2 and the result keep their full range.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern long bhm([In][Out] bg* p0, [In] sbyte* p1, long p2);

	/// <summary>
	/// A call to bhn with one argument binds here at compile time; a call with two binds to the
	/// form below.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long bhn([In][Out] ios_base* p0);

	/// <summary>
	/// This overload takes a new long value, while the one above only reads. The two must not be
	/// swapped at call sites.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long bhn([In][Out] ios_base* p0, long p1);

	/// <summary>
	/// bho returns an int and takes a bg pointer plus one sbyte. A character code above 127 must be
	/// passed as its negative sbyte, so 200 becomes -56.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bho([In][Out] bg* p0, sbyte p1);

	/// <summary>
	/// bhp and bhq share the signature (bg*, int) and return nothing, so only the name separates
	/// them.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bhp([In][Out] bg* p0, int p1);

	/// <summary>
	/// bhq matches bhp; a call to the wrong one compiles without any warning.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bhq([In][Out] bg* p0, int p1);

	/// <summary>
	/// bhr is one of the seven (bg*) to sbyte* imports.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bhr([In][Out] bg* p0);

	/// <summary>
	/// bhs has the same shape as bhr.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bhs([In][Out] bg* p0);

	/// <summary>
	/// bht is the last of the (bg*) to sbyte* imports.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bht([In][Out] bg* p0);

	/// <summary>
	/// bhu takes a bg pointer and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bhu([In][Out] bg* p0);

	/// <summary>
	/// bhv takes a bd pointer and returns nothing, the same shape as bib.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bhv([In][Out] bd* p0);

	/// <summary>
	/// bool parameters are marshalled as one byte (I1) to match a native bool. The default
	/// four-byte marshalling would misalign the arguments that follow.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern bd* bhw([In][Out] bd* p0, [In] bg* p1, [MarshalAs(UnmanagedType.I1)][In] bool p2, int p3);

	/// <summary>
	/// bhx takes a bi pointer and returns a pointer of the same bi type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bi* bhx([In][Out] bi* p0);

	/// <summary>
	/// OrphanAll is the only import here on a _Container_base0 pointer; it returns nothing, so any
	/// effect shows only through memory.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void OrphanAll([In][Out] _Container_base0* p0);

	/// <summary>
	/// The return value is read as a single byte. Widening it would read bytes the native routine
	/// never set.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal static extern bool bhz();

	/// <summary>
	/// bia returns an int from an ios_base pointer, the same pointer type that both bhn forms and
	/// bik take.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bia([In][Out] ios_base* p0);

	/// <summary>
	/// bib takes a bd pointer and returns nothing; bhv has the same signature.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bib([In][Out] bd* p0);

	/// <summary>
	/// bic takes a bi pointer and returns a bg pointer, the type that bhe through bhu accept.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern bg* bic([In][Out] bi* p0);

	/// <summary>
	/// bid, bje, bjr, bkg and bme are Cdecl imports from NM_LQUT_EC.dll that each take one int and
	/// return sbyte*; with matching shapes, only the name separates them. Under Cdecl the caller
	/// removes the arguments from the stack.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bid(int p0);

	/// <summary>
	/// bie passes one raw void* to msvcrt.dll under Cdecl; any pointer type converts to void* with
	/// a cast, so the compiler does not check what it points to.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bie([In] void* p0);

	/// <summary>
	/// bif takes an exception pointer and returns nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bif([In][Out] exception* p0);

	/// <summary>
	/// big takes two exception pointers, p0 In/Out and p1 In only, and returns one. Both have the
	/// same type, so swapping them compiles.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern exception* big([In][Out] exception* p0, [In] exception* p1);

	/// <summary>
	/// bih and blm share the parameter list (bi*, int, one-byte bool), so a call binds to one or
	/// the other only by its name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bih([In][Out] bi* p0, int p1, [MarshalAs(UnmanagedType.I1)][In] bool p2);

	/// <summary>
	/// bii takes a bd pointer and returns a pointer of the same bd type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern bd* bii([In][Out] bd* p0);

	/// <summary>
	/// bij takes a bi pointer and returns a bd pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern bd* bij([In][Out] bi* p0);

	/// <summary>
	/// bik returns a one-byte bool from an ios_base pointer; marshalling it as I1 reads only the
	/// byte the native side sets.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal unsafe static extern bool bik([In][Out] ios_base* p0);

	/// <summary>
	/// bil takes a bi pointer and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bil([In][Out] bi* p0);

	/// <summary>
	/// bim is one of two imports, with bis, that take a SmplRowsSelect pointer and return nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bim([In][Out] SmplRowsSelect* p0);

	/// <summary>
	/// bin passes an int beside the SmplRowsSelect pointer and returns sbyte*; the int is passed by
	/// value, so the native routine cannot change the caller's variable.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bin([In][Out] SmplRowsSelect* p0, int p1);

	/// <summary>
	/// bio returns sbyte* from the SmplRowsSelect pointer alone.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bio([In][Out] SmplRowsSelect* p0);

	/// <summary>
	/// bip returns a one-byte bool from the SmplRowsSelect pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.I1)]
	internal unsafe static extern bool bip([In][Out] SmplRowsSelect* p0);

	/// <summary>
	/// biq and bir share the signature (SmplRowsSelect*) to int, so only the name separates them.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int biq([In][Out] SmplRowsSelect* p0);

	/// <summary>
	/// bir matches biq; calling the wrong one compiles.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bir([In][Out] SmplRowsSelect* p0);

	/// <summary>
	/// bis takes the SmplRowsSelect pointer and returns nothing, like bim.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bis([In][Out] SmplRowsSelect* p0);

	/// <summary>
	/// The constructors bit, bjc, bjp, blb, bli and bls take a table pointer as the second
	/// argument. The selection object built from it must not outlive that table.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern SmplRowsSelect* bit([In][Out] SmplRowsSelect* p0, [In] TblSamples* p1);

	/// <summary>
	/// biu takes a TblLab pointer, a 64-bit long and an am pointer marked In, and returns an int
	/// that this declaration leaves unchecked.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int biu([In][Out] TblLab* p0, long p1, [In] am* p2);

	/// <summary>
	/// biv takes the PropRowsSelect pointer and returns nothing, like bjb.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void biv([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// biw passes one byte string to msvcp100.dll under Cdecl and returns nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void biw([In] sbyte* p0);

	/// <summary>
	/// The length is passed as uint. Sizes above uint.MaxValue cannot be expressed and must be
	/// split by the caller.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void* memmove([In][Out] void* p0, [In] void* p1, [In] uint p2);

	/// <summary>
	/// bix has the same Cdecl (sbyte*) signature as biw in the same library; they differ only by
	/// name.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bix([In] sbyte* p0);

	/// <summary>
	/// ThrowBadAlloc takes and returns nothing, and with no pointers in its signature it needs no
	/// unsafe modifier. It is Cdecl like bhz, the other parameterless msvcp100.dll import.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void ThrowBadAlloc();

	/// <summary>
	/// This uses StdCall, unlike the Cdecl runtime helpers around it. Changing the convention would
	/// unbalance the stack on return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _CxxThrowException([In] void* p0, [In][Out] _s__ThrowInfo* p1);

	/// <summary>
	/// biz returns an int from the PropRowsSelect pointer alone.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int biz([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bja adds a 64-bit long to the PropRowsSelect pointer and returns an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bja([In][Out] PropRowsSelect* p0, long p1);

	/// <summary>
	/// bjb takes the PropRowsSelect pointer and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bjb([In][Out] PropRowsSelect* p0);

	/// <summary>
	/// bjc pairs a PropRowsSelect pointer with a TblProps pointer, the type bgq returns, and gives
	/// back a PropRowsSelect pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern PropRowsSelect* bjc([In][Out] PropRowsSelect* p0, [In] TblProps* p1);

	/// <summary>
	/// bjd takes a LotRowSelect pointer and returns nothing, the same shape as bjo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bjd([In][Out] LotRowSelect* p0);

	/// <summary>
	/// [In] on the int changes nothing: an int is passed by value, so the native routine gets a
	/// copy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bje([In] int p0);

	/// <summary>
	/// bjf takes a CuStrBuffer pointer and an am pointer marked In, and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bjf([In][Out] CuStrBuffer* p0, [In] am* p1);

	/// <summary>
	/// Register and unregister must be paired for each exception object. A registration left
	/// without its unregister leaves the object tracked after its handler ends.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void __CxxUnregisterExceptionObject([In] void* p0, [In] int p1);

	/// <summary>
	/// __CxxQueryExceptionSize takes no arguments and returns an int, so it needs no unsafe
	/// modifier. A result of zero or less cannot serve as an allocation size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// __CxxDetectRethrow takes one raw void* and returns an int; void* carries no type, so the
	/// compiler does not check what is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int __CxxDetectRethrow([In] void* p0);

	/// <summary>
	/// __CxxRegisterExceptionObject takes two void* of the same type, so swapping them compiles;
	/// the order is checked only by position.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int __CxxRegisterExceptionObject([In] void* p0, [In] void* p1);

	/// <summary>
	/// __CxxExceptionFilter takes void*, void*, int, void* in that order. An int does not convert
	/// to void*, so a call that moves the int to another position fails to compile.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxExceptionFilter([In] void* p0, [In] void* p1, [In] int p2, [In] void* p3);

	/// <summary>
	/// bjg returns sbyte* from a LotRowSelect pointer; bjh and bji through bjm share that
	/// signature.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bjg([In][Out] LotRowSelect* p0);

	/// <summary>
	/// bjh has the same (LotRowSelect*) to sbyte* shape as bjg.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bjh([In][Out] LotRowSelect* p0);

	/// <summary>
	/// isBlanksz returns an int, not a bool. C# does not convert int to bool, so a caller must
	/// compare the result, for example with zero, before using it as a condition.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int isBlanksz([In] sbyte* p0);

	/// <summary>
	/// bji is another (LotRowSelect*) to sbyte* import.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bji([In][Out] LotRowSelect* p0);

	/// <summary>
	/// bjj matches bji in signature; only the name separates them.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bjj([In][Out] LotRowSelect* p0);

	/// <summary>
	/// bjk returns sbyte* from the LotRowSelect pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bjk([In][Out] LotRowSelect* p0);

	/// <summary>
	/// bjl has the same shape as bjk.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bjl([In][Out] LotRowSelect* p0);

	/// <summary>
	/// bjm is the last of the LotRowSelect text imports in this run.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bjm([In][Out] LotRowSelect* p0);

	/// <summary>
	/// A two-argument call to bjn binds here at compile time, and an int second argument widens to
	/// long; a four-argument call binds to the string form below.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bjn([In][Out] LotRowSelect* p0, long p1);

	/// <summary>
	/// bjo takes the LotRowSelect pointer and returns nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bjo([In][Out] LotRowSelect* p0);

	/// <summary>
	/// bjp pairs a LotRowSelect pointer with a TblLot pointer, the type bgr returns, and gives back
	/// a LotRowSelect pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern LotRowSelect* bjp([In][Out] LotRowSelect* p0, [In] TblLot* p1);

	/// <summary>
	/// bjq takes two byte strings and returns nothing; both have the same type, so swapping them
	/// compiles.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bjq([In] sbyte* p0, [In] sbyte* p1);

	/// <summary>
	/// The @ prefix lets a method be named new, which is a C# keyword. The size is a uint, so a
	/// request above 4294967295 bytes cannot be expressed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void* @new([In] uint p0);

	/// <summary>
	/// bjr takes one int and returns sbyte*, like bid and bje.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bjr([In] int p0);

	/// <summary>
	/// bjs takes no arguments and returns a CuStrBuffer pointer, the type that bgl, bgm, bgn, bhc
	/// and bjf take first.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern CuStrBuffer* bjs();

	/// <summary>
	/// This bjt takes an am pointer and the form below takes sbyte*. The compiler picks by the
	/// static type of the first argument, so a void* needs a cast to one of them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bjt([In] am* p0, [In] uint p1);

	/// <summary>
	/// This bjt takes an sbyte* first argument; both forms share the uint second argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bjt([In] sbyte* p0, [In] uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void delete([In] void* p0);

	/// <summary>
	/// bju returns the SqliteShell pointer that bjz takes as its second argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern SqliteShell* bju([In][Out] DbQlpfCore* p0);

	/// <summary>
	/// bjv, bjw and bjx each take one table pointer (TblLab, TblProps and TblLot in turn) and
	/// return an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bjv([In][Out] TblLab* p0);

	/// <summary>
	/// bjw takes a TblProps pointer and returns an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bjw([In][Out] TblProps* p0);

	/// <summary>
	/// bjx takes a TblLot pointer and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bjx([In][Out] TblLot* p0);

	/// <summary>
	/// bjy returns an int from the DbQlpfCore pointer itself, not from one of its tables.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bjy([In][Out] DbQlpfCore* p0);

	/// <summary>
	/// bjz takes a DbQlpfImport pointer and a SqliteShell pointer, the type bju returns from a
	/// DbQlpfCore. Both are In/Out and nothing is returned.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bjz([In][Out] DbQlpfImport* p0, [In][Out] SqliteShell* p1);

	/// <summary>
	/// bka takes a DbQlpfImport pointer and returns a pointer of the same type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern DbQlpfImport* bka([In][Out] DbQlpfImport* p0);

	/// <summary>
	/// szcpy copies from one byte string into another and returns a uint. The destination must be
	/// large enough for the whole source and its terminator.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern uint szcpy([In] sbyte* p0, [In] sbyte* p1);

	/// <summary>
	/// The two am pointers differ in direction: p7 is input only, while p8 may be written back.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bkb([In][Out] TblSamples* p0, [In] sbyte* p1, long p2, int p3, [MarshalAs(UnmanagedType.I1)][In] bool p4, [In] sbyte* p5, int p6, [In] am* p7, [In][Out] am* p8);

	/// <summary>
	/// bkc returns a one-byte bool from an am pointer under Cdecl.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.I1)]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern bool bkc([In] am* p0);

	/// <summary>
	/// aztoi marks its byte string [In][Out], while aztof marks it [In] only. For a raw pointer
	/// neither marking copies anything, so the native side works on the caller's bytes either way.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int aztoi([In][Out] sbyte* p0);

	/// <summary>
	/// bkd takes a TblSamples pointer, a byte string, an int and an am pointer, and returns an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bkd([In][Out] TblSamples* p0, [In] sbyte* p1, int p2, [In] am* p3);

	/// <summary>
	/// The long pointer argument is In/Out, so the routine may write a result through it. The
	/// caller must pass a valid writable location.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bke([In][Out] TblLab* p0, long p1, [In] sbyte* p2, [In][Out] long* p3);

	/// <summary>
	/// bkf takes a TblProps pointer, a 64-bit long, nine byte strings p2 to p10 and a trailing int.
	/// All nine strings share one type, so swapping two of them compiles and passes the wrong text.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bkf([In][Out] TblProps* p0, long p1, [In] sbyte* p2, [In] sbyte* p3, [In] sbyte* p4, [In] sbyte* p5, [In] sbyte* p6, [In] sbyte* p7, [In] sbyte* p8, [In] sbyte* p9, [In] sbyte* p10, int p11);

	/// <summary>
	/// bkg takes one int and returns sbyte*, the same shape as bid, bje, bjr and bme.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bkg(int p0);

	/// <summary>
	/// GetLotsInfoCond takes the TblLot pointer, six byte strings p1 to p6, a writable long pointer
	/// p7 and an am pointer p8. The six strings share one type, so only position checks their
	/// order.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int GetLotsInfoCond([In][Out] TblLot* p0, [In] sbyte* p1, [In] sbyte* p2, [In] sbyte* p3, [In] sbyte* p4, [In] sbyte* p5, [In] sbyte* p6, [In][Out] long* p7, [In] am* p8);

	/// <summary>
	/// The size is a uint, so a request of zero or an overflowing product is not caught here.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void* malloc([In] uint p0);

	/// <summary>
	/// free of a null pointer does nothing in standard C, and freeing the same block twice is
	/// undefined behaviour. Failures in C runtime calls show through errno, which
	/// Marshal.GetLastWin32Error does not read.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void free([In] void* p0);

	/// <summary>
	/// bki through bkp are eight imports on PropRowSelect, each taking one pointer and returning
	/// sbyte*.
	/// </summary>
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bki([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bkj has the same (PropRowSelect*) to sbyte* shape as bki.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bkj([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bkk is another PropRowSelect text import.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bkk([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bkl matches bkk in signature.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bkl([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bkm returns sbyte* from the PropRowSelect pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bkm([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bkn has the same shape as bkm.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bkn([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bko is another (PropRowSelect*) to sbyte* import.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bko([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bkp is the last of the eight PropRowSelect text imports.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bkp([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bkq takes a bd pointer and one sbyte and returns a bd pointer; a character code above 127
	/// must be passed as its negative sbyte.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern bd* bkq([In][Out] bd* p0, [In] sbyte p1);

	/// <summary>
	/// bkr takes a bi pointer and an sbyte and returns an sbyte, so both values stay within -128 to
	/// 127.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte bkr([In][Out] bi* p0, [In] sbyte p1);

	/// <summary>
	/// bks takes a LotRowsSelect pointer and returns nothing. LotRowsSelect and LotRowSelect are
	/// different types, so one cannot be passed for the other without a cast.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void bks([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// bkt returns a 64-bit long from a LotRowSelect pointer.
	/// </summary>
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long bkt([In][Out] LotRowSelect* p0);

	/// <summary>
	/// This overload of bjn takes three string arguments instead of a long. The two must stay
	/// distinguishable by their argument types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bjn([In][Out] LotRowSelect* p0, [In] sbyte* p1, [In] sbyte* p2, [In] sbyte* p3);

	/// <summary>
	/// bku returns sbyte* from a LotRowsSelect pointer; bkv, bkw, blc, bld and ble share that
	/// signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bku([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// bkv has the same (LotRowsSelect*) to sbyte* shape as bku.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bkv([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// bkw is another LotRowsSelect text import.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bkw([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// bkx returns a 64-bit long from the LotRowsSelect pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long bkx([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// bky and bkz share the signature (LotRowsSelect*) to int, so only the name separates them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int bky([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// bkz matches bky; calling the wrong one compiles.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int bkz([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// bla takes the LotRowsSelect pointer and returns nothing, like bks.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bla([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// blb pairs a LotRowsSelect pointer with a TblLot pointer and returns a LotRowsSelect pointer;
	/// bjp takes the same TblLot type for the single-row type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern LotRowsSelect* blb([In][Out] LotRowsSelect* p0, [In] TblLot* p1);

	/// <summary>
	/// blc returns sbyte* from the LotRowsSelect pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* blc([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// bld has the same shape as blc.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bld([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// ble is the last (LotRowsSelect*) to sbyte* import.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* ble([In][Out] LotRowsSelect* p0);

	/// <summary>
	/// blf takes a PropRowSelect pointer and returns nothing, like blh. PropRowSelect and
	/// PropRowsSelect differ by one letter and are separate types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void blf([In][Out] PropRowSelect* p0);

	/// <summary>
	/// blg takes the PropRowSelect pointer, a 64-bit long and a byte string, and returns an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int blg([In][Out] PropRowSelect* p0, long p1, [In] sbyte* p2);

	/// <summary>
	/// blh takes the PropRowSelect pointer and returns nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void blh([In][Out] PropRowSelect* p0);

	/// <summary>
	/// bli pairs a PropRowSelect pointer with a TblProps pointer and returns a PropRowSelect
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern PropRowSelect* bli([In][Out] PropRowSelect* p0, [In] TblProps* p1);

	/// <summary>
	/// blj and bly share the signature (TblProps*, long) to int, so a call binds to one or the
	/// other only by name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int blj([In][Out] TblProps* p0, long p1);

	/// <summary>
	/// aztof returns a C# double, the 64-bit floating type, from a byte string.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern double aztof([In] sbyte* p0);

	/// <summary>
	/// blk takes a LabRowsSelect pointer and returns nothing, like blr.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void blk([In][Out] LabRowsSelect* p0);

	/// <summary>
	/// GetLotsInfoCondSampling has exactly bke's parameter list: a TblLab pointer, a long, a byte
	/// string and a writable long pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int GetLotsInfoCondSampling([In][Out] TblLab* p0, long p1, [In] sbyte* p2, [In][Out] long* p3);

	/// <summary>
	/// blm matches bih in signature; the one-byte bool p2 keeps the int before it aligned as the
	/// native side expects.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void blm([In][Out] bi* p0, int p1, [MarshalAs(UnmanagedType.I1)][In] bool p2);

	/// <summary>
	/// bln returns sbyte* from a LabRowsSelect pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bln([In][Out] LabRowsSelect* p0);

	/// <summary>
	/// blo returns a 64-bit long from the LabRowsSelect pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern long blo([In][Out] LabRowsSelect* p0);

	/// <summary>
	/// blp returns an int from the LabRowsSelect pointer alone.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int blp([In][Out] LabRowsSelect* p0);

	/// <summary>
	/// blq adds a 64-bit long to the LabRowsSelect pointer and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int blq([In][Out] LabRowsSelect* p0, long p1);

	/// <summary>
	/// blr takes the LabRowsSelect pointer and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void blr([In][Out] LabRowsSelect* p0);

	/// <summary>
	/// bls pairs a LabRowsSelect pointer with a TblLab pointer, the type bgp returns, and gives
	/// back a LabRowsSelect pointer.
	/// </summary>
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern LabRowsSelect* bls([In][Out] LabRowsSelect* p0, [In] TblLab* p1);

	/// <summary>
	/// _stricmp returns zero on a match, ignoring case. A negative or positive result only gives
	/// the order, so callers must compare with zero, not with one.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int _stricmp([In] sbyte* p0, [In] sbyte* p1);

	/// <summary>
	/// blt takes the DbQlpfCore pointer, a 64-bit long and an am pointer marked In, and returns an
	/// int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int blt([In][Out] DbQlpfCore* p0, long p1, [In] am* p2);

	/// <summary>
	/// blu returns an int from the PropRowSelect pointer alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int blu([In][Out] PropRowSelect* p0);

	/// <summary>
	/// blv takes the DbQlpfCore pointer and a byte string and returns an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int blv([In][Out] DbQlpfCore* p0, [In] sbyte* p1);

	/// <summary>
	/// blw takes a TblSamples pointer, a byte string and a 64-bit long, and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int blw([In][Out] TblSamples* p0, [In] sbyte* p1, long p2);

	/// <summary>
	/// This method carries no DllImport and uses PreserveSig, so the signature is bound exactly as
	/// written. No HRESULT conversion happens.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* blx([In] uint p0);

	/// <summary>
	/// bly has the same (TblProps*, long) to int signature as blj.
	/// </summary>
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bly([In][Out] TblProps* p0, long p1);

	/// <summary>
	/// blz takes two KbLabHead pointers, p0 In/Out and p1 In only, and returns one; both share one
	/// type, so swapping them compiles.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPDB_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern KbLabHead* blz([In][Out] KbLabHead* p0, [In] KbLabHead* p1);

	/// <summary>
	/// bma takes a CuMemblock pointer and a uint and returns sbyte*; the uint cannot carry a
	/// negative value, so -1 cast into it arrives as 4294967295.
	/// </summary>
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* bma([In][Out] CuMemblock* p0, uint p1);

	/// <summary>
	/// wcstombs writes at most p2 bytes into p0. If the limit is reached, the output may not be
	/// terminated, so callers should reserve room for a terminator.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern uint wcstombs([In][Out] sbyte* p0, [In] char* p1, [In] uint p2);

	/// <summary>
	/// bmb takes the CuMemblock pointer and returns nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern void bmb([In][Out] CuMemblock* p0);

	/// <summary>
	/// bmc takes a CuMemblock pointer and returns a pointer of the same type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern CuMemblock* bmc([In][Out] CuMemblock* p0);

	/// <summary>
	/// bmd takes a pointer to the nested locale.id type and a uint, and returns a pointer of that
	/// same type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern locale.id* bmd([In][Out] locale.id* p0, [In] uint p1);

	/// <summary>
	/// _hypot computes sqrt(x*x + y*y) without overflow in the intermediate squares. For example, 3
	/// and 4 give 5.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal static extern double _hypot(double p0, double p1);

	/// <summary>
	/// __ExceptionPtrCopy takes two void* of the same type, so their order is checked only by
	/// position.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __ExceptionPtrCopy([In] void* p0, [In] void* p1);

	/// <summary>
	/// bme takes one int and returns sbyte*, the fifth NM_LQUT_EC import with that shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_LQUT_EC.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern sbyte* bme([In] int p0);

	/// <summary>
	/// This method is bound directly with PreserveSig and has no DllImport. Its result identifies
	/// the current fiber and must not be stored across fiber switches.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// _amsg_exit takes one int and returns nothing; with no pointers in its signature it needs no
	/// unsafe modifier.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _amsg_exit(int p0);

	/// <summary>
	/// The security cookie must be set up before any code that checks it runs. Setting it up later
	/// would make the checks compare against a different value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Sleep takes milliseconds as a uint. Zero gives up the rest of the time slice, and
	/// uint.MaxValue waits without end.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal static extern void Sleep([In] uint p0);

	/// <summary>
	/// _cexit runs the exit routines but does not end the process. Anything called after it must
	/// not depend on state those routines released.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal static extern void _cexit();

	/// <summary>
	/// _EXCEPTION_POINTERS is the Windows structure holding pointers to the exception record and
	/// the processor context; __FrameUnwindFilter receives its address, not a copy.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	internal unsafe static extern int __FrameUnwindFilter([In] _EXCEPTION_POINTERS* p0);

	/// <summary>
	/// terminate ends the process without running managed finally blocks, so it must come last on
	/// any path that calls it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void terminate();
}
