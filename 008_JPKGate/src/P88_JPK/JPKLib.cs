using System.Configuration;
using System.Net;
using System.Text;

namespace P88_JPK
{
    /// <summary>
    /// Client of the ministry's JPK gateway (e-dokumenty, REST "Storage" API): the signed InitUpload request, the upload of
    /// each encrypted part (blob) to the address the gateway hands back, FinishUpload and the status with the receipt (UPO).
    /// Every call answers with the HTTP status code, its text and the body (JSON) the gateway sent, also for errors.
    /// </summary>
    public static class JPKLib
    {
        /// <summary>
        /// Where the gateway is reached: when set (appSettings "JPKGateUri", e.g. http://localhost:8092), every gateway
        /// address keeps its path and goes to this host instead.
        /// </summary>
        public static string AdresBramki { get; set; } = ConfigurationManager.AppSettings["JPKGateUri"];

        /// <summary>The address as it is called: the host of <see cref="AdresBramki"/> when that is set.</summary>
        public static string Adres(string url)
        {
            if (string.IsNullOrEmpty(AdresBramki))
                return url;
            var u = new Uri(url);
            return AdresBramki.TrimEnd('/') + u.PathAndQuery;
        }

        public static JPKResponse InitUploadSigned(string url, string signedXml)
        {
            return Call("POST", url, "application/xml", Encoding.UTF8.GetBytes(signedXml), null);
        }

        public static JPKResponse SendBlob(InitUploadRequestToUploadFile request, string filePath)
        {
            return Call(string.IsNullOrEmpty(request.Method) ? "PUT" : request.Method, request.Url, "application/octet-stream",
                File.ReadAllBytes(filePath), request.HeaderList);
        }

        public static JPKResponse FinishUpload(string url, string json)
        {
            return Call("POST", url, "application/json", Encoding.UTF8.GetBytes(json), null);
        }

        public static JPKResponse FinishStatus(string url)
        {
            return Call("GET", url, null, null, null);
        }

        static JPKResponse Call(string method, string url, string contentType, byte[] body, List<InitUploadHeader> headers)
        {
            var result = new JPKResponse();
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(Adres(url));
                req.Method = method;
                req.Accept = "application/json";
                if (headers != null)
                    foreach (var h in headers)
                    {
                        if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) contentType = h.Value;
                        else req.Headers[h.Key] = h.Value;
                    }
                if (body != null)
                {
                    req.ContentType = contentType;
                    req.ContentLength = body.Length;
                    using (var s = req.GetRequestStream())
                        s.Write(body, 0, body.Length);
                }
                using (var resp = (HttpWebResponse)req.GetResponse())
                    Read(resp, result);
            }
            catch (WebException err) when (err.Response is HttpWebResponse resp)
            {
                using (resp)
                    Read(resp, result);
            }
            catch (WebException err)
            {
                // No answer at all (no connection, name not found): no status code.
                result.StatusCode = 0;
                result.StatusMessage = err.Message;
            }
            return result;
        }

        static void Read(HttpWebResponse resp, JPKResponse result)
        {
            result.StatusCode = (int)resp.StatusCode;
            result.StatusMessage = resp.StatusDescription;
            using (var sr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                result.JSONresponse = sr.ReadToEnd();
        }
    }

    public class JPKResponse
    {
        public int StatusCode { get; set; }
        public string StatusMessage { get; set; } = string.Empty;
        public string JSONresponse { get; set; } = string.Empty;
    }

    public class InitUploadResponse
    {
        public string ReferenceNumber { get; set; }
        public int TimeoutInSec { get; set; }
        public List<InitUploadRequestToUploadFile> RequestToUploadFileList { get; set; }
    }

    public class InitUploadRequestToUploadFile
    {
        public string BlobName { get; set; }
        public string FileName { get; set; }
        public string Url { get; set; }
        public string Method { get; set; }
        public List<InitUploadHeader> HeaderList { get; set; }
    }

    public class InitUploadHeader
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class JSONFinishUpload
    {
        public string ReferenceNumber { get; set; }
        public List<string> AzureBlobNameList { get; set; }
    }

    public class JPKBadRequest
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public string RequestId { get; set; }
        public List<string> Errors { get; set; }
    }

    public class JPKServerError
    {
        public string Message { get; set; }
    }

    public class JPKStatus
    {
        public int Code { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string Upo { get; set; }
        public string Timestamp { get; set; }
    }
}
