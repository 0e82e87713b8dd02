/*
 * XmlNames_52 holds the element and attribute names shared by this writer and the reader's item
 * handler. PortOut writes a port file with those names through an XmlTextWriter. Calls run in
 * order: ini and open; then, per lot, startLot and writeProperty for each property; then, per lab,
 * startLab, writeSmpl for each sample and endLab; then endLot; and finally close. m_bInLot and
 * m_bInLab track the open lot and lab for the debug asserts. The property names listed for a lot
 * label its sample results by position.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

namespace NM_QPPORT_F3 {


	internal class XmlNames_52
	{
		public XmlNames_52() {}

		/// <summary>
		/// name and prop are reused for several items (Propname, Labname and RsltName; Prop and
		/// Rslt), so a reader must tell them apart by the enclosing element.
		/// </summary>
		private static string _smName						= "name";
		private static string _smProp						= "prop";

		public static string Lot							= "Lot";
		public static string Projid							= "projectID";
		public static string Projname						= "projectname";
		public static string Projnr							= "projectnumber";
		public static string Itemname						= "itemname";
		public static string Lotname						= "lotname";
		public static string AB0811							= "abtbl0811";

		public static string Prop							= _smProp;
		public static string Propname						= _smName;
		public static string Cat							= "cat";
		public static string Targettype						= "targettype";
		public static string Alldev							= "dev";
		public static string Estnr							= "estnr";
		public static string Targetval						= "tv";
		public static string Hival							= "hival";
		public static string Loval							= "loval";

		public static string Lab							= "Lab";
		public static string Labname						= _smName;

		public static string Sample							= "Sample";
		public static string Snr							= "number";
		public static string Exclude						= "excluded";
		public static string Remark							= "remark";

		public static string Rslt							= _smProp;
		public static string RsltName						= _smName;
	}

	internal class PortOut
	{
		public PortOut() {}

		private const int				VERSION_2 = 2;

		private int						m_iVer;
		/// <summary>
		/// Property names of the current lot in write order; index i names the i-th value passed to
		/// writeSmpl.
		/// </summary>
		private List<string>			m_asPropNames;
		private string					m_smPath;
		private XmlTextWriter			m_xml;
		private bool					m_bInLot;
		private bool					m_bInLab;

		public void ini(string smPath, int ver)
		{
			m_bInLab = false;
			m_bInLot = false;

			m_iVer = ver;
			m_smPath = smPath;

			m_asPropNames = new List<string>();
			// Creates or overwrites the file at smPath; with a null encoding the writer uses
			// UTF-8.
			m_xml = new XmlTextWriter(m_smPath, null);
			m_xml.Formatting = Formatting.Indented;
		}
		public unsafe void open()
		{
			string smRoot;
			string smComment;

			smRoot = null;
			smComment = null;
			string smVersion = new string(NativeHelpers.portFileVersion(m_iVer));

			// Root name and comment are set for version 2 only.
			if (m_iVer == VERSION_2) {
				smRoot = "QLPAY";
				smComment = "QLPAY 5.2 data transfer file, 'F1' Implementation (2015 Jan)";
			}

			// Passing true writes standalone="yes" in the XML declaration.
			m_xml.WriteStartDocument(true);
			m_xml.WriteStartElement(smRoot);
			m_xml.WriteAttributeString("version", smVersion);

			m_xml.WriteComment(smComment);

		}
		/// <summary>
		/// Clears the property names, since results are named by the current lot's properties.
		/// projectID, itemname and lotname are always written as attributes, while the other three
		/// become child elements only when not blank. The Lot element stays open until endLot.
		/// </summary>
		public void startLot(	string smProjid, string smItemname, string smLotname,
								string smProjname, string smProjnr, string smAB0811)
		{
			m_asPropNames.Clear();
			m_xml.WriteStartElement(XmlNames_52.Lot);
			m_xml.WriteAttributeString(XmlNames_52.Projid, smProjid);
			m_xml.WriteAttributeString(XmlNames_52.Itemname, smItemname);
			m_xml.WriteAttributeString(XmlNames_52.Lotname, smLotname);
			// additional data:
			if (!string.IsNullOrWhiteSpace(smProjname)) {
				m_xml.WriteElementString(XmlNames_52.Projname, smProjname);
			}
			if (!string.IsNullOrWhiteSpace(smProjnr)) {
				m_xml.WriteElementString(XmlNames_52.Projnr, smProjnr);
			}
			if (!string.IsNullOrWhiteSpace(smAB0811)) {
				m_xml.WriteElementString(XmlNames_52.AB0811, smAB0811);
			}

			m_bInLot = true;
		}
		/// <summary>
		/// Children are written in a fixed order that differs from the parameter order, with hival
		/// before loval and estnr last; blank values are omitted.
		/// </summary>
		public void writeProperty(	string smPropname, string smCat, string smEstnr,
									string smTargtype, string smTargval, string smAlldev,
									string smLoval, string smHival)
		{
			Debug.Assert(m_bInLot && !m_bInLab);

			m_asPropNames.Add(smPropname);

			m_xml.WriteStartElement(XmlNames_52.Prop);
			m_xml.WriteAttributeString(XmlNames_52.Propname, smPropname);
			if (!string.IsNullOrWhiteSpace(smCat)) {
				m_xml.WriteElementString(XmlNames_52.Cat, smCat);
			}
			if (!string.IsNullOrWhiteSpace(smTargtype)) {
				m_xml.WriteElementString(XmlNames_52.Targettype, smTargtype);
			}
			if (!string.IsNullOrWhiteSpace(smTargval)) {
				m_xml.WriteElementString(XmlNames_52.Targetval, smTargval);
			}
			if (!string.IsNullOrWhiteSpace(smAlldev)) {
				m_xml.WriteElementString(XmlNames_52.Alldev, smAlldev);
			}
			if (!string.IsNullOrWhiteSpace(smHival)) {
				m_xml.WriteElementString(XmlNames_52.Hival, smHival);
			}
			if (!string.IsNullOrWhiteSpace(smLoval)) {
				m_xml.WriteElementString(XmlNames_52.Loval, smLoval);
			}
			if (!string.IsNullOrWhiteSpace(smEstnr)) {
				m_xml.WriteElementString(XmlNames_52.Estnr, smEstnr);
			}

			m_xml.WriteEndElement();
		}

		public void startLab(string smLabname)
		{
			m_xml.WriteStartElement(XmlNames_52.Lab);
			m_xml.WriteAttributeString(XmlNames_52.Labname, smLabname);

			m_bInLab = true;
		}
		/// <summary>
		/// Any non-blank smExclude writes excluded="true". Each non-blank value becomes a prop
		/// element named by the property at the same index, and blank values are skipped without
		/// shifting positions: names A, B, C with values 1, blank, 3 give results A=1 and C=3.
		/// Every non-blank index must be below the lot's property count for the name lookup.
		/// </summary>
		public void writeSmpl(string smSnr, string smExclude, string smRemark, string[] asmVal)
		{
			m_xml.WriteStartElement(XmlNames_52.Sample);
			m_xml.WriteAttributeString(XmlNames_52.Snr, smSnr);
			if (!string.IsNullOrWhiteSpace(smExclude)) {
				m_xml.WriteAttributeString(XmlNames_52.Exclude, "true");
			}

			int l = asmVal.Length;
			for (int idx = 0; idx < l; ++idx) {
				if (!string.IsNullOrWhiteSpace(asmVal[idx])) {
					m_xml.WriteStartElement(XmlNames_52.Rslt);
					string rn = m_asPropNames[idx];
					m_xml.WriteAttributeString(XmlNames_52.RsltName, rn);

					m_xml.WriteString(asmVal[idx]);

					m_xml.WriteEndElement();
				}
			}
			if (!string.IsNullOrWhiteSpace(smRemark)) {
				m_xml.WriteElementString(XmlNames_52.Remark, smRemark);
			}

			m_xml.WriteEndElement();
		}

		public void endLab()
		{
			Debug.Assert(m_bInLot && m_bInLab);

			m_xml.WriteEndElement();
			m_bInLab = false;
		}

		public void endLot()
		{
			Debug.Assert(m_bInLot && !m_bInLab);

			m_xml.WriteEndElement();
			m_bInLot = false;
		}

		/// <summary>
		/// Ends the root element, so the last lot must already be closed, then flushes and closes
		/// the file.
		/// </summary>
		public void close()
		{
			m_xml.WriteEndElement(); // end Document
	
			m_xml.Flush();
			m_xml.Close();
		}

		//////////// HELPER ////////////////////////////

		public string getPath()
		{
			return m_smPath;
		}

	}

}
