using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Cloud
{
    /// <summary>
    /// The application a cloud service knows the user's program as.
    /// </summary>
    public class ClientInfo
    {
        public string Name;
        public string Id;
        public string Secret;

        public ClientInfo(string name, string id, string secret)
        {
            Name = name;
            Id = id;
            Secret = secret;
        }
    }

    /// <summary>
    /// Sends the requests of the cloud clients, through the proxy when one is set.
    /// </summary>
    internal static class CloudRequest
    {
        public static string Send(WebRequest request, byte[] body, StorageClient.CloudStorageClient client)
        {
            if (client.ProxySettings != null && !string.IsNullOrEmpty(client.ProxySettings.Server))
            {
                WebProxy proxy = new WebProxy(client.ProxySettings.Server, client.ProxySettings.Port);
                if (!string.IsNullOrEmpty(client.ProxySettings.Username))
                    proxy.Credentials = new NetworkCredential(client.ProxySettings.Username, client.ProxySettings.Password);
                request.Proxy = proxy;
            }
            if (body != null)
            {
                request.ContentLength = body.Length;
                using (Stream s = request.GetRequestStream())
                    s.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }
    }

    /// <summary>
    /// Asks for one or more values; the cloud forms are made of it.
    /// </summary>
    public class CloudInputForm : Form
    {
        private readonly TextBox[] edits;

        public CloudInputForm(string caption, params string[] labels)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            edits = new TextBox[labels.Length];
            int y = 12;
            for (int i = 0; i < labels.Length; i++)
            {
                Label label = new Label();
                label.Text = labels[i];
                label.SetBounds(12, y + 3, 120, 20);
                edits[i] = new TextBox();
                edits[i].SetBounds(136, y, 260, 20);
                Controls.Add(label);
                Controls.Add(edits[i]);
                y += 28;
            }
            Button ok = new Button();
            ok.Text = Res.Get("Strings,sOkBtn");
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(240, y + 8, 75, 23);
            Button cancel = new Button();
            cancel.Text = Res.Get("Strings,sCancelBtn");
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(321, y + 8, 75, 23);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(408, y + 42);
        }

        protected string GetValue(int index)
        {
            return edits[index].Text;
        }

        protected void SetValue(int index, string value)
        {
            edits[index].Text = value;
        }
    }
}

namespace FastReport.Olap.Cloud.StorageClient
{
    /// <summary>
    /// Asks where to save, then saves the cube (or, without one, the slice) through the client.
    /// </summary>
    public abstract class CloudStorageClientForm : CloudInputForm
    {
        private readonly Cube.Cube cube;
        private readonly Slice.Slice slice;

        protected CloudStorageClientForm(string caption, Cube.Cube cube, Slice.Slice slice, params string[] labels)
            : base(caption, labels)
        {
            this.cube = cube;
            this.slice = slice;
        }

        protected abstract CloudStorageClient CreateClient();

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult != DialogResult.OK)
                return;
            try
            {
                CloudStorageClient client = CreateClient();
                if (cube != null)
                    client.SaveCube(cube, null);
                else
                    client.SaveSlice(slice, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
    }
}

namespace FastReport.Olap.Cloud.StorageClient.FTP
{
    /// <summary>
    /// Saves to a folder of an FTP server.
    /// </summary>
    public class FtpStorageClient : CloudStorageClient
    {
        private readonly string server;
        private readonly string username;
        private readonly string password;

        public FtpStorageClient() : this("", "", "") { }

        public FtpStorageClient(string server, string username, string password)
        {
            this.server = server;
            this.username = username;
            this.password = password;
        }

        protected override void SaveMemoryStream(MemoryStream ms)
        {
            string url = (server.StartsWith("ftp://") ? server : "ftp://" + server).TrimEnd('/') + "/" + Filename;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(username, password);
            CloudRequest.Send(request, ms.ToArray(), this);
        }
    }

    public class FtpStorageClientForm : CloudStorageClientForm
    {
        public FtpStorageClientForm(string server, string username, string password, Cube.Cube cube, Slice.Slice slice)
            : base("FTP", cube, slice, "Server", "User", "Password")
        {
            SetValue(0, server);
            SetValue(1, username);
            SetValue(2, password);
        }

        protected override CloudStorageClient CreateClient()
        {
            return new FtpStorageClient(GetValue(0), GetValue(1), GetValue(2));
        }
    }
}

namespace FastReport.Olap.Cloud.StorageClient.Dropbox
{
    /// <summary>
    /// Saves to the Dropbox folder of the user whose access token it is given.
    /// </summary>
    public class DropboxStorageClient : CloudStorageClient
    {
        private readonly string accessToken;

        public DropboxStorageClient() : this("") { }

        public DropboxStorageClient(string accessToken)
        {
            this.accessToken = accessToken;
        }

        protected override void SaveMemoryStream(MemoryStream ms)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://content.dropboxapi.com/2/files/upload");
            request.Method = "POST";
            request.ContentType = "application/octet-stream";
            request.Headers.Add("Authorization", "Bearer " + accessToken);
            request.Headers.Add("Dropbox-API-Arg", "{\"path\":\"/" + Filename + "\",\"mode\":\"overwrite\"}");
            CloudRequest.Send(request, ms.ToArray(), this);
        }
    }

    public class DropboxStorageClientForm : CloudStorageClientForm
    {
        private readonly string accessToken;

        public DropboxStorageClientForm(string accessToken, Cube.Cube cube, Slice.Slice slice)
            : base("Dropbox", cube, slice)
        {
            this.accessToken = accessToken;
        }

        protected override CloudStorageClient CreateClient()
        {
            return new DropboxStorageClient(accessToken);
        }
    }

    /// <summary>
    /// Asks for the access token of the Dropbox application.
    /// </summary>
    public class ApplicationInfoForm : CloudInputForm
    {
        public ApplicationInfoForm() : base("Dropbox", "Access token") { }

        public string AccessToken
        {
            get { return GetValue(0); }
        }
    }
}

namespace FastReport.Olap.Cloud.StorageClient.GoogleDrive
{
    /// <summary>
    /// Saves to the user's Google Drive with the access token of an authorization code.
    /// </summary>
    public class GoogleDriveStorageClient : CloudStorageClient
    {
        private readonly ClientInfo info;
        private readonly string authorizationCode;

        public GoogleDriveStorageClient() : this(new ClientInfo("", "", ""), "") { }

        public GoogleDriveStorageClient(ClientInfo info, string authorizationCode)
        {
            this.info = info;
            this.authorizationCode = authorizationCode;
        }

        protected override void SaveMemoryStream(MemoryStream ms)
        {
            HttpWebRequest tokenRequest = (HttpWebRequest)WebRequest.Create("https://oauth2.googleapis.com/token");
            tokenRequest.Method = "POST";
            tokenRequest.ContentType = "application/x-www-form-urlencoded";
            string body = "grant_type=authorization_code&redirect_uri=urn:ietf:wg:oauth:2.0:oob&code=" + Uri.EscapeDataString(authorizationCode) +
                "&client_id=" + Uri.EscapeDataString(info.Id) + "&client_secret=" + Uri.EscapeDataString(info.Secret);
            string answer = CloudRequest.Send(tokenRequest, Encoding.UTF8.GetBytes(body), this);
            int start = answer.IndexOf("\"access_token\"");
            start = answer.IndexOf('"', answer.IndexOf(':', start) + 1) + 1;
            string token = answer.Substring(start, answer.IndexOf('"', start) - start);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://www.googleapis.com/upload/drive/v3/files?uploadType=multipart");
            request.Method = "POST";
            request.Headers.Add("Authorization", "Bearer " + token);
            request.ContentType = "multipart/related; boundary=olap";
            MemoryStream content = new MemoryStream();
            byte[] head = Encoding.UTF8.GetBytes("--olap\r\nContent-Type: application/json; charset=UTF-8\r\n\r\n{\"name\":\"" + Filename +
                "\"}\r\n--olap\r\nContent-Type: application/octet-stream\r\n\r\n");
            byte[] tail = Encoding.UTF8.GetBytes("\r\n--olap--");
            content.Write(head, 0, head.Length);
            ms.CopyTo(content);
            content.Write(tail, 0, tail.Length);
            CloudRequest.Send(request, content.ToArray(), this);
        }
    }

    public class GoogleDriveStorageClientForm : CloudStorageClientForm
    {
        private readonly ClientInfo info;

        public GoogleDriveStorageClientForm(ClientInfo info, Cube.Cube cube, Slice.Slice slice)
            : base("Google Drive", cube, slice, "Authorization code")
        {
            this.info = info;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                System.Diagnostics.Process.Start("https://accounts.google.com/o/oauth2/v2/auth?response_type=code&redirect_uri=urn:ietf:wg:oauth:2.0:oob" +
                    "&scope=https://www.googleapis.com/auth/drive.file&client_id=" + Uri.EscapeDataString(info.Id));
            }
            catch (Exception)
            {
            }
        }

        protected override CloudStorageClient CreateClient()
        {
            return new GoogleDriveStorageClient(info, GetValue(0));
        }
    }

    /// <summary>
    /// Asks for the id and secret of the Google application.
    /// </summary>
    public class ClientInfoForm : CloudInputForm
    {
        public ClientInfoForm() : base("Google Drive", "Client ID", "Client secret") { }

        public string Id { get { return GetValue(0); } }
        public string Secret { get { return GetValue(1); } }
    }
}
