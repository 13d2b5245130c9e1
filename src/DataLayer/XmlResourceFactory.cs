/*
 * Builds one DataTable from XML schema text and XML data text held since construction. Failures
 * are stored in LastException rather than thrown.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

namespace JalteLio.Common.DataLayer
{
    /// <summary>
    /// Data Access Layer class that builds a table from an XML schema and XML data.
    /// </summary>
    public class XmlResourceFactory
    {
        #region Fields
        private string mTableSchema = string.Empty;
        private string mTableData = string.Empty;
        private string mTableName = string.Empty;
        #endregion

        #region Properties
        public Exception LastException { get; private set; }
        #endregion
        
        #region Ctor
        public XmlResourceFactory(string tableSchema, string tableData, string tableName)
        {
            this.mTableSchema = tableSchema;
            this.mTableData = tableData;
            this.mTableName = tableName;
        }
        #endregion

        #region Interface Methods
        public DataTable CreateTable()
        {
            DataTable dt = new DataTable(mTableName);            
            try
            {                
                DataSet ds = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are refused and no resolver is set, so neither reader fetches external
                // content.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                // The schema is read first so columns get their declared types; without it,
                // ReadXml infers the columns, mostly as strings.
                ds.ReadXmlSchema(XmlReader.Create(new StringReader(mTableSchema), settings));
                ds.ReadXml(XmlReader.Create(new StringReader(mTableData), settings));
                // Null when the data set has no table of this name.
                dt = ds.Tables[mTableName];
            }
            catch (Exception ex)
            {
                // On failure the empty table created above is returned; LastException keeps the
                // latest failure, and a later success does not clear it.
                ex.Data.Add("Tablename", mTableName);
                LastException = ex;
            }
            return dt;
        }
        #endregion
    }
}
