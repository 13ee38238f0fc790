/*
 * Loads an XML file into a DataSet and returns its sixth table; DTD processing is ignored and no
 * resolver is set, so external references in the file are not fetched.
 */
using System.Data;
using System.Xml;
using VectorDraw.Geometry;
using AldaVio.ProjectFile.DAL;
using AldaVio.ES.Common;

namespace XmlHelpers
{
    class XmlTableReader
    {
        public static DataTable ReadTableFromXml(string sXmlFilename)
        {
            DataSet oProjectDataSet = new DataSet();
            XmlReaderSettings oSettings = new XmlReaderSettings();
            oSettings.DtdProcessing = DtdProcessing.Ignore;
            oSettings.XmlResolver = null;
            using (XmlReader oReader = XmlReader.Create(sXmlFilename, oSettings))
            {
                oProjectDataSet.ReadXml(oReader);
            }
            // The index is zero-based, so the XML must produce at least six tables or the indexer
            // throws.
            DataTable oProjectMainTable = oProjectDataSet.Tables[5];
            return oProjectMainTable;
        }
    }
}
