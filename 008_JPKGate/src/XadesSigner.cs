/*
 * Finds a certificate with its private key in the user's personal store and builds a XAdES-BES
 * ds:Signature with SignedXml: RSA-SHA256, exclusive canonicalization, SHA-256 digests, and
 * SignedProperties holding the signing time and the certificate's digest and issuer/serial. Sign
 * uses ChooseCertificate, then CreateSignature. If the file loads as XML, the signature is
 * appended to its root and the file is overwritten. Otherwise the file's bytes go Base64 into a
 * ds:Object, and the signature is saved alone as file.XADES. CertificatesHelper is separate: it
 * reports whether a store of the user or the machine holds a certificate whose subject contains a
 * given text.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace JPKGate
{
    /// <summary>
    /// The built-in signer ("Wbudowany"): a XAdES-BES signature made with a certificate of the user's personal store
    /// (one with its private key, valid today). An XML file is signed in place (enveloped signature); any other file
    /// (the ZIP of a collective form) gets an enveloping signature holding its content, written beside it as
    /// file.XADES, where the senders look for it.
    /// </summary>
    public static class XadesSigner
    {
        /// <summary>
        /// Namespace of every xades: element in QualifyingProperties; the ds: elements inside it
        /// use the XML-DSig namespace instead.
        /// </summary>
        const string XadesNs = "http://uri.etsi.org/01903/v1.3.2#";

        public static bool Sign(string filePath)
        {
            // Null means no certificate qualified; nothing is written to the file in that case.
            var cert = ChooseCertificate();
            if (cert == null)
            {
                MessageBox.Show("Nie znaleziono certyfikatu z kluczem prywatnym w magazynie osobistym użytkownika", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                // Whitespace is kept on load, so the enveloped document is saved with the same
                // text nodes the reference digested.
                var doc = new XmlDocument { PreserveWhitespace = true };
                bool isXml = true;
                // Only an XmlException switches to the enveloping form; a missing or locked file
                // throws elsewhere and ends in the general catch below.
                try { doc.Load(filePath); } catch (XmlException) { isXml = false; }

                if (isXml)
                {
                    // The signature goes in as the root's last child; the enveloped-signature
                    // transform drops it again when the digest is computed or checked.
                    doc.DocumentElement.AppendChild(doc.ImportNode(CreateSignature(doc, cert, null), true));
                    doc.Save(filePath);
                }
                else
                {
                    var envelope = new XmlDocument { PreserveWhitespace = true };
                    // Here the signature covers the file's bytes, not the empty envelope, whose
                    // root becomes the ds:Signature itself.
                    var signature = CreateSignature(envelope, cert, File.ReadAllBytes(filePath));
                    envelope.AppendChild(envelope.ImportNode(signature, true));
                    envelope.Save(filePath + ".XADES");
                }
                return true;
            }
            catch (Exception err)
            {
                // Any failure, including a key that cannot sign, shows its message and returns
                // false.
                MessageBox.Show("Błąd podpisu: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        static X509Certificate2 ChooseCertificate()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // Keeps certificates with a private key that are valid now, and takes the one that
                // expires last: of two valid ones ending in different years, the later one is
                // used.
                return store.Certificates.Cast<X509Certificate2>()
                    .Where(c => c.HasPrivateKey && c.NotBefore <= DateTime.Now && c.NotAfter >= DateTime.Now)
                    .OrderByDescending(c => c.NotAfter)
                    .FirstOrDefault();
            }
            finally { store.Close(); }
        }

        /// <summary>The ds:Signature: over the document (enveloped) or over the content in a ds:Object (enveloping),
        /// plus the XAdES signed properties (signing time, the certificate's digest).</summary>
        static XmlElement CreateSignature(XmlDocument doc, X509Certificate2 cert, byte[] content)
        {
            // Unique id; the ds:Object ids and the QualifyingProperties Target are derived from
            // it, so they all point back to this signature.
            string id = "Signature-" + Guid.NewGuid().ToString("N");
            var signed = new SignedXml(doc) { SigningKey = cert.GetRSAPrivateKey() };
            signed.Signature.Id = id;
            signed.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;

            if (content == null)
            {
                // An empty URI refers to the whole document holding the signature.
                var reference = new Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signed.AddReference(reference);
            }
            else
            {
                var objectDoc = new XmlDocument();
                var data = objectDoc.CreateElement("Dane");
                // The content is carried as Base64 text in a Dane element, so binary files such as
                // a ZIP fit in XML.
                data.InnerText = Convert.ToBase64String(content);
                // This object's id is what the reference below names with "#".
                var dataObject = new System.Security.Cryptography.Xml.DataObject { Id = id + "-Object", Data = new XmlNodeList_(data) };
                signed.AddObject(dataObject);
                var objectRef = new Reference("#" + dataObject.Id) { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
                objectRef.AddTransform(new XmlDsigExcC14NTransform());
                signed.AddReference(objectRef);
            }

            // XAdES-BES: SignedProperties with the signing time and the certificate's SHA-256 digest.
            var propsDoc = new XmlDocument();
            var qp = propsDoc.CreateElement("xades", "QualifyingProperties", XadesNs);
            // Target ties the qualifying properties to the ds:Signature by its Id.
            qp.SetAttribute("Target", "#" + id);
            var sp = (XmlElement)qp.AppendChild(propsDoc.CreateElement("xades", "SignedProperties", XadesNs));
            var ssp = sp.AppendChild(propsDoc.CreateElement("xades", "SignedSignatureProperties", XadesNs));
            // UTC time to the second, written with a trailing Z.
            ssp.AppendChild(propsDoc.CreateElement("xades", "SigningTime", XadesNs)).InnerText = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            var certEl = ssp.AppendChild(propsDoc.CreateElement("xades", "SigningCertificate", XadesNs))
                .AppendChild(propsDoc.CreateElement("xades", "Cert", XadesNs));
            var digest = certEl.AppendChild(propsDoc.CreateElement("xades", "CertDigest", XadesNs));
            var dm = (XmlElement)digest.AppendChild(propsDoc.CreateElement("ds", "DigestMethod", SignedXml.XmlDsigNamespaceUrl));
            dm.SetAttribute("Algorithm", "http://www.w3.org/2001/04/xmlenc#sha256");
            using (var sha = SHA256.Create())
                digest.AppendChild(propsDoc.CreateElement("ds", "DigestValue", SignedXml.XmlDsigNamespaceUrl)).InnerText =
                    Convert.ToBase64String(sha.ComputeHash(cert.RawData));
            var serial = certEl.AppendChild(propsDoc.CreateElement("xades", "IssuerSerial", XadesNs));
            serial.AppendChild(propsDoc.CreateElement("ds", "X509IssuerName", SignedXml.XmlDsigNamespaceUrl)).InnerText = cert.Issuer;
            serial.AppendChild(propsDoc.CreateElement("ds", "X509SerialNumber", SignedXml.XmlDsigNamespaceUrl)).InnerText =
                System.Numerics.BigInteger.Parse("0" + cert.SerialNumber, System.Globalization.NumberStyles.HexNumber).ToString();
            // The reference names the ds:Object that holds the properties (the signers of Mono and .NET both resolve it).
            signed.AddObject(new System.Security.Cryptography.Xml.DataObject { Id = id + "-SignedProperties", Data = new XmlNodeList_(qp) });
            // The Type URI marks this reference as the one covering the SignedProperties, so the
            // properties themselves are signed.
            var propsRef = new Reference("#" + id + "-SignedProperties")
            {
                Type = "http://uri.etsi.org/01903#SignedProperties",
                DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256"
            };
            propsRef.AddTransform(new XmlDsigExcC14NTransform());
            signed.AddReference(propsRef);

            var keyInfo = new KeyInfo();
            // The signing certificate is embedded so a verifier can find the public key.
            keyInfo.AddClause(new KeyInfoX509Data(cert));
            signed.KeyInfo = keyInfo;
            // The digests of all three references and the RSA signature value are computed here,
            // after every object and reference has been added.
            signed.ComputeSignature();
            return signed.GetXml();
        }

        /// <summary>One node as the node list DataObject.Data takes.</summary>
        sealed class XmlNodeList_ : XmlNodeList
        {
            /// <summary>
            /// Wraps a single node; Count is always 1, and any index other than 0 gives null.
            /// </summary>
            readonly XmlNode _node;
            public XmlNodeList_(XmlNode node) { _node = node; }
            public override int Count => 1;
            public override XmlNode Item(int index) => index == 0 ? _node : null;
            public override System.Collections.IEnumerator GetEnumerator() { yield return _node; }
        }
    }

    public enum CertificateStore { My, TrustedPeople, Root }

    public enum CertificateStatus { Found, FoundButExpired, NotFound }

    /// <summary>Looks for a certificate by its subject (e.g. a gateway's host name) in a store of the user or the machine.</summary>
    public static class CertificatesHelper
    {
        public static CertificateStatus CertificateExists(CertificateStore storeName, string subject)
        {
            // Any value other than TrustedPeople or Root maps to the personal store (My).
            var name = storeName == CertificateStore.TrustedPeople ? StoreName.TrustedPeople
                : storeName == CertificateStore.Root ? StoreName.Root : StoreName.My;
            bool expired = false;
            // The user's store is searched first; a valid match there returns before the machine's
            // store is opened.
            foreach (var location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
            {
                var store = new X509Store(name, location);
                try
                {
                    // A store that cannot be opened throws CryptographicException, which is
                    // swallowed, so that location counts as holding no match.
                    store.Open(OpenFlags.ReadOnly);
                    foreach (X509Certificate2 c in store.Certificates)
                    {
                        // The subject only has to contain the text, ignoring case, so "host" also
                        // matches "CN=host.example, O=...".
                        if (c.Subject.IndexOf(subject, StringComparison.OrdinalIgnoreCase) < 0) continue;
                        if (c.NotBefore <= DateTime.Now && c.NotAfter >= DateTime.Now) return CertificateStatus.Found;
                        // A matching certificate outside its validity window (expired, or not
                        // valid yet) is noted, but the search goes on for a valid one.
                        expired = true;
                    }
                }
                catch (CryptographicException) { }
                finally { store.Close(); }
            }
            // FoundButExpired only when some match existed and none was valid now.
            return expired ? CertificateStatus.FoundButExpired : CertificateStatus.NotFound;
        }
    }
}
