/*
 * Drives a fiscal receipt printer over a serial port by sending text commands, each wrapped
 * between the byte pairs 27,80 and 27,92 and, for most fiscal commands, followed by a two-digit
 * hex XOR checksum. Most public methods follow the same sequence: ClearError, LogWrite,
 * SendBytes(BuildCommand(...)), then GetErrorCode, which polls the printer's error status and
 * stores the result in ErrorCode. Query methods also wait DelayTime, read whatever bytes are
 * buffered and parse the reply by searching for markers such as "1#X" or "2#X". The FiscalProtocol
 * passed to the constructor chooses between command layouts, and the firmware version cached by
 * ReadModelType chooses which status command is sent. A receipt's custom lines are kept between
 * ParagonStart and ParagonEndSimple, so those two calls must come in that order.
 */
using lanroVio;
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GalvaRa
{
	/// <summary>
	/// One instance owns one SerialPort for its lifetime and must be disposed to close it; its
	/// methods block the caller with Thread.Sleep and do not synchronize, so calls are expected
	/// from one thread at a time.
	/// </summary>
	public class FiscalLib : IDisposable
	{
		/// <summary>
		/// Milliseconds slept after each command before buffered reply bytes are read; the
		/// constructor sets it to 100, and a printer that answers more slowly yields empty or
		/// partial replies.
		/// </summary>
		public int DelayTime { get; set; }

		/// <summary>
		/// Zero means the version is unknown; ReadModelType resets it to 0 and then sets it from
		/// the printer's reply, and the PosnetThermal status queries send "#s" only for values
		/// between 39 and 40 or equal to 1.01.
		/// </summary>
		private double _softNumVersion;
		private readonly SerialPort sPort;
		/// <summary>
		/// Fixed at construction; it selects the command layout in ParagonStart, InvoiceStart, the
		/// paragon end methods and SendDeviceInfo.
		/// </summary>
		private readonly FiscalProtocol _fProt;

		/// <summary>
		/// The numeric value, not the name, is written into the command text, for example NIP
		/// becomes "1".
		/// </summary>
		public enum BuyerIDType
		{
			NIP = 1,
			REGON = 2,
			PESEL = 3
		};
		public enum CodePage
		{
			Mazovia = 0,
			CP852 = 1,
			Win1250 = 2
		}
		/// <summary>
		/// Sent as its integer value (0, 1 or 2) in the discount field of
		/// ParagonEndWithPaymentType.
		/// </summary>
		public enum DiscountType
		{
			NONE,
			PERCENT_MINUS,
			PERCENT_PLUS
		}
		/// <summary>
		/// Elzab has no branch of its own; it takes the else paths, and SendDeviceInfo returns an
		/// empty DetailedDeviceInfo for it.
		/// </summary>
		public enum FiscalProtocol
		{
			Novitus = 1,
			NovitusOnline = 2,
			PosnetThermal = 3,
			Elzab = 4
		}

		private enum LogEntryType
		{
			Procedura,
			Komenda,
			Odpowiedz
		}

		/// <summary>
		/// Appends to logPath only when CreateLog is set. A Procedura entry starts a new line and
		/// ends without a line break, so the Komenda and Odpowiedz entries that follow appear on
		/// the same line after " -&gt; ". Any I/O exception is swallowed so that logging never
		/// breaks a printer command.
		/// </summary>
		private void LogWrite(LogEntryType logEntryType, string logMessage, bool addDate = false)
		{
			if (!CreateLog)
				return;

			try
			{
				using StreamWriter w = File.AppendText(logPath);
				switch (logEntryType)
				{
					case LogEntryType.Procedura:
						if (addDate)
							w.WriteLine("----- " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
						w.WriteLine();
						w.Write("Procedura: " + logMessage);
						break;
					case LogEntryType.Komenda:
						w.WriteLine(" -> Komenda: " + logMessage);
						break;
					default:
						w.WriteLine(" -> Odpowiedź: " + logMessage);
						break;
				}


			}
			catch
			{
				// Don't log.
			}
		}

		/// <summary>
		/// Set by ParagonStart and read back by ParagonEndSimple on PosnetThermal, so the trailer
		/// printed at the end matches the lines given at the start; they keep the text as passed
		/// in, and ParagonEndSimple adds the '#' prefix itself.
		/// </summary>
		private string _line1 = string.Empty;
		private string _line2 = string.Empty;
		private string _line3 = string.Empty;

		/// <summary>
		/// Filled by SendDLE from a single status byte read after the request.
		/// </summary>
		public struct DLEStatusStruct
		{
			public bool ONL;
			public bool PE;
			public bool ERR;
		}
		public struct ENQStatusStruct
		{
			public bool FSK;
			public bool CMD;
			public bool PAR;
			public bool TRF;
		}
		/// <summary>
		/// On Novitus protocols all 18 fields are filled in reply order; on PosnetThermal only
		/// TrybDzialania, LiczZerRAM and NrUnikatowy are set, and the other fields keep their
		/// default values.
		/// </summary>
		public struct DetailedDeviceInfo
		{
			public int RozmPamFisk;
			public int RozmRekordu;
			public byte TrybDzialania;
			public string NrUnikatowy;
			public string NrNIP;
			public int MaksLiczbaRek;
			public int LiczbaRek;
			public int MaksLiczRapDob;
			public int LiczRapDob;
			public int MaksLiczZerRAM;
			public int LiczZerRAM;
			public int MaksLiczZmianPTU;
			public int LiczZmianPTU;
			public int MaksLiczZmianWal;
			public int LiczZmianWal;
			public DateTime DataFisk;
			public DateTime DataZamkFisk;
			public string NazwaWaluty;
		}

		private readonly CodePage _codePage = CodePage.CP852;
		private string lastErrorMsg = string.Empty;
		/// <summary>
		/// The log file sits next to the executing assembly and includes the computer name, so
		/// machines that share one install folder write to separate files.
		/// </summary>
		private readonly string logPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "FiscalLog_" + SystemInformation.ComputerName + ".txt");
		private readonly string _CR = Encoding.ASCII.GetString([13]);
		private readonly string _ESC_END = Encoding.ASCII.GetString([27, 92]);
		private string errorMsg = string.Empty;
		private bool _writeFailed;
		/// <summary>
		/// Format pattern for one frame: {0} is the command text and {1} is the checksum, or an
		/// empty string when no checksum is requested.
		/// </summary>
		private readonly string ESCframe = Encoding.ASCII.GetString([27, 80]) + "{0}{1}" + Encoding.ASCII.GetString([27, 92]);

		/// <summary>
		/// A null COMport throws before any port is created; the port is opened with 1 s read and
		/// write timeouts, and both buffers are discarded so stale bytes are not read as a reply to
		/// the first command.
		/// </summary>
		public FiscalLib(string COMport, FiscalProtocol fProt, CodePage codePage, int baudRate = 9600)
		{
			sPort = new SerialPort(COMport.ToUpper())
			{
				BaudRate = baudRate,
				Parity = Parity.None,
				RtsEnable = false,
				StopBits = StopBits.One,
				DataBits = 8,
				ReadTimeout = 1000,
				WriteTimeout = 1000
			};
			// A failed open is only reported to telemetry. The object is still built; later
			// commands send nothing and their ErrorCode is -1, as after a failed write.
			try
			{
				sPort.Open();
				if
					(ComPortOpened)
				{
					sPort.DiscardInBuffer();
					sPort.DiscardOutBuffer();
				}
			}
			catch (Exception ex)
			{
				Telemetry.Capture(ex, "fiscallib_open", true);
			}
			_fProt = fProt;
			_codePage = codePage;
			DelayTime = 100;
		}
		public bool CreateLog { get; set; }
		public bool ComPortOpened => sPort.IsOpen;

		public double SoftNumVersion => _softNumVersion;

		public int ErrorCode { get; private set; }
		/// <summary>
		/// Codes 0 to 10 and 23 to 29 have fixed texts. Every other value, including -1 (write
		/// failed, port closed or a reply that could not be parsed) and -2 (status reply not
		/// understood), produces the generic text with the number and, if present, the raw status
		/// reply kept by the last GetErrorCode.
		/// </summary>
		public string ErrorMessage
		{
			get
			{
#pragma warning disable IDE0072 // Add missing cases
				return ErrorCode switch
				{
					0 => string.Empty,
					1 => "Nie zainicjowany zegar RTC",
					2 => "Nieprawidłowy bajt kontrolny",
					3 => "Nieprawidłowa ilość parametrów",
					4 => "Nieprawidłowy parametr",
					5 => "Błąd operacji z zegarem RTC",
					6 => "Błąd operacji z modułem fiskalnym",
					7 => "Nieprawidłowa data",
					8 => "Błąd operacji – niezerowe totalizery",
					9 => "Błąd operacji wejścia/wyjścia",
					10 => "Przekroczony zakres danych",
					23 => "Błędna liczba rekordów (linii) paragonu",
					24 => "Przepełnienie bufora drukarki paragonowej",
					25 => "Błędny kod terminala/ kasjera (zła długość lub format), lub błędna treść dodatkowych linii",
					26 => "Błąd kwoty Wpłata",
					27 => "Błędna suma całkowita Razem lub błędna kwota Rabat",
					28 => "Przepełnienie totalizera (max 99 999 999,99 dla jednej grupy podatkowej)",
					29 => "Żądanie zakończenia (pozytywnego) trybu transakcji, w momencie kiedy nie został on jeszcze włączony",
					_ =>"Niezidentyfikowany błąd nr " + ErrorCode + (lastErrorMsg == string.Empty ? string.Empty : "\nOdpowiedź z drukarki: " + lastErrorMsg),
				};
#pragma warning restore IDE0072 // Add missing cases
			}
		}

		//Testy komunikacji
		public void SendBEL()
		{
			LogWrite(LogEntryType.Procedura, "SendBEL");
			byte[] buffer = [0x07];
			SendBytes(buffer);
		}
		/// <summary>
		/// Sends the single control byte 0x05 and interprets the one reply byte; no ClearError or
		/// GetErrorCode is used, so ErrorCode is left unchanged.
		/// </summary>
		public ENQStatusStruct SendENQ()
		{
			// Discarding first ensures the byte read below is the answer to this request and not
			// leftover data from an earlier command.
			if (ComPortOpened)
			{
				sPort.DiscardInBuffer();
				sPort.DiscardOutBuffer();
			}

			ENQStatusStruct _enqStatus = new();

			byte[] buffer = [0x05];
			SendBytes(buffer);
			Thread.Sleep(DelayTime);
			// Returns 0 if the port is closed or the read throws (for example after the 1 s
			// timeout), in which case the flags below are derived from 0.
			byte b = ReadByte();

			// Each field is the result of the HasFlag extension applied to the reply byte with its
			// own mask.
			_enqStatus.FSK = b.HasFlag<byte>(0x68);
			_enqStatus.CMD = b.HasFlag<byte>(0x64);
			_enqStatus.PAR = b.HasFlag<byte>(0x62);
			_enqStatus.TRF = b.HasFlag<byte>(0x61);

			return _enqStatus;
		}
		public DLEStatusStruct SendDLE()
		{
			if (ComPortOpened)
			{
				sPort.DiscardInBuffer();
				sPort.DiscardOutBuffer();
			}

			DLEStatusStruct _dleStatus = new();

			byte[] buffer = [0x10];
			SendBytes(buffer);
			Thread.Sleep(DelayTime);
			byte b = ReadByte();

			_dleStatus.ONL = b.HasFlag<byte>(0x74);
			_dleStatus.PE = b.HasFlag<byte>(0x72);
			_dleStatus.ERR = b.HasFlag<byte>(0x71);

			return _dleStatus;
		}

		//drawer
		public void OpenDrawer()
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "OpenDrawer");

			// OpenDrawer, DiplayDate and DiplayText all send the 'd' command without a checksum
			// and differ only in the leading parameter (1, 3 or 2).
			string sCommand = "1" + "$" + "d";
			SendBytes(BuildCommand(sCommand, false));
			ErrorCode = GetErrorCode();
		}

		//Displays
		public void DiplayDate()
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "DiplayDate");
			string sCommand = "3$d";
			SendBytes(BuildCommand(sCommand, false));
			ErrorCode = GetErrorCode();
		}
		public void SetDateAndTime()
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "SetDateAndTime");

			DateTime dtNow = DateTime.Now;

			// Uses local time with no leading zeros in the fields after the year, in the same
			// yy;M;d;H;m;s order that ReadTime parses back.
			string timestamp = dtNow.ToString("yy;M;d;H;m;s");
			string sCommand = timestamp + "$" + "c";
			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}
		public void DiplayText(string textToDisplay)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "DiplayText");
			string sCommand = "2" + "$" + "d" + textToDisplay;
			SendBytes(BuildCommand(sCommand, false));
			ErrorCode = GetErrorCode();
		}

		//Fiscal functions without printing
		public void LoginCashier(string cashier, string cashRegNo)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "LoginCashier", true);
			// Cashier and register number are each passed through Left (with 32 and 8) and
			// terminated with a carriage return; LogoutCashier differs only in the command letter
			// 'q'.
			string sCommand = "0" + "#" + "p" + cashier.Left( 32) + _CR + cashRegNo.Left( 8) + _CR;
			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}
		public void LogoutCashier(string cashier, string cashRegNo)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "LogoutCashier");
			string sCommand = "0" + "#" + "q" + cashier.Left( 32) + _CR + cashRegNo.Left( 8) + _CR;
			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}
		public void CashierReport(bool zeroAfterPrint, string cashier, string cashRegNo, string change)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "CashierReport");
			// The first parameter is "0" when zeroAfterPrint is true and "1" otherwise, followed
			// by the change, cashier and register fields, each terminated with a carriage return.
			string sCommand = (zeroAfterPrint ? "0" : "1") + "#" + "k" + change.Left( 8) + _CR + cashier.Left( 32) + _CR + cashRegNo.Left( 8) + _CR;
			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}
		public void FiscalReport()
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "FiscalReport");
			string sCommand = "0" + "#" + "r";
			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}
		public void CashPayment(decimal kwota)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "CashPayment");
			// Amounts use the invariant culture with two decimals, so 5 becomes "5.00" and 0.5
			// becomes "0.50" whatever the system locale; the field is terminated by '/'.
			string sKwota = kwota.ToString("#0.00", CultureInfo.InvariantCulture);
			string sCommand = "0" + "#" + "i" + sKwota + "/";
			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}
		public void CashWithdraw(decimal kwota)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "CashWithdraw");
			string sKwota = kwota.ToString("#0.00", CultureInfo.InvariantCulture);
			string sCommand = "0" + "#" + "d" + sKwota + "/";
			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}

		//Sending of Buyer ID
		public void SendBuyerID(BuyerIDType buyerIDType, string buyerID)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "SendBuyerID");

			//Type: 1 = "NIP", 2 = "REGON", 3 = "PESEL"
			string sCommand = "100" + ";" + ((int)buyerIDType).ToString() + "$" + "z";
			// Buyer IDs longer than 13 characters are cut to their first 13; for a REGON the
			// command starts "100;2$z".
			sCommand += (buyerID.Length > 13 ? buyerID.Substring(0, 13) : buyerID) + _CR;

			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}

		//Paragon operations
		public void ParagonStart(int itemsCount, BuyerIDType buyerIDType, string buyerID, string line1, string line2, string line3)
		{
			// A null line or buyerID throws at the Equals calls below before anything is sent.
			ClearError();
			LogWrite(LogEntryType.Procedura, "ParagonStart", true);
			string strCmd = string.Empty;
			byte customCount = 0;
			// Saved before the '#' prefix below is applied, because ParagonEndSimple adds the
			// prefix to its own copy.
			_line1 = line1;
			_line2 = line2;
			_line3 = line3;

			if (!line1.Equals(string.Empty))
			{
				customCount++;
				if (_fProt == FiscalProtocol.PosnetThermal)
				{
					if (line1[0] != '#')
					{
						line1 = "#" + line1;
					}
				}
				strCmd += line1 + _CR;
			}
			if (!line2.Equals(string.Empty))
			{
				customCount++;
				strCmd += line2 + _CR;
			}
			if (!line3.Equals(string.Empty))
			{
				customCount++;
				strCmd += line3 + _CR;
			}

			//Type: 1 = "NIP", 2 = "REGON", 3 = "PESEL"
			string sParams = "";
			// PosnetThermal never receives the buyer ID in this command; other protocols add it as
			// an extra line only when it is non-empty.
			if (_fProt == FiscalProtocol.PosnetThermal)
				sParams = customCount.ToString();
			else
			{
				if (buyerID.Equals(string.Empty))
					sParams = customCount.ToString();
				else
				{
					sParams = customCount.ToString() + ";" + "0" + ";" + ((byte)buyerIDType).ToString();
					strCmd += buyerID + _CR;
				}
			}

			// Example: itemsCount 3, line1 "A", line2 empty, line3 "C", NIP buyer "123" on Novitus
			// gives "3;2;0;1$hA", CR, "C", CR, "123", CR, where CR is a carriage return.
			string sCommand = itemsCount + ";" + sParams + "$" + "h" + strCmd;

			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}
		public void InvoiceStart(int itemsCount, string buyerID, string[] buyerIDInfo, bool printCopy, bool printPlace4Sign, string invoiceNo, string paymentDate, string paymentType, string receiverName, string invoiceCreator, string systemNo)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "InvoiceStart", true);
			// Arrays of 0 to 3 elements keep lineCount 3 and are padded with empty lines; 4 to 8
			// elements use their own length; longer arrays are cut to 8.
			int lineCount = 3;
			string invoiceParamStr = "";
			if (buyerIDInfo.Length > 3 && buyerIDInfo.Length < 9)
			{
				lineCount = buyerIDInfo.Length;
			}
			if (buyerIDInfo.Length > 8)
			{
				lineCount = 8;
			}

			string sCmd;

			// NovitusOnline sends buyerIDInfo[0] separately after '#' at the end, so only
			// lineCount-1 lines go into the block and the declared count is lineCount-1; an empty
			// buyerIDInfo throws IndexOutOfRangeException on this path.
			if (_fProt == FiscalProtocol.NovitusOnline)
			{
				for (int i = 0; i < lineCount - 1; i++)
				{
					if (i + 1 < buyerIDInfo.Length)
					{
						invoiceParamStr += buyerIDInfo[i + 1] + _CR;
					}
					else
					{
						invoiceParamStr += _CR;
					}
				}

				// printCopy fills two fields with 0 and 0 when true, or 1 and 255 when false;
				// printPlace4Sign writes 0 when true and 1 when false.
				sCmd = "{0};{1};1;{2};1;2;{3};0;0;{4};0$h{5}{6}{7}{8}{9}{10}{11}#{12}{13}";
				sCmd = string.Format(sCmd,
					itemsCount,
					lineCount - 1,
					printCopy ? (byte)0 : (byte)1,
					printCopy ? (byte)0 : (byte)0xFF,
					printPlace4Sign ? (byte)0 : (byte)1,
					invoiceNo + _CR,
					invoiceParamStr,
					buyerID + _CR,
					paymentDate + _CR,
					paymentType + _CR,
					receiverName + _CR,
					invoiceCreator + _CR,
					systemNo + _CR,
					buyerIDInfo[0] + _CR);
			}
			else
			{
				if (buyerIDInfo.Length > 3 && buyerIDInfo.Length < 9)
				{
					lineCount = buyerIDInfo.Length;
				}
				if (buyerIDInfo.Length > 8)
				{
					lineCount = 8;
				}
				for (int i = 0; i < lineCount; i++)
				{
					if (i < buyerIDInfo.Length)
					{
						invoiceParamStr += buyerIDInfo[i] + _CR;
					}
					else
					{
						invoiceParamStr += _CR;
					}
				}

				// Example: a two-element buyerIDInfo gives lineCount 3 and the lines "info0",
				// "info1" and an empty one.
				sCmd = "{0};{1};1;{2};1;2;{3};0;0;{4}$h{5}{6}{7}{8}{9}{10}{11}{12}";
				sCmd = string.Format(sCmd,
					itemsCount,
					lineCount,
					printCopy ? (byte)0 : (byte)1,
					printCopy ? (byte)0 : (byte)0xFF,
					printPlace4Sign ? (byte)0 : (byte)1,
					invoiceNo + _CR,
					invoiceParamStr,
					buyerID + _CR,
					paymentDate + _CR,
					paymentType + _CR,
					receiverName + _CR,
					invoiceCreator + _CR,
					systemNo + _CR);
			}

			SendBytes(BuildCommand(sCmd, true));

			ErrorCode = GetErrorCode();
		}

		/// <summary>
		/// Logs no Procedura entry, so its command appears in the log after the previous
		/// procedure's entry; the name is cut to 40 characters and the quantity to 16, both
		/// CR-terminated.
		/// </summary>
		public void ParagonLine(int itemNo, string itemName, string itemQty, string PTU, decimal priceValue, decimal grossValue)
		{
			ClearError();

			string sCommand = "{0}$l{1}{2}{3}/{4}/{5}/";
			sCommand = string.Format(sCommand,
					itemNo,
					(itemName.Length > 40 ? itemName.Substring(0, 40) : itemName) + _CR,
					(itemQty.Length > 16 ? itemQty.Substring(0, 16) : itemQty) + _CR,
					PTU,
					priceValue.ToString("#0.00", CultureInfo.InvariantCulture),
					grossValue.ToString("#0.00", CultureInfo.InvariantCulture));

			SendBytes(BuildCommand(sCommand, true));
			ErrorCode = GetErrorCode();
		}
		/// <summary>
		/// action and discount are passed in, but discount is not used and the second field is
		/// always empty; two DelayTime waits before the error poll give the printer extra time to
		/// finish the receipt.
		/// </summary>
		public void ParagonEndSimple(byte action, byte discount, decimal cashAmount, decimal totalAmount)
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "ParagonEndSimple");
			string sCommand;

			if (_fProt == FiscalProtocol.PosnetThermal)
			{
				string paragonTrailer = string.Empty;
				byte customCount = 0;
				// Rebuilds the trailer from the fields saved by ParagonStart; if ParagonStart was
				// not called they are empty and customCount is 0.
				if (!_line1.Equals(string.Empty))
				{
					customCount++;
					if (_line1[0] != '#')
					{
						_line1 = "#" + _line1;
					}
					paragonTrailer += _line1 + _CR;
				}
				if (!_line2.Equals(string.Empty))
				{
					customCount++;
					paragonTrailer += _line2 + _CR;
				}
				if (!_line3.Equals(string.Empty))
				{
					customCount++;
					paragonTrailer += _line3 + _CR;
				}

				sCommand = "{0};{1};{2};0$e000{3}{4}{5}/{6}/";
				sCommand = string.Format(sCommand,
						action,//action to 0 - anulowanie transakcji, 0xF – zakończenie transakcji
						"",
						customCount,
						_CR,
						paragonTrailer,
						cashAmount.ToString("#0.00", CultureInfo.InvariantCulture),
						totalAmount.ToString("#0.00", CultureInfo.InvariantCulture)
					);
			}
			else
			{
				sCommand = "{0};{1}$e000{2}{3}/{4}/";
				sCommand = string.Format(sCommand,
						action,//action to 0 - anulowanie transakcji, 0xF – zakończenie transakcji
						"",
						_CR,
						cashAmount.ToString("#0.00", CultureInfo.InvariantCulture),
						totalAmount.ToString("#0.00", CultureInfo.InvariantCulture)
					);
			}

			SendBytes(BuildCommand(sCommand, true));
			Thread.Sleep(DelayTime);
			Thread.Sleep(DelayTime);
			ErrorCode = GetErrorCode();
		}

		/// <summary>
		/// Sends the $x000 ending with separate cash, card, cheque and voucher amounts plus their
		/// names, and polls the error status after two DelayTime waits.
		/// </summary>
		public void ParagonEndWithPaymentType(DiscountType discountType, decimal discount, decimal cashAmount, decimal ecardAmount, decimal checkAmount, decimal voucherAmount, decimal totalAmount, string ecardName, string checkName, string voucherName, string line1, string line2, string line3)
		{
			ClearError();
			string cmdExtraLines = string.Empty;
			byte customCount = 0;
			byte platnoscGotowka = 0;
			byte platnoscKarta = 0;
			byte platnoscCzek = 0;
			byte platnoscBon = 0;
			LogWrite(LogEntryType.Procedura, "ParagonEndWithPaymentType");

			// These three protocols always receive five extra lines: the three given and two empty
			// ones. Only Elzab reaches the else branch, which counts the non-empty lines instead.
			if (_fProt == FiscalProtocol.Novitus || _fProt == FiscalProtocol.NovitusOnline || _fProt == FiscalProtocol.PosnetThermal)
			{
				//because POSNET requires 5 extra messages, and can handle nulls
				customCount = 5;
				cmdExtraLines = line1 + _CR + line2 + _CR + line3 + _CR + _CR + _CR;
			}
			else
			{
				if (!line1.Equals(string.Empty))
				{
					customCount++;
					if (_fProt == FiscalProtocol.PosnetThermal)
					{
						if (line1[0] != '#')
						{
							line1 = "#" + line1;
						}
					}
					cmdExtraLines += line1 + _CR;
				}
				if (!line2.Equals(string.Empty))
				{
					customCount++;
					cmdExtraLines += line2 + _CR;
				}
				if (!line3.Equals(string.Empty))
				{
					customCount++;
					cmdExtraLines += line3 + _CR;
				}
			}

			// Each payment type is flagged 1 only for a strictly positive amount, so zero or
			// negative amounts are still sent in the amount fields but flagged 0.
			if (cashAmount > 0)
				platnoscGotowka = 1;
			if (checkAmount > 0)
				platnoscCzek = 1;
			if (ecardAmount > 0)
				platnoscKarta = 1;
			if (voucherAmount > 0)
				platnoscBon = 1;

			string FiscalParams = ecardName + _CR + checkName + _CR + voucherName + _CR;
			string sCommand = ""; ;

			//$x000
			sCommand = "{0};0;1;{1};{2};{3};{4};{5};0;0;0$x000{6}{7}{8}{9}/{10}/{11}/{12}/{13}/{14}/0/0/0/";
			// Amounts follow in the order total, discount, cash, card, cheque, voucher, then three
			// fixed zero fields.
			sCommand = string.Format(sCommand,
					customCount,
					(int)discountType,
					platnoscGotowka,
					platnoscKarta,
					platnoscCzek,
					platnoscBon,
					_CR,
					cmdExtraLines,
					FiscalParams,
					totalAmount.ToString("#0.00", CultureInfo.InvariantCulture),
					discount.ToString("#0.00", CultureInfo.InvariantCulture),
					cashAmount.ToString("#0.00", CultureInfo.InvariantCulture),
					ecardAmount.ToString("#0.00", CultureInfo.InvariantCulture),
					checkAmount.ToString("#0.00", CultureInfo.InvariantCulture),
					voucherAmount.ToString("#0.00", CultureInfo.InvariantCulture));

			SendBytes(BuildCommand(sCommand, true));
			Thread.Sleep(DelayTime);
			Thread.Sleep(DelayTime);
			ErrorCode = GetErrorCode();
		}

		/// <summary>
		/// Counts and sends only the non-empty custom lines, then a paid-amount description, buyer
		/// and seller, followed by total and cash amounts; it waits two DelayTime periods before
		/// polling the error status.
		/// </summary>
		public void IvoiceEnd(byte action, bool printPaid, string buyerName, string sellerName, decimal cashAmount, decimal totalAmount, string line1, string line2, string line3)
		{
			byte customCount = 0;
			string FiscalParams = "";
			ClearError();
			LogWrite(LogEntryType.Procedura, "IvoiceEnd");

			if (!line1.Equals(string.Empty))
			{
				customCount++;
				FiscalParams += line1 + _CR;
			}
			if (!line2.Equals(string.Empty))
			{
				customCount++;
				FiscalParams += line2 + _CR;
			}
			if (!line3.Equals(string.Empty))
			{
				customCount++;
				FiscalParams += line3 + _CR;
			}

			string sampleString;
			// The description line reads "w całości" when cash equals total; otherwise, for
			// example, total 100 and cash 40 give "40.00, pozostało: 60.00".
			sampleString = "{0};0;{1};0;0;1;{2};2;2;$e000{3}{4}{5}{6}{7}/{8}/{9}/0/";
			sampleString = string.Format(sampleString,
					action,
					customCount,
					printPaid ? 1 : 0,
					_CR,
					FiscalParams,
					(totalAmount == cashAmount ? "w całości" : cashAmount.ToString("#0.00", CultureInfo.InvariantCulture) + ", pozostało: " + (totalAmount - cashAmount).ToString("#0.00", CultureInfo.InvariantCulture)) + _CR,
					buyerName + _CR,
					sellerName + _CR,
					totalAmount.ToString("#0.00", CultureInfo.InvariantCulture),
					cashAmount.ToString("#0.00", CultureInfo.InvariantCulture)
				);

			SendBytes(BuildCommand(sampleString, true));
			Thread.Sleep(DelayTime);
			Thread.Sleep(DelayTime);
			ErrorCode = GetErrorCode();
		}

		// Status Commands
		public DetailedDeviceInfo SendDeviceInfo(bool detailedInfo)
		{
			string sPrintName = string.Empty;
			string sSoftVer = string.Empty;
			// The version is read only when still unknown, because the PosnetThermal branch below
			// chooses its command from it; the name and version strings are not used.
			if (_softNumVersion == 0)
			{
				ReadModelType(out sPrintName, out sSoftVer);
			}

			DetailedDeviceInfo detailedDevice = new()
			{
			};

			// Runs after ReadModelType, so an error from that query is cleared and not reported by
			// this method.
			ClearError();
			LogWrite(LogEntryType.Procedura, "SendDeviceInfo");
			string command,responseStr;
			string[] resp;

			if (_fProt == FiscalProtocol.Novitus || _fProt == FiscalProtocol.NovitusOnline)
			{
				command = "1"+ "$" + "i";
				SendBytes(BuildCommand(command, true));

				Thread.Sleep(DelayTime);

				responseStr = Encoding.ASCII.GetString(ReadBytes());
				ErrorCode = GetErrorCode();

				if (ErrorCode == 0)
				{
					// The reply must contain "$I" and be longer than 10 characters; five
					// characters are dropped from each end and the rest is split on carriage
					// returns, so a 30-character reply yields the 20 characters from index 5.
					if (responseStr.Contains("$I") && responseStr.Length > 10)
					{
						resp = responseStr.Substring(5, responseStr.Length - 10).Split(_CR[0]);

						// Only exactly 18 fields are accepted; any other count leaves the struct
						// empty and ErrorCode -1.
						if (resp.Length == 18)
						{
							detailedDevice.RozmPamFisk = resp[0].ParseOrDefault(0);
							detailedDevice.RozmRekordu = resp[1].ParseOrDefault(0);
							detailedDevice.TrybDzialania = resp[2].ParseOrDefault((byte)0);
							detailedDevice.NrUnikatowy = resp[3];
							detailedDevice.NrNIP = resp[4];
							detailedDevice.MaksLiczbaRek = resp[5].ParseOrDefault(0);
							detailedDevice.LiczbaRek = resp[6].ParseOrDefault(0);
							detailedDevice.MaksLiczRapDob = resp[7].ParseOrDefault(0);
							detailedDevice.LiczRapDob = resp[8].ParseOrDefault(0);
							detailedDevice.MaksLiczZerRAM = resp[9].ParseOrDefault(0);
							detailedDevice.LiczZerRAM = resp[10].ParseOrDefault(0);
							detailedDevice.MaksLiczZmianPTU = resp[11].ParseOrDefault(0);
							detailedDevice.LiczZmianPTU = resp[12].ParseOrDefault(0);
							detailedDevice.MaksLiczZmianWal = resp[13].ParseOrDefault(0);
							detailedDevice.LiczZmianWal = resp[14].ParseOrDefault(0);
							DateTime.TryParseExact(resp[15], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out detailedDevice.DataFisk);
							DateTime.TryParseExact(resp[16], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out detailedDevice.DataZamkFisk);
							detailedDevice.NazwaWaluty = resp[17];
						}
						else
						{
							SetUnknownError();
						}
					}
					else
					{
						SetUnknownError();
					}
				}
			}
			else if (_fProt == FiscalProtocol.PosnetThermal)
			{
				#pragma warning disable IDE0045 // Convert to conditional expression
				// Firmware versions between 39 and 40, or exactly 1.01, are sent "#s"; all others
				// are sent "23#s". Both are sent without a checksum.
				if (_fProt == FiscalProtocol.PosnetThermal && ((_softNumVersion > 39 && _softNumVersion < 40) || _softNumVersion == 1.01))
					command = "#s";
				else
					command = "23#s";
				#pragma warning restore IDE0045

				SendBytes(BuildCommand(command));

				Thread.Sleep(DelayTime);

				responseStr = Encoding.ASCII.GetString(ReadBytes("SendDeviceInfo"));
				ErrorCode = GetErrorCode();

				if (ErrorCode == 0 && responseStr.Contains("2#X"))
				{
					// The ninth ';' field holds '/'-separated values; at least 18 of them are
					// required, otherwise the method returns early with ErrorCode -1.
					resp = responseStr.Split(';');
					if (resp.Length < 9 || resp[8].Split('/').Length < 18)
					{
						SetUnknownError();
						return detailedDevice;
					}
					detailedDevice.TrybDzialania = resp[1].ParseOrDefault((byte)0);
					detailedDevice.LiczZerRAM = resp[5].ParseOrDefault(0);
					resp = resp[8].Split('/');

					// The unique number is taken from the 18th '/' value up to two characters
					// before the ESC byte, dropping those two characters; if ESC is at index 2 or
					// lower, the field stays null.
					var returnErrorMessageIndex = resp[17].IndexOf((char)27);
					if (returnErrorMessageIndex > 2)
					{
						detailedDevice.NrUnikatowy = resp[17][..(returnErrorMessageIndex - 2)];
					}
				}
				else if (ErrorCode == 0 && responseStr.Contains("1#X"))
				{
					// In the "1#X" reply layout the unique number is the last '/' part, trimmed
					// the same way.
					resp = responseStr.Split('/');

					var returnErrorMessageIndex = resp[^1].IndexOf((char)27);
					if (returnErrorMessageIndex > 2)
					{
						detailedDevice.NrUnikatowy = resp[^1][..(returnErrorMessageIndex - 2)];
					}
				}
				else
				{
					// This branch is also reached when GetErrorCode returned a nonzero code, and
					// that code is replaced by 1.
					ErrorCode = 1;
				}
			}
			return detailedDevice;
		}
		/// <summary>
		/// Returns the local current time whenever the reply is missing or cannot be parsed, so
		/// callers must check ErrorCode to tell a real clock value from the fallback.
		/// </summary>
		public DateTime ReadTime()
		{
			ClearError();
			LogWrite(LogEntryType.Procedura, "ReadTime");
			DateTime datetimeZwrot = DateTime.Now;
			SendBytes(BuildCommand("0#c"));

			Thread.Sleep(DelayTime);

			string sFiscalInfo = Encoding.ASCII.GetString(ReadBytes());
			ErrorCode = GetErrorCode();

			if (ErrorCode > 0)
				return datetimeZwrot;

			// The reply text after "1#C" and before the ESC byte is split on ';' into
			// yy;M;d;H;m;s, and "20" is prefixed to the two-digit year.
			int entryId = sFiscalInfo.IndexOf("1#C", StringComparison.OrdinalIgnoreCase);
			if (entryId != -1 && sFiscalInfo.Length > 5)
			{
				sFiscalInfo = sFiscalInfo.Substring(entryId + 3);
				entryId = sFiscalInfo.IndexOf((char)27);
				if (entryId != -1)
					sFiscalInfo = sFiscalInfo.Substring(0, entryId);

				string[] sArr = sFiscalInfo.Split(';');
				if (sArr.Length > 5)
				{
					try
					{
						// Out-of-range fields make the DateTime constructor throw; this is caught,
						// ErrorCode is set to -1, and the fallback time is kept.
						datetimeZwrot = new DateTime(Convert.ToInt32("20" + sArr[0]), Convert.ToInt32(sArr[1]), Convert.ToInt32(sArr[2]), Convert.ToInt32(sArr[3]), Convert.ToInt32(sArr[4]), Convert.ToInt32(sArr[5]));
					}
					catch
					{
						SetUnknownError();
					}
				}
				else
				{
					SetUnknownError();
				}
			}
			else
				SetUnknownError();
			return datetimeZwrot;
		}
		/// <summary>
		/// The first five reply characters are skipped; the printer name runs up to the first '/',
		/// and the version runs from after it to the closing 27,92 pair.
		/// </summary>
		public bool ReadModelType(out string printerName, out string softVersion)
		{
			printerName = string.Empty;
			softVersion = string.Empty;
			// Reset first, so a failed or unparsable reply leaves the version unknown and
			// SendDeviceInfo will query it again.
			_softNumVersion = 0;
			ClearError();
			SendBytes(BuildCommand("#v"));

			Thread.Sleep(DelayTime);

			string retStr = Encoding.ASCII.GetString(ReadBytes());
			ErrorCode = GetErrorCode();

			var charIndex = retStr.IndexOf('/');
			if (ErrorCode == 0 && retStr.Length > 5 && charIndex > 5)
			{
				// Example: five leading characters followed by "NAME/1.01" and the closing pair
				// give the name "NAME" and the version "1.01", so _softNumVersion becomes 1.01 and
				// the "#s" status command is chosen.
				printerName = retStr[5..charIndex];
				var endCommand = retStr.IndexOf(_ESC_END, StringComparison.Ordinal);
				charIndex += 1;
				if (endCommand > charIndex)
				{
					softVersion = retStr[charIndex..endCommand];
					// The parse result is ignored; a version that cannot be parsed leaves 0, yet
					// the method still returns true because the name was found.
					_ = double.TryParse(softVersion,
										NumberStyles.Any,
										CultureInfo.InvariantCulture,
										out _softNumVersion);
				}
				return true;
			}
			else
			{
				SetUnknownError();
				return false;
			}
		}
		/// <summary>
		/// Returns seven entries; when the reply is not recognized or is too short, the entries
		/// stay null and ErrorCode is -1.
		/// </summary>
		public string[] GetVATValues()
		{
			string[] stawkiPTU = new string[7];
			ClearError();
			if (_fProt == FiscalProtocol.PosnetThermal && ((_softNumVersion > 39 && _softNumVersion < 40) || _softNumVersion == 1.01))
			{
				LogWrite(LogEntryType.Procedura, "GetVat P:" + _softNumVersion.ToString("N2"));
				SendBytes(BuildCommand("#s"));
			}
			else
			{
				LogWrite(LogEntryType.Procedura, "GetVat N:" + _softNumVersion.ToString("N2"));
				SendBytes(BuildCommand("23#s"));
			}
			Thread.Sleep(DelayTime);

			string retStr = Encoding.ASCII.GetString(ReadBytes("GetVAT"));
			ErrorCode = GetErrorCode();

			if (ErrorCode == 0 && retStr.Contains("2#X"))
			{
				// The split starts at the first '/', so element 0 is empty and the rates are
				// elements 1 to 7; "100.00" maps to "ZW", "101.00" to "N/A", and other values get
				// a decimal comma, for example "23.00" becomes "23,00".
				string[] sRetStrSplit = retStr[retStr.IndexOf('/')..].Split('/');
				if (sRetStrSplit.Length > 8)
				{
					for (int i = 0; i < 7; i++)
						stawkiPTU[i] = sRetStrSplit[i + 1] == "100.00" ? "ZW" : sRetStrSplit[i + 1] == "101.00" ? "N/A" : sRetStrSplit[i + 1].Replace('.', ',');
				}
			}
			else if (ErrorCode == 0 && retStr.Contains("1#X"))
			{
				string[] sRetStrSplit = retStr[retStr.IndexOf('/')..].Split('/');
				// Example: 12 '/' parts give (12-2)/2-1 = 4 rates copied into slots 0 to 3; the
				// remaining slots keep "N/A".
				var count = (sRetStrSplit.Length - 2) / 2 - 1; //w zaleznosci od typu drukarki - ptu dla POSNET/SINABE jest jakies N/A
				for (int i = 0; i < 7; i++)
					stawkiPTU[i] = "N/A";
				for (int i = 0; i < count; i++)
					stawkiPTU[i] = sRetStrSplit[i + 1] == "100.00" ? "ZW" : sRetStrSplit[i + 1] == "101.00" ? "N/A" : sRetStrSplit[i + 1].Replace('.', ',');
				// In this layout the last slot is always reported as "ZW", overwriting whatever
				// the loop wrote there.
				stawkiPTU[6] = "ZW";
			}
			else
			{
				SetUnknownError();
			}

			return stawkiPTU;
		}
		/// <summary>
		/// Sends "50#s" without a checksum and returns an empty string on failure.
		/// </summary>
		public string GetLastPrintNo()
		{
			string outputString = "";
			ClearError();
			LogWrite(LogEntryType.Procedura, "GetLastPrintNo");
			SendBytes(BuildCommand("50#s"));

			Thread.Sleep(DelayTime);

			string retStr = Encoding.ASCII.GetString(ReadBytes());
			ErrorCode = GetErrorCode();

			if (ErrorCode == 0 && retStr.Contains("50#X"))
			{
				string[] strChecks = retStr.Split('/');
				// With exactly 7 '/' parts the number follows the first 'X' in the first part;
				// with any other count it is the second part.
				if (strChecks.Length == 7)
					outputString = strChecks[0][(strChecks[0].IndexOf('X') + 1)..];
				else
					outputString = strChecks[1];
			}
			else
			{
				SetUnknownError();
			}
			return outputString;
		}
		/// <summary>
		/// Returns "0" when the reply does not contain a usable number; GetErrorCode receives this
		/// method's name so that parse failures are logged.
		/// </summary>
		public string GetLastParNo()
		{
			string outputString = "0";
			ClearError();
			LogWrite(LogEntryType.Procedura, "GetLastParNo");
			string cmd = string.Empty;
			if (_fProt == FiscalProtocol.PosnetThermal && ((_softNumVersion > 39 && _softNumVersion < 40) || _softNumVersion == 1.01))
			{
				cmd = "#s";
			}
			else
			{
				cmd = "23#s";
			}
			SendBytes(BuildCommand(cmd));
			Thread.Sleep(DelayTime);

			string retStr = Encoding.ASCII.GetString(ReadBytes());
			ErrorCode = GetErrorCode(nameof(GetLastParNo));

			if (ErrorCode == 0 && retStr.Contains("2#X"))
			{
				retStr = retStr[retStr.IndexOf("2#X")..];
				string[] strChecks = retStr[retStr.IndexOf('/')..].Split('/');
				// In the "2#X" layout the reply is cut from that marker, then from its first '/',
				// and the ninth part is the number.
				if (strChecks.Length > 8)
					outputString = strChecks[8];
			}
			else if (ErrorCode == 0 && retStr.Contains("1#X"))
			{
				string[] strChecks = retStr.Split('/');
				// Example: 10 '/' parts take index 10/2-1 = 4.
				outputString = strChecks[strChecks.Length / 2 - 1];
			}
			else
			{
				SetUnknownError();
			}
			return outputString;
		}

		// Utility routines
		private void ClearError()
		{
			// Called at the start of each command, so a write failure affects only the command
			// during which it happened.
			ErrorCode = 0;
			_writeFailed = false;
		}
		/// <summary>
		/// Marks a reply that was received but could not be understood; ErrorMessage shows it as
		/// "Niezidentyfikowany błąd nr -1".
		/// </summary>
		private void SetUnknownError()
		{
			ErrorCode = -1;
		}
		/// <summary>
		/// Returns -1 without polling when the last write failed or the port is closed; 0 when the
		/// status reply is empty; the parsed code after "1#E"; or -2 when the reply cannot be
		/// understood.
		/// </summary>
		private int GetErrorCode(string procName = "")
		{
			lastErrorMsg = string.Empty;
			if (_writeFailed || !ComPortOpened)
				return -1;
			int outputVal = -1;
			int countProbes = 5;
			string retStr;
			// Polls "0#n" at least once; while the reply starts with "1#E" it asks again, up to
			// five polls in total, and the last reply is then decoded.
			do
			{
				SendBytes(BuildCommand("0#n"));
				Thread.Sleep(DelayTime);
				retStr = Encoding.ASCII.GetString(ReadBytes());
				countProbes--;
			}
			while (countProbes > 0 && retStr.StartsWith("1#E", StringComparison.Ordinal));

			// lastErrorMsg keeps only replies longer than five characters, which are the only ones
			// ErrorMessage can show.
			if (retStr.Length > 5)
			{
				lastErrorMsg = retStr;
				int charIndex1 = retStr.IndexOf(Encoding.ASCII.GetString([27, 92]), StringComparison.Ordinal);
				// The code is the text between "1#E" and the closing 27,92 pair; for "1#E6"
				// followed by that pair, the slice from 3 to 4 is "6", giving code 6.
				int charIndex2 = retStr.IndexOf("1#E", StringComparison.Ordinal) + 3;
				if (charIndex1 > charIndex2)
				{
					try
					{
						outputVal = Convert.ToInt32(retStr[charIndex2..charIndex1]);
					}
					catch
					{
						if (procName != string.Empty)
							LogWrite(LogEntryType.Procedura, "Błąd po: " + procName + " entry 1");
						outputVal = -2;
					}
				}
				else
				{
					if (procName != string.Empty)
						LogWrite(LogEntryType.Procedura, "Błąd po: " + procName + " entry 2");
					outputVal = -2;
				}
			}
			else if (retStr.Length == 0)
			{
				// An empty reply, meaning nothing was buffered after DelayTime, is treated as
				// success.
				outputVal = 0;
			}
			else
			{
				if (procName != string.Empty)
					LogWrite(LogEntryType.Procedura, "Błąd po: " + procName + " entry 3");
				outputVal = -2;
			}

			return outputVal;
		}
		/// <summary>
		/// Logs the sent command only after a successful write; a failure sets _writeFailed so that
		/// the next GetErrorCode returns -1 without polling.
		/// </summary>
		private bool SendBytes(byte[] buffer)
		{
			if (ComPortOpened)
			{
				try
				{
					sPort.Write(buffer, 0, buffer.Length);
					if (CreateLog)
						LogWrite(LogEntryType.Komenda, Encoding.ASCII.GetString(buffer));
				}
				catch (Exception ex)
				{
					_writeFailed = true;
					MessageBox.Show(ex.Message, "FiscalLib Error Write Mode");
				}
			}
			// This returns whether the port is open, not whether the write succeeded. A write
			// exception is shown in a message box and reported by the next error status check.
			return ComPortOpened;
		}
		/// <summary>
		/// Blocks for at most the 1 s ReadTimeout; a timeout or other exception is shown in a
		/// message box and the method returns 0.
		/// </summary>
		private byte ReadByte()
		{
			int rByt = 0;
			if (ComPortOpened)
			{
				try
				{
					rByt = sPort.ReadByte();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "FiscalLib Error Read Mode");
				}
			}
			return (byte)rByt;
		}
		/// <summary>
		/// Takes only the bytes already buffered and does not wait, so callers must sleep first;
		/// nothing buffered gives an empty array. The optional label prefixes the logged reply.
		/// </summary>
		private byte[] ReadBytes(string komenda = "")
		{
			byte[] responseBytes = [];
			if (ComPortOpened)
			{
				try
				{
					int bytesCount = sPort.BytesToRead;
					if (bytesCount > 0)
					{
						responseBytes = new byte[bytesCount];
						sPort.Read(responseBytes, 0, bytesCount);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "FiscalLib Error ReadB Mode");
				}
			}

			LogWrite(LogEntryType.Odpowiedz, komenda + " " + Encoding.ASCII.GetString(responseBytes));
			return responseBytes;
		}
		/// <summary>
		/// The frame is encoded with the selected code page, so non-ASCII text such as Polish
		/// letters becomes the printer's bytes; ASCII command characters are unchanged.
		/// </summary>
		private byte[] BuildCommand(string cmd, bool withCheckSum = false)
		{
			string sMessage = string.Format(ESCframe, cmd, withCheckSum ? CalculateControlSum(cmd) : string.Empty);

			return CurrentEncoding.GetBytes(sMessage);
		}
		/// <summary>
		/// XORs every encoded byte into a seed of 255 and formats the result as two uppercase hex
		/// digits; "0#r" gives 0xFF^0x30^0x23^0x72 = 0x9E, so "9E". The result always fits in one
		/// byte, so it is always exactly two digits.
		/// </summary>
		private string CalculateControlSum(string cmd)
		{
			int sum = CurrentEncoding.GetBytes(cmd).Aggregate(255, (sum, x) => sum ^ x);
			return $"{sum:X2}";
		}
		/// <summary>
		/// A new encoding object is created on every access; the checksum and the frame are both
		/// encoded with it, so the checksum matches the bytes actually sent.
		/// </summary>
		private Encoding CurrentEncoding => _codePage switch
		{
			CodePage.Mazovia => new MazoviaEncoding(),
			CodePage.CP852 => Encoding.GetEncoding(852),
			_ => Encoding.GetEncoding(1250),
		};
		/// <summary>
		/// Closes the port, after which every command sends nothing and reports ErrorCode -1.
		/// </summary>
		public void Dispose()
		{
			sPort.Close();
			GC.SuppressFinalize(this);
		}
	}
}
