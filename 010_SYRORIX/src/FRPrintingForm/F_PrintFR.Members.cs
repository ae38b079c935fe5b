/*
 * Holds the state behind a FastReport printing form: the report kind chosen at construction,
 * context values (unit, period, dates, IDs, names, mail settings, data tables and objects) that
 * callers set through properties before the form is used, and the many parameter controls. The
 * constructor builds the controls and report object, then picks the module folder that the report
 * templates live in from the report kind. WireupDesignerEvents and RemoveDesignerEvents attach and
 * detach a save handler on FastReport's process-wide designer configuration, and that handler
 * saves designed templates into the module folder. USNameFromXSD turns a tax office code into its
 * descriptive text read from an XSD schema.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using FastRepSup;
using FastReport;
using FastReport.Design;
using FastReport.Export;
using FastReport.Export.Pdf;
using FastReport.Utils;
using gnCommonControls;
using lanroVio;
using SYRORIX;
using PdfiumViewer;


namespace FRPrintingForm
{
	public partial class F_PrintFR : Form
	{
		private const string strNULL = "NULL";

		public F_Main frmMain;

		private DataTable qFirma = new DataTable();

		private DataTable qNaglowek = new DataTable();

		private DataTable qSzczegoly = new DataTable();

		private DataTable qPodsumowanie = new DataTable();

		private DataTable qPodsumowanie1 = new DataTable();

		private DataTable qSzczegoly_D1 = new DataTable();

		private DataTable qSzczegoly_D2 = new DataTable();

		private DataView dvSzczegoly = new DataView();

		/// <summary>
		/// Report kind fixed for the form's lifetime; it decides the module folder in the
		/// constructor and the default save name in DesignerSettings_CustomSaveDialog.
		/// </summary>
		private readonly zest _iNrZest;

		/// <summary>
		/// Starts at -1 until a caller assigns CurrID; the same holds for currShortID through
		/// CurrShortID.
		/// </summary>
		private int currID = -1;

		private short currShortID = -1;

		private string currTextID = string.Empty;

		private string currTextID1 = string.Empty;

		private string currTextID2 = string.Empty;

		private string currName = string.Empty;

		private bool currBoolValue;

		private string IDKraju = "";

		private Guid UIDp = Guid.Empty;

		/// <summary>
		/// Field initializers run before the constructor body, so a failure converting the context
		/// value here is not caught by the constructor's try block. Convert.ToInt16 rejects values
		/// outside the short range.
		/// </summary>
		private short JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

		/// <summary>
		/// OkrSpr and RokObr are captured from the shared context when the form is built;
		/// CurrOkrSpr and CurrRokObr overwrite them afterwards.
		/// </summary>
		private string OkrSpr = lanroVio.CommonInfo.CurrentStringContext;

		private string RokObr = lanroVio.CommonInfo.CurrentStringContext2;

		/// <summary>
		/// DateTime.MinValue marks each of these dates as not yet supplied; the CurrData* setters
		/// replace them.
		/// </summary>
		private DateTime Data1 = DateTime.MinValue;

		private DateTime Data2 = DateTime.MinValue;

		private DateTime DataW = DateTime.MinValue;

		private DateTime DataOd = DateTime.MinValue;

		private DateTime DataDo = DateTime.MinValue;

		private Guid UIDb = Guid.Empty;

		private string Baza = "";

		private string BazaCz = "";

		private Guid currGUID = Guid.Empty;

		/// <summary>
		/// Non-empty value always wins as the default name in the designer save dialog; empty means
		/// the name comes from the report kind.
		/// </summary>
		private string rptFileName = string.Empty;

		private string reportFriendlyName = string.Empty;

		/// <summary>
		/// Receives the same value as reportFriendlyName whenever ReportFriendlyName is assigned.
		/// </summary>
		private string reportFriendlyBaseName = string.Empty;

		private DataTable listaPozycji = new DataTable();

		private DataTable daneSzczegolowe = new DataTable();

		private string mailTitle = string.Empty;

		private string mailToAddress = string.Empty;

		/// <summary>
		/// Default mail template name, replaced only through MailTemplateName.
		/// </summary>
		private string mailTemplateName = "Mailing";

		/// <summary>
		/// Folder of report templates for the module resolved in the constructor; the designer save
		/// handler combines chosen file names with it. It stays empty if the constructor returns
		/// early.
		/// </summary>
		private string reportPath = string.Empty;

		private string reportVersion = string.Empty;

		/// <summary>
		/// Backing store for CurrXMLstring.
		/// </summary>
		private string xmlstring = string.Empty;

		/// <summary>
		/// Settings store keyed by the form's Name, so it is created only after InitializeComponent
		/// has assigned that name.
		/// </summary>
		private readonly lanroVio.FormSettingStore frmSettings;

		private DataTable dtListaStatusow = new DataTable();

		private DataTable dtOkres = new DataTable();

		private DataTable dtOkres1 = new DataTable();

		private DataTable dtKraj = new DataTable();

		private DataTable dtWyb1 = new DataTable();

		private DataTable dtWyb2 = new DataTable();

		private DataTable dtWyb3 = new DataTable();

		private DataTable dtWyb4 = new DataTable();

		private DataTable dtWyb5 = new DataTable();

		private DataTable dtAlg = new DataTable();

		/// <summary>
		/// Created right after InitializeComponent; stays null if control initialization throws.
		/// </summary>
		private FastReport.Report frReport;

		private bool useDefClient;

		private IContainer components;

		private Panel panBottom;

		private Button btnPreview;

		private Button btnSaveToPDF;

		private Button btnPrint;

		private Button btnExit;

		private DropDownButton btnSendEMAIL;

		private ComboBox cbPrinters;

		private Label lblPrinter;

		private Button btnDesignReport;

		private SaveFileDialog dlgSave;

		private FlowLayoutPanel panParameters;

		private CheckBox chbShowPreviewTable;

		private ErrorProvider errorProv;

		private NumericUpDown nudIleKopii;

		private Label lblLiczbaKopii;

		private Panel panPokaz1;

		private ComboBox cbPokaz1;

		private Label lblPokaz1;

		private Panel panPokaz2;

		private ComboBox cbPokaz2;

		private Label lblPokaz2;

		private Panel panPokaz3;

		private ComboBox cbPokaz3;

		private Label lblPokaz3;

		private ContextMenuStrip cmsEMail;

		private ToolStripMenuItem cmsEmail_Send;

		private ToolStripMenuItem cmsEmail_EditTemplate;

		private ToolStripSeparator toolStripMenuItem1;

		private ToolStripMenuItem cmsEMail_UzywajDomKlientaPoczty;

		private Panel panOkres;

		private Label lblOkres;

		private Panel panKraj;

		private Label label5;

		private gnComboBoxCtrlEx cbKraj;

		private Panel panData;

		private Label lblDataOd;

		private gnComboBoxCtrlEx cbOkres;

		private Panel panMaski;

		private gnTextBoxCtrl tbMaskiKont;

		private Button btnMaskiKont;

		private Panel panMaskiBez;

		private gnTextBoxCtrl tbBezMaski;

		private Button btnMaskiBez;

		private Panel panKontoOd;

		private gnTextBoxCtrl tbKontoOd;

		private Button btnKontoOd;

		private Panel panKontoDo;

		private gnTextBoxCtrl tbKontoDo;

		private Button btnKontoDo;

		private Panel panPoziom;

		private gnTextBoxCtrl tbPoziom;

		private Label lblPoziom;

		private Panel panPuste;

		private Label lblPuste;

		private CheckBox chPuste;

		private Panel panData1;

		private Label lblDataOd1;

		private gnDateTimePicker dtpDataOd1;

		private Label label6;

		private DateTimePicker dtpDataWydruku;

		private Label lblDataDo;

		private Label lblDataDo1;

		private gnDateTimePicker dtpDataDo;

		private gnDateTimePicker dtpDataOd;

		private gnDateTimePicker dtpDataDo1;

		private Panel panWyb1;

		private Label lblWyb1;

		private gnComboBoxCtrlEx cbWyb1;

		private Panel panWyb2;

		private gnComboBoxCtrlEx cbWyb2;

		private Label lblWyb2;

		private Panel panT1;

		private gnTextBoxCtrl tbT1;

		private Label lblT1;

		private CheckBox chPustyOkr;

		private CheckBox chInneOkr;

		private Panel panPokaz4;

		private ComboBox cbPokaz4;

		private Label lblPokaz4;

		private Panel panPokaz5;

		private ComboBox cbPokaz5;

		private Label lblPokaz5;

		private FlowLayoutPanel panAktualne;

		private Panel panWersja;

		private ComboBox cbSzablon;

		private Label lblSzablon;

		private Panel panMaskaOE;

		private gnTextBoxCtrl tbMaskaOE;

		private Button btnMaskaOE;

		private Panel panKontr;

		private gnTextBoxCtrl tbKontr;

		private Button btnKontr;

		private Panel panKontrW;

		private gnTextBoxCtrl tbKontrW;

		private Button btnKontrW;

		private Panel panZero;

		private Label lblZero;

		private CheckBox chZero;

		private Panel panOkres1;

		private gnComboBoxCtrlEx cbOkres1;

		private Label label1;

		private Panel panT2;

		private gnTextBoxCtrl tbT2;

		private Label lblT2;

		private Panel panKwota;

		private gnTextBoxCtrl tbKwota;

		private Label lblKwota;

		private Panel panWyb3;

		private gnComboBoxCtrlEx cbWyb3;

		private Label lblWyb3;

		private Panel panWyb4;

		private gnComboBoxCtrlEx cbWyb4;

		private Label lblWyb4;

		private Panel panWyb5;

		private gnComboBoxCtrlEx cbWyb5;

		private Label lblWyb5;

		private Panel panTak1;

		private Label lblTak1;

		private CheckBox chTak1;

		private Panel panTak2;

		private Label lblTak2;

		private CheckBox chTak2;

		private Panel panZlecenia;

		private gnTextBoxCtrl tbZlecenia;

		private Label lblZlecenia1;

		private Label lblZlecenia;

		private CheckBox chZlecenia;

		private CheckBox chT2;

		private Panel panPrac;

		private gnTextBoxCtrl tbPrac;

		private Button btnPrac;

		private Label lblKontr;

		private Label lblPrac;

		private Panel panData2;

		private gnDateTimePicker dtpDataDo2;

		private Label lblDataDo2;

		private Label lblDataOd2;

		private gnDateTimePicker dtpDataOd2;

		private Panel panAlg;

		private Button btnAlg;

		private gnComboBoxCtrlEx cbAlg;

		private Panel panKontrW1;

		private gnTextBoxCtrl tbKontrW1;

		private Button btnKontrW1;

		private Panel panKontrW2;

		private gnTextBoxCtrl tbKontrW2;

		private Button btnKontrW2;

		private Panel panZadanie;

		private gnTextBoxCtrl tbZadanie;

		private Button btnZadanie;

		private Panel panOpis;

		private RichTextBox tbOpis;

		private Label lblOpis;

		private Panel panJN;

		private gnTextBoxCtrl tbJN;

		private Button btnJN;

		private Panel panBud;

		private gnTextBoxCtrl tbBud;

		private Button btnBud;

		private Panel panKosztBud;

		private gnTextBoxCtrl tbKosztBud;

		private Button btnKosztBud;

		private Panel panMR;

		private gnTextBoxCtrl tbRR;

		private gnTextBoxCtrl tbMM;

		private Label label2;

		private Panel panEuro;

		private gnTextBoxCtrl tbEuro;

		private Label tblEuro;

		private Label lblEuro1;

		private Panel panInfo;

		private Label lblInfo;

		private Panel panTekst1;

		private gnTextBoxCtrl tbTekst1;

		private Label lblTekst1;

		private Label lblOkresInfo;

		private RadioButton panKwotaRB3;

		private RadioButton panKwotaRB2;

		private RadioButton panKwotaRB1;

		private Panel panPodajWartosc1;

		private gnTextBoxCtrl tbPodajWartosc1;

		private Label lblPodajWartosc1;

		private Panel panPodajWartosc2;

		private gnTextBoxCtrl tbPodajWartosc2;

		private Label lblPodajWartosc2;

		private Panel panPodajWartosc3;

		private gnTextBoxCtrl tbPodajWartosc3;

		private Label lblPodajWartosc3;

		private Panel panchb1;

		private Label lblchb1;

		private CheckBox chb1;

		private Panel panZlecenie;

		private gnTextBoxCtrl tbZlecenie;

		private Button btnZlecenie;

		/// <summary>
		/// Builds the controls and the report, then resolves the template folder for the report
		/// kind. On failure it shows the error and returns early, leaving frmMain, _iNrZest,
		/// frmSettings and reportPath at their defaults, and arranges for the form to close once
		/// shown.
		/// </summary>
		public F_PrintFR(zest nrZest)
		{
			string moduleName;
			try
			{
				InitializeComponent();
				frReport = new FastReport.Report();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Błąd: " + ex.Message);
				// The form is closed from the Shown event, because nothing can be closed before
				// the form has been displayed.
				base.Shown += F_PrintFR_CloseOnStart;
				return;
			}
			frmMain = lanroVio.CommonInfo.FindFormOpen<F_Main>();
			_iNrZest = nrZest;
			frmSettings = new lanroVio.FormSettingStore(base.Name);
			// Defaults to the current module; the checks below only redirect particular report
			// kinds to another folder.
			moduleName = lanroVio.CommonInfo.ModuleName;
			// Enum ToString yields the member name, so any kind whose name starts with "Wsp_" (any
			// case) joins the listed kinds in the shared "Wspolne" folder. For example,
			// zest.Deklaracja gives GetFilesPath("Wydruki", "Wspolne").
			if (_iNrZest.ToString().StartsWith("Wsp_", StringComparison.CurrentCultureIgnoreCase) || _iNrZest == zest.Deklaracja || _iNrZest == zest.SprFin || _iNrZest == zest.UPO || _iNrZest == zest.NotaKor1 || _iNrZest == zest.KSeF || _iNrZest == zest.JPK)
			{
				moduleName = "Wspolne";
			}
			else if (_iNrZest == zest.DokumentMag || _iNrZest == zest.DokumentSprz1 || _iNrZest == zest.DokumentSprz2 || _iNrZest == zest.DokumentSprzP1)
			{
				moduleName = "P88-OBROT";
			}
			reportPath = lanroVio.CommonInfo.GetFilesPath("Wydruki", moduleName);
		}

		/// <summary>
		/// Context setters such as this one are write-only; they overwrite the values captured from
		/// the shared context during field initialization, so they must be assigned before any code
		/// reads those fields.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public short CurrJK
		{
			set
			{
				JK = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrRokObr
		{
			set
			{
				RokObr = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrOkrSpr
		{
			set
			{
				OkrSpr = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrBaza
		{
			set
			{
				Baza = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DateTime CurrData1
		{
			set
			{
				Data1 = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DateTime CurrData2
		{
			set
			{
				Data2 = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DateTime CurrDataW
		{
			set
			{
				DataW = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DateTime CurrDataOd
		{
			set
			{
				DataOd = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DateTime CurrDataDo
		{
			set
			{
				DataDo = value;
			}
		}

		/// <summary>
		/// Read-write identifiers and names that callers pass in to select what gets printed; each
		/// is a plain pass-through to its backing field.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int CurrID
		{
			get
			{
				return currID;
			}
			set
			{
				currID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid CurrGUID
		{
			get
			{
				return currGUID;
			}
			set
			{
				currGUID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrName
		{
			get
			{
				return currName;
			}
			set
			{
				currName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrXMLstring
		{
			get
			{
				return xmlstring;
			}
			set
			{
				xmlstring = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrTextID
		{
			get
			{
				return currTextID;
			}
			set
			{
				currTextID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrTextID1
		{
			get
			{
				return currTextID1;
			}
			set
			{
				currTextID1 = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrTextID2
		{
			get
			{
				return currTextID2;
			}
			set
			{
				currTextID2 = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrTextValue1
		{
			set;
			get;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public short CurrShortID
		{
			get
			{
				return currShortID;
			}
			set
			{
				currShortID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool CurrBoolValue
		{
			get
			{
				return currBoolValue;
			}
			set
			{
				currBoolValue = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string ReportFileName
		{
			get
			{
				return rptFileName;
			}
			set
			{
				rptFileName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string ReportFriendlyName
		{
			get
			{
				return reportFriendlyName;
			}
			// Both fields get the value, so reportFriendlyBaseName always holds the last name
			// assigned through this property.
			set
			{
				reportFriendlyName = value;
				reportFriendlyBaseName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string MailToAddress
		{
			get
			{
				return mailToAddress;
			}
			set
			{
				mailToAddress = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string MailTitle
		{
			get
			{
				return mailTitle;
			}
			set
			{
				mailTitle = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string MailTemplateName
		{
			get
			{
				return mailTemplateName;
			}
			set
			{
				mailTemplateName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string ReportVersion
		{
			get
			{
				return reportVersion;
			}
			set
			{
				reportVersion = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DataTable ListaPozycji
		{
			// Write-only; replaces the empty table created at field initialization, and null is
			// stored as given.
			set
			{
				listaPozycji = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public DataTable DaneSzczegolowe
		{
			set
			{
				daneSzczegolowe = value;
			}
		}

		/// <summary>
		/// Header object and its Type are set as a pair by the caller, as are ObjectToPrint and
		/// ObjectType below.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public object ObjectHeaderToPrint
		{
			get;
			set;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Type ObjectHeaderType
		{
			get;
			set;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public object ObjectToPrint
		{
			get;
			set;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Type ObjectType
		{
			get;
			set;
		}

		/// <summary>
		/// Subscribes to a static FastReport event, so each call adds one more subscription and
		/// must be matched by RemoveDesignerEvents.
		/// </summary>
		private void WireupDesignerEvents()
		{
			Config.DesignerSettings.CustomSaveDialog += DesignerSettings_CustomSaveDialog;
			// Masks the two flags out of the full set, keeping every other preview button.
			// RemoveDesignerEvents does not restore them.
			Config.PreviewSettings.Buttons = PreviewButtons.All & ~(PreviewButtons.Edit | PreviewButtons.Design);
		}

		/// <summary>
		/// Detaches the save handler; while it stays attached, the static event keeps this form
		/// reachable and routes every designer save to it.
		/// </summary>
		private void RemoveDesignerEvents()
		{
			Config.DesignerSettings.CustomSaveDialog -= DesignerSettings_CustomSaveDialog;
		}

		/// <summary>
		/// Replaces FastReport's save dialog for designed templates. The file name always lands in
		/// reportPath and always gets the frx extension offered by F_FRSaveFile.
		/// </summary>
		private void DesignerSettings_CustomSaveDialog(object sender, OpenSaveDialogEventArgs e)
		{
			string filNamSaveReport2;
			// This switch matters only when rptFileName is empty, because a non-empty rptFileName
			// overrides it below. With an empty name the four listed kinds get an empty default,
			// and other kinds get the enum name, for example "DokumentMag".
			switch (_iNrZest)
			{
			case zest.Deklaracja:
			case zest.SprFin:
			case zest.UPO:
			case zest.KSeF:
				filNamSaveReport2 = rptFileName;
				break;
			default:
				filNamSaveReport2 = _iNrZest.ToString();
				break;
			}
			if (rptFileName != string.Empty)
			{
				filNamSaveReport2 = rptFileName;
			}
			using (F_FRSaveFile dlgSaveFile = new F_FRSaveFile(filNamSaveReport2, cbSzablon.Text, "frx"))
			{
				// Any result other than OK cancels the save; the file name is still assigned after
				// a cancel.
				e.Cancel = dlgSaveFile.ShowDialog() != DialogResult.OK;
				// If the dialog returns a rooted path, Path.Combine returns that path unchanged
				// instead of placing the file under reportPath.
				e.FileName = Path.Combine(reportPath, dlgSaveFile.FileName);
			}
		}

		/// <summary>
		/// Looks up the text for a tax office code in the office-code XSD. The code itself is
		/// returned when the schema file is missing or no enumeration value matches. The scan has
		/// no early exit, so when several facets match, the last match's annotation wins.
		/// </summary>
		private static string USNameFromXSD(string usCode)
		{
			string result = usCode;
			string filesPath = lanroVio.CommonInfo.GetFilesPath("XSD", "KodyUrzedowSkarbowych.xsd");
			if (File.Exists(filesPath))
			{
				XmlSchema xmlSchema;
				using (StreamReader schemaDocument = new StreamReader(filesPath))
				{
					xmlSchema = XmlSchema.Read(schemaDocument, null);
				}
				XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
				xmlSchemaSet.Add(xmlSchema);
				xmlSchemaSet.Compile();
				// Compiling through a schema set resolves the schema's types; the first schema is
				// the only one added.
				xmlSchema = xmlSchemaSet.Schemas().Cast<XmlSchema>().First();
				// Keeps only named simple types defined by restriction that have at least one
				// enumeration facet, the usual shape of a code list.
				foreach (IEnumerable<XmlSchemaEnumerationFacet> facets in from t in xmlSchema.SchemaTypes.Values.OfType<XmlSchemaSimpleType>()
					where t.Content is XmlSchemaSimpleTypeRestriction
					select t into q
					select ((XmlSchemaSimpleTypeRestriction)q.Content).Facets.OfType<XmlSchemaEnumerationFacet>() into eTs
					where eTs.Any()
					select eTs)
				{
					foreach (XmlSchemaEnumerationFacet facet in facets)
					{
						// Ordinal, case-sensitive comparison of the facet value with the code.
						if (facet.Value == usCode)
						{
							XmlSchemaAnnotation annotation = facet.Annotation;
							if (annotation != null)
							{
								// Reads the first annotation item as a documentation element and
								// takes the inner text of its first markup node; the annotation
								// must have that shape, or the cast or indexing throws.
								result = ((XmlSchemaDocumentation)annotation.Items[0]).Markup[0].InnerText;
							}
						}
					}
				}
			}
			return result;
		}
	}
}
