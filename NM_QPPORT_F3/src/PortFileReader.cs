/*
 * Reads a port file node by node and passes elements, attributes, text and element ends to an
 * XmlItemHandler_52, stopping at the first nonzero return code. ini opens the file, calls
 * findVersion, and creates and initializes a handler only when that call returns 0. read then
 * walks the whole document, and rel closes the reader and releases the handler.
 */
using System.Xml;
using NM_QPPORT_F3;

internal partial class PortFileReader
{
	public PortFileReader()
	{
		_xml = null;
	}

	private XmlTextReader _xml;
	private int _portfileVersion;

	private XmlItemHandler_52 _itemHandler;

	public int ini(string smFileXml)
	{
		_portfileVersion = 0;

		_xml = new XmlTextReader(smFileXml);
		// Dropping whitespace keeps the indentation of written files from reaching
		// acceptElementBodytext as text.
		_xml.WhitespaceHandling = WhitespaceHandling.None;
		// A null resolver stops external resources from being fetched while parsing.
		_xml.XmlResolver = null;

		int iRC;
		iRC = findVersion();

		if (iRC == 0) {
			_itemHandler = new XmlItemHandler_52();

			iRC = _itemHandler.ini();
		}

		return iRC;
	}

	public void setItemHandler(XmlItemHandler_52 ih)
	{
		_itemHandler = ih;
	}

	public int read()
	{
		int iRC = 0;

		if (_xml.Read()) {

			do {

				switch (_xml.NodeType) {
				case XmlNodeType.Element:
					string nm = _xml.Name;
					bool isEmpty = _xml.IsEmptyElement;

					iRC = _itemHandler.acceptElementName(nm);
					if (iRC != 0) {
						return iRC;
					}

					// Attributes follow acceptElementName, so the handler maps them within this
					// element; the loop stops at the first refused attribute.
					if (_xml.MoveToFirstAttribute()) {

						do {
							nm = _xml.Name;
							string value = _xml.Value;

							iRC = _itemHandler.acceptElementAtt(nm, value);
						} while (iRC == 0 && _xml.MoveToNextAttribute());

					}

					// An empty element such as <x/> has no EndElement node, so its end is sent
					// here to keep the handler's stack balanced, unless an attribute was refused.
					if (isEmpty && iRC == 0) {
						iRC = _itemHandler.acceptElementEnd();
					}
					if (iRC != 0) {
						return iRC;
					}
					break;
				case XmlNodeType.Text:
					string bodytext = _xml.Value;
					iRC = _itemHandler.acceptElementBodytext(bodytext);
					if (iRC != 0) {
						return iRC;
					}
					break;
				case XmlNodeType.EndElement:
					iRC = _itemHandler.acceptElementEnd();
					if (iRC != 0) {
						return iRC;
					}
					break;
				}

			} while (_xml.Read());

		}


		return iRC;
	}

	public void rel()
	{
		if (_xml != null) {
			_xml.Close();
		}

		if (_itemHandler != null) {
			_itemHandler.rel();
		}
	}
}
