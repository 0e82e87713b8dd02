/*
 * Turns a stream of XML reader events into numbered items and structure signals for an IntRecMgr.
 * A stack of element codes, starting from 0 for document level, gives the context in which each
 * name is mapped, so the same name yields different codes in a prop, lab, sample or rslt. Opening
 * a prop or lab in a lot calls onLot(false), and opening a sample in a lab calls onLab(false).
 * Closing a container pops its code and calls the matching on-method with true. A leaf element's
 * code is held until its body text arrives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace NM_QPPORT_F3 {

	internal unsafe class XmlItemHandler_52 : IDisposable
	{
		public XmlItemHandler_52()
		{
			// The 0 at the bottom stands for document level, so Peek has a context before the
			// first element opens.
			m_currElementStack = new Stack<uint>();
			m_recmgr = null;
			m_currElementStack.Push(0);
		}

		private enum	NodeType : uint
		{
				node_bg = 1, node_txt = 2, node_end = 4,
		}

		private NodeType							m_nodetype;
		private Stack<uint>							m_currElementStack;
		/// <summary>
		/// Code under which the next body text is stored; 0 while no element is waiting for text.
		/// </summary>
		private uint								m_impendingBodytext;
		private IntRecMgr							m_recmgr;

		/// <summary>
		/// Maps an element name by the code of the enclosing element. Sample inside a Lab (0x2000)
		/// gives 0x1000, any other name there gives 0x2005, and every child of a rslt gives
		/// 0x10204. An enclosing leaf code reaches the default branch and yields 0.
		/// </summary>
		private uint identifyElementName(string smName)
		{
			uint		rv = 0x0000;
			uint		enclosing = m_currElementStack.Peek();

			switch (enclosing) {
			case 0x00000000:	// document level
				if (string.Compare(smName, XmlNames_52.Lot) == 0) { rv = 0x8000; break; }
				break;
			case 0x00008000:	// INSIDE LOT
				if (string.Compare(smName, XmlNames_52.Projnr) == 0) { rv = 0x8084; break; }
				if (string.Compare(smName, XmlNames_52.Projname) == 0) { rv = 0x8104; break; }
				if (string.Compare(smName, XmlNames_52.Prop) == 0) { rv = 0x4000; break; }
				if (string.Compare(smName, XmlNames_52.Lab) == 0) { rv = 0x2000; break; }
				if (string.Compare(smName, XmlNames_52.AB0811) == 0) { rv = 0x8114; break; }

				rv = 0x8005;
				break;

			case 0x00004000:	// INSIDE PROP
				if (string.Compare(smName, XmlNames_52.Cat) == 0){
					rv = 0x4014; break;
				}
				if (string.Compare(smName, XmlNames_52.Estnr) == 0){
					rv = 0x4024; break;
				}
				if (string.Compare(smName, XmlNames_52.Targettype) == 0){
					rv = 0x4044; break;
				}
				if (string.Compare(smName, XmlNames_52.Targetval) == 0){
					rv = 0x4084; break;
				}
				if (string.Compare(smName, XmlNames_52.Alldev) == 0){
					rv = 0x4104; break;
				}
				if (string.Compare(smName, XmlNames_52.Loval) == 0){
					rv = 0x4204; break;
				}
				if (string.Compare(smName, XmlNames_52.Hival) == 0){
					rv = 0x4404; break;
				}

				rv = 0x4005;
				break;

			case 0x00002000:	// INSIDE LAB
				if (string.Compare(smName, XmlNames_52.Sample) == 0) { rv = 0x1000; break; }

				rv = 0x2005;
				break;
			case 0x00001000:	// INSIDE SAMPLE
				if (string.Compare(smName, XmlNames_52.Rslt) == 0) { rv = 0x10000; break; }
				if (string.Compare(smName, XmlNames_52.Remark) == 0) { rv = 0x1404; break; }

				rv = 0x1005;
				break;

			case 0x00010000:	// INSIDE RSLT
				rv = 0x10204;
				break;

			default:
				Debug.Assert(false);
				break;
			}
			return rv;
		}

		/// <summary>
		/// Maps an attribute name by its element, which acceptElementName has already pushed. The
		/// shared name attribute gives 0x4012 in a prop, 0x2102 in a lab and 0x10102 in a sample or
		/// rslt. Unlisted names get a per-element fallback, and any other context gives 0.
		/// </summary>
		private uint identifyAttName(string smName)
		{
			uint		rv = 0x0000;
			uint		enclosing = m_currElementStack.Peek();

			switch (enclosing) {
			case 0x00004000:	// INSIDE PROP
				if (string.Compare(smName, XmlNames_52.Propname) == 0) { rv = 0x4012; break; }

				rv = 0x4003;
				break;

			case 0x00002000:	// INSIDE LAB
				if (string.Compare(smName, XmlNames_52.Labname) == 0) { rv = 0x2102; break; }

				rv = 0x2003;
				break;

			case 0x00001000:	// INSIDE SAMPLE
				if (string.Compare(smName, XmlNames_52.Snr) == 0) { rv = 0x1102; break; }
				if (string.Compare(smName, XmlNames_52.Exclude) == 0) { rv = 0x1202; break; }
				if (string.Compare(smName, XmlNames_52.RsltName) == 0) { rv = 0x10102; break; }

				rv = 0x1002;
				break;


			case 0x00008000:	// INSIDE LOT
				if (string.Compare(smName, XmlNames_52.Projid) == 0) { rv = 0x8012; break; }
				if (string.Compare(smName, XmlNames_52.Itemname) == 0) { rv = 0x8022; break; }
				if (string.Compare(smName, XmlNames_52.Lotname) == 0) { rv = 0x8042; break; }

				rv = 0x8003;
				break;

			case 0x00010000:	// INSIDE RSLT
				if (string.Compare(smName, XmlNames_52.RsltName) == 0) { rv = 0x10102; break; }

				rv = 0x10002;
				break;

			default:
				break;
			}
			return rv;
		}


		private int writeToIntItem(uint addingitem, string smValue)
		{
			IntPtr pVal = Marshal.StringToHGlobalAnsi(smValue);

			int iRC = m_recmgr.addItem(addingitem, (sbyte*)pVal.ToPointer());
			Marshal.FreeHGlobal(pVal);

			return iRC;
		}

		/// <summary>
		/// Destroys the manager without calling rel; nulling the field keeps a later rel or Dispose
		/// from touching it again.
		/// </summary>
		private void destroyRecMgr()
		{
			if (m_recmgr != null) {
				IntRecMgr.destroy(m_recmgr);
				m_recmgr = null;
			}
		}

		/////////////// interface	///////////////

		public int ini()
		{
			// Creates a fresh manager on each call; the accept methods dereference m_recmgr, so
			// this must run first.
			m_recmgr = IntRecMgr.create();

			return m_recmgr.ini();
		}

		public void rel()
		{
			if (m_recmgr != null) {
				m_recmgr.rel();

				IntRecMgr.destroy(m_recmgr);
				m_recmgr = null;
			}
		}

		public int acceptElementAtt(string name, string value)
		{
			// Peek returns this attribute's own element, since the reader reports attributes after
			// acceptElementName has pushed it.
			uint		code = identifyAttName(name);

			Debug.Assert((code & 2) != 0); // attribut cache should be "&2" only

			// Values reach the native side as ANSI strings in the system code page, so characters
			// outside it are not kept. addItem copies the value, so the native string is freed.
			IntPtr		pVal = Marshal.StringToHGlobalAnsi(value);
			int			iRC = m_recmgr.addItem(code, (sbyte*)pVal.ToPointer());
			Marshal.FreeHGlobal(pVal);

			return iRC;
		}

		public int acceptElementBodytext(string value)
		{
			m_nodetype = NodeType.node_txt;

			Debug.Assert((m_impendingBodytext & 4) != 0); // should be pending body at this time

			// The code comes from the preceding acceptElementName: the text of projectnumber
			// inside a Lot is stored as item 0x8084, and the value of a rslt as 0x10204.
			uint	code = m_impendingBodytext;

			IntPtr		pVal = Marshal.StringToHGlobalAnsi(value);
			int			iRC = m_recmgr.addItem(code, (sbyte*)pVal.ToPointer());
			Marshal.FreeHGlobal(pVal);

			// Once this is cleared, a second text node for the same element no longer finds bit 4
			// set.
			m_impendingBodytext = 0;

			return iRC;
		}

		public int acceptElementName(string name)
		{
			uint		code;
			int			rv = 0;

			m_nodetype = NodeType.node_bg;
			code = identifyElementName(name);

			// Lot, prop, lab and sample hold no text of their own. A rslt holds its value as text,
			// so it is pushed as a container and also left waiting for text.
			switch (code) {
			case 0x00008000:
			case 0x00004000:
			case 0x00002000:
			case 0x00001000:
				m_impendingBodytext = 0;
				break;
			case 0x00010000:
				m_impendingBodytext = 0x10204;
				break;
			default: // element with body text
				m_impendingBodytext = code;
				break;
			}

			uint		curr = m_currElementStack.Peek();

			// Signals depend on the parent: each prop or lab opened directly in a lot calls
			// onLot(false), and each sample opened in a lab calls onLab(false).
			switch (curr) {
			case 0x00000000: /* data doc mode */
				break;
			case 0x00008000: // lot
				switch (code) {
				case 0x00008000:
					break;
				case 0x00004000:
					rv = m_recmgr.onLot(false);
					break;
				case 0x00002000:
					rv = m_recmgr.onLot(false);
					break;
				}
				break;
			case 0x00004000: // prop
				break;
			case 0x00002000: //lab
				switch (code) {
				case 0x00001000:
					rv = m_recmgr.onLab(false);
					break;
				}
				break;
			case 0x00001000: // sample
				break;
			case 0x00010000:
				break;
			}

			// Leaf elements are pushed too, so their end pops them, and any element nested inside
			// a leaf sees an unmapped context.
			m_currElementStack.Push(code);


			return rv;
		}

		public int acceptElementEnd()
		{
			uint		code;
			int			rv = 0;

			m_nodetype = NodeType.node_end;

			code = m_currElementStack.Pop();

			// Only the four containers report their end; the end of a rslt or a leaf element just
			// pops.
			switch (code) {
			case 0x00008000:
				rv = m_recmgr.onLot(true);
				break;
			case 0x00004000:
				rv = m_recmgr.onProp(true);
				break;
			case 0x00002000:
				rv = m_recmgr.onLab(true);
				break;
			case 0x00001000:
				rv = m_recmgr.onSample(true);
				break;
			case 0x00010000:
				break;
			}

			return rv;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing) {
				destroyRecMgr();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
