/*
 * Talks to a scale over a serial line. The constructor opens the named port at 9600 baud, 8N1,
 * with one-second timeouts, and retries for about two seconds. It swallows any failure, so the
 * object still exists with ComPortOpened false. SendENQ checks that the device answers 0x06 to
 * 0x05, ReadWeight sends 0x11 and validates a 15-byte reply, and GetWeight turns that reply's text
 * into a WeightInfo. All I/O goes through SendBytes, ReadByte and ReadBytes, which report failure
 * through return values rather than exceptions, and CloseCOMPort or Dispose ends use for good.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace lanroVio
{
    public class DibalAP1 : IDisposable
    {
        #region private fields
        private readonly SerialPort sPort;
        private bool isDisposed = false;
        /// <summary>
        /// Size of a full weight reply: two leading marker bytes, eight text characters, three
        /// unchecked bytes and two trailing markers.
        /// </summary>
        private const int WeightFrameLength = 15;

        #endregion

        #region public fields

        /// <summary>
        /// False before a successful open, after CloseCOMPort, and when the port name was blank so
        /// sPort stayed null.
        /// </summary>
        public bool ComPortOpened => !isDisposed && sPort is { IsOpen: true };

        #endregion

        #region constructor
        
        public DibalAP1(string COMport)
        {
            try
            {
                // A blank name leaves sPort null, so every I/O method later returns its failure
                // value.
                if (string.IsNullOrWhiteSpace(COMport))
                    return;

                sPort = new SerialPort(COMport.Trim().ToUpperInvariant())
                {
                    BaudRate = 9600,
                    DataBits = 8,
                    StopBits = StopBits.One,
                    Parity = Parity.None,
                    ReadTimeout = 1000,
                    WriteTimeout = 1000
                };

                // TryOpenPort runs once, then again after each 100 ms pause; the 21st failure
                // (retryCount 21 > 20) throws, so about 2.1 s pass before giving up.
                var retryCount = 0;
                while (!TryOpenPort())
                {
                    Thread.Sleep(100);
                    retryCount++;
                    if (retryCount > 20)
                    {
                        throw new Exception($"Wystąił problem z otwarciem portu {sPort.PortName}");
                    }
                }
            }
            catch
            {
                // The exception from the retry loop or from the SerialPort setup is not rethrown;
                // closing marks the object disposed, so ComPortOpened stays false.
                CloseCOMPort();
            }
        }

        #endregion

        #region public methods

        public void CloseCOMPort()
        {
            // Repeat calls do nothing, so calling Dispose after CloseCOMPort is harmless.
            if (isDisposed)
                return;

            if (sPort is { IsOpen: true })
                sPort.Close();

            sPort?.Dispose();
            isDisposed = true;
        }

        public void Dispose() => CloseCOMPort();

        public bool SendENQ()
        {
            var bRetVal = false;
            var enqByte = new byte[1] { 0x05 };

            // Short-circuit: no read is attempted if the write failed, and a failed read yields 0,
            // which counts as no answer.
            if (SendBytes(enqByte) && ReadByte() == 0x06)
                bRetVal = true;

            return bRetVal;
        }

        public string ReadWeight()
        {
            var RetVal = "";
            var buf = new byte[1] { 0x11 };

            if (SendBytes(buf))
            {
                var frame = ReadBytes();
                // A short, late or mis-framed reply gives an empty string; only bytes 2 to 9 are
                // returned as text, and bytes 10 to 12 are not checked.
                if (frame.Length == WeightFrameLength && frame[0] == 0x01 && frame[1] == 0x02 &&
                    frame[13] == 0x03 && frame[14] == 0x04)
                    RetVal = new ASCIIEncoding().GetString(frame, 2, 8);
            }

            return RetVal;
        }

        public WeightInfo GetWeight()
        {
            var wi = new WeightInfo();
            var decimal_weight_str = ReadWeight();
            wi.weight = 0;

            // Empty text means no valid frame, so state is false and weight is 0.
            if (decimal_weight_str.Length == 0)
            {
                wi.state = false;
                return wi;
            }

            // A leading 'U' marks the reading invalid, though the rest is still parsed. For
            // example, " 001.250" gives state true and weight 1.250, while "U001.250" gives weight
            // 1.250 with state false.
            wi.state = decimal_weight_str[0] != 'U';
            decimal_weight_str = decimal_weight_str[1..];
            // A failed parse sets weight to 0 and clears state.
            wi.state &= decimal.TryParse(decimal_weight_str, NumberStyles.Any, CultureInfo.InvariantCulture,
                out wi.weight);

            return wi;
        }

        #endregion

        #region private methods

        private bool SendBytes(byte[] buffer)
        {
            if (ComPortOpened && sPort != null)
            {
                try
                {
                    sPort.Write(buffer, 0, buffer.Length);
                    // Gives the device 200 ms to start answering before any read.
                    Thread.Sleep(200);
                }
                catch (Exception ex) when (ex is TimeoutException or InvalidOperationException or 
                                               System.IO.IOException or UnauthorizedAccessException)
                {
                    return false;
                }
            }

            // Returns false when the port was never open, even though nothing was thrown.
            return ComPortOpened;
        }

        private byte ReadByte()
        {
            var retValue = 0;
            if (ComPortOpened && sPort != null)
            {
                try
                {
                    // Blocks up to ReadTimeout (1000 ms); a timeout or port error returns 0.
                    retValue = sPort.ReadByte();
                    Thread.Sleep(100);
                }
                catch (Exception ex) when (ex is TimeoutException or InvalidOperationException or 
                                               System.IO.IOException)
                {
                    return 0;
                }
            }

            return (byte)retValue;
        }
        
        private byte[] ReadBytes()
        {
            if (!ComPortOpened || sPort == null)
                return Array.Empty<byte>();

            var buffer = new byte[WeightFrameLength];
            var offset = 0;

            try
            {
                // Read can return fewer bytes than asked, so this loops until 15 bytes arrive;
                // each wait is bounded by ReadTimeout.
                while (offset < buffer.Length)
                {
                    var count = sPort.Read(buffer, offset, buffer.Length - offset);
                    if (count == 0)
                        break;
                    offset += count;
                }
            }
            catch (Exception ex) when (ex is TimeoutException or InvalidOperationException or System.IO.IOException)
            {
                // Keep only the bytes already received.
            }

            // A short read is trimmed to the bytes actually received, so callers must check
            // Length.
            if (offset == buffer.Length)
            {
                Thread.Sleep(100);
                return buffer;
            }

            Array.Resize(ref buffer, offset);
            return buffer;
        }

        private bool TryOpenPort()
        {
            if (sPort == null)
                return false;

            // An already open port counts as success without reopening.
            if (sPort.IsOpen)
                return true;

            try
            {
                sPort.Open();
                return true;
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException or System.IO.IOException)
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Result of GetWeight: state is true only when a frame arrived, was not flagged 'U' and
        /// parsed.
        /// </summary>
        public struct WeightInfo
        {
            public decimal weight;
            public bool state;
        }
    }
}
