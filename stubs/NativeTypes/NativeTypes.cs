// Stand-ins for the native types that NM_QPPORT_F3's native imports (Module1) name: the C++
// library's (std.*, and the stream types b.*), the NM_LQUT_EC utility library's and the C++
// exception records. Nothing here is called: each is an opaque, memberless struct, only so that
// the declarations compile.

namespace std
{
	public struct am {}
	public struct an {}
	public struct di {}
	public struct dj {}
	public struct dk {}
	public struct dl {}
	public struct dp {}
	public struct dr {}
	public struct ds {}
	public struct dt {}
	public struct du {}
	public struct dx {}
	public struct dy {}
	public struct eb {}
	public struct ec {}
	public struct ey {}
	public struct ez {}
	public struct fa {}
	public struct ff {}
	public struct fg {}
	public struct fh {}
	public struct _Container_base0 {}
	public struct _Iterator_base0 {}
	public struct _Nonscalar_ptr_iterator_tag {}
	public struct exception {}
	public struct ios_base {}
	public struct locale
	{
		public struct id {}
	}
}

namespace b
{
	public struct bd {}
	public struct bg {}
	public struct bi {}
}

namespace NM_LQUT_EC
{
	public struct CuStrBuffer {}
	public struct CuMemblock {}
	public struct Progress
	{
		public struct State {}
	}
}

public struct _s__ThrowInfo {}
public struct _EXCEPTION_POINTERS {}
