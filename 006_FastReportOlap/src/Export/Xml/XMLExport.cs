/*
 * Exports an OLAP cube or slice to XML in one of four layouts, chosen by ExportFormat: a rowset
 * with an inline s:Schema, a dataset with an inline XML Schema and one FlatDS element per row, a
 * DATAPACKET with FIELDS metadata and ROW attributes, or an XML for Analysis SOAP response that
 * holds an mddataset. Start creates the in-memory document, Run hands it to one Build method that
 * fills doc.Root, and Finish writes it to the export stream. The three flat layouts walk the
 * visible cube columns and cube rows. The XMLA layout reads the slice's X and Y axis containers
 * and its measure cells instead. CreateDialog and ApplyDialog map the format to and from a combo
 * box by position.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FastReport.Olap.Cube;
using FastReport.Olap.Forms;
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Export.Xml
{
  /// <summary>
  /// Represents an XML export filter.
  /// </summary>
  public class XMLExport: ExportBase
  {
    /// <summary>
    /// XSD built-in type names are kept without a prefix, so each caller adds its own: BuildDataset
    /// writes "xs:" and BuildCellData writes "xsd:". anyType is the fallback when no other name
    /// matches.
    /// </summary>
    const string xsdAnyType = "anyType";
    const string xsdString = "string";
    const string xsdBoolean = "boolean";
    const string xsdDecimal = "decimal";
    const string xsdFloat = "float";
    const string xsdDouble = "double";
    const string xsdDateTime = "dateTime";
    // signed integers
    const string xsdLong = "long";
    const string xsdInt = "int";
    const string xsdShort = "short";
    const string xsdByte = "byte";
    // unsigned integers
    const string xsdUnsignedLong = "unsignedLong";
    const string xsdUnsignedInt = "unsignedInt";
    const string xsdUnsignedShort = "unsignedShort";
    const string xsdUnsignedByte = "unsignedByte";
    // data packet
    const string XMLTagDataPacket = "DATAPACKET";
    const string XMLTagMetaData  = "METADATA";
    const string XMLTagFields = "FIELDS";
    const string XMLTagField = "FIELD";
    const string XMLTagIndicies = "INDICIES";
    const string XMLTagIndex = "INDEX";
    const string XMLTagRowData = "ROWDATA";
    const string XMLTagRow = "ROW";

    // multidimensional dataset schema
    const string SchemaMDDataset =
      "\r\n" +
      "<xsd:schema xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\"urn:schemas-microsoft-com:xmlanalysis:mddataset\" elementFormDefault=\"qualified\" xmlns:sql=\"urn:schemasmicrosoft-com:xml-sql\">\r\n" +
      "<xsd:complexType name=\"MemberType\">\r\n" +
      "<xsd:attribute name=\"Hierarchy\" type=\"xsd:string\"></xsd:attribute>\r\n" +
      "<xsd:sequence>\r\n" +
      "<xsd:element name=\"UName\" type=\"xsd:string\"></xsd:element>\r\n" +
      "<xsd:element name=\"Caption\" type=\"xsd:string\"></xsd:element>\r\n" +
      "<xsd:element name=\"LName\" type=\"xsd:string\"></xsd:element>\r\n" +
      "<xsd:element name=\"LNum\" type=\"xsd:unsignedInt\"></xsd:element>\r\n" +
      "<xsd:element name=\"DisplayInfo\" type=\"xsd:unsignedInt\"></xsd:element>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\" minOccurs=\"0\">\r\n" +
      "<xsd:any processContents=\"lax\" maxOccurs=\"unbounded\"></xsd:any>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:complexType name=\"PropType\">\r\n" +
      "<xsd:attribute name=\"name\" type=\"xsd:string\"></xsd:attribute>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:complexType name=\"TupleType\">\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"Member\" type=\"MemberType\"></xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:complexType name=\"MembersType\">\r\n" +
      "<xsd:attribute name=\"Hierarchy\" type=\"xsd:string\"></xsd:attribute>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"Member\" type=\"MemberType\"></xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:complexType name=\"TuplesType\">\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"Tuple\" type=\"TupleType\"></xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:complexType name=\"CrossProductType\">\r\n" +
      "<xsd:choice minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"Members\" type=\"MembersType\"></xsd:element>\r\n" +
      "<xsd:element name=\"Tuples\" type=\"TuplesType\"></xsd:element>\r\n" +
      "</xsd:choice>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:complexType name=\"OlapInfo\">\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"AxesInfo\">\r\n" +
      "<xsd:complexType>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"AxisInfo\">\r\n" +
      "<xsd:complexType>\r\n" +
      "<xsd:attribute name=\"name\" type=\"xsd:string\"></xsd:attribute>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"HierarchyInfo\">\r\n" +
      "<xsd:complexType>\r\n" +
      "<xsd:attribute name=\"name\" type=\"xsd:string\"></xsd:attribute>\r\n" +
      "<xsd:sequence>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"UName\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"Caption\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"LName\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"LNum\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"DisplayInfo\" type=\"PropType\"></xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\" minOccurs=\"0\">\r\n" +
      "<xsd:any processContents=\"lax\" maxOccurs=\"unbounded\"></xsd:any>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "</xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "</xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "</xsd:element>\r\n" +
      "<xsd:element name=\"CellInfo\">\r\n" +
      "<xsd:complexType>\r\n" +
      "<xsd:sequence>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:choice>\r\n" +
      "<xsd:element name=\"Value\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"FmtValue\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"BackColor\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"ForeColor\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"FontName\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"FontSize\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"FontFlags\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"FormatString\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"NonEmptyBehavior\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"SolveOrder\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"Updateable\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"Visible\" type=\"PropType\"></xsd:element>\r\n" +
      "<xsd:element name=\"Expression\" type=\"PropType\"></xsd:element>\r\n" +
      "</xsd:choice>\r\n" +
      "</xsd:sequence>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\" minOccurs=\"0\">\r\n" +
      "<xsd:any processContents=\"lax\" maxOccurs=\"unbounded\"></xsd:any>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "</xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:complexType name=\"Axes\">\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"Axis\">\r\n" +
      "<xsd:complexType>\r\n" +
      "<xsd:attribute name=\"name\" type=\"xsd:string\"></xsd:attribute>\r\n" +
      "<xsd:choice minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"CrossProduct\" type=\"CrossProductType\"></xsd:element>\r\n" +
      "<xsd:element name=\"Tuples\" type=\"TuplesType\"></xsd:element>\r\n" +
      "<xsd:element name=\"Members\" type=\"MembersType\"></xsd:element>\r\n" +
      "</xsd:choice>\r\n" +
      "</xsd:complexType>\r\n" +
      "</xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:complexType name=\"CellData\">\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"Cell\">\r\n" +
      "<xsd:complexType>\r\n" +
      "<xsd:attribute name=\"CellOrdinal\" type=\"xsd:unsignedInt\"></xsd:attribute>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:choice>\r\n" +
      "<xsd:element name=\"Value\"></xsd:element>\r\n" +
      "<xsd:element name=\"FmtValue\" type=\"xsd:string\"></xsd:element>\r\n" +
      "<xsd:element name=\"BackColor\" type=\"xsd:unsignedInt\"></xsd:element>\r\n" +
      "<xsd:element name=\"ForeColor\" type=\"xsd:unsignedInt\"></xsd:element>\r\n" +
      "<xsd:element name=\"FontName\" type=\"xsd:string\"></xsd:element>\r\n" +
      "<xsd:element name=\"FontSize\" type=\"xsd:unsignedShort\"></xsd:element>\r\n" +
      "<xsd:element name=\"FontFlags\" type=\"xsd:unsignedInt\"></xsd:element>\r\n" +
      "<xsd:element name=\"FormatString\" type=\"xsd:string\"></xsd:element>\r\n" +
      "<xsd:element name=\"NonEmptyBehavior\" type=\"xsd:unsignedShort\"></xsd:element>\r\n" +
      "<xsd:element name=\"SolveOrder\" type=\"xsd:unsignedInt\"></xsd:element>\r\n" +
      "<xsd:element name=\"Updateable\" type=\"xsd:unsignedInt\"></xsd:element>\r\n" +
      "<xsd:element name=\"Visible\" type=\"xsd:unsignedInt\"></xsd:element>\r\n" +
      "<xsd:element name=\"Expression\" type=\"xsd:string\"></xsd:element>\r\n" +
      "</xsd:choice>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "</xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "<xsd:element name=\"root\">\r\n" +
      "<xsd:complexType>\r\n" +
      "<xsd:sequence maxOccurs=\"unbounded\">\r\n" +
      "<xsd:element name=\"OlapInfo\" type=\"OlapInfo\"></xsd:element>\r\n" +
      "<xsd:element name=\"Axes\" type=\"Axes\"></xsd:element>\r\n" +
      "<xsd:element name=\"CellData\" type=\"CellData\"></xsd:element>\r\n" +
      "</xsd:sequence>\r\n" +
      "</xsd:complexType>\r\n" +
      "</xsd:element>\r\n" +
      "</xsd:schema>";
    
    /// <summary>
    /// Document for one export run; Start replaces it, each Build method renames and fills its
    /// Root, and Finish saves it, so Run depends on Start having run first.
    /// </summary>
    XmlDocument doc;
    /// <summary>
    /// XMLA is the default, but CreateDialog lists that option only when a Slice exists, because
    /// BuildXMLA reads slice axes and cells.
    /// </summary>
    XMLFormat exportFormat = XMLFormat.XMLA;

    /// <summary>
    /// Gets or sets the export format.
    /// </summary>
    public XMLFormat ExportFormat
    {
      get { return exportFormat; }
      set { exportFormat = value; }
    }
    
    #region Private Methods

    /// <inheritdoc/>
    protected override void Start()
    {
      // A fresh document per export keeps elements from an earlier run out of the output.
      doc = new XmlDocument();
    }
    
    /// <inheritdoc/>
    protected override string GetFileFilter()
    {
      // The dialog file filter comes from the "FileFilters" resource group under the key
      // "XmlFile".
      return new MyRes("FileFilters").Get("XmlFile");
    }
    
    /// <summary>
    /// Makes a field name usable as an XML element or attribute name: a leading '#' becomes
    /// "sysfield_" and surrounding whitespace is trimmed. For example, "#Count " becomes
    /// "sysfield_Count", and "Amount" is returned unchanged. Every layout passes field names
    /// through here, so the schema and the data always use the same spelling.
    /// </summary>
    private string CheckFieldName(string s)
    {
      // Substring(1, Length - 1) drops only the leading '#'; a name that is just "#" becomes
      // "sysfield_".
      if (s.StartsWith("#"))
        s = "sysfield_" + s.Substring(1, s.Length - 1);
      return s.Trim();
    }
    
    /// <summary>
    /// Maps a cube field's DataType to an XSD type name for the Dataset schema. Signed and unsigned
    /// integers keep their width, Decimal and BCD both become decimal, and Date, Time and DateTime
    /// all become dateTime. Any type not listed falls through to anyType.
    /// </summary>
    private string DataTypeToXSD(DataType dt)
    {
      switch (dt)
      {
        case DataType.Byte:
          return xsdUnsignedByte;
        case DataType.SByte:
          return xsdByte;
        case DataType.Short:
          return xsdShort;
        case DataType.UShort:
          return xsdUnsignedShort;
        case DataType.Int:
          return xsdInt;
        case DataType.UInt:
          return xsdUnsignedInt;
        case DataType.Long:
          return xsdLong;
        case DataType.ULong:
          return xsdUnsignedLong;
        case DataType.Float:
          return xsdFloat;
        case DataType.Double:
          return xsdDouble;
        case DataType.Decimal:
        case DataType.BCD:
          return xsdDecimal;
        case DataType.Boolean:
          return xsdBoolean;
        case DataType.String:
          return xsdString;
        case DataType.Date:
        case DataType.Time:
        case DataType.DateTime:
          return xsdDateTime;
      }
      return xsdAnyType;
    }

    /// <summary>
    /// Maps the CLR type of a cell value to an XSD type name for the xsi:type attribute in XMLA
    /// cell data. Types are compared exactly, so a subclass or any type not listed gives anyType.
    /// </summary>
    private string VarTypeToXSD(Type type)
    {
      if (type == typeof(byte))
        return xsdUnsignedByte;
      if (type == typeof(sbyte))
        return xsdByte;
      if (type == typeof(short))
        return xsdShort;
      if (type == typeof(ushort))
        return xsdUnsignedShort;
      if (type == typeof(int))
        return xsdInt;
      if (type == typeof(uint))
        return xsdUnsignedInt;
      if (type == typeof(long))
        return xsdLong;
      if (type == typeof(ulong))
        return xsdUnsignedLong;
      if (type == typeof(float))
        return xsdFloat;
      if (type == typeof(double))
        return xsdDouble;
      if (type == typeof(decimal))
        return xsdDecimal;
      if (type == typeof(bool))
        return xsdBoolean;
      if (type == typeof(string))
        return xsdString;
      if (type == typeof(DateTime))
        return xsdDateTime;
      return xsdAnyType;
    }
    
    /// <summary>
    /// Turns a variant into text for XML content. DateTime uses the round-trip "o" format, and
    /// float and double use Config.EngCultureInfo rather than the current culture, so a decimal
    /// separator is not written as a comma. All other types use the variant's own ToString. The
    /// Rowset and DataPacket layouts call value.ToString directly and skip this step.
    /// </summary>
    private string VarToValidXML(Variant value)
    {
      if (value.Type == typeof(DateTime))
        return value.ToDateTime().ToString("o");
      else if (value.Type == typeof(float))
        return value.ToSingle().ToString(Config.EngCultureInfo);
      else if (value.Type == typeof(double))
        return value.ToDouble().ToString(Config.EngCultureInfo);
      return value.ToString();
    }

    /// <summary>
    /// Writes the xs:complexType under the Cube element: a choice of zero or more FlatDS elements,
    /// each a sequence with one xs:element per visible column. Every column gets minOccurs="0"
    /// because BuildDataset leaves out the element when a value is empty.
    /// </summary>
    private void BuildDatasetDescription(XmlItem el, CubeDataColumns columns)
    {
      XmlItem item = el.Add();
      item.Name = "xs:complexType";
      item = item.Add();
      item.Name = "xs:choice";
      item.SetProp("minOccurs", "0");
      item.SetProp("maxOccurs", "unbounded");
      item = item.Add();
      item.Name = "xs:element";
      item.SetProp("name", "FlatDS");
      item = item.Add();
      item.Name = "xs:complexType";
      XmlItem sequence = item.Add();
      sequence.Name = "xs:sequence";
      // The column order here must match the order BuildDataset writes values in; both loops walk
      // VisibleCount with GetCubeDataColumnAtIndex.
      for (int i = 0; i < columns.VisibleCount; i++)
      {
        CubeDataColumn col = columns.GetCubeDataColumnAtIndex(i);
        // Each column element is added directly to the sequence.
        item = sequence.Add();
        item.Name = "xs:element";
        item.SetProp("name", CheckFieldName(col.Field.Name));
        item.SetProp("type", "xs:" + DataTypeToXSD(col.Field.DataType));
        item.SetProp("minOccurs", "0");
      }
    }
    
    /// <summary>
    /// Dataset layout: a root named Cube holds an inline xs:schema with msdata:IsDataSet="true",
    /// followed by one FlatDS element per cube row and one child element per non-empty column
    /// value. The schema is added first, so it comes before the rows in the output.
    /// </summary>
    private void BuildDataset()
    {
      // The column set is read once and used for both the schema and the rows, which keeps their
      // names and order the same.
      CubeDataColumns columns = DoGetCubeCols();

      doc.Root.Name = "Cube";

      XmlItem item = doc.Root.Add();
      item.Name = "xs:schema";
      item.SetProp("id", "Cube");
      item.SetProp("xmlns:xs", "http://www.w3.org/2001/XMLSchema");
      item.SetProp("xmlns:msdata", "urn:schemas-microsoft-com:xml-msdata");
      
      XmlItem el = item.Add();
      el.Name = "xs:element";
      el.SetProp("name", "Cube");
      el.SetProp("msdata:IsDataSet", "true");

      BuildDatasetDescription(el, columns);
      
      // Rows are taken by position, 0 to count - 1, and DoGetCubeRowAtIndex maps each position to
      // the row index that GetSourceValue expects.
      int count = DoGetCubeRowCount();
      
      for (int row = 0; row < count; row++)
      {
        item = doc.Root.Add();
        item.Name = "FlatDS";

        for (int i = 0; i < columns.VisibleCount; i++)
        {
          CubeDataColumn col = columns.GetCubeDataColumnAtIndex(i);
          Variant value = this.Cube.GetSourceValue(DoGetCubeRowAtIndex(row), col.Field.Index);
          // Empty values produce no element at all rather than an empty one, which the schema's
          // minOccurs="0" allows.
          if (!UnAssigned.IsEmpty(value))
          {
            el = item.Add();
            el.Name = CheckFieldName(col.Field.Name);
            el.Value = VarToValidXML(value);
          }
        }

        // Progress is reported once per row, with the zero-based row number against the total.
        DoProgress("", row, count);
      }
    }
    
    /// <summary>
    /// Declares the rowset's row element type: one s:AttributeType per visible column, numbered
    /// from 1 in rs:number, marked nullable and mapped to base table "cube". Every column is
    /// declared as string with maxLength 1024, whatever its cube data type, and s:extends
    /// rs:rowbase closes the schema.
    /// </summary>
    private void BuildRowsetSchema(XmlItem schema, CubeDataColumns columns)
    {
      XmlItem item = schema.Add();
      item.Name = "s:ElementType";
      item.SetProp("name", "row");
      item.SetProp("content", "eltOnly");
      item.SetProp("rs:updatable", "true");

      for (int i = 0; i < columns.VisibleCount; i++)
      {
        XmlItem col = item.Add();
        col.Name = "s:AttributeType";
        col.SetProp("name", CheckFieldName(columns.GetCubeDataColumnAtIndex(i).Field.Name));
        col.SetIntProp("rs:number", i + 1);
        col.SetProp("rs:nullable", "true");
        col.SetProp("rs:maydefer", "true");
        col.SetProp("rs:writeunknown", "true");
        col.SetProp("rs:basetable", "cube");
        // The base column name is read back from the "name" property set just above, so it gets
        // the same CheckFieldName result.
        col.SetProp("rs:basecolumn", col.GetProp("name"));

        XmlItem axis = col.Add();
        axis.Name = "s:datatype";
        axis.SetProp("dt:type", xsdString);
        axis.SetIntProp("dt:maxLength", 1024);
      }

      item = schema.Add();
      item.Name = "s:extends";
      item.SetProp("type", "rs:rowbase");
    }

    /// <summary>
    /// Rowset layout: root "xml" declares the s, dt, rs and z namespaces, then comes the s:Schema,
    /// then rs:data with one z:row per cube row. Each non-empty value becomes an attribute named
    /// after its column.
    /// </summary>
    private void BuildRowset()
    {
      CubeDataColumns columns = DoGetCubeCols();
      
      doc.Root.Name = "xml";
      doc.Root.SetProp("xmlns:s", "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
      doc.Root.SetProp("xmlns:dt", "uuid:C2F41010-65B3-11d1-A29F-00AA00C14882");
      doc.Root.SetProp("xmlns:rs", "urn:schemas-microsoft-com:rowset");
      // The z prefix points at "#RowsetSchema", the id given to the s:Schema element below, which
      // ties the z:row elements to that schema.
      doc.Root.SetProp("xmlns:z", "#RowsetSchema");

      XmlItem item = doc.Root.Add();
      item.Name = "s:Schema";
      item.SetProp("id", "RowsetSchema");

      BuildRowsetSchema(item, columns);

      XmlItem data = doc.Root.Add();
      data.Name = "rs:data";
      
      int count = DoGetCubeRowCount();
      
      for (int row = 0; row < count; row++)
      {
        item = data.Add();
        item.Name = "z:row";

        for (int i = 0; i < columns.VisibleCount; i++)
        {
          CubeDataColumn col = columns.GetCubeDataColumnAtIndex(i);
          Variant value = this.Cube.GetSourceValue(DoGetCubeRowAtIndex(row), col.Field.Index);
          // Values are written with value.ToString, so dates and floating-point numbers follow
          // that method's formatting, not VarToValidXML.
          if (!UnAssigned.IsEmpty(value))
            item.SetProp(CheckFieldName(col.Field.Name), value.ToString());
        }

        DoProgress("", row, count);
      }
    }

    /// <summary>
    /// Writes one FIELD per visible column with attrname and a fieldtype code. Every integer width
    /// becomes i4. Float, Double, Decimal and BCD become r8 with width 38 and prec 18. Strings get
    /// width 1024. Date, Time and DateTime get their own codes. A data type outside these cases
    /// gets attrname only, with no fieldtype.
    /// </summary>
    private void BuildDataPacketMeta(XmlItem metaData, CubeDataColumns columns)
    {

      XmlItem item = metaData.Add();
      item.Name = XMLTagFields;
      for (int i = 0; i < columns.VisibleCount; i++)
      {
        XmlItem col = item.Add();
        col.Name = XMLTagField;

        CubeDataColumn place = columns.GetCubeDataColumnAtIndex(i);
        col.SetProp("attrname", CheckFieldName(place.Field.Name));
        
        switch (place.Field.DataType)
        {
          case DataType.String:
            col.SetProp("fieldtype", xsdString);
            col.SetIntProp("width", 1024);
            break;

          case DataType.Byte:
          case DataType.SByte:
          case DataType.Short:
          case DataType.UShort:
          case DataType.Int:
          case DataType.UInt:
          case DataType.Long:
          case DataType.ULong:
            col.SetProp("fieldtype", "i4");
            break;

          case DataType.Boolean:
            col.SetProp("fieldtype", xsdBoolean);
            break;

          case DataType.Float:
          case DataType.Double:
          case DataType.Decimal:
          case DataType.BCD:
            col.SetProp("fieldtype", "r8");
            col.SetIntProp("width", 38);
            col.SetIntProp("prec", 18);
            break;

          case DataType.Date:
            col.SetProp("fieldtype", "date");
            break;

          case DataType.Time:
            col.SetProp("fieldtype", "time");
            break;

          case DataType.DateTime:
            col.SetProp("fieldtype", "datetime");
            break;
        }
      }
    }

    /// <summary>
    /// DataPacket layout: DATAPACKET Version="2" holds METADATA from BuildDataPacketMeta, then
    /// ROWDATA with one ROW per cube row. Each non-empty column value is written as an attribute
    /// named by CheckFieldName, the same name used for attrname.
    /// </summary>
    private void BuildDataPacket()
    {
      CubeDataColumns columns = DoGetCubeCols();

      doc.Root.Name = XMLTagDataPacket;
      doc.Root.SetProp("Version", "2");

      XmlItem metadata = doc.Root.Add();
      metadata.Name = XMLTagMetaData;

      BuildDataPacketMeta(metadata, columns);

      XmlItem data = doc.Root.Add();
      data.Name = XMLTagRowData;

      int count = DoGetCubeRowCount();

      // This loop reports no progress, unlike the Rowset and Dataset loops.
      for (int i = 0; i < count; i++)
      {
        XmlItem row = data.Add();
        row.Name = XMLTagRow;

        // The cube row is looked up once per output row and shared by all of its columns.
        int cubeRow = DoGetCubeRowAtIndex(i);
        for (int columnIndex = 0; columnIndex < columns.VisibleCount; columnIndex++)
        {
          CubeDataColumn col = columns.GetCubeDataColumnAtIndex(columnIndex);
          Variant value = this.Cube.GetSourceValue(cubeRow, col.Field.Index);
          if (!UnAssigned.IsEmpty(value))
            row.SetProp(CheckFieldName(col.Field.Name), value.ToString());
        }
      }
    }
    
    /// <summary>
    /// Fills one HierarchyInfo for an axis level, named after the level's region field. It declares
    /// five member properties, each named "[dim].[PROPERTY]"; for example, with dim "Region" the
    /// caption becomes "[Region].[MEMBER_CAPTION]".
    /// </summary>
    private void BuildHierarchyInfo(XmlItem hierarchyInfo, AxisLevelInfo levelInfo)
    {
      string dim = levelInfo.RegionField.Name;
      hierarchyInfo.SetProp("name", dim);
      
      XmlItem item = hierarchyInfo.Add();
      item.Name = "UName";
      item.SetProp("Name", string.Format("[{0}].[MEMBER_UNIQUE_NAME]", dim));
      
      item = hierarchyInfo.Add();
      item.Name = "Caption";
      item.SetProp("Name", string.Format("[{0}].[MEMBER_CAPTION]", dim));
      
      item = hierarchyInfo.Add();
      item.Name = "LName";
      item.SetProp("Name", string.Format("[{0}].[LEVEL_UNIQUE_NAME]", dim));
      
      item = hierarchyInfo.Add();
      item.Name = "LNum";
      item.SetProp("Name", string.Format("[{0}].[LEVEL_NUMBER]", dim));
      
      item = hierarchyInfo.Add();
      item.Name = "DisplayInfo";
      item.SetProp("Name", string.Format("[{0}].[DISPLAY_INFO]", dim));
    }
    
    /// <summary>
    /// Describes both axes: Axis0 takes one HierarchyInfo per visible level of the X axis
    /// container, and Axis1 one per visible level of the Y axis container. This order matches the
    /// Axis0 and Axis1 elements that BuildAxes writes.
    /// </summary>
    private void BuildAxesInfo(XmlItem axesInfo)
    {
      XmlItem item = axesInfo.Add();
      item.Name = "AxisInfo";
      item.SetProp("name", "Axis0");

      for (int i = 0; i < this.Slice.XAxisContainer.VisibleLevelsCount; i++)
      {
        XmlItem el = item.Add();
        el.Name = "HierarchyInfo";
        BuildHierarchyInfo(el, this.Slice.XAxisContainer.GetVisibleLevelInfo(i));
      }

      item = axesInfo.Add();
      item.Name = "AxisInfo";
      item.SetProp("name", "Axis1");

      for (int i = 0; i < this.Slice.YAxisContainer.VisibleLevelsCount; i++)
      {
        XmlItem el = item.Add();
        el.Name = "HierarchyInfo";
        BuildHierarchyInfo(el, this.Slice.YAxisContainer.GetVisibleLevelInfo(i));
      }
    }

    /// <summary>
    /// Declares the cell properties VALUE, FORMATTED_VALUE, FORMAT_STRING, BACK_COLOR and
    /// FORE_COLOR. BuildCellData writes only Value and FmtValue for each cell.
    /// </summary>
    private void BuildCellInfo(XmlItem cellInfo)
    {
      XmlItem item = cellInfo.Add();
      item.Name = "Value";
      item.SetProp("name", "VALUE");

      item = cellInfo.Add();
      item.Name = "FmtValue";
      item.SetProp("name", "FORMATTED_VALUE");

      item = cellInfo.Add();
      item.Name = "FormatString";
      item.SetProp("name", "FORMAT_STRING");

      item = cellInfo.Add();
      item.Name = "BackColor";
      item.SetProp("name", "BACK_COLOR");

      item = cellInfo.Add();
      item.Name = "ForeColor";
      item.SetProp("name", "FORE_COLOR");
    }

    /// <summary>
    /// Builds OlapInfo in the order CubeInfo (the cube caption as CubeName), AxesInfo, then
    /// CellInfo.
    /// </summary>
    private void BuildOlapInfo(XmlItem olapInfo)
    {
      XmlItem item = olapInfo.Add();
      item.Name = "CubeInfo";
      item = item.Add();
      item.Name = "Cube";
      item = item.Add();
      item.Name = "CubeName";
      item.Value = Slice.Cube.Caption;
      
      item = olapInfo.Add();
      item.Name = "AxesInfo";
      BuildAxesInfo(item);

      item = olapInfo.Add();
      item.Name = "CellInfo";
      BuildCellInfo(item);
    }
    
    /// <summary>
    /// Adds one Tuple for an axis node: one Member per visible level, holding UName, Caption and
    /// LName. UName joins the level's field name with the node value, so dim "Region" and value
    /// "West" give "[Region].[West]". LName is just "[Region]". visibleIndex picks the node, and i
    /// picks the level within it.
    /// </summary>
    private void BuildTuple(XmlItem tuples, AxisContainer container, int visibleIndex)
    {
      XmlItem item = tuples.Add();
      item.Name = "Tuple";

      for (int i = 0; i < container.VisibleLevelsCount; i++)
      {
        string dim = container.GetVisibleLevelInfo(i).RegionField.Name;

        XmlItem el = item.Add();
        el.Name = "Member";
        el.SetProp("Hierarchy", dim);
        
        XmlItem el1 = el.Add();
        el1.Name = "UName";
        el1.Value = string.Format("[{0}].[{1}]", dim,  VarToValidXML(container.GetValue(i, visibleIndex)));
        
        el1 = el.Add();
        el1.Name = "Caption";
        el1.Value = container.GetCaption(i, visibleIndex);
        
        el1 = el.Add();
        el1.Name = "LName";
        el1.Value = string.Format("[{0}]", dim);
      }
    }

    /// <summary>
    /// Writes Axis0 from the X axis container and Axis1 from the Y axis container, with one Tuple
    /// for each visible node.
    /// </summary>
    private void BuildAxes(XmlItem axes)
    {
      XmlItem axis = axes.Add();
      axis.Name = "Axis";
      axis.SetProp("name", "Axis0");
      XmlItem item = axis.Add();
      item.Name = "tuples";
      
      for (int i = 0; i < this.Slice.XAxisContainer.VisibleNodeCount; i++)
      {
        BuildTuple(item, this.Slice.XAxisContainer, i);
      }
      
      axis = axes.Add();
      axis.Name = "Axis";
      axis.SetProp("name", "Axis1");
      item = axis.Add();
      item.Name = "tuples";
      
      for (int i = 0; i < this.Slice.YAxisContainer.VisibleNodeCount; i++)
      {
        BuildTuple(item, this.Slice.YAxisContainer, i);
      }
    }

    /// <summary>
    /// Writes one Cell for each non-empty measure cell, scanning rows and then columns. The ordinal
    /// advances for every cell, empty or not, so CellOrdinal = y * ColCount + x. For example, with
    /// 3 columns, the cell at x = 2, y = 1 gets ordinal 5, and skipped cells leave gaps in the
    /// numbering.
    /// </summary>
    private void BuildCellData(XmlItem cellData)
    {
      int ord = 0;
      for (int y = 0; y < this.Slice.RowCount; y++)
      {
        for (int x = 0; x < this.Slice.ColCount; x++)
        {
          MeasureCell cell = this.Slice.GetMeasureCell(x, y);
          if (!UnAssigned.IsEmpty(cell.Value))
          {
            XmlItem item = cellData.Add();
            item.Name = "Cell";
            item.SetIntProp("CellOrdinal", ord);
            
            XmlItem value = item.Add();
            value.Name = "Value";
            // The xsi prefix used here is declared on the CellData element in BuildMDDataset.
            value.SetProp("xsi:type", "xsd:" + VarTypeToXSD(cell.Value.Type));
            value.Value = VarToValidXML(cell.Value);

            XmlItem text = item.Add();
            text.Name = "FmtValue";
            text.Value = cell.Text;
          }
          // Must stay outside the emptiness check, or ordinals would stop matching cell positions.
          ord++;
        }

        // Progress is reported per slice row, not per cell.
        DoProgress("", y, this.Slice.RowCount);
      }
    }

    /// <summary>
    /// Builds the mddataset content in the order the embedded schema's root element expects: the
    /// parsed schema text first, then OlapInfo, Axes and CellData.
    /// </summary>
    private void BuildMDDataset(XmlItem root)
    {
      XmlItem item = root.Add();
      // The schema constant is encoded as UTF-8 and parsed into the first child item, so it is
      // written as XML elements and not as escaped text.
      XmlReader dec = new XmlReader(new MemoryStream(Encoding.UTF8.GetBytes(SchemaMDDataset)));
      dec.Read(item, false);

      item = root.Add();
      item.Name = "OlapInfo";
      BuildOlapInfo(item);

      item = root.Add();
      item.Name = "Axes";
      BuildAxes(item);

      item = root.Add();
      item.Name = "CellData";
      item.SetProp("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
      BuildCellData(item);
    }
    
    /// <summary>
    /// XMLA layout: wraps the mddataset in a SOAP envelope, Envelope / Body / ExecuteResponse /
    /// return / root. The root carries the mddataset namespace as its default.
    /// </summary>
    private void BuildXMLA()
    {
      doc.Root.Name = "SOAP-ENV:Envelope";
      doc.Root.SetProp("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
      doc.Root.SetProp("SOAP-ENV:encodingStyle", "http://schemas.xmlsoap.org/soap/encoding/");
      
      XmlItem body = doc.Root.Add();
      body.Name = "SOAP-ENV:Body";

      XmlItem item = body.Add();
      item.Name = "ExecuteResponse";
      item.SetProp("xmlns", "urn:schemas-microsoft-com:xml-analysis");

      XmlItem ret = item.Add();
      ret.Name = "return";

      XmlItem el = ret.Add();
      el.Name = "root";
      el.SetProp("xmlns", "urn:schemas-microsoft-com:xml-analysis:mddataset");
      BuildMDDataset(el);
    }

    /// <inheritdoc/>
    protected override void Run()
    {
      // Only one builder runs per export. A format value not matched here leaves doc as Start
      // created it.
      switch (ExportFormat)
      {
        case XMLFormat.Rowset:
          BuildRowset();
          break;
        case XMLFormat.Dataset:
          BuildDataset();
          break;
        case XMLFormat.DataPacket:
          BuildDataPacket();
          break;
        case XMLFormat.XMLA:
          BuildXMLA();
          break;
      }
    }

    /// <inheritdoc/>
    protected override void Finish()
    {
      doc.Save(Stream);
    }

    /// <inheritdoc/>
    protected override BaseExportForm CreateDialog()
    {
      // Three flat formats are always listed; "XML for Analysis" is added only when a Slice
      // exists, since BuildXMLA reads slice data.
      XMLExportDialog dialog = new XMLExportDialog();
      dialog.cbXMLFormat.Items.AddRange(new string[] { "Rowset", "Dataset", "DataPacket" } );
      if (Slice != null)
        dialog.cbXMLFormat.Items.Add("XML for Analysis");
      // The combo index is the format's integer value modulo the item count, which keeps it in
      // range. With three items, a value of 3 wraps to index 0.
      dialog.cbXMLFormat.SelectedIndex = Convert.ToInt32(ExportFormat) % dialog.cbXMLFormat.Items.Count;
      // Open-after-export is checked only when opening is allowed, and it is greyed out otherwise.
      dialog.cbOpen.Checked = AllowOpenAfter && OpenAfterExport;
      dialog.cbOpen.Enabled = AllowOpenAfter;
      return dialog;
    }

    /// <inheritdoc/>
    protected override void ApplyDialog(BaseExportForm dialog)
    {
      XMLExportDialog d = dialog as XMLExportDialog;
      // The combo position is cast directly to XMLFormat, so the item order in CreateDialog must
      // match the enum's numeric values.
      ExportFormat = (XMLFormat)d.cbXMLFormat.SelectedIndex;
      OpenAfterExport = d.cbOpen.Checked;
    }
    #endregion
  }
}
