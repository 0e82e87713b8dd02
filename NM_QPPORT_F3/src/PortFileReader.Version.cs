using NM_QPPORT_F3;

internal partial class PortFileReader
{
	/// <summary>
	/// 0 when the root element's version is the text version 2 writes, else -1. The reader stays
	/// on the root, so read starts with the root's content. A file that does not parse throws.
	/// </summary>
	private unsafe int findVersion()
	{
		_xml.MoveToContent();
		string smVersion = _xml.GetAttribute("version");
		if (smVersion != new string(NativeHelpers.portFileVersion(2))) {
			return -1;
		}
		_portfileVersion = 2;
		return 0;
	}
}
